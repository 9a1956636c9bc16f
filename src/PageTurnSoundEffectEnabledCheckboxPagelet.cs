/*
 * Checkbox bound directly to the page-turn sound effect preference, saving the ticked state on
 * change.
 */
using UnityEngine;

public class PageTurnSoundEffectEnabledCheckboxPagelet : CheckboxPagelet
{
    public PageTurnSoundEffectEnabledCheckboxPagelet() : base(UIConstants.STYLE)
    {
        _isTicked = Preferences.IsPageTurnSoundEffectEnabled();
    }

    public override void SetTicked(bool isTicked)
    {
        base.SetTicked(isTicked);
        Preferences.SetPageTurnSoundEffectEnabled(_isTicked);
    }
}
