/*
 * Adds ash flakes through the shared AshManager while the weather effect is on, spacing them by
 * random gaps of 0.03 to 0.06 seconds and sizing them from the screen dimensions.
 */
using UnityEngine;

public class AshPagelet : WeatherPagelet {
	protected float nextFlakeCountdown = 0;
	
	public override void HandleUpdate() {
		if(_isSuspended)
			return;
		if(!isWeatherEffectOn)
			return;
		// At most one flake is added per update, however far below zero the countdown falls. While
		// suspended or off, the countdown holds its value rather than resetting.
		nextFlakeCountdown -= Time.deltaTime;
		if(nextFlakeCountdown <= 0) {
			float scale = (UIConstants.GAME_WIDTH + UIConstants.GAME_HEIGHT) * 0.00015f;
			float fallSpeed = (UIConstants.GAME_WIDTH + UIConstants.GAME_HEIGHT) * 0.15f;
			AshManager.INSTANCE.AddAshflake(scale, fallSpeed);
			nextFlakeCountdown = Random.Range(0.03f, 0.06f);
		}
	}
}
