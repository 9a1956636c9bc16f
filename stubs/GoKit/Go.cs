// Stand-in for GoKit's Go: the tween scheduler. Go.to starts a tween; the host player calls Update(Time.deltaTime) each frame.
using System.Collections.Generic;

public static class Go {
	static readonly List<AbstractGoTween> tweens = new List<AbstractGoTween>();

	public static GoTween to(object target, float duration, GoTweenConfig config) {
		var tween = new GoTween(target, duration, config);
		addTween(tween);
		return tween;
	}

	public static void addTween(AbstractGoTween tween) { if (!tweens.Contains(tween)) tweens.Add(tween); }
	public static bool removeTween(AbstractGoTween tween) => tweens.Remove(tween);

	// one frame: advances every running tween by deltaTime; a destroyed tween is dropped, a finished one removed when it asks to be
	public static void Update(float deltaTime) {
		foreach (var tween in tweens.ToArray()) {
			if (tween.state == GoTweenState.Destroyed) { tweens.Remove(tween); continue; }
			tween.update(deltaTime);
			if (tween.state == GoTweenState.Destroyed) tweens.Remove(tween);
			else if (tween.state == GoTweenState.Complete && tween.autoRemoveOnComplete) { tweens.Remove(tween); tween.destroy(); }
		}
	}

	public static void Reset() { tweens.Clear(); }
}
