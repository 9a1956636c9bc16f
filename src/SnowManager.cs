using UnityEngine;

/// <summary>
/// Snow over the page (title pages and SnowPagelet).
/// </summary>
public class SnowManager : WeatherManager
{
	public static SnowManager INSTANCE = new SnowManager();

	public void SetSnowRect(Rect rect)
	{
		this.rect = rect;
	}

	/// <summary>
	/// The flake falls at up to velocityMultiplier units a second and drifts sideways by up to
	/// xRandomRange times that.
	/// </summary>
	public void AddSnowflake(float xRandomRange, float velocityMultiplier)
	{
		Vector2 velocity = new Vector2(Random.Range(-xRandomRange, xRandomRange), -Random.Range(0.5f, 1f)) * velocityMultiplier;
		AddFlake("snowflake", Random.Range(0.1f, 0.3f), velocity);
	}
}
