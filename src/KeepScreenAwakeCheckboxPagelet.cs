/*
 * Checkbox bound to the keep-screen-awake preference; ticking saves it and stops the screen
 * sleeping, unticking restores the system sleep setting. The constructor only reads the
 * preference.
 */
using UnityEngine;

public class KeepScreenAwakeCheckboxPagelet : CheckboxPagelet
{
    public KeepScreenAwakeCheckboxPagelet() : base(UIConstants.STYLE)
    {
        _isTicked = Preferences.IsKeepScreenAwake();
    }

    public override void SetTicked(bool isTicked)
    {
        base.SetTicked(isTicked);
        Preferences.SetKeepScreenAwake(isTicked);
        if(_isTicked)
        {
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
        }
        else
        {
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
        }
    }
}
