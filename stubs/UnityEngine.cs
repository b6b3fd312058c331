// A plain stand-in for the Unity engine, which cannot run here: only what src/ and the start call.
using System;
using System.Collections.Generic;
using System.Numerics;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z);

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.Identity;

		public void Rotate(Vector3 degrees)
		{
			float radians = MathF.PI / 180;
			rotation *= Quaternion.CreateFromYawPitchRoll(degrees.y * radians, degrees.x * radians, degrees.z * radians);
		}
	}

	public class MonoBehaviour
	{
		public Transform transform;
	}

	public class AudioSource
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class GameObject
	{
		static List<GameObject> scene = new List<GameObject>();
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		public AudioSource audio;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return scene.FindLast(found => found.activeSelf && found.name == name);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.transform = transform;
			return component;
		}
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			// Prints the URL rather than opening it in a browser, as Unity does.
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory, unlike Unity, which keeps them between runs.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static int GetInt(string key)
		{
			return ints.GetValueOrDefault(key);
		}
	}
}
