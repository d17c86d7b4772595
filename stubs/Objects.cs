// Stand-in for UnityEngine's objects (Unity's engine, not served by any registry): Object, GameObject,
// Component, Behaviour, MonoBehaviour and Transform, with the members that the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		internal Object Copy () {
			return (Object)MemberwiseClone();
		}

		public static T Instantiate<T> (T original) where T : Object {
			GameObject prefab = (GameObject)(Object)original;
			// Only a GameObject can be cloned here; a component throws InvalidCastException,
			// whereas Unity clones the component's object and returns the copied component.
			return (T)(Object)Engine.Instantiate(prefab, prefab.transform.position);
		}

		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object {
			return (T)(Object)Engine.Instantiate((GameObject)(Object)original, position);
		}

		public static void Destroy (Object obj) {
			Engine.doomed.Add(obj);
		}

		public static void DontDestroyOnLoad (Object target) {
			// A component throws InvalidCastException here and a child marks its root persistent,
			// whereas Unity accepts components and keeps only root objects.
			Transform root = ((GameObject)target).transform;
			while (root.parent != null) root = root.parent;
			root.gameObject.persistent = true;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();
		internal bool activeSelf = true, awoken, persistent;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public bool active {
			get { return activeInHierarchy; }
			set { SetActive(value); }
		}

		public void SetActive (bool value) {
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy) Engine.Activate(this);
		}

		// host: the scene-building code adds the components
		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent (Type type) {
			return components.Find(c => type.IsInstanceOfType(c));
		}

		public Component GetComponent (string type) {
			return components.Find(c => c.GetType().Name == type);
		}

		public T GetComponent<T> () where T : Component {
			return (T)GetComponent(typeof(T));
		}

		public void SendMessage (string methodName) {
			SendMessage(methodName, null);
		}

		public void SendMessage (string methodName, object value) {
			if (!destroyed && activeInHierarchy && !Engine.Send(this, methodName, value)) {
				Debug.Log("SendMessage " + methodName + " has no receiver!");
			}
		}

		public static GameObject Find (string name) {
			// A name with slashes but no leading slash is compared as a whole here, while Unity
			// walks it as a path.
			if (!name.StartsWith("/")) return Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
			GameObject found = null;
			foreach (string part in name.Substring(1).Split('/')) {
				Transform parent = found == null ? null : found.transform;
				found = Engine.objects.Find(o => o.name == part && o.transform.parent == parent && o.activeInHierarchy);
				if (found == null) return null;
			}
			return found;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public Component GetComponent (Type type) {
			return gameObject.GetComponent(type);
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		public void SendMessage (string methodName) {
			gameObject.SendMessage(methodName);
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void Invoke (string methodName, float time) {
			Engine.timers.Add(new Engine.Timer { owner = this, due = Engine.time + time, method = methodName });
		}
	}

	public class Transform : Component {
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;
		Vector3 rotation;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 position {
			// Parents' scale and rotation are ignored here, unlike Unity.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = world;
			}
		}

		public void Rotate (float xAngle, float yAngle, float zAngle) {
			rotation = rotation + new Vector3(xAngle, yAngle, zAngle);
		}
	}
}
