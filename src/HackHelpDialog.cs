/*
 * Help dialog that opens on the hacking help text as its current page.
 */
using UnityEngine;

public class HackHelpDialog : HelpDialog
{
    public HackHelpDialog()
    {
        _contentBrowser.SetContent( (Resources.Load("dialogs/hack_help") as TextAsset).text, true);
        _currentTextAssetResourceId = "dialogs/hack_help";
    }
}
