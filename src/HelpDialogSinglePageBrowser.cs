/*
 * Single-page browser that reports each text asset it loads to its owning HelpDialog, after the
 * base load finishes, so the dialog can record navigation history.
 */
using UnityEngine;

public class HelpDialogSinglePageBrowser : SinglePageBrowser
{
    protected HelpDialog _parent;
    
    public HelpDialogSinglePageBrowser(HelpDialog parent, Style style) : base(style)
    {
        _parent = parent;
    }

    public override void SetContentFromTextAsset(string textAssetResourceId, bool updateLayout = false)
    {
        base.SetContentFromTextAsset(textAssetResourceId, updateLayout);
        _parent.DocumentChanged(textAssetResourceId);
    }
}
