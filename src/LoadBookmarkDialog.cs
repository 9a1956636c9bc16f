/*
 * Notepaper dialog titled Load Bookmark, filled from the dialogs/load_bookmark resource.
 */
using UnityEngine;

public class LoadBookmarkDialog : EighthContinentDialog
{
    public LoadBookmarkDialog() : base("Load Bookmark", "dialogs/load_bookmark", UIConstants.DIALOG_STYLE)
    {
    }
}
