// A stand-in for the Unity engine: saved values, kept in memory for as long as the program runs.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private static Dictionary<string, int> values = new Dictionary<string, int> ();

		/// <summary>
		/// A key that was never set reads as 0.
		/// </summary>
		public static int GetInt (string key)
		{
			int value;
			values.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}
}
