using UnityEngine;

/// <summary>
/// Tinting button with two faces (maximize/minimize, pause/play): each release flips it to the
/// other face before the release is signalled.
/// </summary>
public class ChangeColorToggleButton : ChangeColorButton
{
    protected string _elementName;
    protected string _toggledElementName;
    public bool isToggled;

    public ChangeColorToggleButton(string elementName, string toggledElementName, Color upColor, Color downColor) : base(elementName, upColor, downColor)
    {
        _elementName = elementName;
        _toggledElementName = toggledElementName;
    }

    public void SetToggled(bool toggled)
    {
        isToggled = toggled;
        backgroundSprite.SetElementByName(toggled ? _toggledElementName : _elementName);
    }

    protected override void HandleRelease()
    {
        SetToggled(!isToggled);
        base.HandleRelease();
    }
}
