// Stand-in for UnityEngine.PlayerPrefs: a key/value store kept in a file (filePath; the host player sets it), read on first use
// or when the path changes, written by Save().
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {
	public static class PlayerPrefs {
		public static readonly string defaultFilePath = Path.Combine(System.AppContext.BaseDirectory, "playerprefs.prefs");

		static string path = defaultFilePath;
		static Dictionary<string, string> values;

		// setting the path drops the values in memory; the next use loads the file there
		public static string filePath { get => path; set { path = value ?? defaultFilePath; values = null; } }

		// file format: one entry a line, "kind key=value" with kind i/f/s and \n, \\ escaped in the value
		static Dictionary<string, string> Values() {
			if (values != null) return values;
			values = new Dictionary<string, string>();
			if (File.Exists(path)) {
				foreach (string line in File.ReadAllLines(path)) {
					int eq = line.IndexOf('=');
					if (eq > 0) values[line.Substring(0, eq)] = Unescape(line.Substring(eq + 1));
				}
			}
			return values;
		}

		static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r");
		static string Unescape(string s) => s.Replace("\\\\", "\u0001").Replace("\\n", "\n").Replace("\\r", "\r").Replace("\u0001", "\\");

		static bool TryGet(string kind, string key, out string v) => Values().TryGetValue(kind + " " + key, out v);
		static void Set(string kind, string key, string v) {
			var d = Values();
			d.Remove("i " + key); d.Remove("f " + key); d.Remove("s " + key);
			d[kind + " " + key] = v;
		}

		public static int GetInt(string key, int defaultValue = 0) => TryGet("i", key, out string v) ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0f) => TryGet("f", key, out string v) ? float.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
		public static string GetString(string key, string defaultValue = "") => TryGet("s", key, out string v) ? v : defaultValue;

		public static void SetInt(string key, int value) => Set("i", key, value.ToString(CultureInfo.InvariantCulture));
		public static void SetFloat(string key, float value) => Set("f", key, value.ToString("R", CultureInfo.InvariantCulture));
		public static void SetString(string key, string value) => Set("s", key, value ?? "");

		public static bool HasKey(string key) => TryGet("i", key, out _) || TryGet("f", key, out _) || TryGet("s", key, out _);
		public static void DeleteKey(string key) { var d = Values(); d.Remove("i " + key); d.Remove("f " + key); d.Remove("s " + key); }

		public static void Save() {
			var lines = new List<string>();
			foreach (var e in Values()) lines.Add(e.Key + "=" + Escape(e.Value));
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.WriteAllLines(path, lines);
		}
	}
}
