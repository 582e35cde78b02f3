// Stand-in for the Unity engine: time, scene loads, saved prefs, input, logs and audio.
// Only what the game's scripts call, and what example/ needs to drive them.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public static class Time {
		// The frame's time times timeScale, and the scaled time that Invoke waits on: example/ sets both each frame.
		public static float deltaTime;
		public static float time;
		public static float fixedDeltaTime = 0.02f;
		public static float timeScale = 1f;
	}

	public static class Application {
		// The build list, given by example/.
		public static string[] levels = new string[0];
		public static int loadedLevel;
		// A load is a request: example/ carries it out after the running handler returns.
		public static int requestedLevel = -1;
		public static bool quitRequested;

		public static void LoadLevel (string name) {
			requestedLevel = Array.IndexOf (levels, name);
		}

		public static void LoadLevel (int index) {
			requestedLevel = index;
		}

		public static void OpenURL (string url) {
			Console.WriteLine ("OpenURL " + url);
		}

		public static void Quit () {
			quitRequested = true;
			Console.WriteLine ("Quit");
		}
	}

	public static class PlayerPrefs {
		static readonly SortedDictionary<string, object> prefs = new SortedDictionary<string, object> ();

		public static IEnumerable<KeyValuePair<string, object>> all { get { return prefs; } }

		public static int GetInt (string key, int defaultValue = 0) {
			return prefs.TryGetValue (key, out object value) && value is int ? (int)value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			prefs [key] = value;
		}

		public static string GetString (string key, string defaultValue = "") {
			return prefs.TryGetValue (key, out object value) && value is string ? (string)value : defaultValue;
		}

		public static void SetString (string key, string value) {
			prefs [key] = value;
		}

		public static void DeleteAll () {
			prefs.Clear ();
		}
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		// The key pressed for this frame, set by example/.
		public static KeyCode keyDown;

		public static bool GetKeyDown (KeyCode key) {
			return key == keyDown;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine ("log: " + message);
		}
	}

	public static class AudioListener {
		public static float volume = 1f;
		public static bool pause;
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Component {
		public float volume = 1f;

		public void Play () {
			Console.WriteLine ("audio: " + gameObject.name + " plays");
		}

		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine ("audio: " + gameObject.name + " plays " + clip.name);
		}
	}

	public class Rigidbody : Component {
		public bool freezeRotation;
	}

	public class Collider : Component {
	}

	public class Collision {
		public GameObject gameObject;
	}
}
