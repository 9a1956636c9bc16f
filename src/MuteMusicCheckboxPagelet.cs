/*
 * Checkbox bound to the mute music preference, saving the ticked state on change.
 */
using UnityEngine;

public class MuteMusicCheckboxPagelet : CheckboxPagelet
{
    public MuteMusicCheckboxPagelet() : base(UIConstants.STYLE)
    {
        _isTicked = Preferences.IsMuteMusic();
    }

    public override void SetTicked(bool isTicked)
    {
        base.SetTicked(isTicked);
        Preferences.SetMuteMusic(_isTicked);
    }
}
