/*
 * Notepaper dialog titled Save Bookmark, filled from the dialogs/save_bookmark resource.
 */
using UnityEngine;

public class SaveBookmarkDialog : EighthContinentDialog
{
    public SaveBookmarkDialog() : base("Save Bookmark", "dialogs/save_bookmark", UIConstants.DIALOG_STYLE)
    {
    }
}
