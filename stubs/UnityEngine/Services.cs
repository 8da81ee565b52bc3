// Stand-in for the Unity engine (not Unity's code): time, keyboard input, saved preferences (kept in
// memory), scene loading, the log, and the coroutine wait.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		A, D, E, Escape, P, Q, S, W, X, Y
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;

		public static float time
		{
			get { return (float)Host.time; }
		}
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return held.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return down.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return up.Contains(key);
		}

		// "Horizontal" from D and A, "Vertical" from W and S.
		public static float GetAxis(string axisName)
		{
			// Unity eases keyboard axes toward their target over a few frames; here the value
			// jumps straight to -1, 0 or 1.
			bool vertical = axisName == "Vertical";
			return (GetKey(vertical ? KeyCode.W : KeyCode.D) ? 1 : 0) - (GetKey(vertical ? KeyCode.S : KeyCode.A) ? 1 : 0);
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		static T Get<T>(string key, T defaultValue)
		{
			return values.TryGetValue(key ?? "", out object v) && v is T t ? t : defaultValue;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Get(key, defaultValue);
		}

		public static float GetFloat(string key, float defaultValue = 0)
		{
			return Get(key, defaultValue);
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return Get(key, defaultValue);
		}

		public static void SetInt(string key, int value)
		{
			values[key ?? ""] = value;
		}

		public static void SetFloat(string key, float value)
		{
			values[key ?? ""] = value;
		}

		public static void SetString(string key, string value)
		{
			values[key ?? ""] = value;
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key ?? "");
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Application
	{
		static readonly List<string> scenes = new List<string>();
		public static int loadedLevel;
		public static string loadedLevelName = "";

		// The scene changes at the end of the frame; the host then builds it.
		public static void LoadLevel(string name)
		{
			Debug.Log("LoadLevel " + name);
			Host.sceneToLoad = name;
		}

		public static void LoadLevel(int index)
		{
			// Scene indices here follow the order in which scenes were first loaded, not Unity's
			// build settings order, and an index not loaded yet reloads the current scene.
			LoadLevel(index < scenes.Count ? scenes[index] : loadedLevelName);
		}

		internal static void SetLoaded(string name)
		{
			if (!scenes.Contains(name))
			{
				scenes.Add(name);
			}
			loadedLevel = scenes.IndexOf(name);
			loadedLevelName = name;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}

		public static void Quit()
		{
			Debug.Log("Quit");
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Host.Log.Add("" + message);
			Console.WriteLine(message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
