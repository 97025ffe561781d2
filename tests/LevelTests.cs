/*
 * Tests that build small scenes or load the example's levels, drive the engine frame by frame, and
 * check the game's scripts through positions, velocities, the log and the screen lines. Each test
 * begins with Game.Reset, because the engine keeps all its state in static fields. Helpers build a
 * test's scene inside Game.Build, so the scripts are woken only after every object and field is
 * set, and Start runs on the one frame that Game.Load adds. Velocity gains are measured over fixed
 * frames of 0.02 s, so the expected numbers are exact up to float rounding.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// What happens in a level.
public class LevelTests {

	// What the body's velocity gains in 0.2 s.
	static Vector3 Gain (Rigidbody body) {
		Vector3 before = body.velocity;
		// Run(0.2f) is Math.Round(0.2 / 0.02) = 10 frames; a changed Time.timeScale alters each
		// frame's deltaTime but not this count.
		Engine.Run(0.2f);
		return body.velocity - before;
	}

	/// <summary>
	/// Each z becomes a new scene object named Waypoint on the z axis; they all share that name, so
	/// the transforms are handed to the scripts directly rather than looked up.
	/// </summary>
	static Transform[] Waypoints (params float[] z) {
		return z.Select(v => Scenes.Make("Waypoint", new Vector3(0, 0, v)).transform).ToArray();
	}

	[Fact]
	public void PlayerEatsAHotDog () {
		Game.Reset();
		GameManagerScript manager = Game.Manager();
		Game.Load("Intro");
		// Intro holds three HotDogs, as the next test counts. One frame with the player at z 4
		// must take the one whose sound and particles then sit at z 5, leaving two.
		GameObject.Find("Player").transform.position = new Vector3(0, 0, 4);
		Engine.Frame();
		Assert.Equal(1, manager.coins);
		Assert.Equal(1, Game.Logged("sound essen at (0.00, 20.00, 5.00)"));
		Assert.Equal(new Vector3(0, 0, 5), GameObject.Find("Particles(Clone)").transform.position);
		Assert.Equal(2, Engine.objects.Count(o => o.name == "HotDog"));
	}

	[Fact]
	public void PickupsAndTheGoalIgnoreAnythingButThePlayer () {
		Game.Reset();
		GameManagerScript manager = Game.Manager();
		Game.Load("Intro");
		// A rolling body without the Player tag. One frame at each of z 5, 20 and 30 puts it where
		// other tests find the first hot dog, the coffee and the goal, and all of them must ignore
		// it: no coin, no pickup removed, no sound, and the clock still running.
		GameObject box = Game.Body("Box", Vector3.zero, false);
		foreach (float z in new[] { 5f, 20f, 30f }) {
			box.transform.position = new Vector3(0, 0, z);
			Engine.Frame();
		}
		Assert.Equal(0, manager.coins);
		Assert.Equal(3, Engine.objects.Count(o => o.name == "HotDog"));
		Assert.NotNull(GameObject.Find("Coffee"));
		Assert.Equal(0, Game.Logged("sound"));
		Assert.True(manager.start);
	}

	[Fact]
	public void CoffeePlaysItsClipAndThePlayerRollsFaster () {
		Game.Reset();
		Game.Manager();
		Game.Load("Intro");
		// The touch ends the intro so the tilt can move the player; the gain measured next, before
		// the coffee, is the baseline for the doubled gain after it.
		Engine.Touch();
		Input.acceleration = new Vector3(0, 1, 0);
		Rigidbody body = Game.Get<Rigidbody>("Player");
		float before = Gain(body).z;
		// z 19.2 reaches the coffee; the log shows its clip played by the AudioSource on the Main
		// Camera, not by the coffee's own object.
		body.transform.position = new Vector3(0, 0, 19.2f);
		Engine.Frame();
		Assert.Equal(1, Game.Logged("sound coffee (Main Camera)"));
		Assert.Null(GameObject.Find("Coffee"));
		Assert.NotNull(GameObject.Find("Particles(Clone)"));
		// Compared to three decimals because the two float gains carry rounding.
		Assert.Equal(2 * before, Gain(body).z, 3);
		Assert.Equal(0, Game.Logged("has no receiver"));
	}

	static CanonScript Cannon (Vector3 player, bool wall) {
		// Assigned inside the build callback, which Engine.Load runs before Game.Build returns, so
		// the returned script is the one in the scene.
		CanonScript canon = null;
		Game.Build(() => {
			Game.Body("Player", player, true).rigidbody.isKinematic = true;
			// Engine.Prefab keeps the ball out of the scene's object list, and the tests then look
			// only for fired copies named Ball(Clone).
			GameObject ball = Engine.Prefab("Ball");
			Rigidbody ballBody = ball.AddComponent<Rigidbody>();
			ballBody.mass = 0.01f;
			ball.AddComponent<SphereCollider>();
			GameObject gun = Scenes.Make("Canon", Vector3.zero);
			Scenes.Add<AudioSource>(gun, "schuss");
			canon = gun.AddComponent<CanonScript>();
			canon.target = GameObject.Find("Player").transform;
			canon.canonBall = ballBody;
			canon.spawn = Scenes.Make("Spawn", new Vector3(0, 0, 1.5f)).transform;
			// The wall at z 4 stands between the cannon at the origin and a player at z 8.
			if (wall) Scenes.Make("Wand", new Vector3(0, 0, 4)).AddComponent<BoxCollider>().size = new Vector3(10, 10, 1);
		});
		return canon;
	}

	[Fact]
	public void CannonTurnsAndFiresAtThePlayerAgainAfterFrequenz () {
		Game.Reset();
		// Time.time is 0.02 after the load frame, 1.82 after the 90 frames of Run(1.8f) and 2.22
		// after 20 more, so the second shot must fall between those last two times.
		CanonScript canon = Cannon(new Vector3(3, 0, 8), false);
		Assert.Equal(1, Game.Logged("sound schuss"));
		Assert.True(GameObject.Find("Ball(Clone)").rigidbody.velocity.z > 0);
		Engine.Run(1.8f);
		Assert.Equal(1, Game.Logged("sound schuss"));
		Assert.True(canon.transform.forward.x > 0.2f);
		Engine.Run(0.4f);
		Assert.Equal(2, Game.Logged("sound schuss"));
		// At x 30 the player is out of range, so 2.5 s must pass without a third shot.
		GameObject.Find("Player").transform.position = new Vector3(30, 0, 0);
		Engine.Run(2.5f);
		Assert.Equal(2, Game.Logged("sound schuss"));
	}

	[Theory]
	[InlineData(3, 8, true)]
	[InlineData(0, 25, false)]
	public void CannonHoldsFireBehindAWallOrOutOfRange (float x, float z, bool wall) {
		Game.Reset();
		Cannon(new Vector3(x, 0, z), wall);
		Engine.Run(0.5f);
		Assert.Equal(0, Game.Logged("sound schuss"));
		Assert.Null(GameObject.Find("Ball(Clone)"));
	}

	[Fact]
	public void CannonBallPushesThePlayerForwardAndUpAndIsGone () {
		Game.Reset();
		Game.Build(() => {
			Game.Body("Player", new Vector3(0, 0, 2), true);
			GameObject ball = Game.Body("Ball", Vector3.zero, false);
			ball.rigidbody.velocity = new Vector3(0, 0, 20);
			Scenes.Add<AudioSource>(ball, "treffer");
			ball.AddComponent<CanonBallScript>().particles = Engine.Prefab("Particles");
		});
		// In 0.1 s, five frames, the ball at 20 units a second covers 2 units, the distance to the
		// player. The hit must play treffer, push the player forward and up, spawn particles and
		// remove the ball.
		Engine.Run(0.1f);
		Rigidbody player = Game.Get<Rigidbody>("Player");
		Assert.Equal(1, Game.Logged("sound treffer"));
		Assert.True(player.velocity.z > 0 && player.velocity.y > 0);
		Assert.NotNull(GameObject.Find("Particles(Clone)"));
		Assert.Null(GameObject.Find("Ball"));
	}

	[Fact]
	public void BouncePadPushesThePlayerUp () {
		Game.Reset();
		Game.Build(() => {
			// Falling at 5 units a second from 1.2 above the pad's centre, the player must meet
			// the pad within the five frames of Run(0.1f) and come away moving up.
			Game.Body("Player", new Vector3(0, 1.2f, 0), true).rigidbody.velocity = new Vector3(0, -5, 0);
			GameObject pad = Scenes.Make("Abprall", Vector3.zero);
			pad.AddComponent<BoxCollider>();
			pad.AddComponent<AbprallScript>();
		});
		Engine.Run(0.1f);
		Assert.True(Game.Get<Rigidbody>("Player").velocity.y > 0);
	}

	[Fact]
	public void CarDrivesItsRoundAndHittingThePlayerRestartsTheLevel () {
		Game.Reset();
		// The restart reloads Application.loadedLevelName, which Engine.Load sets to this name, so
		// the reload rebuilds the scene from this same callback.
		Engine.scenes["Strasse"] = () => {
			Scenes.Make("Strasse", new Vector3(0, -0.5f, 0)).AddComponent<BoxCollider>().size = new Vector3(100, 1, 100);
			GameObject car = Scenes.Make("Auto", Vector3.zero);
			car.AddComponent<Rigidbody>().isKinematic = true;
			car.AddComponent<BoxCollider>();
			AutoScript drive = car.AddComponent<AutoScript>();
			drive.wp = Waypoints(0, 20);
			drive.wpamount = 1;
			drive.curwp = drive.wp[0];
			Game.Body("Player", new Vector3(30, 0, 10), true);
			Scenes.Make("RestartCollision", Vector3.zero).AddComponent<RestartScript>();
		};
		Game.Load("Strasse");
		GameObject auto = GameObject.Find("Auto");
		AutoScript script = (AutoScript)auto.GetComponent(typeof(AutoScript));
		Engine.Run(0.5f);
		// After 25 frames the car has moved on to waypoint 1; 25 frames later wpnr is back at 0,
		// so the round wraps.
		Assert.Equal(1, script.wpnr);
		Engine.Run(0.5f);
		Assert.Equal(0, script.wpnr);
		Assert.True(auto.rigidbody.isKinematic);
		// 1.2 behind the car on z, close enough to hit it. The reload that RestartScript asks for
		// runs at the end of this same frame, so afterwards Find gives a new Auto at the origin,
		// while auto still refers to the old, removed one.
		GameObject.Find("Player").transform.position = auto.transform.position - new Vector3(0, 0, 1.2f);
		Engine.Frame();
		Assert.False(auto.rigidbody.isKinematic);
		// Removing a whole object keeps its component list, so a missing AutoScript means the
		// script itself was destroyed.
		Assert.Null(auto.GetComponent(typeof(AutoScript)));
		Assert.NotSame(auto, GameObject.Find("Auto"));
		Assert.Equal(Vector3.zero, GameObject.Find("Auto").transform.position);
		Assert.Equal(0, Game.Logged("has no receiver"));
	}

	[Fact]
	public void BulldozerStandsUntilThePlayerEntersThenDrivesItsRound () {
		Game.Reset();
		Game.Build(() => {
			GameObject dozer = Scenes.Make("Bulldozer", Vector3.zero);
			GegnerbewegungSimple move = dozer.AddComponent<GegnerbewegungSimple>();
			// A disabled script is left out of the engine's Start and Update calls, so the
			// bulldozer holds still until BulldozerLos enables it.
			move.enabled = false;
			move.wp = Waypoints(0, 20);
			move.wpamount = 1;
			move.curwp = move.wp[0];
			GameObject los = Scenes.Make("Los", new Vector3(10, 0, 0));
			los.AddComponent<BoxCollider>().isTrigger = true;
			los.AddComponent<BulldozerLos>().bulldozer = dozer;
			// Five units short of the trigger at x 10, so the first half second must leave the
			// bulldozer at the origin.
			Game.Body("Player", new Vector3(10, 0, -5), true);
		});
		GegnerbewegungSimple mover = Game.Get<GegnerbewegungSimple>("Bulldozer");
		Engine.Run(0.5f);
		Assert.Equal(Vector3.zero, mover.transform.position);
		GameObject.Find("Player").transform.position = new Vector3(10, 0, 0);
		Engine.Run(0.5f);
		// wpnr must reach 1 within 25 frames of the player entering, and return to 0 within 75
		// more.
		Assert.Equal(1, mover.wpnr);
		Engine.Run(1.5f);
		Assert.Equal(0, mover.wpnr);
	}

	// A demonstrator on open ground, its pivot at its feet or its middle (height above the ground).
	static void Demonstrate<T> (float height) where T : MonoBehaviour {
		Game.Reset();
		Game.Build(() => {
			Scenes.Make("Boden", new Vector3(0, -0.5f, 0)).AddComponent<BoxCollider>().size = new Vector3(200, 1, 200);
			Game.Body("Player", new Vector3(0, height, 40), true).rigidbody.isKinematic = true;
			GameObject man = Scenes.Make("Demonstrant", new Vector3(0, height, 0));
			man.layer = 9;
			man.AddComponent<Rigidbody>();
			man.AddComponent<Animation>();
			Scenes.Add<AudioSource>(man, "protest");
			// dynamic resolves wp, wpamount, curwp and target by name at run time, so one helper
			// serves both script types; a field missing from either throws only when that test
			// runs.
			dynamic script = man.AddComponent<T>();
			script.wp = Waypoints(-10, -20);
			script.wpamount = 1;
			script.curwp = script.wp[0];
			script.target = GameObject.Find("Player").transform;
		});
		Animation animation = Game.Get<Animation>("Demonstrant");
		Transform player = GameObject.Find("Player").transform;
		// After 25 frames it must be walking toward the waypoints at negative z, away from the
		// player at z 40.
		Engine.Run(0.5f);
		Assert.True(animation.IsPlaying("Walk"));
		Assert.True(animation.transform.position.z < 0);
		// 10 ahead it must run at the player and 2 ahead stand idle with one protest sound; two
		// more seconds must not repeat the sound.
		player.position = animation.transform.position + new Vector3(0, 0, 10);
		Engine.Frame();
		Assert.True(animation.IsPlaying("Run"));
		player.position = animation.transform.position + new Vector3(0, 0, 2);
		Engine.Frame();
		Assert.True(animation.IsPlaying("Idle"));
		Assert.Equal(1, Game.Logged("sound protest"));
		Engine.Run(2);
		Assert.True(animation.IsPlaying("Idle"));
		Assert.Equal(1, Game.Logged("sound protest"));
	}

	[Fact]
	public void DemonstratorWalksChasesAndDemonstrates () {
		Demonstrate<DemonstrantScript>(0);
	}

	[Fact]
	public void GroundedDemonstratorWalksChasesAndDemonstrates () {
		Demonstrate<DemonstrantScript2>(1);
	}

	static ButtonScript Switch (bool zeitschalt) {
		ButtonScript button = null;
		Game.Build(() => {
			GameObject door = Scenes.Make("Tuer", new Vector3(0, 0, 10));
			Scenes.Add<AudioSource>(door);
			DoorScript doorScript = door.AddComponent<DoorScript>();
			doorScript.auf = new AudioClip("auf");
			doorScript.zu = new AudioClip("zu");
			GameObject pad = Scenes.Make("Schalter", Vector3.zero);
			pad.AddComponent<BoxCollider>().isTrigger = true;
			Scenes.Add<AudioSource>(pad, "klick");
			button = pad.AddComponent<ButtonScript>();
			button.door = door;
			button.red = Scenes.Make("Rot", Vector3.zero);
			button.green = Scenes.Make("Gruen", Vector3.zero);
			// zeitschalt makes a timed switch that closes timer seconds after the pad empties;
			// otherwise dauerhaft keeps the door open until the last body has left, as the next
			// test checks.
			button.zeitschalt = zeitschalt;
			button.dauerhaft = !zeitschalt;
			button.timer = 1;
		});
		return button;
	}

	[Fact]
	public void BoxOnTheSwitchOpensTheDoor () {
		Game.Reset();
		ButtonScript button = Switch(true);
		Assert.True(button.red.active);
		// A body dropped onto the pad at the origin: one frame must click, play auf through the
		// door's own AudioSource and swap red for green.
		Game.Body("Box", Vector3.zero, false);
		Engine.Frame();
		Assert.Equal(1, Game.Logged("sound klick"));
		Assert.Equal(1, Game.Logged("sound auf (Tuer)"));
		Assert.False(button.red.active);
		Assert.True(button.green.active);
		// After 2.5 s the door must have risen to about y 60, and with the box still on the pad it
		// must stay there a second later.
		Engine.Run(2.5f);
		Transform door = GameObject.Find("Tuer").transform;
		Assert.InRange(door.position.y, 55, 65);
		Engine.Run(1);
		Assert.InRange(door.position.y, 55, 65);
	}

	[Fact]
	public void TimedSwitchClosesAfterTimerPermanentOneWhenTheLastHasLeft () {
		Game.Reset();
		ButtonScript button = Switch(true);
		GameObject box = Game.Body("Box", Vector3.zero, false);
		Engine.Frame();
		// The box leaves on the frame after it arrived. zu must not play within the next 45 frames
		// but must within 10 more, which matches timer 1.
		box.transform.position = new Vector3(0, 0, -5);
		Engine.Run(0.9f);
		Assert.Equal(0, Game.Logged("sound zu"));
		Engine.Run(0.2f);
		Assert.Equal(1, Game.Logged("sound zu"));
		Assert.True(button.red.active);

		// A second Reset starts the permanent case on an empty engine.
		Game.Reset();
		button = Switch(false);
		GameObject first = Game.Body("Box", Vector3.zero, false);
		GameObject second = Game.Body("Player", new Vector3(0.2f, 0, 0), true);
		Engine.Frame();
		first.transform.position = new Vector3(0, 0, -5);
		// With the player still on the pad the door stays open; zu plays only when this last body
		// leaves.
		Engine.Frame();
		Assert.Equal(0, Game.Logged("sound zu"));
		Assert.False(button.red.active);
		second.transform.position = new Vector3(0, 0, -10);
		Engine.Frame();
		Assert.Equal(1, Game.Logged("sound zu"));
		Assert.True(button.red.active);
	}

	[Fact]
	public void InfoPointStopsThePlayerAndTalksPageByPage () {
		Game.Reset();
		Game.Manager();
		Game.Build(() => {
			GameObject player = Game.Body("Player", new Vector3(0, 0, -5), true);
			Camera mainCam = Scenes.Make("Main Camera", Vector3.zero).AddComponent<Camera>();
			GameObject laber = Scenes.Make("LaberCam", Vector3.zero);
			Camera laberCam = laber.AddComponent<Camera>();
			laberCam.enabled = false;
			GameObject mother = Scenes.Make("Mutter", Vector3.zero);
			laber.AddComponent<CamTest>().target = mother.transform;
			laber.AddComponent<SmoothLookAt>();
			mother.AddComponent<SphereCollider>().isTrigger = true;
			mother.AddComponent<Animation>();
			InfoPointScript info = mother.AddComponent<InfoPointScript>();
			info.player = player;
			info.mainCam = mainCam;
			info.laberCam = laberCam;
			info.text1 = "Hallo";
			info.text2 = "Iss";
			info.text3 = "Tschuess";
			info.target2 = Scenes.Make("Ziel2", new Vector3(5, 0, 0)).transform;
			info.target3 = Scenes.Make("Ziel3", new Vector3(-5, 0, 0)).transform;
		});
		InfoPointScript infoPoint = Game.Get<InfoPointScript>("Mutter");
		Rigidbody body = Game.Get<Rigidbody>("Player");
		Assert.True(infoPoint.animation.IsPlaying("EatIdle"));
		// The player is moved into the trigger while rolling; one frame must stop it, swap the
		// cameras, start Talk and draw the first page.
		body.transform.position = new Vector3(0, 0, -0.8f);
		body.velocity = new Vector3(0, 0, 3);
		Engine.Frame();
		Assert.Equal(Vector3.zero, body.velocity);
		Assert.False(infoPoint.mainCam.enabled);
		Assert.True(infoPoint.laberCam.enabled);
		Assert.True(infoPoint.animation.IsPlaying("Talk"));
		Assert.Contains("Label (500, 180, 300, 150) Hallo", Engine.screen);
		// The second page must show after two touches. Frame clears the screen lines before OnGUI,
		// so the lines read are those of the last frame only.
		Engine.Touch();
		Engine.Touch();
		Assert.Contains("Label (500, 180, 300, 150) Iss", Engine.screen);
		Assert.Same(infoPoint.target2, Game.Get<CamTest>("LaberCam").target);
		Assert.Same(infoPoint.target2, Game.Get<SmoothLookAt>("LaberCam").target);
		// After a second's wait one touch turns the page, and both camera scripts must follow
		// target3.
		Engine.Run(1);
		Engine.Touch();
		Assert.Contains("Label (500, 180, 300, 150) Tschuess", Engine.screen);
		Assert.Same(infoPoint.target3, Game.Get<SmoothLookAt>("LaberCam").target);
		Engine.Run(1);
		Engine.Touch();
		// The last touch ends the talk: no Label in that frame, the cameras are back, and tilting
		// rolls the player again.
		Assert.False(Game.Shows("Label"));
		Assert.True(infoPoint.mainCam.enabled);
		Assert.False(infoPoint.laberCam.enabled);
		Input.acceleration = new Vector3(0, 1, 0);
		Assert.True(Gain(body).z > 0);
	}

	[Fact]
	public void TouchEndsTheIntroAndThePlayerRolls () {
		Game.Reset();
		Game.Manager();
		Game.Load("Intro");
		Input.acceleration = new Vector3(0, 1, 0);
		Engine.Run(0.5f);
		Transform player = GameObject.Find("Player").transform;
		// Half a second of forward tilt must leave the player at the origin while the intro runs.
		Assert.Equal(Vector3.zero, player.position);
		Assert.False(Game.Get<Camera>("Main Camera").enabled);
		Engine.Touch();
		Assert.True(Game.Get<Camera>("Main Camera").enabled);
		Assert.Null(GameObject.Find("IntroCamera"));
		Engine.Run(0.5f);
		Assert.True(player.position.z > 0);
	}

	[Fact]
	public void MenuCameraFliesItsSixWaypointsInALoop () {
		Game.Reset();
		Game.Load("Hauptmenu");
		CamMenuScript flug = Game.Get<CamMenuScript>("Main Camera");
		List<int> seen = new List<int>();
		// 2000 frames are 40 s of game time; seen records each change of wpnr, starting from its
		// value after the load frame.
		for (int i = 0; i < 2000; i++) {
			if (seen.Count == 0 || seen.Last() != flug.wpnr) seen.Add(flug.wpnr);
			Engine.Frame();
		}
		Assert.Equal(new[] { 1, 2, 3, 4, 5, 0, 1 }, seen.Take(7));
	}

	[Fact]
	public void FollowCameraStaysAboveAndBehindItsTarget () {
		Game.Reset();
		Game.Build(() => {
			Transform player = Scenes.Make("Player", new Vector3(3, 0, 7)).transform;
			Scenes.Make("Main Camera", Vector3.zero).AddComponent<CamTest>().target = player;
		});
		Transform cam = GameObject.Find("Main Camera").transform;
		// The camera must sit 20 above and 15 behind the target: (3, 0, 7) + (0, 20, -15). From
		// there the direction to the target, (0, -20, 15), has length 25, so forward is (0, -0.8,
		// 0.6).
		Assert.Equal(new Vector3(3, 20, -8), cam.position);
		Assert.Equal(0, cam.forward.x, 3);
		Assert.Equal(-0.8f, cam.forward.y, 3);
		Assert.Equal(0.6f, cam.forward.z, 3);
	}

	[Fact]
	public void PlayerRollsByTheChosenControlAndSensitivityAndStops () {
		Game.Reset();
		GameManagerScript manager = Game.Manager();
		Game.Load("Intro");
		Engine.Touch();
		Rigidbody body = Game.Get<Rigidbody>("Player");
		Input.acceleration = new Vector3(1, 0, 0);
		Vector3 six = Gain(body);
		// Over 10 frames a full sideways tilt adds 1.2 to x, 6 a second at the default settings,
		// and nothing to z.
		Assert.Equal(1.2f, six.x, 3);
		Assert.Equal(0, six.z, 3);
		// With neigung at 3 the same tilt adds half as much, 0.6.
		manager.neigung = 3;
		Assert.Equal(0.6f, Gain(body).x, 3);
		// joystick 2 makes the tilt alone add nothing, while the Vertical axis at 1 then adds 0.6
		// on z.
		manager.joystick = 2;
		Assert.Equal(Vector3.zero, Gain(body));
		Input.axes["Vertical"] = 1;
		Assert.Equal(0.6f, Gain(body).z, 3);
		// At z 28.6, the goal, the player must be stopped and gain nothing afterwards.
		body.transform.position = new Vector3(0, 0, 28.6f);
		Engine.Frame();
		Assert.Equal(Vector3.zero, body.velocity);
		Assert.Equal(Vector3.zero, Gain(body));
	}
}
