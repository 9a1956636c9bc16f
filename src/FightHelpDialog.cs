/*
 * Help dialog that opens on the fight help text as its current page.
 */
using UnityEngine;

public class FightHelpDialog : HelpDialog
{
    public FightHelpDialog()
    {
        _contentBrowser.SetContent( (Resources.Load("dialogs/fight_help") as TextAsset).text, true);
        _currentTextAssetResourceId = "dialogs/fight_help";
    }
}
