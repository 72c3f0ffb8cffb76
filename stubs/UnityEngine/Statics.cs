// Stand-in for the Unity engine (UnityEngine.dll): time, screen, input, stored preferences, the application and the
// render settings, as the scripts read them and the host sets them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;

		/// <summary>The host's frame step, scaled by timeScale.</summary>
		public static float deltaTime { get { return Engine.FrameStep * timeScale; } }
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public enum KeyCode { None, C, Escape }

	/// <summary>The host sets the mouse, its buttons and the keys pressed for the next frame.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static readonly bool[] mouseButtons = new bool[3];
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) { return keysDown.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		public static bool GetMouseButton(int button) { return mouseButtons[button]; }
	}

	/// <summary>Whole numbers by key, kept in a plain-text file of "key value" lines.</summary>
	public static class PlayerPrefs
	{
		static string path = "PlayerPrefs.txt";
		static Dictionary<string, int> values;
		static bool changed;

		/// <summary>Reads the file anew, as a fresh start of the program does.</summary>
		public static void Open(string file)
		{
			path = file;
			values = new Dictionary<string, int>();
			changed = false;
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length == 2) values[parts[0]] = int.Parse(parts[1], CultureInfo.InvariantCulture);
			}
		}

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null) Open(path);
				return values;
			}
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static int GetInt(string key)
		{
			int value;
			return Values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			changed = true;
		}

		public static void Save()
		{
			if (!changed) return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in values) lines.Add(pair.Key + " " + pair.Value.ToString(CultureInfo.InvariantCulture));
			File.WriteAllLines(path, lines);
			changed = false;
		}
	}

	public enum SystemLanguage { Belarusian, English, Russian, Ukrainian, Unknown }

	public static class Application
	{
		/// <summary>From the LANG setting (LC_ALL first): ru, uk, be or en.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				string lang = Environment.GetEnvironmentVariable("LC_ALL");
				if (string.IsNullOrEmpty(lang)) lang = Environment.GetEnvironmentVariable("LANG") ?? "";
				if (lang.StartsWith("ru")) return SystemLanguage.Russian;
				if (lang.StartsWith("uk")) return SystemLanguage.Ukrainian;
				if (lang.StartsWith("be")) return SystemLanguage.Belarusian;
				if (lang.StartsWith("en")) return SystemLanguage.English;
				return SystemLanguage.Unknown;
			}
		}

		public static void Quit() { Engine.QuitRequested = true; }
	}

	public static class RenderSettings
	{
		public static Material skybox;
		public static Color ambientLight;
		public static bool fog;
	}
}
