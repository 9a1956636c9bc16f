using UnityEngine;

// Dialog for displaying credits
public class CreditsDialog : EighthContinentDialog
{
  /// <summary>
  /// Credits use their own dialog style.
  /// </summary>
  public CreditsDialog() : base(
    "Credits", "dialogs/credits", UIConstants.CREDITS_DIALOG_STYLE
  )
  {
  }
}
