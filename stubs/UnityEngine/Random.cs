// Stand-in for UnityEngine.Random: one global generator; int Range excludes max, float Range includes both ends.
namespace UnityEngine {
	public static class Random {
		static System.Random generator = new System.Random();

		public static void InitState(int seed) { generator = new System.Random(seed); }

		public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);

		public static float Range(float min, float max) {
			// NextDouble is in [0, 1); rounding to float makes max reachable, as Unity's inclusive range
			float v = (float)(min + (max - min) * generator.NextDouble() * (1.0 + 1e-7));
			return max >= min ? Mathf.Clamp(v, min, max) : Mathf.Clamp(v, max, min);
		}

		public static float value => Range(0f, 1f);
	}
}
