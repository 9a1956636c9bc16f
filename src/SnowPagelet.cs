/*
 * Adds snowfall and a looping wind sound to the inherited weather toggle, active only while the
 * effect is on. Start, Suspend, Resume and Stop each start or stop the wind around the base call,
 * and the toggle handler follows the base switch with the matching sound change.
 */
using System;
using UnityEngine;

// Pagelet that overlays UI with snow effect plus wind sound when on (otherwise nothing)
public class SnowPagelet : WeatherPagelet
{
  /// <summary>
  /// Handle returned by the sound player, needed to stop that same loop.
  /// </summary>
  protected int windSoundLoopId;
  protected float nextFlakeCountdown;

  public SnowPagelet()
  {
  }

  public override void Start()
  {
    if (isWeatherEffectOn)
    {
      StartWindSound();
    }
    base.Start();
  }

  public override void Suspend()
  {
    if (isWeatherEffectOn)
    {
      StopWindSound();
    }
    base.Suspend();
  }

  public override void Resume()
  {
    if (isWeatherEffectOn)
    {
      StartWindSound();
    }
    base.Resume();
  }

  public override void Stop()
  {
    if (isWeatherEffectOn)
    {
      StopWindSound();
    }
    base.Stop();
  }

  public override void HandleUpdate()
  {
    if (!_isSuspended)
    {
      if (!isWeatherEffectOn)
      {
        return;
      }

      nextFlakeCountdown -= Time.deltaTime;
      if (nextFlakeCountdown <= 0)
      {
        float xRandomRange = (UIConstants.GAME_WIDTH + UIConstants.GAME_HEIGHT) * 0.00015f;
        float velocityMultiplier = (UIConstants.GAME_WIDTH + UIConstants.GAME_HEIGHT) * 0.05f;
        SnowManager.INSTANCE.AddSnowflake(xRandomRange, velocityMultiplier);
        // Next flake in 0.03–0.06 s, about 17 to 33 a second; the countdown starts at 0, so the
        // first flake comes on the first update.
        nextFlakeCountdown = UnityEngine.Random.Range(0.03f, 0.06f);
      }
    }
  }

  protected override void HandleOnOffButtonSignalRelease(Button button)
  {
    // The base call flips isWeatherEffectOn, so the check below sees the new state.
    base.HandleOnOffButtonSignalRelease(button);
    if (!isWeatherEffectOn)
    {
      StopWindSound();
    }
    else
    {
      StartWindSound();
    }
  }

  protected void StartWindSound()
  {
    windSoundLoopId = _soundPlayer.StartLoopFade(
      "sounds/cold_stormy_wind", 2f, 1f);
  }

  protected void StopWindSound()
  {
    _soundPlayer.StopLoopFade(windSoundLoopId, 2f);
  }
}
