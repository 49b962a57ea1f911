// A plain stand-in for the Unity engine: only the members that the scripts call, with no scene,
// rendering or sound behind them.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class MonoBehaviour : Component {}

	public class AudioSource : Component {}

	public class Transform
	{
		public Vector3 localPosition;
	}

	public class GameObject
	{
		public Transform transform = new Transform();
		public bool activeSelf { get; private set; } = true;
		public GameObject gameObject { get { return this; } }

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			return component;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	}

	public static class Random
	{
		private static System.Random generator = new System.Random();

		// As in the engine, the int overload leaves its upper bound out.
		public static int Range(int min, int max) { return generator.Next(min, max); }
	}

	public static class Mathf
	{
		public static float Ceil(float f) { return (float)System.Math.Ceiling(f); }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) { values[key] = value; }

		// Kept in memory for the run, so there is nothing to write out.
		public static void Save() {}
	}
}
