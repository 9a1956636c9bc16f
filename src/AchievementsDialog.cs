/*
 * Opens the "dialogs/achievements" document titled Achievements, using the shared dialog style.
 */
using UnityEngine;

// Dialog for displaying achievements
public class AchievementsDialog : EighthContinentDialog
{
  public AchievementsDialog() : base("Achievements", "dialogs/achievements", UIConstants.DIALOG_STYLE)
  {
  }
}
