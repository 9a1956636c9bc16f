using UnityEngine;

/// <summary>
/// Button whose sprite is tinted one colour normally and another while pressed.
/// </summary>
public class ChangeColorButton : Button
{
    protected Color _upColor;
    protected Color _downColor;

    public ChangeColorButton(string elementName, Color upColor, Color downColor) : base(elementName)
    {
        _upColor = upColor;
        _downColor = downColor;
        backgroundSprite.color = upColor;
    }

    protected override void SetPressed(bool pressed)
    {
        backgroundSprite.color = pressed ? _downColor : _upColor;
    }
}
