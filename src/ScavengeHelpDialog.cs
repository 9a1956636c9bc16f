/*
 * Help dialog that shows the text of the dialogs/scavenge_help resource and records that resource
 * id.
 */
using UnityEngine;

public class ScavengeHelpDialog : HelpDialog
{
    public ScavengeHelpDialog()
    {
        _contentBrowser.SetContent(((TextAsset) Resources.Load("dialogs/scavenge_help")).text, true);
        _currentTextAssetResourceId = "dialogs/scavenge_help";
    }
}
