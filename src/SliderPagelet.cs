/*
 * Moves a handle along a 520-unit track from touches. The slider listens to the touch manager only
 * while it is on the stage. It claims a touch that starts inside its 600 by 80 box, then follows
 * that touch as it moves and ends.
 */
using UnityEngine;

/// <summary>
/// A track with a handle at _proportion (0 at the left end, 1 at the right); touching or dragging
/// along it moves the handle through SetProportion, which subclasses extend to store the setting.
/// </summary>
public class SliderPagelet : FContainerPagelet, FSingleTouchableInterface
{
    protected const float TRACK_HALF_LENGTH = 260;

    protected float _proportion;
    protected FSprite _trackSprite;
    protected FSprite _handleSprite;

    public SliderPagelet(Style style) : base(style)
    {
        _trackSprite = new FSprite("slider_track");
        // Whatever the size of the source art, the track is 520 units long and 10 units tall.
        _trackSprite.scaleX = TRACK_HALF_LENGTH * 2 / _trackSprite.element.sourceSize.x;
        _trackSprite.scaleY = 10 / _trackSprite.element.sourceSize.y;
        _trackSprite.color = _style.textColor;
        AddChild(_trackSprite);
        _handleSprite = new FSprite("slider_handle");
        // The handle is scaled so that its height matches the pagelet's 80-unit height.
        _handleSprite.scale = GetHeight() / _handleSprite.element.sourceSize.y;
        _handleSprite.color = _style.color;
        AddChild(_handleSprite);
    }

    public override float GetWidth()
    {
        return 600;
    }

    public override float GetHeight()
    {
        return 80;
    }

    public virtual void SetProportion(float proportion)
    {
        _proportion = Mathf.Clamp01(proportion);
        // For example, a proportion of 0.25 gives (0.5 − 1) × 260 = −130.
        _handleSprite.x = (_proportion * 2 - 1) * TRACK_HALF_LENGTH;
    }

    public override void HandleAddedToStage()
    {
        base.HandleAddedToStage();
        // Places the handle from the stored value without calling the virtual SetProportion.
        _handleSprite.x = (_proportion * 2 - 1) * TRACK_HALF_LENGTH;
        Futile.touchManager.AddSingleTouchTarget(this);
    }

    public override void HandleRemovedFromStage()
    {
        base.HandleRemovedFromStage();
        Futile.touchManager.RemoveSingleTouchTarget(this);
    }

    protected void SetProportionFromTouch(FTouch touch)
    {
        // This inverts the handle mapping: local x 130 gives 0.75, and anything past ±260 clamps
        // to 0 or 1.
        SetProportion((GetLocalTouchPosition(touch).x / TRACK_HALF_LENGTH + 1) * 0.5f);
    }

    public bool HandleSingleTouchBegan(FTouch touch)
    {
        Vector2 position = GetLocalTouchPosition(touch);
        // Hidden sliders and touches outside the box are refused, so other targets can take them.
        if (!IsAncestryVisible() || Mathf.Abs(position.x) > GetWidth() * 0.5f || Mathf.Abs(position.y) > GetHeight() * 0.5f)
        {
            return false;
        }
        SetProportionFromTouch(touch);
        return true;
    }

    public void HandleSingleTouchMoved(FTouch touch)
    {
        SetProportionFromTouch(touch);
    }

    public void HandleSingleTouchEnded(FTouch touch)
    {
        SetProportionFromTouch(touch);
    }

    public void HandleSingleTouchCanceled(FTouch touch)
    {
    }
}
