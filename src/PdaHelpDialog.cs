/*
 * Help dialog that opens on the PDA help text as its current page.
 */
using UnityEngine;

public class PdaHelpDialog : HelpDialog
{
    public PdaHelpDialog()
    {
        _contentBrowser.SetContent( (Resources.Load("dialogs/pda_help") as TextAsset).text, true);
        _currentTextAssetResourceId = "dialogs/pda_help";
    }
}
