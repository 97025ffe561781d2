// Stand-in for the Unity engine (UnityEngine.dll): cameras, animations, sounds, GUI and the blank placeholders for art.
// Nothing is rendered or heard: what plays is remembered or written to the engine's log, and the GUI writes the frame's screen lines.

namespace UnityEngine {

	public class Camera : Behaviour {
	}

	public class Animation : Behaviour {
		string playing;

		public void Play(string animation) {
			playing = animation;
		}

		public void CrossFade(string animation) {
			playing = animation;
		}

		public bool IsPlaying(string name) {
			return playing == name;
		}
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1;

		public void Play() {
			Engine.Log("sound " + clip + " (" + name + ")");
		}

		public void Stop() {
		}

		public void PlayOneShot(AudioClip clip) {
			Engine.Log("sound " + clip + " (" + name + ")");
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) {
			Engine.Log("sound " + clip + " at " + position);
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	// Blank placeholders: a name and nothing else.
	public class AudioClip : Object {
		public AudioClip(string name) {
			this.name = name;
		}
	}

	public class Texture : Object {
		public Texture(string name) {
			this.name = name;
		}
	}

	public class GUISkin : Object {
		public GUISkin(string name) {
			this.name = name;
		}
	}

	// Immediate mode GUI: each call adds a line to the frame's screen; the host's click makes the first button under it return true.
	public static class GUI {
		public static GUISkin skin;

		public static void DrawTexture(Rect position, Texture image) {
			Engine.Draw("DrawTexture", position, "" + image);
		}

		public static void Box(Rect position, string text) {
			Engine.Draw("Box", position, text);
		}

		public static void Box(Rect position, Texture image) {
			Engine.Draw("Box", position, "" + image);
		}

		public static void Label(Rect position, string text) {
			Engine.Draw("Label", position, text);
		}

		public static bool Button(Rect position, string text) {
			Vector2 click;
			Engine.Draw("Button", position, text);
			return Engine.Clicked(position, out click);
		}

		public static bool Button(Rect position, Texture image) {
			return Button(position, "" + image);
		}

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) {
			Vector2 click;
			Engine.Draw("HorizontalSlider", position, value.ToString("F2", System.Globalization.CultureInfo.InvariantCulture));
			if (!Engine.Clicked(position, out click)) return value;
			return leftValue + (rightValue - leftValue) * (click.x - position.x) / position.width;
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) {
			Engine.Draw("BeginScrollView", position, "");
			return scrollPosition;
		}

		public static void EndScrollView() {
			Engine.screen.Add("EndScrollView");
		}
	}
}
