/*
 * Volume slider that starts at the stored volume and saves each new proportion to Preferences.
 */
using UnityEngine;

public class SoundVolumeSliderPagelet : SliderPagelet
{
    public SoundVolumeSliderPagelet() : base(UIConstants.STYLE)
    {
        this._proportion = Preferences.GetVolume();
    }

    public override void SetProportion(float proportion)
    {
        base.SetProportion(proportion);
        // Saves the value the base class stored, not the raw argument.
        Preferences.SetVolume(this._proportion);
    }
}
