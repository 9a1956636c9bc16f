// Stand-in for UnityEngine.Screen, SleepTimeout and ScreenOrientation: the screen's pixel size (set by the host player) and sleep setting.
namespace UnityEngine {
	public static class Screen {
		public static int width = 800;
		public static int height = 480;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public enum ScreenOrientation {
		Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4,
	}
}
