/// <summary>
/// A box that shows a tick while _isTicked; a tap flips it through SetTicked, which subclasses
/// extend to store the setting.
/// </summary>
public class CheckboxPagelet : FContainerPagelet
{
    protected bool _isTicked;
    protected Button _boxButton;
    protected FSprite _tickSprite;

    public CheckboxPagelet(Style style) : base(style)
    {
        _boxButton = new ChangeColorButton("checkbox", _style.backgroundColor, _style.backgroundPressedColor);
        _boxButton.scale = GetWidth() / _boxButton.backgroundSprite.element.sourceSize.x;
        _boxButton.SignalRelease += HandleBoxButtonSignalRelease;
        AddChild(_boxButton);
        _tickSprite = new FSprite("tick");
        _tickSprite.color = _style.textColor;
        _tickSprite.scale = GetWidth() / _tickSprite.element.sourceSize.x;
        AddChild(_tickSprite);
    }

    public override float GetWidth()
    {
        return 80;
    }

    public override float GetHeight()
    {
        return 80;
    }

    // subclasses set _isTicked after this constructor, so the tick is shown when on the stage
    public override void HandleAddedToStage()
    {
        base.HandleAddedToStage();
        _tickSprite.isVisible = _isTicked;
    }

    public virtual void SetTicked(bool isTicked)
    {
        _isTicked = isTicked;
        _tickSprite.isVisible = isTicked;
    }

    protected void HandleBoxButtonSignalRelease(Button button)
    {
        SetTicked(!_isTicked);
    }
}
