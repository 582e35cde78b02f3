// The start: plays the Unity engine's part for the game's scripts. It makes each scene of the build
// list in code, runs frames of 0.02 s, and reads one command a line (click, key, run, hit, stay,
// leave, slide, prefs), printing the scene's state after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Game {
	// The build list: the indices the scripts test.
	static readonly string[] levels = { "mainmenu", null, "scene1", "scene2", "scene3", "scene4", "FreeDrive" };
	// Panels and dialogs that start hidden, as in the game.
	static readonly string[] hidden = { "quitdialog", "helpdialog", "settingdialog", "levelselection", "levelselection2",
		"levelselection3", "levelselection4", "modeselection", "sceneselection", "hillcity", "loading", "Gameover",
		"GameComplete", "pausepanel", "level1", "level2", "level3", "level4", "level5", "level6", "level7", "level8",
		"soundOff", "camera12", "camera1btn" };
	KeyCode pressed;

	public static void Main () {
		Game game = new Game ();
		Console.WriteLine (game.State ());
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine ()) != null)
			game.Do (line);
	}

	// A new run of the game: the static state as a new process has it, in the main menu.
	public Game () {
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1f;
		Time.time = 0f;
		AudioListener.volume = 1f;
		AudioListener.pause = false;
		Application.levels = levels;
		Application.quitRequested = false;
		pause.isPause = false;
		Inventory.busNumber = 0;
		AdsManager.Instance.interstitials = 0;
		Load (0);
	}

	public void Do (string line) {
		string[] word = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (word.Length == 0)
			return;
		string arg = word.Length > 1 ? word [1] : "";
		switch (word [0]) {
		case "click": Click (arg); break;
		case "key":
			if (!Enum.TryParse (arg, out pressed))
				Console.WriteLine ("no such key: " + arg);
			break;
		case "run": Run (Number (word, 1), null); break;
		case "hit": Send ("OnCollisionEnter", new Collision { gameObject = Tagged (arg) }); break;
		case "stay": Run (Number (word, 2), Tagged (arg).AddComponent<Collider> ()); break;
		case "leave": Send ("OnTriggerExit", Tagged (arg).AddComponent<Collider> ()); break;
		case "slide": Slide (Number (word, 1)); break;
		case "prefs": Console.WriteLine ("prefs: " + string.Join (" ", PlayerPrefs.all.Select (p => p.Key + "=" + p.Value))); break;
		default: Console.WriteLine ("no such command: " + word [0]); break;
		}
		Console.WriteLine (State ());
	}

	static float Number (string[] word, int i) {
		return word.Length > i ? float.Parse (word [i], CultureInfo.InvariantCulture) : 0f;
	}

	// A UI button: the public method of that name on the scene's script that has it.
	void Click (string methodName) {
		foreach (GameObject go in GameObject.scene.ToList ())
			foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour> ()) {
				MethodInfo method = script.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (method != null && method.GetParameters ().Length == 0) {
					method.Invoke (script, null);
					LoadRequested ();
					return;
				}
			}
		Console.WriteLine ("no script in this scene has " + methodName);
	}

	void Slide (float value) {
		Slider slider = GameObject.scene.Select (go => go.GetComponent<Slider> ()).FirstOrDefault (s => s != null);
		if (slider == null) {
			Console.WriteLine ("no slider in this scene");
			return;
		}
		slider.value = value;
		Send ("changevol");
	}

	static GameObject Tagged (string tag) {
		return new GameObject (tag) { tag = tag };
	}

	// Frames for that long; inside a trigger, its OnTriggerStay comes first in each, as physics does.
	void Run (float seconds, Collider trigger) {
		for (int i = (int)Math.Round (seconds / 0.02f); i > 0 && !Application.quitRequested; i--) {
			if (trigger != null)
				Send ("OnTriggerStay", trigger);
			Input.keyDown = pressed;
			pressed = KeyCode.None;
			Time.deltaTime = 0.02f * Time.timeScale;
			Time.time += Time.deltaTime;
			Send ("Update");
			Send ("LateUpdate");
			Input.keyDown = KeyCode.None;
			MonoBehaviour.RunDueInvokes ();
			LoadRequested ();
		}
	}

	static void Send (string message, object value = null) {
		foreach (GameObject go in GameObject.scene.Where (go => go.activeSelf).ToList ())
			go.SendMessage (message, value);
	}

	void LoadRequested () {
		if (Application.requestedLevel >= 0)
			Load (Application.requestedLevel);
	}

	// Drops the old scene's objects and makes the new one's, as its file would hold them.
	void Load (int level) {
		Application.requestedLevel = -1;
		Application.loadedLevel = level;
		GameObject.scene.Clear ();
		Type[] scripts = level == 0 ? new[] { typeof (mainmenu) }
			: new[] { typeof (gamecontroller), typeof (pause), typeof (SmoothLookAt), typeof (BusLoader) };
		Dictionary<string, GameObject> named = new Dictionary<string, GameObject> ();
		foreach (Type type in scripts) {
			GameObject host = Make (type.Name);
			Component script = host.AddComponent (type);
			if (type == typeof (mainmenu))
				host.AddComponent<AudioSource> ();
			foreach (FieldInfo field in type.GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				if (typeof (UnityEngine.Object).IsAssignableFrom (field.FieldType))
					field.SetValue (script, Wire (field, named));
		}
		Send ("Awake");
		Send ("Start");
	}

	// A public reference field gets an object of its name, each at its own place: a component field, an object carrying it.
	static object Wire (FieldInfo field, Dictionary<string, GameObject> named) {
		if (field.FieldType == typeof (AudioClip))
			return new AudioClip { name = field.Name };
		if (!named.TryGetValue (field.Name, out GameObject go)) {
			go = named [field.Name] = Make (field.Name);
			go.transform.position = new Vector3 (10 * named.Count, 0, 10);
			go.SetActive (!hidden.Contains (field.Name));
			if (field.Name == "other")
				go.AddComponent<AudioSource> ();
		}
		if (field.FieldType == typeof (GameObject))
			return go;
		return field.FieldType == typeof (Transform) ? go.transform : go.AddComponent (field.FieldType);
	}

	static GameObject Make (string name) {
		GameObject go = new GameObject (name);
		GameObject.scene.Add (go);
		return go;
	}

	public string State () {
		List<string> state = new List<string> {
			"[" + levels [Application.loadedLevel] + "] " + string.Join (" ", GameObject.scene.Where (go => go.activeSelf).Select (go => go.name)),
			Invariant ($"timeScale={Time.timeScale} volume={AudioListener.volume} pause={AudioListener.pause}")
		};
		foreach (GameObject go in GameObject.scene) {
			if (go.GetComponent<Text> () is Text text)
				state.Add (go.name + " \"" + text.text + "\"");
			if (go.GetComponent<Image> () is Image image)
				state.Add (Invariant ($"{go.name} fill={image.fillAmount}"));
			if (go.GetComponent<Slider> () is Slider slider)
				state.Add (Invariant ($"{go.name} value={slider.value}"));
			if (go.GetComponent<AudioSource> () is AudioSource audio)
				state.Add (Invariant ($"{go.name} volume={audio.volume}"));
			if (go.GetComponent<SmoothLookAt> ())
				state.Add ("camera " + go.transform.rotation);
		}
		return string.Join (" | ", state);
	}

	static string Invariant (FormattableString s) {
		return FormattableString.Invariant (s);
	}
}
