using System;
using UnityEngine;

/// <summary>
/// A sprite that can be tapped, with an optional label on top. While it and its containers are
/// visible and it is enabled, it takes every touch that lands on its sprite, even with no handler
/// (so a backdrop button blocks whatever is below it). SignalRelease fires when a touch that began
/// on it ends on it.
/// </summary>
public class Button : FContainer, FSingleTouchableInterface
{
    public FSprite backgroundSprite;
    public FLabel label;
    public bool isEnabled = true;
    public event Action<Button> SignalRelease;

    public Button(string elementName)
    {
        backgroundSprite = new FSprite(elementName);
        AddChild(backgroundSprite);
    }

    public void AddLabel(string fontName, string text, Color color)
    {
        if (label != null)
        {
            label.RemoveFromContainer();
        }
        label = new FLabel(fontName, text);
        label.color = color;
        AddChild(label);
    }

    public override void HandleAddedToStage()
    {
        base.HandleAddedToStage();
        Futile.touchManager.AddSingleTouchTarget(this);
    }

    public override void HandleRemovedFromStage()
    {
        base.HandleRemovedFromStage();
        Futile.touchManager.RemoveSingleTouchTarget(this);
        SetPressed(false);
    }

    protected bool IsTouchOnButton(FTouch touch)
    {
        return backgroundSprite.textureRect.Contains(backgroundSprite.GetLocalTouchPosition(touch));
    }

    public bool HandleSingleTouchBegan(FTouch touch)
    {
        if (!isEnabled || !isOnStage || !IsAncestryVisible() || !IsTouchOnButton(touch))
        {
            return false;
        }
        SetPressed(true);
        return true;
    }

    public void HandleSingleTouchMoved(FTouch touch)
    {
        SetPressed(IsTouchOnButton(touch));
    }

    public void HandleSingleTouchEnded(FTouch touch)
    {
        SetPressed(false);
        if (isEnabled && isOnStage && IsTouchOnButton(touch))
        {
            HandleRelease();
        }
    }

    public void HandleSingleTouchCanceled(FTouch touch)
    {
        SetPressed(false);
    }

    protected virtual void HandleRelease()
    {
        if (SignalRelease != null)
        {
            SignalRelease(this);
        }
    }

    /// <summary>
    /// Shows the pressed or normal look; subclasses tint or swap the sprite.
    /// </summary>
    protected virtual void SetPressed(bool pressed)
    {
    }
}
