/// <summary>
/// Button whose sprite shows one element normally and another while pressed.
/// </summary>
public class ChangeElementButton : Button
{
    protected string _upElementName;
    protected string _downElementName;

    public ChangeElementButton(string upElementName, string downElementName) : base(upElementName)
    {
        _upElementName = upElementName;
        _downElementName = downElementName;
    }

    protected override void SetPressed(bool pressed)
    {
        backgroundSprite.SetElementByName(pressed ? _downElementName : _upElementName);
    }
}
