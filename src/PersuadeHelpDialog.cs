/*
 * Help dialog that opens on the persuasion help text as its current page.
 */
using UnityEngine;

public class PersuadeHelpDialog : HelpDialog
{
    public PersuadeHelpDialog()
    {
        _contentBrowser.SetContent( (Resources.Load("dialogs/persuade_help") as TextAsset).text, true);
        _currentTextAssetResourceId = "dialogs/persuade_help";
    }
}
