/*
 * Checkbox bound to the minigame skipping preference, saving the ticked state each time it
 * changes.
 */
using UnityEngine;

public class MinigamesSkippableCheckboxPagelet : CheckboxPagelet
{
    public MinigamesSkippableCheckboxPagelet() : base(UIConstants.STYLE)
    {
        _isTicked = Preferences.IsMinigameSkippingAllowed();
    }

    public override void SetTicked(bool isTicked)
    {
        base.SetTicked(isTicked);
        Preferences.SetMinigameSkippingAllowed(_isTicked);
    }
}
