// A plain stand-in for the Unity engine: only what the scripts call.
global using Rect = System.Drawing.RectangleF;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Numerics;

namespace UnityEngine {
	public enum KeyCode { Space, LeftArrow, RightArrow }
	public class Object {
		public string name;
		/// <summary>
		/// Unlike Unity, no components are copied; only the name, with "(Clone)", carries over.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Vector3 rotation) => new GameObject(original.name + "(Clone)") { transform = { position = position, rotation = rotation } };
	}
	public class Texture : Object {}
	public class Material { public Texture mainTexture; }
	public class Renderer { public Material material = new(); }
	public class Transform {
		public Vector3 position, rotation;
		public virtual void Rotate(float x, float y, float z) => rotation += new Vector3(x, y, z);
	}
	public class GameObject : Object {
		public static List<GameObject> scene = new();
		public Transform transform = new();
		public Renderer renderer = new();
		public bool active = true;
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) => scene.Find(g => g.active && g.name == name);
		public virtual void SetActiveRecursively(bool state) => active = state;
	}
	public class MonoBehaviour : Object {
		public static Action pending;
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		/// <summary>
		/// Unlike Unity, which waits time seconds, this ignores time and queues the call until
		/// pending is run.
		/// </summary>
		public virtual void Invoke(string methodName, float time) => pending += () => GetType().GetMethod(methodName).Invoke(this, null);
	}
	public static class Time { public static float deltaTime; }
	public static class Screen { public const int width = 800, height = 600; }
	public static class Input {
		public static KeyCode? held, pressed;
		public static bool GetKey(KeyCode key) => held == key;
		public static bool GetKeyDown(KeyCode key) => pressed == key;
	}
	public static class GUI {
		public static PointF? click;
		public static bool Button(Rect rect, string text) => click is PointF p && rect.Contains(p);
	}
}
