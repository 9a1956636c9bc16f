using System.Collections.Generic;

/// <summary>
/// A row of buttons of which one is selected (marked by a tick). The labels come from the
/// "options" config parameter, separated by ';' with '_' for a space (e.g. "Fast;Slow;None").
/// A tap selects through SetSelectedIndex, which subclasses extend to store the setting.
/// </summary>
public class RadioButtonGroupPagelet : FContainerPagelet
{
    public int selectedIndex;
    protected List<Button> _buttons = new List<Button>();
    protected FSprite _tickSprite;

    public RadioButtonGroupPagelet(Style style) : base(style)
    {
        _tickSprite = new FSprite("tick");
        _tickSprite.color = _style.textColor;
        _tickSprite.scale = GetHeight() * 0.5f / _tickSprite.element.sourceSize.y;
    }

    public override float GetWidth()
    {
        return 600;
    }

    public override float GetHeight()
    {
        return 80;
    }

    public override void SetConfigParameter(string name, string value)
    {
        base.SetConfigParameter(name, value);
        if ("options".Equals(name))
        {
            RemoveAllChildren();
            _buttons.Clear();
            string[] labels = value.Split(';');
            float buttonWidth = GetWidth() / labels.Length;
            for (int i = 0; i < labels.Length; i++)
            {
                Button button = new ChangeColorButton("option_button_short", _style.backgroundColor, _style.backgroundPressedColor);
                button.backgroundSprite.scaleX = buttonWidth * 0.95f / button.backgroundSprite.element.sourceSize.x;
                button.backgroundSprite.scaleY = GetHeight() / button.backgroundSprite.element.sourceSize.y;
                button.x = (i + 0.5f) * buttonWidth - GetWidth() * 0.5f;
                button.AddLabel(_style.fontNameBoldItalic, labels[i].Replace("_", " "), _style.textColor);
                button.label.scale = _style.defaultLabelScale * 0.6f;
                button.SignalRelease += HandleButtonSignalRelease;
                _buttons.Add(button);
                AddChild(button);
            }
            AddChild(_tickSprite);
            ShowSelection();
        }
    }

    // subclasses set selectedIndex after this constructor, so the tick is placed when on the stage
    public override void HandleAddedToStage()
    {
        base.HandleAddedToStage();
        ShowSelection();
    }

    public virtual void SetSelectedIndex(int selectedIndex)
    {
        this.selectedIndex = selectedIndex;
        ShowSelection();
    }

    protected void ShowSelection()
    {
        bool valid = selectedIndex >= 0 && selectedIndex < _buttons.Count;
        _tickSprite.isVisible = valid;
        if (valid)
        {
            _tickSprite.x = _buttons[selectedIndex].x - GetWidth() * 0.5f / _buttons.Count + _tickSprite.scale * _tickSprite.element.sourceSize.x;
        }
    }

    protected void HandleButtonSignalRelease(Button button)
    {
        SetSelectedIndex(_buttons.IndexOf(button));
    }
}
