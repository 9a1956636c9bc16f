using UnityEngine;

/// <summary>
/// Ash over the page (AshPagelet).
/// </summary>
public class AshManager : WeatherManager
{
	public static AshManager INSTANCE = new AshManager();

	public void SetAshRect(Rect rect)
	{
		this.rect = rect;
	}

	public void AddAshflake(float scale, float fallSpeed)
	{
		AddFlake("ashflake", scale, new Vector2(0, -fallSpeed));
	}
}
