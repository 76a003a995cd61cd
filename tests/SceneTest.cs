using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts a new player with fresh prefs and the start's scenes, and reads what the game
/// printed.
/// </summary>
public abstract class SceneTest {
	protected readonly StringWriter printed = new StringWriter();

	protected SceneTest () {
		Scenes.Register();
		Engine.Reset();
		Console.SetOut(printed);
	}

	protected static void Load (int scene) {
		Engine.LoadScene(scene);
		Engine.Frame();
	}

	// A line as the player types it into the start.
	protected static void Do (string line) {
		Assert.True(Program.Command(line), line);
	}

	protected static GameObject Find (string name) {
		return Engine.Find(name);
	}

	protected static T Get<T> (string name) where T : Component {
		return Engine.Find(name).GetComponent<T>();
	}

	protected static string Text (string name) {
		return Get<UILabel>(name).text;
	}
}
