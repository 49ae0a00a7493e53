// Stand-in for Unity's engine, which runs only inside Unity: the members the scripts and example/ call; it draws nothing.
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
	}
	public class Texture : Object {}
	public class Material : Object {}
	public class Renderer {
		public Material material;
	}
	public class GameObject : Object {
		public Renderer renderer = new Renderer();
	}
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	}
	public class Transform : Object {
		public Vector3 position, eulerAngles;
		public void Rotate(float x, float y, float z) { eulerAngles += new Vector3(x, y, z); }
	}
	public class GUITexture : Object {
		public Texture texture;
		public RectangleF pixelInset;
		public bool HitTest(Vector3 point) { return pixelInset.Contains(point.x, point.y); }
	}
	public enum KeyCode { None, Escape }
	public static class Input {
		public static int mouseButtonDown = -1;
		public static KeyCode keyDown;
		public static Vector3 mousePosition;
		public static bool GetMouseButtonDown(int button) { return button == mouseButtonDown; }
		public static bool GetKeyDown(KeyCode key) { return key == keyDown; }
	}
	public static class Time {
		public static float deltaTime;
	}
	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
	}
	public class MonoBehaviour {
		public void SendMessage(string methodName) {
			// A missing method makes this throw, where Unity only logs an error. Only this
			// object's own method runs, where Unity calls it on every script of the GameObject.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}
