// Stand-in for UnityEngine.Time: the frame's delta time (the host player runs fixed 1/30 s frames) and the time played so far.
namespace UnityEngine {
	public static class Time {
		public static float deltaTime = 1f / 30f;
		public static float time;
	}
}
