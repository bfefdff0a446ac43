// Stand-in for the Unity engine's Application, Time, PlayerPrefs and Debug. Scene loads go through
// Engine at the end of the frame; OpenURL and Quit only print what was asked.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>The build index of the scene loaded last, additive loads aside.</summary>
		public static int loadedLevel
		{
			get { return Engine.loadedLevel; }
		}

		public static void LoadLevel(string name)
		{
			Engine.Request(name, false);
		}

		public static void LoadLevel(int index)
		{
			Engine.Request(Engine.SceneName(index), false);
		}

		public static void LoadLevelAdditive(string name)
		{
			Engine.Request(name, true);
		}

		public static void OpenURL(string url)
		{
			Engine.Output("url " + url);
		}

		public static void Quit()
		{
			Engine.Output("quit");
		}
	}

	public static class Time
	{
		/// <summary>The frame's step times timeScale.</summary>
		public static float deltaTime;
		public static float timeScale = 1;
		public static float time;
	}

	/// <summary>Kept in memory for the run. A missing or null key reads as 0, 0f or "".</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return key != null && prefs.TryGetValue(key, out object v) && v is int i ? i : 0;
		}

		public static float GetFloat(string key)
		{
			return key != null && prefs.TryGetValue(key, out object v) && v is float f ? f : 0f;
		}

		public static string GetString(string key)
		{
			return key != null && prefs.TryGetValue(key, out object v) && v is string s ? s : "";
		}

		public static void SetInt(string key, int value)
		{
			prefs[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			prefs[key] = value;
		}

		public static void SetString(string key, string value)
		{
			prefs[key] = value;
		}

		public static void DeleteAll()
		{
			prefs.Clear();
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Output("log " + message);
		}
	}
}
