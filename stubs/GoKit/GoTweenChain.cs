// Stand-in for GoKit's GoTweenChain: tweens and delays played one after another. It is added to Go paused; play() starts it.
using System.Collections.Generic;

public class GoTweenChain : AbstractGoTween {
	readonly List<(float start, AbstractGoTween tween)> items = new List<(float, AbstractGoTween)>();
	float length;

	public GoTweenChain() {
		state = GoTweenState.Paused;
		Go.addTween(this);
	}

	public override float totalDuration => length;

	public GoTweenChain append(AbstractGoTween tween) {
		Go.removeTween(tween);
		items.Add((length, tween));
		length += tween.totalDuration;
		return this;
	}

	public GoTweenChain appendDelay(float seconds) {
		length += seconds;
		return this;
	}

	public override void update(float deltaTime) {
		if (state != GoTweenState.Running) return;
		elapsed += deltaTime;
		foreach (var (start, tween) in items) {
			// each child starts when the chain's time passes its place, and then reads its start values
			float local = elapsed - start;
			if (local > 0 && tween.state == GoTweenState.Running) tween.update(local >= tween.totalDuration ? tween.totalDuration + 1f : local - tween.elapsed);
		}
		if (elapsed >= length) Complete();
	}
}
