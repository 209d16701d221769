// Stand-in for the Unity engine (UnityEngine): its static services, time, randomness, the console,
// the saved preferences (kept in memory), the application and the social platform hook.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Random
	{
		internal static System.Random generator = new System.Random(0);

		public static int Range(int minInclusive, int maxExclusive)
		{
			return minInclusive >= maxExclusive ? minInclusive : generator.Next(minInclusive, maxExclusive);
		}
	}

	public static class Mathf
	{
		public static int FloorToInt(float f) { return (int)Math.Floor(f); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept in memory only; Unity writes PlayerPrefs to disk.
		/// </summary>
		static readonly Dictionary<string, object> store = new Dictionary<string, object>();

		public static void SetInt(string key, int value) { store[key] = value; }

		public static void SetFloat(string key, float value) { store[key] = value; }

		public static void SetString(string key, string value) { store[key] = value; }

		public static int GetInt(string key) { return store.TryGetValue(key, out object v) && v is int i ? i : 0; }

		public static float GetFloat(string key) { return store.TryGetValue(key, out object v) && v is float f ? f : 0f; }

		public static string GetString(string key) { return store.TryGetValue(key, out object v) && v is string s ? s : ""; }

		public static void DeleteAll() { store.Clear(); }
	}

	public enum SystemLanguage
	{
		Arabic, Bulgarian, Catalan, Chinese, Danish, Dutch, English, French, German, Italian,
		Portuguese, Romanian, Russian, Spanish, ChineseSimplified, ChineseTraditional, Unknown
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>Whether Quit was asked for.</summary>
		public static bool quitRequested { get; internal set; }

		/// <summary>The language of the current UI culture, or Unknown.</summary>
		public static SystemLanguage systemLanguage
		{
			get {
				// No culture's English name parses to ChineseSimplified or ChineseTraditional, so
				// this stub never gives them; Unity reports them on Chinese systems.
				for (CultureInfo c = CultureInfo.CurrentUICulture; c.Name != ""; c = c.Parent)
					if (Enum.TryParse(c.EnglishName, out SystemLanguage language)) return language;
				return SystemLanguage.Unknown;
			}
		}

		/// <summary>Asks for the scene, loaded at the end of the frame.</summary>
		public static void LoadLevel(string name) { Host.pendingLevel = name; }

		/// <summary>
		/// Only the request is recorded here; Unity's Quit closes a built player.
		/// </summary>
		public static void Quit() { quitRequested = true; }
	}

	public static class QualitySettings
	{
		internal static int level;

		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }

		public static int GetQualityLevel() { return level; }
	}

	public static class Social
	{
		public static ISocialPlatform Active { get; set; }

		/// <summary>
		/// Host.Reset leaves Active null, so this throws until a platform is activated; Unity
		/// starts with a local platform.
		/// </summary>
		public static ILocalUser localUser { get { return Active.localUser; } }

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Active.ReportProgress(achievementID, progress, callback);
		}

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			Active.ReportScore(score, board, callback);
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }

		void Authenticate(Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }

		void ReportProgress(string achievementID, double progress, Action<bool> callback);

		void ReportScore(long score, string board, Action<bool> callback);
	}
}
