/// <summary>
/// Radio group for screen orientation that starts on the stored choice; each new selection is saved
/// to Preferences and applied to Futile.screen as auto-rotate, portrait only or landscape only, and
/// an index that matches none of these is saved but changes no rotation setting.
/// </summary>
public class ScreenOrientationRadioButtonGroupPagelet : RadioButtonGroupPagelet
{
    public ScreenOrientationRadioButtonGroupPagelet() : base(UIConstants.STYLE)
    {
        this.selectedIndex = Preferences.GetScreenOrientation();
    }
    
    public override void SetSelectedIndex(int selectedIndex)
    {
        base.SetSelectedIndex(selectedIndex);
        Preferences.SetScreenOrientation(selectedIndex);
        
        if (selectedIndex == Preferences.SCREEN_ORIENTATION_AUTO)
        {
            Futile.screen.AllowAutoRotate();
        }
        else if (selectedIndex == Preferences.SCREEN_ORIENTATION_PORTRAIT)
        {
            Futile.screen.AllowPortraitOnly();
        }
        else if (selectedIndex == Preferences.SCREEN_ORIENTATION_LANDSCAPE)
        {
            Futile.screen.AllowLandscapeOnly();
        }
    }
}
