/*
 * Radio group bound to the page turn animation preference. The method parameter shadows the field,
 * so the index saved is the argument passed in.
 */
using UnityEngine;

public class PageTurnAnimationRadioButtonGroupPagelet : RadioButtonGroupPagelet
{
    public PageTurnAnimationRadioButtonGroupPagelet() : base(UIConstants.STYLE)
    {
        selectedIndex = Preferences.GetPageTurnAnimation();
    }

    public override void SetSelectedIndex(int selectedIndex)
    {
        base.SetSelectedIndex(selectedIndex);
        Preferences.SetPageTurnAnimation(selectedIndex);
    }
}
