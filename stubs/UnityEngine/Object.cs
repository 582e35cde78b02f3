// Stand-in for the Unity engine: the objects of a scene and the scripts on them.
// Only what the game's scripts call, and what example/ needs to drive them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		public static implicit operator bool (Object o) {
			return (object)o != null;
		}

		// A copy of the original, put into the scene at the given place.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject (original.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			GameObject.scene.Add (copy);
			return copy;
		}
	}

	public class GameObject : Object {
		// The objects of the loaded scene: example/ makes and drops them, Instantiate adds to them.
		public static readonly List<GameObject> scene = new List<GameObject> ();
		public string tag = "Untagged";
		public Transform transform;
		readonly List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
		}

		public bool activeSelf { get { return active; } }
		public GameObject gameObject { get { return this; } }

		public void SetActive (bool value) {
			active = value;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> () where T : Component {
			return components.OfType<T> ().ToArray ();
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type type) {
			Component component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		// Calls the method of that name on each script of this object that has one.
		public void SendMessage (string methodName, object value = null) {
			foreach (MonoBehaviour script in GetComponents<MonoBehaviour> ())
				script.Call (methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public void LookAt (Transform target) {
			rotation = Quaternion.LookRotation (target.position - position);
		}
	}

	public class MonoBehaviour : Component {
		static readonly List<(MonoBehaviour script, string methodName, float time)> invokes = new List<(MonoBehaviour, string, float)> ();

		public void Invoke (string methodName, float time) {
			invokes.Add ((this, methodName, Time.time + time));
		}

		// Calls the Invokes whose time has come; those of objects that left the scene are dropped. example/ calls it each frame.
		public static void RunDueInvokes () {
			invokes.RemoveAll (i => !GameObject.scene.Contains (i.script.gameObject));
			foreach (var due in invokes.Where (i => i.time <= Time.time).ToList ()) {
				invokes.Remove (due);
				due.script.Call (due.methodName, null);
			}
		}

		public static void print (object message) {
			Debug.Log (message);
		}

		internal void Call (string methodName, object value) {
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method != null)
				method.Invoke (this, method.GetParameters ().Length == 0 ? null : new[] { value });
		}
	}

	public static class Resources {
		// The project has no art: every asset is a blank placeholder named by its path.
		public static Object Load (string path) {
			return new GameObject (path);
		}
	}

	public class AddComponentMenuAttribute : Attribute {
		public AddComponentMenuAttribute (string menuName) {
		}
	}
}
