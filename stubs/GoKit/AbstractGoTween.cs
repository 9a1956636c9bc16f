// Stand-in for GoKit's AbstractGoTween and GoTweenState: the common part of tweens and chains (id, state, completion, destroy).
using System;

public enum GoTweenState { Running, Paused, Complete, Destroyed }

public abstract class AbstractGoTween {
	public int id { get; set; }
	public bool autoRemoveOnComplete { get; set; }
	public GoTweenState state { get; protected set; }
	// seconds of the tween's own time played so far (delay included)
	public float elapsed { get; protected set; }
	// delay plus playing time
	public abstract float totalDuration { get; }

	protected Action<AbstractGoTween> onCompleteHandler;

	// advances the tween's time by deltaTime; fires onComplete once when it reaches its end
	public abstract void update(float deltaTime);

	protected void Complete() {
		state = GoTweenState.Complete;
		onCompleteHandler?.Invoke(this);
	}

	public void play() { if (state == GoTweenState.Paused) state = GoTweenState.Running; }

	// ends the tween where it is: it is dropped and its onComplete is never fired
	public virtual void destroy() { state = GoTweenState.Destroyed; }
}
