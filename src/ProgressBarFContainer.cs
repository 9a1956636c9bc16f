using UnityEngine;

/// <summary>
/// A bar drawn from n frames named prefix+"0" (empty) to prefix+(n-1) (full); the frame shown
/// follows the proportion, kept within 0..1. currentProportion is a property so tweens can drive it.
/// </summary>
public class ProgressBarFContainer : FContainer
{
    protected string _elementPrefix;
    protected int _frameCount;
    protected float _currentProportion;
    protected FSprite _barSprite;

    public ProgressBarFContainer(string elementPrefix, int frameCount)
    {
        _elementPrefix = elementPrefix;
        _frameCount = frameCount;
        _barSprite = new FSprite(elementPrefix + "0");
        AddChild(_barSprite);
    }

    public float currentProportion
    {
        get { return _currentProportion; }
        set { SetProportion(value); }
    }

    public void SetProportion(float proportion)
    {
        _currentProportion = Mathf.Clamp01(proportion);
        _barSprite.SetElementByName(_elementPrefix + Mathf.RoundToInt(_currentProportion * (_frameCount - 1)));
    }
}
