// Stands in for the Unity engine's PlayerPrefs: ints and strings kept in memory by key, for as
// long as the process runs. A key never set answers 0 or "", as in Unity.
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

		public static void SetInt(string key, int value) {
			ints[key] = value;
		}

		public static int GetInt(string key) {
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetString(string key, string value) {
			strings[key] = value;
		}

		public static string GetString(string key) {
			string value;
			return strings.TryGetValue(key, out value) ? value : "";
		}
	}
}
