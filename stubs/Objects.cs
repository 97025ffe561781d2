// Stand-in for the Unity engine (UnityEngine.dll): game objects, components, scripts, messages and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	/// <summary>
	/// Unlike Unity's Object, this class overloads neither == nor the bool conversion, so a
	/// reference to a destroyed object is not equal to null here.
	/// </summary>
	public class Object {
		internal static int count;
		internal int id = ++count;
		internal bool destroyed;
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = source.Copy(position, rotation);
			if (original is GameObject) return copy;
			return copy.components[source.components.IndexOf((Component)original)];
		}

		public static void Destroy(Object obj) {
			Engine.destroys.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target) {
			(target as GameObject ?? ((Component)target).gameObject).keep = true;
		}

		/// <summary>
		/// Returns just the name, so this stub's log and GUI lines show bare names; Unity's
		/// Object.ToString adds the type in parentheses.
		/// </summary>
		public override string ToString() {
			return name;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public int layer;
		public bool active = true;
		internal bool keep;
		internal bool prefab;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public static GameObject Find(string name) {
			return Engine.objects.Find(o => o.active && o.name == name);
		}

		public static GameObject FindWithTag(string tag) {
			// A tag that is not defined simply finds nothing and gives null in this stub, unlike
			// Unity, which throws for it.
			return Engine.objects.Find(o => o.active && o.tag == tag);
		}

		public T AddComponent<T>() where T : Component {
			T component = (T)Activator.CreateInstance(typeof(T));
			component.gameObject = this;
			components.Add(component);
			if (!prefab) Engine.Awake(component);
			return component;
		}

		public Component GetComponent(Type type) {
			return components.Find(c => type.IsInstanceOfType(c));
		}

		public Component GetComponent(string type) {
			return components.Find(c => c.GetType().Name == type);
		}

		public T GetComponent<T>() where T : Component {
			return (T)GetComponent(typeof(T));
		}

		public void SendMessage(string methodName) {
			SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, SendMessageOptions options) {
			SendMessage(methodName, null, options);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options) {
			bool received = false;
			foreach (Component c in components.ToArray()) {
				MonoBehaviour script = c as MonoBehaviour;
				if (script != null && script.Receive(methodName, value)) received = true;
			}
			if (!received && options == SendMessageOptions.RequireReceiver) Engine.Log("SendMessage " + methodName + " has no receiver!");
		}

		// Instantiate: field-by-field copies of the components, pointed at the copy, then Awake.
		internal GameObject Copy(Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject(name + "(Clone)") { tag = tag, layer = layer, active = active };
			copy.components.Clear();
			// MemberwiseClone copies every field, private ones too, and does so shallowly, so the
			// copy shares any list or array field with the original. Unity's Instantiate copies
			// only serialized fields and gives the copy its own lists and arrays.
			foreach (Component c in components) copy.components.Add(c.Clone());
			foreach (Component c in copy.components) {
				for (Type t = c.GetType(); t != typeof(Object); t = t.BaseType)
					foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						object value = field.GetValue(c);
						Component part = value as Component;
						if (value == this) field.SetValue(c, copy);
						else if (part != null && part.gameObject == this) field.SetValue(c, copy.components[components.IndexOf(part)]);
					}
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in copy.components) Engine.Awake(c);
			return copy;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public string tag { get { return gameObject.tag; } }

		public bool CompareTag(string tag) {
			return gameObject.tag == tag;
		}

		public Component GetComponent(Type type) {
			return gameObject.GetComponent(type);
		}

		public Component GetComponent(string type) {
			return gameObject.GetComponent(type);
		}

		public void SendMessage(string methodName) {
			gameObject.SendMessage(methodName);
		}

		internal Component Clone() {
			Component c = (Component)MemberwiseClone();
			c.id = ++count;
			MonoBehaviour script = c as MonoBehaviour;
			if (script != null) script.started = false;
			return c;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		internal bool started;

		public static void print(object message) {
			Engine.Log("" + message);
		}

		public Coroutine StartCoroutine(IEnumerator routine) {
			Coroutine coroutine = new Coroutine { owner = this, routine = routine };
			if (coroutine.Step()) Engine.coroutines.Add(coroutine);
			return coroutine;
		}

		// A message by name, public or not, with 0 or 1 parameter; one that returns IEnumerator runs as a coroutine.
		internal bool Receive(string methodName, object value) {
			string key = GetType().FullName + "." + methodName;
			MethodInfo method;
			if (!methods.TryGetValue(key, out method)) {
				for (Type t = GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
					method = Array.Find(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
						m => m.Name == methodName && m.GetParameters().Length <= 1);
				methods[key] = method;
			}
			if (method == null) return false;
			try {
				object result = method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
				IEnumerator routine = result as IEnumerator;
				if (routine != null) StartCoroutine(routine);
			} catch (TargetInvocationException e) {
				Engine.LogException(this, methodName, e.InnerException);
			}
			return true;
		}
	}

	public class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal float until;

		// Runs to the next yield; false when the routine has ended.
		internal bool Step() {
			try {
				if (!routine.MoveNext()) return false;
			} catch (Exception e) {
				Engine.LogException(owner, "coroutine", e);
				return false;
			}
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			until = wait == null ? 0 : Time.time + wait.seconds;
			return true;
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public void LookAt(Transform target) {
			LookAt(target.position);
		}

		public void LookAt(Vector3 worldPosition) {
			Vector3 direction = worldPosition - position;
			if (direction.magnitude > 0) rotation = Quaternion.LookRotation(direction);
		}

		public void Translate(Vector3 translation) {
			position += rotation * translation;
		}
	}
}
