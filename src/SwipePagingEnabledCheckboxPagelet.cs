/// <summary>
/// Checkbox that starts from the stored swipe-paging setting; each change is saved and also pushed
/// to both the single-page and the double-page browser, so it takes effect at once.
/// </summary>
public class SwipePagingEnabledCheckboxPagelet : CheckboxPagelet
{
    public SwipePagingEnabledCheckboxPagelet() : base(UIConstants.STYLE)
    {
        _isTicked = Preferences.IsSwipePagingEnabled();
    }
    
    public override void SetTicked(bool isTicked)
    {
        base.SetTicked(isTicked);
        Preferences.SetSwipePagingEnabled(isTicked);
        EighthContinentBehaviour.INSTANCE.singlePageBrowser.isSwipePagingEnabled = _isTicked;
        EighthContinentBehaviour.INSTANCE.doublePageBrowser.isSwipePagingEnabled = _isTicked;
    }
}
