// Stand-in for UnityEngine's Animator, audio and renderers: they keep their state and draw or play nothing.
// The host gives each Animator its entry state, the lengths of its states and its animation events.
using System.Collections.Generic;

namespace UnityEngine {

	public struct AnimatorStateInfo {
		internal string state;

		public bool IsName (string name) {
			return name == state;
		}
	}

	public class Animator : Behaviour {
		// host: the entry state, state lengths (a state with none holds) and events (state, time, method)
		public string entry;
		public Dictionary<string, float> lengths = new Dictionary<string, float>();
		public List<(string state, float time, string method)> events = new List<(string, float, string)>();
		float stateTime;

		// host only: the current state
		public string state { get; private set; }

		public void Play (string stateName) {
			state = stateName;
			stateTime = 0;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo (int layerIndex) {
			return new AnimatorStateInfo { state = state };
		}

		internal void Advance (float deltaTime) {
			string playing = state;
			float from = stateTime;
			stateTime += deltaTime;
			foreach ((string state, float time, string method) e in events.ToArray()) {
				if (e.state == playing && e.time >= from && e.time < stateTime) gameObject.SendMessage(e.method);
			}
			if (state == playing && lengths.TryGetValue(state, out float length) && stateTime >= length) Play(entry);
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}

		public void Pause () {
			isPlaying = false;
		}
	}

	public class Renderer : Component {
		public string sortingLayerName;
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer {
		public Color color = new Color(1, 1, 1, 1);
	}

	public class ParticleSystem : Component {
	}
}
