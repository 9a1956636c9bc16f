/*
 * Shows an 80 × 80 weather button with a tick or cross badge and toggles the weather-effects
 * preference on each release. The flag starts from preferences in the constructor;
 * SetWeatherEffectOn keeps the field, the stored preference and the badge in step.
 */
using UnityEngine;

// Pagelet for turning weather effects such as snow on and off
public class WeatherPagelet : FContainerPagelet
{
  protected bool isWeatherEffectOn;
  protected FSprite tickIcon;

  public WeatherPagelet() : base(UIConstants.STYLE)
  {
    isWeatherEffectOn = Preferences.IsWeatherEffectsEnabled();
  }

  public override float GetWidth()
  {
    return 80f;
  }

  public override float GetHeight()
  {
    return 80f;
  }

  public override void Start()
  {
    Button button = new ChangeElementButton("weather_icon", "weather_icon_pressed");
    button.SignalRelease += HandleOnOffButtonSignalRelease;
    AddChild(button);

    tickIcon = new FSprite("tick");
    tickIcon.color = UIConstants.STYLE.color;
    tickIcon.scale = 0.3f;
    tickIcon.x = 25f;
    tickIcon.y = -20f;
    AddChild(tickIcon);

    // Must follow the tick icon's creation, because SetWeatherEffectOn changes its element.
    SetWeatherEffectOn(isWeatherEffectOn);

    base.Start();
  }

  protected virtual void SetWeatherEffectOn(bool on)
  {
    isWeatherEffectOn = on;
    // Each toggle is saved at once to preferences, which the title pagelets read when spawning
    // snow.
    Preferences.SetWeatherEffectsEnabled(on);
    if (isWeatherEffectOn)
    {
      tickIcon.SetElementByName("tick");
    }
    else
    {
      tickIcon.SetElementByName("cross");
    }
  }

  protected virtual void HandleOnOffButtonSignalRelease(Button button)
  {
    SetWeatherEffectOn(!isWeatherEffectOn);
  }
}
