/*
 * Shows a labelled option button that, when released, replaces the owning browser's content with
 * the text asset named by the "link" parameter. Config parameters arrive through
 * SetConfigParameter and Start builds the button and label from them, so the label text has to be
 * set before Start to appear.
 */
using System;
using UnityEngine;

// Pagelet with a button that changes the browser's document
public class ChangeDocumentPagelet : FContainerPagelet
{
  protected string buttonElement;
  protected string fontName;
  protected float naturalWidth;
  protected float naturalHeight;
  protected string link;
  protected string labelText;
  
  protected Button button;
  protected FLabel label;

  public ChangeDocumentPagelet() : base(UIConstants.STYLE)
  {
    buttonElement = "option_button";
    fontName = _style.fontNameBoldItalic;
    naturalWidth = 600f;
    naturalHeight = 100f;
    labelText = string.Empty;
  }

  public override void SetConfigParameter(string paramName, string paramValue)
  {
    base.SetConfigParameter(paramName, paramValue);
    if ("label".Equals(paramName))
    {
      // Underscores in the config value become spaces, so "Go_back" is shown as "Go back".
      labelText = paramValue.Replace("_", " ");
    }
    if ("link".Equals(paramName))
    {
      link = paramValue;
    }
  }

  public override float GetWidth()
  {
    return naturalWidth;
  }

  public override float GetHeight()
  {
    // Reserves 5% extra height, so the default 100 gives 105.
    return naturalHeight * 1.05f;
  }

  public override void Start()
  {
    CreateAndAddChildren();
  }

  public override void Stop()
  {
  }

  protected virtual void CreateAndAddChildren()
  {
    button = new ChangeColorButton(
      buttonElement, UIConstants.STYLE.backgroundColor, UIConstants.STYLE.backgroundPressedColor
    );
    button.SignalRelease += HandleButtonSignalRelease;
    AddChild(button);

    label = new FLabel(fontName, labelText);
    label.color = UIConstants.STYLE.textColor;
    label.scale = UIConstants.STYLE.defaultLabelScale;
    AddChild(label);
  }

  protected virtual void HandleButtonSignalRelease(Button button)
  {
    // Without a browser the press does nothing.
    if (_browser != null)
    {
      _browser.SetContentFromTextAsset(link, true);
    }
  }

  public override void SetMaximized(bool maximized)
  {
    // Ignores the requested state, so this pagelet always stays unmaximized.
    _maximized = false;
  }
}
