// A plain stand-in for the Unity engine: only the members that src/ and the example host call.
// It holds the loaded scene and runs its frames; no physics and no drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Only GameObjects are removed, and at once, so passing a component leaves it in place.
		/// Unity destroys either kind, at the end of the frame.
		/// </summary>
		public static void Destroy (Object obj) => Application.objects.Remove (obj as GameObject);
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			var g = (GameObject)original;
			var copy = new GameObject (g.name) { tag = g.tag };
			copy.transform.position = position;
			foreach (var c in g.components) {
				var k = (Component)c.MemberwiseClone ();
				k.gameObject = copy;
				copy.components.Add (k);
			}
			return copy;
		}
	}
	public class GameObject : Object {
		public string tag;
		public Transform transform = new ();
		internal List<Component> components = new ();
		public GameObject (string name) {
			this.name = name;
			Application.objects.Add (this);
		}
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public T AddComponent<T> () where T : Component, new () {
			var c = new T { gameObject = this };
			components.Add (c);
			return c;
		}
		public static GameObject FindWithTag (string tag) => Application.objects.Find (g => g.tag == tag);
		public void SendMessage (string methodName, object value = null) {
			foreach (var c in components) {
				var m = c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				m?.Invoke (c, m.GetParameters ().Length > 0 ? new[] { value } : null);
			}
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D> ();
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}
	public class MonoBehaviour : Component {
		public void StartCoroutine (IEnumerator routine) => Application.Resume (routine);
	}
	public static class Application {
		public static string loadedLevelName;
		public static bool quit;
		// The host builds the named scene here.
		public static Action<string> buildLevel;
		public static List<GameObject> objects = new ();
		static List<(IEnumerator routine, float due)> waiting = new ();
		public static void LoadLevel (string name) {
			loadedLevelName = name;
			objects.Clear ();
			waiting.Clear ();
			Time.timeSinceLevelLoad = 0;
			buildLevel (name);
			Send ("Start");
		}
		public static void Quit () => quit = true;
		public static void Frame (float seconds) {
			Time.timeSinceLevelLoad += seconds;
			Send ("Update");
			foreach (var w in waiting.ToArray ())
				if (w.due <= Time.timeSinceLevelLoad && waiting.Remove (w)) Resume (w.routine);
		}
		static void Send (string methodName) {
			foreach (var g in objects.ToArray ()) g.SendMessage (methodName);
		}
		internal static void Resume (IEnumerator routine) {
			if (routine.MoveNext ())
				waiting.Add ((routine, Time.timeSinceLevelLoad + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}
	}
	public class WaitForSeconds {
		public float seconds;
		public WaitForSeconds (float seconds) => this.seconds = seconds;
	}
	public static class Time { public static float timeSinceLevelLoad; }
	public static class Input {
		public static Dictionary<string, float> axes = new ();
		public static float GetAxis (string axisName) => axes.GetValueOrDefault (axisName);
	}
	public static class PlayerPrefs {
		/// <summary>
		/// Values live only in memory for this run, unlike Unity, which keeps PlayerPrefs between
		/// sessions.
		/// </summary>
		static Dictionary<string, float> floats = new ();
		public static void SetFloat (string key, float value) => floats[key] = value;
		public static float GetFloat (string key) => floats.GetValueOrDefault (key);
	}
	public static class Random {
		/// <summary>
		/// The upper bound is never returned here, whereas Unity's float Range can return max.
		/// </summary>
		public static float Range (float min, float max) => min + (float)System.Random.Shared.NextDouble () * (max - min);
	}
	public record struct Vector2 (float x, float y) {
		public override string ToString () => $"({x}, {y})";
	}
	/// <summary>
	/// There is no z here, while Unity's Vector3 carries x, y and z.
	/// </summary>
	public record struct Vector3 (float x, float y) {
		public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y);
		public override string ToString () => $"({x}, {y})";
	}
	public struct Quaternion { public static Quaternion identity; }
	public class Transform { public Vector3 position; }
	public class Rigidbody2D : Component { public Vector2 velocity; }
	public class Collider2D : Component { }
	public class SpriteRenderer : Component { public Sprite sprite; }
	public class Sprite : Object { }
	public class PhysicsMaterial2D : Object { }
	public class Animator : Component {
		Dictionary<string, bool> bools = new ();
		public void SetBool (string name, bool value) => bools[name] = value;
		public bool GetBool (string name) => bools.GetValueOrDefault (name);
	}
}

namespace UnityEngine.UI {
	public class Text : Component { public string text; }
}
