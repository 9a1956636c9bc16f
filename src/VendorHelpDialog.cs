/*
 * Help dialog that shows the text of the dialogs/vendor_help resource and records that resource
 * id.
 */
using UnityEngine;

public class VendorHelpDialog : HelpDialog
{
    public VendorHelpDialog()
    {
        _contentBrowser.SetContent(((TextAsset) Resources.Load("dialogs/vendor_help")).text, true);
        _currentTextAssetResourceId = "dialogs/vendor_help";
    }
}
