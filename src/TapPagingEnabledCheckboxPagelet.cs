/// <summary>
/// Checkbox that starts from the stored tap-paging setting; each change is saved and also set on
/// both the single-page and the double-page browser, so it applies at once.
/// </summary>
public class TapPagingEnabledCheckboxPagelet : CheckboxPagelet
{
    public TapPagingEnabledCheckboxPagelet() : base(UIConstants.STYLE)
    {
        _isTicked = Preferences.IsTapPagingEnabled();
    }
    
    public override void SetTicked(bool isTicked)
    {
        base.SetTicked(isTicked);
        Preferences.SetTapPagingEnabled(isTicked);
        EighthContinentBehaviour.INSTANCE.singlePageBrowser.isTapPagingEnabled = _isTicked;
        EighthContinentBehaviour.INSTANCE.doublePageBrowser.isTapPagingEnabled = _isTicked;
    }
}
