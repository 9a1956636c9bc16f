/*
 * Checkbox with inverted meaning: ticked stores the page-turn sound effect as disabled, unticked
 * as enabled.
 */
using UnityEngine;

public class MutePageTurnSoundCheckboxPagelet : CheckboxPagelet
{
    public MutePageTurnSoundCheckboxPagelet() : base(UIConstants.STYLE)
    {
        _isTicked = !Preferences.IsPageTurnSoundEffectEnabled();
    }

    public override void SetTicked(bool isTicked)
    {
        base.SetTicked(isTicked);
        Preferences.SetPageTurnSoundEffectEnabled(!_isTicked);
    }
}
