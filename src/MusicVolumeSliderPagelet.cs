/*
 * Slider bound to the music volume preference, saving each accepted proportion.
 */
using UnityEngine;

public class MusicVolumeSliderPagelet : SliderPagelet
{
    public MusicVolumeSliderPagelet() : base(UIConstants.STYLE)
    {
        _proportion = Preferences.GetMusicVolume();
    }

    public override void SetProportion(float proportion)
    {
        base.SetProportion(proportion);
        Preferences.SetMusicVolume(_proportion);
    }
}
