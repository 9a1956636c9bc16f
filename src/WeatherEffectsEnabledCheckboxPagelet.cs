/// <summary>
/// Checkbox that starts from the stored weather-effects setting; each change saves the value held
/// by the base class to Preferences and nothing else.
/// </summary>
public class WeatherEffectsEnabledCheckboxPagelet : CheckboxPagelet
{
    public WeatherEffectsEnabledCheckboxPagelet() : base(UIConstants.STYLE)
    {
        _isTicked = Preferences.IsWeatherEffectsEnabled();
    }
    
    public override void SetTicked(bool isTicked)
    {
        base.SetTicked(isTicked);
        Preferences.SetWeatherEffectsEnabled(_isTicked);
    }
}
