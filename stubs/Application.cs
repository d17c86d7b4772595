// Stand-in for UnityEngine's Application, Time, Input, PlayerPrefs and Debug: the host sets the platform
// and the input of one frame, and loads and saves the PlayerPrefs file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public enum RuntimePlatform { WindowsPlayer, IPhonePlayer, Android }

	public enum KeyCode { None, A, D, R, S, W, Return, Space, Escape, LeftArrow, RightArrow, UpArrow, DownArrow }

	public enum TouchPhase { Began }

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Application {
		public static int targetFrameRate;

		// set: host only
		public static RuntimePlatform platform { get; set; }

		public static int loadedLevel {
			get { return Engine.level; }
		}

		public static void LoadLevel (int index) {
			Engine.pendingLevel = index;
		}

		public static void LoadLevel (string name) {
			Engine.pendingLevel = Engine.scenes.FindIndex(s => s.name == name);
		}

		public static void Quit () {
			Engine.quit = true;
		}
	}

	public static class Time {
		public static float deltaTime {
			// This is fixed at 0.02 seconds a frame here, unlike Unity, which measures the time
			// each frame took.
			get { return 0.02f; }
		}
	}

	public static class Input {
		// host: what is held or pressed in this frame
		public static HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static bool mouseDown;
		public static Vector3 mousePosition;
		public static Touch[] touches = new Touch[0];

		public static int touchCount {
			get { return touches.Length; }
		}

		public static bool GetKey (KeyCode key) {
			return keys.Contains(key);
		}

		/// <summary>
		/// This is the same as GetKey here: it is true for a key the host added this frame, while
		/// Unity's GetKeyDown is true only in the frame a key goes down.
		/// </summary>
		public static bool GetKeyDown (KeyCode key) {
			return keys.Contains(key);
		}

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && mouseDown;
		}

		public static Touch GetTouch (int index) {
			return touches[index];
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key, int defaultValue = 0) {
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static void DeleteAll () {
			ints.Clear();
		}

		// host: the prefs file, "key=value" a line
		public static void Load (string path) {
			if (!File.Exists(path)) return;
			foreach (string[] pair in File.ReadAllLines(path).Select(l => l.Split('=')).Where(p => p.Length == 2)) {
				if (int.TryParse(pair[1], out int value)) ints[pair[0]] = value;
			}
		}

		public static void Save (string path) {
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.WriteAllLines(path, ints.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}
}
