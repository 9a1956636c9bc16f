/*
 * Settings dialog titled "Settings", built from the dialogs/settings_mobile resource in the dialog
 * style.
 */
using UnityEngine;

public class SettingsDialog : EighthContinentDialog
{
    public SettingsDialog() : base("Settings", "dialogs/settings_mobile", UIConstants.DIALOG_STYLE)
    {

    }
}
