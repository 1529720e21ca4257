// A plain stand-in for the Unity engine, which no registry serves: only the members that
// src/Moreapps.cs and the example call. It draws nothing; each GUI call records one line.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}
	public struct Quaternion {
		public static Quaternion identity;
	}
	// Only the translation and scale are used.
	public struct Matrix4x4 {
		public Vector3 position, scale;
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new Matrix4x4 { position = pos, scale = s };
	}
	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}
	public class Texture {}
	public class GUIStyle {}
	public static class Screen {
		public static int width, height;
	}
	public static class Application {
		public static List<string> opened = new List<string>();
		public static void OpenURL(string url) => opened.Add(url);
	}
	public class MonoBehaviour {
		public GameObject gameObject;
	}
	public class GameObject {
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public bool activeSelf { get; private set; } = true;
		public GameObject gameObject => this;
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		// Calls the method, private ones too, on each component, as the engine calls OnGUI; not while inactive.
		public void SendMessage(string name) {
			if (!activeSelf) return;
			foreach (MonoBehaviour c in components.ToArray())
				c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
	public static class GUI {
		public static Matrix4x4 matrix;
		// The host's click for this frame, in screen pixels from the top left.
		public static Vector2? click;
		public static List<string> drawn = new List<string>();
		static Rect Record(string what, Rect r) {
			Vector3 t = matrix.position, s = matrix.scale;
			r = new Rect(r.x * s.x + t.x, r.y * s.y + t.y, r.width * s.x, r.height * s.y);
			drawn.Add(FormattableString.Invariant($"{what} {r.x},{r.y} {r.width}x{r.height}"));
			return r;
		}
		public static void DrawTexture(Rect position, Texture image) => Record("Texture", position);
		public static bool Button(Rect position, string text, GUIStyle style) {
			Rect r = Record("Button", position);
			return click is Vector2 c && c.x >= r.x && c.x < r.x + r.width && c.y >= r.y && c.y < r.y + r.height;
		}
		public static void Label(Rect position, string text, GUIStyle style) => Record("Label " + text, position);
	}
}
