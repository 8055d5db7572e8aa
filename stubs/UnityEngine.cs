// Stand-in for the Unity engine: only what the scripts and Example.cs call.
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 up => new (0, 1);
		public static Vector2 right => new (1, 0);
		public static Vector2 operator * (Vector2 v, float f) => new (v.x * f, v.y * f);
		public static Vector2 operator + (Vector2 a, Vector2 b) => new (a.x + b.x, a.y + b.y);
	}
	public enum KeyCode { Return, UpArrow }
	public static class Input {
		public static KeyCode? key;
		public static Dictionary<string, float> axes = new ();
		/// <summary>
		/// True on every call while key equals k, unlike Unity, where it is true only in the frame
		/// the key went down.
		/// </summary>
		public static bool GetKeyDown (KeyCode k) => key == k;
		public static float GetAxisRaw (string name) => axes[name];
	}
	public class GameObject {
		static List<GameObject> made = new ();
		List<Component> components = new ();
		public string name;
		public int layer;
		public GameObject (string name) { this.name = name; made.Add (this); AddComponent<Transform> (); }
		public static GameObject Find (string name) => made.Find (o => o.name == name);
		public T GetComponent<T> () where T : Component => components.Find (c => c is T) as T;
		public T AddComponent<T> () where T : Component, new () { var c = new T { gameObject = this }; components.Add (c); return c; }
	}
	public class Component {
		public GameObject gameObject;
		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();
	}
	public class MonoBehaviour : Component { }
	public class Collider2D : Component { }
	public class TextMesh : Component { public string text; }
	public class Rigidbody2D : Component {
		public Vector2 velocity;
		/// <summary>
		/// Adds force straight to velocity at once, unlike Unity, which applies it in the physics
		/// step scaled by mass.
		/// </summary>
		public void AddForce (Vector2 force) => velocity += force;
	}
	public class Transform : Component {
		public Vector2 position, localScale = new (1, 1), eulerAngles;
		public void Translate (Vector2 move) => position += move;
		public void Rotate (Vector2 angles) => eulerAngles += angles;
	}
	public static class LayerMask {
		public static string[] names = new string[32];
		public static string LayerToName (int layer) => names[layer];
	}
	public static class Application {
		public static string level;
		/// <summary>
		/// Only records the name, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel (string name) => level = name;
	}
	public static class Random {
		static System.Random draw = new ();
		public static int Range (int min, int max) => draw.Next (min, max);
	}
	public static class Debug { public static void Log (object message) => System.Console.WriteLine (message); }
}
