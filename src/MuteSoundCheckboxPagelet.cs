/*
 * Checkbox bound to the mute sound preference, saving the ticked state on change.
 */
using UnityEngine;

public class MuteSoundCheckboxPagelet : CheckboxPagelet
{
    public MuteSoundCheckboxPagelet() : base(UIConstants.STYLE)
    {
        _isTicked = Preferences.IsMuteSound();
    }

    public override void SetTicked(bool isTicked)
    {
        base.SetTicked(isTicked);
        Preferences.SetMuteSound(_isTicked);
    }
}
