/*
 * Stand-in for the game engine: saved values, kept for the run. A missing key reads 0, 0f or "".
 */
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept in memory only, unlike Unity's PlayerPrefs, which writes these values to disk so
		/// they last between runs.
		/// </summary>
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteAll() { values.Clear(); }

		public static int GetInt(string key)
		{
			object v;
			return values.TryGetValue(key, out v) && v is int ? (int)v : 0;
		}

		public static float GetFloat(string key)
		{
			object v;
			return values.TryGetValue(key, out v) && v is float ? (float)v : 0f;
		}

		public static string GetString(string key)
		{
			object v;
			return values.TryGetValue(key, out v) && v is string ? (string)v : "";
		}
	}
}
