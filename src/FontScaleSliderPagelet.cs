/*
 * Slider bound to the font scale preference; each change saves the value base accepted and re-lays
 * out the whole app so text reflows.
 */
using UnityEngine;

public class FontScaleSliderPagelet : SliderPagelet
{
    public FontScaleSliderPagelet() : base(UIConstants.STYLE)
    {
        _proportion = Preferences.GetFontScaleProportion();
    }

    public override void SetProportion(float proportion)
    {
        base.SetProportion(proportion);
        Preferences.SetFontScaleProportion(_proportion);
        EighthContinentBehaviour.INSTANCE.UpdateLayout();
    }
}
