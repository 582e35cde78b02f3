using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's and the game's static state is shared: one test at a time, each from a new Game.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class GameTest {
	protected readonly StringWriter output = new StringWriter ();
	protected readonly Game game = new Game ();

	protected GameTest () {
		// Engine and audio messages go to the console, and capturing it lets tests check them.
		Console.SetOut (output);
	}

	protected void Do (params string[] commands) {
		foreach (string command in commands)
			game.Do (command);
	}

	/// <summary>
	/// Only activeSelf is checked, so an object under a hidden parent still counts as shown.
	/// </summary>
	protected static bool Shown (string name) {
		return GameObject.scene.Any (go => go.name == name && go.activeSelf);
	}

	protected static T Script<T> () where T : Component {
		return GameObject.scene.Select (go => go.GetComponent<T> ()).First (script => script != null);
	}

	protected static string Scene { get { return Application.levels [Application.loadedLevel]; } }
}
