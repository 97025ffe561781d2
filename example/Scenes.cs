// The scenes that Unity would load from the project's scene files, built in code from the real scripts,
// with blank placeholder textures, clips and skins named like the fields they fill.
using UnityEngine;

/// <summary>
/// Each builder creates its scene's objects with their components and fills the scripts' public
/// fields in code; Register files the builders under the scene names.
/// </summary>
public static class Scenes {

	// The level scenes by their place on the map, as Landkartenverwaltung loads them.
	public static readonly string[] levels = {
		"Intro", "Level2", "GrosseRunde", "Kran", "Schanze", "ImKreisNachUnten", "Schlangenlinien", "FroggerMountain1", "OnAndOn",
		"Schanze3", "Blume", "Bulldozer1", "Kran2", "FroggerMountain2", "Schanze2", "2Bulldozer", "SchlangenlinienBulldozer",
		"BulldozerUndKran", "Schnell1", "Woodbridge", "Planken1", "MovingPlatform", "Intro2", "Schnell2", "KranAmSchluss", "Canon1",
		"Stier2", "CanonRunde", "Stier3Down", "StierDannSteil", "StierAmSchluss", "Planke2", "ErsterSchalter", "KranAmSchluss2",
		"CanonBlume", "StierKick", "OnAndOn2", "FroggerDessert1", "StierKick2", "Intervention", "StierKickButton", "Intro3",
		"SchalterCity1", "Planke3", "Boxen", "SchanzeLongRun", "BoxenAufSchalter", "Cage", "DemonstrantenHaeuser", "Instabil",
		"CoffeCanonAndKran", "ButtonDemonstrant", "BulldozerUndSchanzen", "OnAndOn3", "SchanzeCity2", "InstabilCity", "Plankinger",
		"InsGruene", "IndStadt", "Burger"
	};

	/// <summary>
	/// Maps each scene name to the method that builds it. Assigning by index replaces any builder
	/// already stored under that name, so a name listed twice in levels would keep only its last
	/// level number.
	/// </summary>
	public static void Register () {
		Engine.scenes["Hauptmenu"] = Hauptmenu;
		Engine.scenes["Landkarte1"] = Landkarte;
		Engine.scenes["Abrechnung"] = Abrechnung;
		Engine.scenes["Abspann"] = Abspann;
		for (int i = 0; i < levels.Length; i++) {
			// The copy is needed because the loop's i is one variable shared by all iterations,
			// and a lambda capturing it would see levels.Length when run. Numbers start at 1, so
			// levels[0], "Intro", builds Level(1).
			int level = i + 1;
			Engine.scenes[levels[i]] = () => Level(level);
		}
	}

	public static GameObject Make (string name, Vector3 position) {
		GameObject gameObject = new GameObject(name);
		gameObject.transform.position = position;
		return gameObject;
	}

	/// <summary>
	/// The clip name matters only when T is AudioSource, which gets a placeholder clip of that
	/// name; for any other type the argument is ignored.
	/// </summary>
	public static T Add<T> (GameObject gameObject, string clip = null) where T : Component {
		T component = gameObject.AddComponent<T>();
		AudioSource audio = component as AudioSource;
		if (audio != null) audio.clip = new AudioClip(clip);
		return component;
	}

	// The GameManager prefab that the menus instantiate.
	public static GameObject GameManager () {
		// neigung 6 scales the player's input: PlayerScript pushes with direction times speed
		// times neigung, so a tilt of 0.5 at speed 1 gives a force of 3.
		GameObject prefab = Engine.Prefab("GameManager");
		GameManagerScript manager = prefab.AddComponent<GameManagerScript>();
		manager.skin = new GUISkin("skin");
		manager.skinKlein = new GUISkin("skinKlein");
		manager.pauseButton = new Texture("pauseButton");
		manager.playButton = new Texture("playButton");
		manager.neigung = 6;
		return prefab;
	}

	static void Hauptmenu () {
		GameObject menu = Make("Menu", Vector3.zero);
		LoadSaveScript loadSave = menu.AddComponent<LoadSaveScript>();
		loadSave.gameManagerPrefab = GameManager();
		loadSave.skin = new GUISkin("skin");
		loadSave.skinKlein = new GUISkin("skinKlein");
		loadSave.title = new Texture("title");
		loadSave.link = new Texture("link");
		Add<AudioSource>(menu, "titel");
		GameObject cam = Make("Main Camera", new Vector3(0, 10, 0));
		cam.AddComponent<Camera>();
		CamMenuScript flug = cam.AddComponent<CamMenuScript>();
		flug.wp = new Transform[6];
		// The waypoints form a 2 by 3 grid, 60 apart, at height 10: i % 2 picks x 0 or 60, and
		// integer i / 2 picks z 0, 60 or 120, so Waypoint3 sits at (60, 10, 60). The camera starts
		// on Waypoint0's spot.
		for (int i = 0; i < 6; i++) flug.wp[i] = Make("Waypoint" + i, new Vector3(i % 2 * 60, 10, i / 2 * 60)).transform;
		flug.curwp = flug.wp[0];
	}

	static void Landkarte () {
		Landkartenverwaltung karte = Make("Landkarte", Vector3.zero).AddComponent<Landkartenverwaltung>();
		karte.skin = new GUISkin("skin");
		karte.skinKlein = new GUISkin("skinKlein");
		karte.landkarte1 = new Texture("landkarte1");
		karte.landkarte2 = new Texture("landkarte2");
		karte.landkarte3 = new Texture("landkarte3");
		karte.landkarte4 = new Texture("landkarte4");
		karte.landkarte5 = new Texture("landkarte5");
		karte.einStern = new Texture("einStern");
		karte.zweiStern = new Texture("zweiStern");
		karte.dreiStern = new Texture("dreiStern");
		karte.locked = new Texture("locked");
		karte.back = new Texture("back");
		karte.forward = new Texture("forward");
	}

	static void Abrechnung () {
		AbrechnungsScript abrechnung = Make("Abrechnung", Vector3.zero).AddComponent<AbrechnungsScript>();
		abrechnung.skin = new GUISkin("skin");
		abrechnung.skinKlein = new GUISkin("skinKlein");
		abrechnung.link = new Texture("link");
		abrechnung.diner = new Texture("diner");
		abrechnung.einStern = new Texture("einStern");
		abrechnung.zweiStern = new Texture("zweiStern");
		abrechnung.dreiStern = new Texture("dreiStern");
	}

	static void Abspann () {
		Abspannscript abspann = Make("Abspann", Vector3.zero).AddComponent<Abspannscript>();
		abspann.skin = new GUISkin("skin");
		abspann.skinKlein = new GUISkin("skinKlein");
		abspann.hintergrund = new Texture("hintergrund");
	}

	// One plain level: the player rolls along z over three hot dogs and a coffee to the goal.
	static void Level (int level) {
		// The player's Rigidbody is what lets the hot dogs', coffee's and goal's trigger colliders
		// fire, since none of those objects has a body of its own.
		GameObject player = Make("Player", Vector3.zero);
		player.tag = "Player";
		player.AddComponent<Rigidbody>();
		player.AddComponent<SphereCollider>();
		player.AddComponent<PlayerScript>();

		GameObject cam = Make("Main Camera", Vector3.zero);
		Camera mainCam = cam.AddComponent<Camera>();
		// The main camera starts disabled; IntroCamScript gets references to it and to the player,
		// and the intro camera above and behind the start is the enabled one.
		mainCam.enabled = false;
		cam.AddComponent<CamTest>().target = player.transform;
		// The music source has to sit on the camera object, because CamAudioScript.Coffee plays
		// through this object's AudioSource and swaps the music clip for the coffee clip.
		Add<AudioSource>(cam, "musik");
		cam.AddComponent<CamAudioScript>().coffee = new AudioClip("coffee");

		GameObject intro = Make("IntroCamera", new Vector3(0, 30, -30));
		intro.AddComponent<Camera>();
		IntroCamScript introCam = intro.AddComponent<IntroCamScript>();
		introCam.mainCam = mainCam;
		introCam.player = player;

		GameObject particles = Engine.Prefab("Particles");
		for (int i = 1; i <= 3; i++) {
			// The hot dogs lie at z = 5, 10 and 15, followed by the coffee at 20 and the goal at
			// 30, in a row from the player's start at the origin. All of them share one particles
			// prefab.
			GameObject hotDog = Make("HotDog", new Vector3(0, 0, 5 * i));
			hotDog.AddComponent<BoxCollider>().isTrigger = true;
			Add<AudioSource>(hotDog, "brutzeln");
			HotDogScript hotDogScript = hotDog.AddComponent<HotDogScript>();
			hotDogScript.essen = new AudioClip("essen");
			hotDogScript.particles = particles;
		}

		GameObject coffee = Make("Coffee", new Vector3(0, 0, 20));
		coffee.AddComponent<SphereCollider>().isTrigger = true;
		CoffeeScript coffeeScript = coffee.AddComponent<CoffeeScript>();
		coffeeScript.particles = particles;
		coffeeScript.camAudio = cam;

		GameObject ziel = Make("Ziel", new Vector3(0, 0, 30));
		BoxCollider zielCollider = ziel.AddComponent<BoxCollider>();
		zielCollider.isTrigger = true;
		// Centred at z = 30, this box spans z 29 to 31 and x and y from -5 to 5.
		zielCollider.size = new Vector3(10, 10, 2);
		Add<AudioSource>(ziel, "success");
		Beender beender = ziel.AddComponent<Beender>();
		beender.success = new AudioClip("success");
		// This is the 1-based number from Register, which matches the level's place in levels.
		beender.momentanesLevel = level;
		beender.bonusGrund = 100;
		beender.bonusZwei = 50;
		beender.bonusDrei = 80;

		Make("RestartCollision", Vector3.zero).AddComponent<RestartScript>();
	}
}
