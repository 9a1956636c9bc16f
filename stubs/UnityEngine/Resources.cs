// Stand-in for UnityEngine.Resources: Load(path) reads Resources/<path>.txt beside the program as a TextAsset (null when absent);
// audio clips load as the silent clips of the stand-in sound device.
using System.IO;

namespace UnityEngine {
	public static class Resources {
		// the Resources folder; by default the one copied beside the program
		public static string basePath = Path.Combine(System.AppContext.BaseDirectory, "Resources");

		public static Object Load(string path) {
			string file = Path.Combine(basePath, path + ".txt");
			return File.Exists(file) ? new TextAsset(File.ReadAllText(file)) : null;
		}

		public static Object Load(string path, System.Type type) => type == typeof(AudioClip) ? AudioClip.Load(basePath, path) : Load(path);
	}
}
