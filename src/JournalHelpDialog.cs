/*
 * Help dialog that opens on the journal help text as its current page.
 */
using UnityEngine;

public class JournalHelpDialog : HelpDialog
{
    public JournalHelpDialog()
    {
        _contentBrowser.SetContent( (Resources.Load("dialogs/journal_help") as TextAsset).text, true);
        _currentTextAssetResourceId = "dialogs/journal_help";
    }
}
