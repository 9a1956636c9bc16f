using UnityEngine;

/// <summary>
/// The look of a group of UI parts: tints, text colours, the four font faces and the default text
/// scales. Presets live in UIConstants; copies are edited in place.
/// </summary>
public class Style
{
    public Color color;
    public Color pressedColor;
    public Color backgroundColor;
    public Color backgroundPressedColor;
    public Color textColor;
    public Color textDisabledColor;
    public string fontNameNormal;
    public string fontNameBold;
    public string fontNameItalic;
    public string fontNameBoldItalic;
    public float defaultLabelScale;
    public float defaultBrowserTextScale;
    public string arrowUpElementName = "arrow_up";
    public string arrowDownElementName = "arrow_down";

    public Style()
    {
    }

    public Style(Style other)
    {
        color = other.color;
        pressedColor = other.pressedColor;
        backgroundColor = other.backgroundColor;
        backgroundPressedColor = other.backgroundPressedColor;
        textColor = other.textColor;
        textDisabledColor = other.textDisabledColor;
        fontNameNormal = other.fontNameNormal;
        fontNameBold = other.fontNameBold;
        fontNameItalic = other.fontNameItalic;
        fontNameBoldItalic = other.fontNameBoldItalic;
        defaultLabelScale = other.defaultLabelScale;
        defaultBrowserTextScale = other.defaultBrowserTextScale;
        arrowUpElementName = other.arrowUpElementName;
        arrowDownElementName = other.arrowDownElementName;
    }
}
