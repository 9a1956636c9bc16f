using UnityEngine;

/// <summary>
/// A wide button with a label that leads to a page: a press goes to the option listener (given by
/// the browser) or, without one, to EighthContinentBehaviour.INSTANCE.GoToPage. Made in code for a
/// story option (label, page), by a subclass that sets the fields and calls CreateAndAddChildren,
/// or from markup with "label" ('_' for a space) and "page" config parameters.
/// </summary>
public class OptionButtonPagelet : FContainerPagelet, OptionSelector
{
    protected string buttonElement = "option_button";
    protected string fontName;
    protected string labelText = string.Empty;
    protected string page;
    protected float naturalWidth = 600;
    protected float naturalHeight = 100;
    protected float maxLabelWidth = 540;

    protected OptionSelectionListener optionSelectionListener;
    protected Button button;

    public OptionButtonPagelet() : base(UIConstants.STYLE)
    {
        fontName = _style.fontNameBoldItalic;
    }

    public OptionButtonPagelet(string labelText, string page) : this()
    {
        this.labelText = labelText;
        this.page = page;
        CreateAndAddChildren();
    }

    public void SetOptionSelectionListener(OptionSelectionListener optionSelectionListener)
    {
        this.optionSelectionListener = optionSelectionListener;
    }

    public override void SetConfigParameter(string name, string value)
    {
        base.SetConfigParameter(name, value);
        if ("label".Equals(name))
        {
            labelText = value.Replace("_", " ");
        }
        else if ("page".Equals(name))
        {
            page = value;
        }
    }

    public override float GetWidth()
    {
        return naturalWidth;
    }

    public override float GetHeight()
    {
        return naturalHeight;
    }

    // pagelets from markup are configured before Start; those made in code are already built
    public override void Start()
    {
        if (button == null)
        {
            CreateAndAddChildren();
        }
    }

    /// <summary>
    /// The button fills the natural size; the label shrinks to fit maxLabelWidth and the height.
    /// </summary>
    protected virtual void CreateAndAddChildren()
    {
        button = new ChangeColorButton(buttonElement, _style.backgroundColor, _style.backgroundPressedColor);
        button.backgroundSprite.scaleX = naturalWidth / button.backgroundSprite.element.sourceSize.x;
        button.backgroundSprite.scaleY = naturalHeight / button.backgroundSprite.element.sourceSize.y;
        button.AddLabel(fontName, labelText, _style.textColor);
        Rect textRect = button.label.textRect;
        button.label.scale = Mathf.Min(_style.defaultLabelScale, Mathf.Min(maxLabelWidth / Mathf.Max(1, textRect.width), naturalHeight * 0.9f / Mathf.Max(1, textRect.height)));
        button.SignalRelease += HandleButtonSignalRelease;
        AddChild(button);
    }

    protected virtual void HandleButtonSignalRelease(Button button)
    {
        if (optionSelectionListener != null)
        {
            optionSelectionListener.OptionSelected(page);
        }
        else
        {
            EighthContinentBehaviour.INSTANCE.GoToPage(page);
        }
    }
}
