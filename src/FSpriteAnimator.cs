/// <summary>
/// Plays an FSpriteAnimation in a loop on its target sprite; the owner calls Update every frame.
/// </summary>
public class FSpriteAnimator
{
    /// <summary>
    /// May stay null; Update then still advances the frame index without touching any sprite.
    /// </summary>
    public FSprite target;

    protected FSpriteAnimation _animation;
    protected int _frameIndex;
    /// <summary>
    /// Seconds spent so far in the current frame, carried across calls.
    /// </summary>
    protected float _frameTime;

    public FSpriteAnimator(FSpriteAnimation animation)
    {
        _animation = animation;
    }

    public string GetCurrentFrame()
    {
        return _animation.frameElementNames[_frameIndex];
    }

    public void Update(float deltaTime)
    {
        _frameTime += deltaTime;
        int previousFrameIndex = _frameIndex;
        // A large delta can pass several frames in one call. With frames of 0.1 and 0.2 seconds,
        // 0.05 carried and a delta of 0.3, the time goes 0.35 → 0.25 (frame 1) → 0.05 (frame 0).
        while (_frameTime >= _animation.frameSeconds[_frameIndex])
        {
            _frameTime -= _animation.frameSeconds[_frameIndex];
            _frameIndex = (_frameIndex + 1) % _animation.frameSeconds.Count;
        }
        // The sprite is set only when the index changed, so a delta that wraps back to the same
        // frame leaves it as it is.
        if (target != null && previousFrameIndex != _frameIndex)
        {
            target.SetElementByName(GetCurrentFrame());
        }
    }
}
