// The start: does the engine's part. Builds the scenes, starts "Hauptmenu" and runs frames on the commands it reads,
// one a line: touch; click X Y; tilt X Y; stick X Y; wait S; quit.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program {
	static int logged;

	public static void Main () {
		Scenes.Register();
		// Application.persistentDataPath points under the user's local application data, and the
		// folder is created before any script can write there.
		Application.persistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "RollTheFatMan");
		Directory.CreateDirectory(Application.persistentDataPath);
		Engine.Load("Hauptmenu");
		// This first frame runs Start and OnGUI, so the menu is on screen before the first
		// command.
		Engine.Frame();
		Print();
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) {
			string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0) continue;
			Console.WriteLine("> " + line);
			// quit leaves at once, with no frame and no print.
			if (word[0] == "quit") break;
			else if (word[0] == "touch") Engine.Touch();
			else if (word[0] == "click" && Numbers(word, 2)) Engine.Click(Number(word[1]), Number(word[2]));
			else if (word[0] == "tilt" && Numbers(word, 2)) Input.acceleration = new Vector3(Number(word[1]), Number(word[2]), 0);
			else if (word[0] == "stick" && Numbers(word, 2)) {
				Input.axes["Horizontal"] = Number(word[1]);
				Input.axes["Vertical"] = Number(word[2]);
			} else if (word[0] == "wait" && Numbers(word, 1)) Engine.Run(Number(word[1]));
			else {
				Console.WriteLine("commands: touch; click X Y; tilt X Y; stick X Y; wait S; quit");
				// An unknown or malformed command runs no frame and prints no state.
				continue;
			}
			// If a script asked to quit, only the print follows, and then the loop ends.
			if (!Engine.quit) Engine.Frame();
			Print();
		}
	}

	static float Number (string word) {
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	// The command has that many words after its name, each a number.
	static bool Numbers (string[] word, int count) {
		// TryParse uses float.Parse's default style, so a word accepted here never makes Number
		// throw.
		return word.Length == count + 1 && word.Skip(1).All(w => float.TryParse(w, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _));
	}

	// The scene, its screen, the new log lines and where the player is.
	static void Print () {
		Console.WriteLine("scene " + Application.loadedLevelName);
		foreach (string s in Engine.screen) Console.WriteLine("  " + s.Replace("\n", " | "));
		// logged keeps its place between calls, so each log line prints once.
		for (; logged < Engine.log.Count; logged++) Console.WriteLine("log: " + Engine.log[logged]);
		GameObject player = GameObject.FindWithTag("Player");
		if (player != null) Console.WriteLine("player at " + player.transform.position);
	}
}
