using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Overlay of falling flakes: each frame every flake moves by its velocity (units a second) and is
/// dropped once it leaves the rect. RainManager, AshManager and SnowManager are its instances; the
/// screens put them over the page.
/// </summary>
public abstract class WeatherManager : FContainer
{
	protected Rect rect;
	protected List<FSprite> flakes = new List<FSprite>();
	protected List<Vector2> velocities = new List<Vector2>();

	protected WeatherManager()
	{
		rect = UIConstants.GAME_RECT;
	}

	/// <summary>
	/// A new flake starts at a random x along the top edge of the rect.
	/// </summary>
	protected void AddFlake(string elementName, float scale, Vector2 velocity)
	{
		FSprite flake = new FSprite(elementName);
		flake.scale = scale;
		flake.x = Random.Range(rect.xMin, rect.xMax);
		flake.y = rect.yMax;
		AddChild(flake);
		flakes.Add(flake);
		velocities.Add(velocity);
	}

	public override void HandleAddedToStage()
	{
		base.HandleAddedToStage();
		Futile.instance.SignalUpdate += HandleUpdate;
	}

	public override void HandleRemovedFromStage()
	{
		base.HandleRemovedFromStage();
		Futile.instance.SignalUpdate -= HandleUpdate;
	}

	protected void HandleUpdate()
	{
		for (int i = flakes.Count - 1; i >= 0; i--)
		{
			FSprite flake = flakes[i];
			flake.x += velocities[i].x * Time.deltaTime;
			flake.y += velocities[i].y * Time.deltaTime;
			if (flake.y < rect.yMin || flake.y > rect.yMax || flake.x < rect.xMin || flake.x > rect.xMax)
			{
				flake.RemoveFromContainer();
				flakes.RemoveAt(i);
				velocities.RemoveAt(i);
			}
		}
	}
}
