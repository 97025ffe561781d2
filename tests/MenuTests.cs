/*
 * Drives the menu scenes through the simulated engine with touches, clicks and elapsed time, then
 * checks the drawn screen, the log, the loaded scene, the save folder and the fields of
 * GameManagerScript. OpenMenu brings the main menu to the point where its buttons are drawn. Fill
 * writes known values into the manager's saved fields, and Values reads those fields back as one
 * int array. Each test begins with Game.Reset before loading a scene.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The main menus, saving, loading and the options.
public class MenuTests {

	/// <summary>
	/// A touch starts the title, and buttons appear only after more than 0.9 seconds, so 1.1
	/// seconds is enough to reach them.
	/// </summary>
	static void OpenMenu () {
		Game.Load("Hauptmenu");
		Engine.Touch();
		Engine.Run(1.1f);
	}

	/// <summary>
	/// Reads the fields in save-file order: joystick, punkte, levelAct, level1 to level60, then
	/// neigung, for 64 entries. Neigung is scaled by 100 and cast to int, so 7.25 becomes 725 and
	/// the whole array compares exactly.
	/// </summary>
	static int[] Values (GameManagerScript manager) {
		return new[] { manager.joystick, manager.punkte, manager.levelAct }
			.Concat(Enumerable.Range(1, 60).Select(i => (int)typeof(GameManagerScript).GetField("level" + i).GetValue(manager)))
			.Append((int)(manager.neigung * 100)).ToArray();
	}

	static int[] Fill (GameManagerScript manager, int joystick, int punkte, int levelAct, float neigung, int step) {
		// With step 1 the levels cycle 1, 2, 3, 4, 0. With step 0 they are all zero, so two fills
		// with different steps always differ.
		for (int i = 1; i <= 60; i++) typeof(GameManagerScript).GetField("level" + i).SetValue(manager, i * step % 5);
		manager.joystick = joystick;
		manager.punkte = punkte;
		manager.levelAct = levelAct;
		manager.neigung = neigung;
		return Values(manager);
	}

	[Fact]
	public void MainMenuMakesOneGameManagerShowsTheMenuOnATouchAndPlays () {
		Game.Reset();
		Game.Load("Hauptmenu");
		GameObject gameManager = GameObject.Find("GameManager");
		Assert.True(Directory.Exists(Application.persistentDataPath + "/Savegames"));
		Engine.Click(700, 200);
		// Clicking this spot before the first touch opens the store link exactly once.
		Assert.Equal(1, Game.Logged("OpenURL https://apps.example/details?id=com.example.game"));
		Engine.Touch();
		Assert.True(Game.Shows("DrawTexture (0, 0, 800, 480) title"));
		Assert.Equal(1, Game.Logged("sound titel"));
		Engine.Run(0.9f);
		Assert.False(Game.Shows("Play"));
		Engine.Run(0.2f);
		// Each button label is the text after ") " in a Button screen entry, listed in draw order.
		Assert.Equal(new[] { "Play", "Options", "Save", "Load", "Quit" }, Engine.screen.Where(s => s.StartsWith("Button")).Select(s => s.Split(") ")[1]));
		Engine.Click(200, 250);
		Assert.Equal("Landkarte1", Application.loadedLevelName);
		Engine.Click(370, 450);
		Assert.Equal("Hauptmenu", Application.loadedLevelName);
		Engine.Frame();
		// After returning from the map, the manager made on the first load is still the only one.
		Assert.Same(gameManager, Assert.Single(Engine.objects, o => o.name.StartsWith("GameManager")));
		Engine.Touch();
		Engine.Run(1.1f);
		Engine.Click(400, 420);
		Assert.True(Engine.quit);
	}

	[Fact]
	public void SaveWritesTheSixtyFourValuesIntoTheSlot () {
		Game.Reset();
		OpenMenu();
		GameManagerScript manager = Game.Manager();
		manager.joystick = 2;
		manager.punkte = 250;
		manager.levelAct = 3;
		manager.level2 = 4;
		manager.level3 = 1;
		manager.neigung = 4.5f;
		Engine.Click(500, 250);
		Assert.True(Game.Shows("Button (300, 150, 200, 70) Empty"));
		Engine.Click(400, 170);
		Engine.Frame();
		string[] lines = File.ReadAllLines(Application.persistentDataPath + "/Savegames/Savegame1.txt");
		Assert.Equal(64, lines.Length);
		Assert.Equal(new[] { "2", "250", "3", "1", "4", "1", "0" }, lines.Take(7));
		// Neigung is stored as text on the last of the 64 lines.
		Assert.Equal("4.5", lines[63]);
		Assert.True(Game.Shows("Button (300, 150, 200, 70) Save Game 1"));
		Assert.True(Game.Shows("Button (300, 230, 200, 70) Empty"));
	}

	[Fact]
	public void LoadBringsBackAllSavedValuesAndAnEmptySlotChangesNothing () {
		Game.Reset();
		OpenMenu();
		GameManagerScript manager = Game.Manager();
		int[] saved = Fill(manager, 2, 999, 42, 7.25f, 1);
		Engine.Click(500, 250);
		Engine.Click(400, 250);
		Engine.Click(400, 420);
		int[] changed = Fill(manager, 1, 0, 1, 1, 0);
		// Slot 3 has never been written, so loading it logs a FileNotFoundException and leaves the
		// manager's values unchanged.
		Engine.Click(500, 330);
		Engine.Click(400, 330);
		Assert.Equal(1, Game.Logged("FileNotFoundException in LoadSaveScript.OnGUI"));
		Assert.Equal(changed, Values(manager));
		Engine.Frame();
		Assert.True(Game.Shows("Button (300, 310, 200, 70) Load \nEmpty"));
		Engine.Click(400, 250);
		Assert.Equal(saved, Values(manager));
	}

	[Fact]
	public void OptionsSetControlVolumeAndSensitivity () {
		Game.Reset();
		OpenMenu();
		GameManagerScript manager = Game.Manager();
		Engine.Click(200, 330);
		Engine.Click(400, 80);
		Assert.Equal(2, manager.joystick);
		Engine.Frame();
		Assert.True(Game.Shows("Button (250, 50, 300, 70) Control: Joystick"));
		Engine.Click(400, 80);
		Assert.Equal(1, manager.joystick);
		Engine.Click(490, 220);
		Assert.Equal(0.8f, AudioListener.volume, 3);
		Engine.Click(325, 360);
		Engine.Frame();
		Assert.True(Game.Shows("Volume: 0.80"));
		Assert.True(Game.Shows("Sensitivity: 2.50"));
		// While the options screen is open, neigung keeps its old value of 6. The click at y 420
		// is what stores the new sensitivity of 2.5.
		Assert.Equal(6, manager.neigung);
		Engine.Click(400, 420);
		Assert.Equal(2.5f, manager.neigung, 3);
	}

	[Fact]
	public void SimpleMainMenuMakesOneGameManagerAndPlays () {
		Game.Reset();
		GameObject prefab = Scenes.GameManager();
		// A minimal Menu scene that only sets up the prefab and the title. Loading it twice checks
		// that only one GameManager exists.
		Engine.scenes["Menu"] = () => {
			HauptmenuScript menu = Scenes.Make("Menu", Vector3.zero).AddComponent<HauptmenuScript>();
			menu.gameManager = prefab;
			menu.title = new Texture("title");
		};
		Game.Load("Menu");
		Game.Load("Menu");
		Assert.Single(Engine.objects, o => o.name.StartsWith("GameManager"));
		Assert.True(Game.Shows("DrawTexture (0, 0, 800, 480) title"));
		Engine.Click(400, 430);
		Assert.Equal("Landkarte1", Application.loadedLevelName);
	}
}
