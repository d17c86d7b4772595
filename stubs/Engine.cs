// Stand-in for Unity's player loop (host only): the scenes, the life cycle in Unity's order, messages,
// Invoke and coroutines, Instantiate with the prefab rule, and Destroy and LoadLevel at the end of the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		internal class Timer {
			public MonoBehaviour owner;
			public double due;
			public string method;
			public IEnumerator routine;
		}

		public static List<GameObject> objects = new List<GameObject>();
		public static Action<string> sceneLoaded;
		public static bool quit;
		internal static List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static List<Object> doomed = new List<Object>();
		internal static List<Timer> timers = new List<Timer>();
		internal static double time;
		internal static int level = -1, pendingLevel = -1;
		static bool building;
		static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		public static void AddScene (string name, Action build) {
			if (!scenes.Exists(s => s.name == name)) scenes.Add((name, build));
		}

		// a prefab is held outside the scene: never awakened nor updated
		public static GameObject Prefab (GameObject root) {
			objects.Remove(root);
			foreach (Transform child in root.transform.children) Prefab(child.gameObject);
			return root;
		}

		/// <summary>
		/// Runs one FixedUpdate and one Update per frame and never calls LateUpdate, OnEnable or
		/// OnDisable, whereas Unity may run several fixed steps in a frame and calls all three.
		/// </summary>
		public static void Frame () {
			StartAll();
			foreach (MonoBehaviour behaviour in Live<MonoBehaviour>()) Call(behaviour, "FixedUpdate", null, true);
			Physics2D.Step();
			StartAll();
			foreach (MonoBehaviour behaviour in Live<MonoBehaviour>()) Call(behaviour, "Update", null, true);
			foreach (Animator animator in Live<Animator>()) animator.Advance(Time.deltaTime);
			time += Time.deltaTime;
			foreach (Timer timer in timers.Where(t => t.due <= time + 1e-6).OrderBy(t => t.due).ToList()) {
				timers.Remove(timer);
				if (timer.owner.destroyed || !timer.owner.gameObject.activeInHierarchy) continue;
				if (timer.routine != null) Step(timer.owner, timer.routine);
				else Call(timer.owner, timer.method, null, false);
			}
			foreach (Object obj in doomed.ToList()) Kill(obj);
			doomed.Clear();
			Input.keys.Clear();
			Input.mouseDown = false;
			if (pendingLevel >= 0) Load(pendingLevel);
		}

		static void Load (int index) {
			pendingLevel = -1;
			foreach (GameObject obj in objects.ToList()) {
				if (obj.transform.parent == null && !obj.persistent) Kill(obj);
			}
			level = index;
			building = true;
			scenes[index].build();
			building = false;
			foreach (GameObject obj in objects.ToList()) {
				if (obj.transform.parent == null && obj.activeInHierarchy) Activate(obj);
			}
			if (sceneLoaded != null) sceneLoaded(scenes[index].name);
		}

		static void Kill (Object obj) {
			if (obj.destroyed) return;
			obj.destroyed = true;
			Component component = obj as Component;
			if (component != null) {
				// A single destroyed component is dropped without its OnDestroy being called,
				// which Unity would call.
				component.gameObject.components.Remove(component);
				return;
			}
			GameObject gameObject = (GameObject)obj;
			foreach (Transform child in gameObject.transform.children.ToList()) Kill(child.gameObject);
			foreach (Component c in gameObject.components) {
				if (gameObject.awoken && c is MonoBehaviour) Call((MonoBehaviour)c, "OnDestroy", null, false);
				c.destroyed = true;
			}
			gameObject.transform.parent = null;
			objects.Remove(gameObject);
		}

		internal static void Activate (GameObject obj) {
			if (building || !objects.Contains(obj)) return;
			foreach (Animator animator in obj.components.OfType<Animator>()) animator.Play(animator.entry);
			if (!obj.awoken) {
				obj.awoken = true;
				foreach (MonoBehaviour behaviour in obj.components.OfType<MonoBehaviour>().ToList()) Call(behaviour, "Awake", null, false);
			}
			foreach (Transform child in obj.transform.children.ToList()) {
				if (child.gameObject.activeInHierarchy) Activate(child.gameObject);
			}
		}

		internal static GameObject Instantiate (GameObject original, Vector3 position) {
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject copy = Clone(original, copies);
			foreach (Component component in copies.Values.OfType<Component>()) {
				for (Type type = component.GetType(); type != typeof(Object); type = type.BaseType) {
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						Object value = field.GetValue(component) as Object;
						if (value != null && copies.ContainsKey(value)) field.SetValue(component, copies[value]);
					}
				}
			}
			copy.transform.position = position;
			if (copy.activeSelf) Activate(copy);
			return copy;
		}

		static GameObject Clone (GameObject original, Dictionary<Object, Object> copies) {
			GameObject copy = new GameObject(original.name);
			copy.tag = original.tag;
			copy.activeSelf = original.activeSelf;
			copy.transform.localPosition = original.transform.localPosition;
			copy.transform.localScale = original.transform.localScale;
			copies[original] = copy;
			copies[original.transform] = copy.transform;
			foreach (Component component in original.components) {
				if (component is Transform) continue;
				// MemberwiseClone also copies private and unserialized fields and shares lists and
				// dictionaries with the original, whereas Unity resets unserialized fields and
				// gives the copy its own serialized lists.
				Component twin = (Component)component.Copy();
				twin.gameObject = copy;
				copy.components.Add(twin);
				copies[component] = twin;
			}
			foreach (Transform child in original.transform.children) {
				Transform twin = Clone(child.gameObject, copies).transform;
				Vector3 local = twin.localPosition;
				twin.parent = copy.transform;
				twin.localPosition = local;
			}
			return copy;
		}

		internal static List<T> Live<T> () where T : Component {
			List<T> live = new List<T>();
			foreach (GameObject obj in objects.ToList()) {
				if (obj.activeInHierarchy) live.AddRange(obj.components.OfType<T>().Where(c => !(c is Behaviour behaviour) || behaviour.enabled));
			}
			return live;
		}

		static void StartAll () {
			foreach (MonoBehaviour behaviour in Live<MonoBehaviour>()) {
				if (behaviour.started) continue;
				behaviour.started = true;
				Call(behaviour, "Start", null, true);
			}
		}

		// sends to every MonoBehaviour of the object, disabled ones too, as Unity's SendMessage does
		internal static bool Send (GameObject obj, string methodName, object value) {
			bool received = false;
			foreach (MonoBehaviour behaviour in obj.components.OfType<MonoBehaviour>().ToList()) {
				received |= Call(behaviour, methodName, value, false);
			}
			return received;
		}

		static bool Call (MonoBehaviour behaviour, string methodName, object value, bool onlyEnabled) {
			if (behaviour.destroyed || !behaviour.gameObject.activeInHierarchy || (onlyEnabled && !behaviour.enabled)) return false;
			MethodInfo method;
			(Type, string) key = (behaviour.GetType(), methodName);
			if (!methods.TryGetValue(key, out method)) {
				method = key.Item1.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				methods[key] = method;
			}
			if (method == null) return false;
			object result = null;
			try {
				result = method.Invoke(behaviour, method.GetParameters().Length == 1 ? new object[] { value } : null);
			} catch (TargetInvocationException e) {
				Debug.Log(e.InnerException);
			}
			if (result is IEnumerator) Step(behaviour, (IEnumerator)result);
			return true;
		}

		static void Step (MonoBehaviour owner, IEnumerator routine) {
			if (!routine.MoveNext()) return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			timers.Add(new Timer { owner = owner, due = time + (wait == null ? 0 : wait.seconds), routine = routine });
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
