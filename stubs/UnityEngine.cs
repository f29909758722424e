// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public bool destroyed;
		/// <summary>
		/// Destroy only sets a flag, at once; Unity destroys after the current update.
		/// </summary>
		public static void Destroy(Object obj) { obj.destroyed = true; }
	}
	public class Component : Object {
		public GameObject gameObject;
		/// <summary>
		/// Each component gets its own Transform here, unlike Unity, where all components on one
		/// GameObject share the same Transform.
		/// </summary>
		public Transform transform = new Transform();
		public void SendMessage(string methodName, params object[] value) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, value);
		}
	}
	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	public class GameObject : Object {
		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			return component;
		}
	}
	public class Transform {
		public Transform parent;
		public Vector3 localPosition;
		public Vector3 position { get { return parent == null ? localPosition : parent.position + localPosition; } set { localPosition += value + position * -1; } }
		public void Translate(float x, float y, float z) { position += new Vector3(x, y, z); }
	}
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	}
	public static class Random {
		static System.Random random = new System.Random();
		public static int Range(int min, int max) { return random.Next(min, max); }
		public static Vector3 insideUnitSphere { get {
			Vector3 p = new Vector3(Next(), Next(), Next());
			return p.x * p.x + p.y * p.y + p.z * p.z > 1 ? insideUnitSphere : p;
		} }
		static float Next() { return (float)random.NextDouble() * 2 - 1; }
	}
	public static class Mathf {
		public static float Lerp(float a, float b, float t) { return a + (b - a) * System.Math.Clamp(t, 0f, 1f); }
	}
	public static class Time { public static float deltaTime; }
	public struct Color { public static Color black; }
}
