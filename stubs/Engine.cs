// Stand-in for the Unity engine (UnityEngine.dll): the frame loop, scenes, time, input, screen and application.
// The class Engine is the host side, not Unity's API: the example and the tests register scenes, give input and read the screen and the log.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public static class Engine {
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static readonly List<string> log = new List<string>();
		public static readonly List<string> screen = new List<string>();
		public static bool quit;
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroys = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static List<Component> awakes;
		internal static string pendingLevel;
		static Vector2? click;

		// An empty scene, time at 0, no input.
		public static void Reset() {
			objects.Clear();
			destroys.Clear();
			coroutines.Clear();
			log.Clear();
			screen.Clear();
			Physics.touching.Clear();
			pendingLevel = null;
			quit = false;
			click = null;
			Time.time = 0;
			Time.timeScale = 1;
			Input.touchCount = 0;
			Input.acceleration = Vector3.zero;
			Input.axes.Clear();
			Screen.width = 800;
			Screen.height = 480;
			AudioListener.volume = 1;
			Application.loadedLevelName = "";
		}

		// An object kept out of the scene, for Instantiate to copy.
		public static GameObject Prefab(string name) {
			GameObject prefab = new GameObject(name);
			objects.Remove(prefab);
			prefab.prefab = true;
			return prefab;
		}

		// Destroys every object not kept by DontDestroyOnLoad, builds the scene, then wakes its scripts.
		public static void Load(string name) {
			foreach (GameObject o in objects.ToArray())
				if (!o.keep) Remove(o);
			Action build;
			if (scenes.TryGetValue(name, out build)) {
				awakes = new List<Component>();
				build();
				List<Component> woken = awakes;
				awakes = null;
				foreach (Component c in woken) Awake(c);
			} else Log("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
			Application.loadedLevelName = name;
		}

		public static void Frame() {
			// Each frame here advances by fixedDeltaTime times timeScale, 0.02 s at scale 1,
			// whereas Unity's deltaTime measures the real time the last frame took.
			Time.deltaTime = Time.fixedDeltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour script in Scripts())
				if (!script.started) {
					script.started = true;
					script.Receive("Start", null);
				}
			Call("FixedUpdate");
			Physics.Step(Time.deltaTime);
			Call("Update");
			foreach (Coroutine c in coroutines.ToArray()) {
				if (c.owner.destroyed || c.owner.gameObject.destroyed) coroutines.Remove(c);
				else if (c.owner.gameObject.active && Time.time >= c.until - 0.0001f && !c.Step()) coroutines.Remove(c);
			}
			screen.Clear();
			Call("OnGUI");
			click = null;
			Input.touchCount = 0;
			foreach (Object o in destroys.ToArray()) Remove(o);
			destroys.Clear();
			if (pendingLevel != null) {
				string level = pendingLevel;
				pendingLevel = null;
				Load(level);
			}
		}

		public static void Run(float seconds) {
			for (int i = (int)Math.Round(seconds / Time.fixedDeltaTime); i > 0 && !quit; i--) Frame();
		}

		public static void Touch() {
			Input.touchCount = 1;
			Frame();
		}

		public static void Click(float x, float y) {
			click = new Vector2(x, y);
			Frame();
		}

		public static void Log(string line) {
			log.Add(line);
		}

		internal static void LogException(MonoBehaviour script, string method, Exception e) {
			Log(e.GetType().Name + " in " + script.GetType().Name + "." + method + ": " + e.Message);
		}

		internal static void Awake(Component c) {
			MonoBehaviour script = c as MonoBehaviour;
			if (awakes != null) awakes.Add(c);
			else if (script != null && c.gameObject.active && !c.destroyed) script.Receive("Awake", null);
		}

		internal static List<T> Active<T>() where T : Component {
			return objects.Where(o => o.active).SelectMany(o => o.components).OfType<T>().ToList();
		}

		static IEnumerable<MonoBehaviour> Scripts() {
			return Active<MonoBehaviour>().Where(s => s.enabled);
		}

		static void Call(string message) {
			foreach (MonoBehaviour script in Scripts())
				if (script.enabled && script.gameObject.active && !script.destroyed) script.Receive(message, null);
		}

		static void Remove(Object o) {
			GameObject gameObject = o as GameObject;
			Component component = o as Component;
			if (gameObject != null) {
				objects.Remove(gameObject);
				gameObject.destroyed = true;
				foreach (Component c in gameObject.components) c.destroyed = true;
			} else if (component != null) {
				component.gameObject.components.Remove(component);
				component.destroyed = true;
			}
		}

		internal static void Draw(string kind, Rect position, string text) {
			screen.Add(kind + " " + position + " " + text);
		}

		// The frame's click, used once, when it lies in the rect.
		internal static bool Clicked(Rect position, out Vector2 point) {
			point = click ?? new Vector2();
			if (click == null || !position.Contains(point)) return false;
			click = null;
			return true;
		}
	}

	public static class Time {
		public static float deltaTime;
		public static float fixedDeltaTime = 0.02f;
		public static float time;
		public static float timeScale = 1;
	}

	public static class Input {
		public static int touchCount;
		public static Vector3 acceleration;
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		/// <summary>
		/// An axis that was never set gives 0 in this stub, while Unity throws an ArgumentException
		/// for an axis name not set up in its input manager.
		/// </summary>
		public static float GetAxis(string axisName) {
			float value;
			axes.TryGetValue(axisName, out value);
			return value;
		}
	}

	public static class Screen {
		public static int width = 800;
		public static int height = 480;
		public static int sleepTimeout;
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class Application {
		public static string loadedLevelName = "";
		public static string persistentDataPath = ".";

		public static void LoadLevel(string name) {
			Engine.pendingLevel = name;
		}

		/// <summary>
		/// Only logs the URL; Unity opens it in the system's browser or handler.
		/// </summary>
		public static void OpenURL(string url) {
			Engine.Log("OpenURL " + url);
		}

		/// <summary>
		/// Only sets the flag that stops Engine.Run and the example's command loop; Unity's Quit
		/// closes the player.
		/// </summary>
		public static void Quit() {
			Engine.quit = true;
		}
	}

	public static class Debug {
		/// <summary>
		/// Empty, so nothing is drawn, while Unity draws the ray in the Scene view.
		/// </summary>
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) {
		}
	}
}
