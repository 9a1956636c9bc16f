/*
 * Help dialog that opens on the mind and body options help text as its current page.
 */
using UnityEngine;

public class MindBodyOptionsHelpDialog : HelpDialog
{
    public MindBodyOptionsHelpDialog()
    {
        _contentBrowser.SetContent( (Resources.Load("dialogs/mind_body_options_help") as TextAsset).text, true);
        _currentTextAssetResourceId = "dialogs/mind_body_options_help";
    }
}
