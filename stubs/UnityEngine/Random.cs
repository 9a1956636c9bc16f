// Stand-in for UnityEngine.Random: one global generator, InitState seeds it; int Range excludes max, float Range includes both ends.
namespace UnityEngine {
	public static class Random {
		static System.Random generator = new System.Random();

		public static void InitState(int seed) => generator = new System.Random(seed);

		public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);

		public static float Range(float min, float max) {
			// NextDouble is below 1; stretched a little and clamped, max is reachable as in Unity
			float v = (float)(min + (max - min) * generator.NextDouble() * (1.0 + 1e-7));
			return max >= min ? Mathf.Clamp(v, min, max) : Mathf.Clamp(v, max, min);
		}
	}
}
