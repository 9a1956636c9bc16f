using UnityEngine;

/// <summary>
/// Rain over the page. Nothing spawns rain yet; it only follows the game rect.
/// </summary>
public class RainManager : WeatherManager
{
	public static RainManager INSTANCE = new RainManager();

	public void SetRainRect(Rect rect)
	{
		this.rect = rect;
	}
}
