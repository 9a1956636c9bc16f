// Stand-in for UnityEngine.Application: Quit writes PlayerPrefs to disk (as the engine does on quitting) and ends the host player's loop; OpenURL prints the address to standard output.
namespace UnityEngine {
	public static class Application {
		public static bool hasQuit;

		public static void Quit() { PlayerPrefs.Save(); hasQuit = true; }
		public static void OpenURL(string url) { System.Console.WriteLine("open url: " + url); }
	}
}
