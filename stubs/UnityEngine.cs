// Plain stand-in for the Unity engine: only the members these scripts call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	}
	public struct Quaternion {
		public Vector3 eulerAngles;
		/// <summary>
		/// Only the yaw is kept, so the y part of the direction is ignored, unlike Unity, which
		/// also tilts toward it.
		/// </summary>
		public static Quaternion LookRotation(Vector3 v) {
			float yaw = System.MathF.Atan2(v.x, v.z) * 180f / System.MathF.PI;
			return new Quaternion { eulerAngles = new Vector3(0, yaw < 0 ? yaw + 360f : yaw, 0) };
		}
	}
	public static class Mathf {
		public static float Max(float a, float b) => System.MathF.Max(a, b);
		public static float Ceil(float f) => System.MathF.Ceiling(f);
		public static float Round(float f) => System.MathF.Round(f);
	}
	public static class Time {
		public static float timeScale = 1f, fixedDeltaTime;
	}
	public static class Application {
		public static int targetFrameRate;
		public static string loadedLevelName;
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}
	public static class Resources {
		public static Object Load(string path, System.Type type) => new GameObject(path);
	}
	public class Object {
		public string name;
		public static Object Instantiate(Object original) => new GameObject(original.name + "(Clone)");
	}
	public class GameObject : Object {
		List<Component> components = new List<Component>();
		public GameObject(string name) { this.name = name; AddComponent<Transform>(); }
		/// <summary>
		/// Runs nothing, unlike Unity, which calls Awake as soon as a component is added to an
		/// active object.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
		public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
		public T GetComponentInChildren<T>() where T : Component => GetComponent<T>();
		public void SendMessage(string method) {
			foreach (Component c in components)
				c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.GetComponent<Transform>();
	}
	public class Transform : Component { public Vector3 position; }
	public class MonoBehaviour : Component {}
	public class SpriteRenderer : Component { public Sprite sprite; }
	public class Sprite : Object {}
}
