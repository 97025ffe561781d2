using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts each test on an empty engine with the example's scenes, and builds objects the way the example does.
static class Game {

	/// <summary>
	/// Tests share the engine's static state, which is why tests don't run in parallel.
	/// </summary>
	public static void Reset () {
		Engine.Reset();
		Scenes.Register();
		// Each test gets a fresh temporary folder, so files written by one test never reach
		// another.
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
	}

	// The GameManager, made from its prefab as the menus make it, unless one exists.
	public static GameManagerScript Manager () {
		GameObject gameManager = GameObject.Find("GameManager");
		if (gameManager == null) {
			// The copy is renamed so the next call finds it instead of making a second one.
			gameManager = (GameObject)UnityEngine.Object.Instantiate(Scenes.GameManager(), Vector3.zero, Quaternion.identity);
			gameManager.name = "GameManager";
		}
		return (GameManagerScript)gameManager.GetComponent(typeof(GameManagerScript));
	}

	public static void Load (string scene) {
		Engine.Load(scene);
		Engine.Frame();
	}

	public static void Build (Action build) {
		// Every built scene goes under the name "Test" and replaces the one before.
		Engine.scenes["Test"] = build;
		Load("Test");
	}

	public static bool Shows (string line) {
		return Engine.screen.Any(s => s.Contains(line));
	}

	public static int Logged (string text) {
		return Engine.log.Count(l => l.Contains(text));
	}

	public static T Get<T> (string name) where T : Component {
		return (T)GameObject.Find(name).GetComponent(typeof(T));
	}

	// A round body: the player (tagged, with its script) or anything else that rolls.
	public static GameObject Body (string name, Vector3 position, bool player) {
		GameObject body = Scenes.Make(name, position);
		body.AddComponent<Rigidbody>();
		body.AddComponent<SphereCollider>();
		if (player) {
			body.tag = "Player";
			body.AddComponent<PlayerScript>();
		}
		return body;
	}
}
