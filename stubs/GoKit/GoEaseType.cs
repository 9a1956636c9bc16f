// Stand-in for GoKit's GoEaseType and its easing equations (as a proportion 0..1 of the way from start to end).
public enum GoEaseType { Linear, QuadIn, QuadOut, BounceOut }

public static class GoEasing {
	public static float Ease(GoEaseType type, float p) {
		switch (type) {
			case GoEaseType.QuadIn: return p * p;
			case GoEaseType.QuadOut: return -p * (p - 2f);
			case GoEaseType.BounceOut:
				if (p < 1f / 2.75f) return 7.5625f * p * p;
				if (p < 2f / 2.75f) { p -= 1.5f / 2.75f; return 7.5625f * p * p + 0.75f; }
				if (p < 2.5f / 2.75f) { p -= 2.25f / 2.75f; return 7.5625f * p * p + 0.9375f; }
				p -= 2.625f / 2.75f; return 7.5625f * p * p + 0.984375f;
			default: return p;
		}
	}
}
