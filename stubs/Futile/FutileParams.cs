// Stands in for the Futile library: FutileParams, the settings Futile.Init starts from.
using UnityEngine;

public class FutileParams
{
	public bool supportsLandscapeLeft, supportsLandscapeRight, supportsPortrait, supportsPortraitUpsideDown;
	// where stage (0, 0) sits on the screen, as a proportion of its width and height
	public Vector2 origin = new Vector2(0.5f, 0.5f);
	// screen pixels a stage unit, from the resolution level
	public float displayScale = 1f;

	public FutileParams(bool supportsLandscapeLeft, bool supportsLandscapeRight, bool supportsPortrait, bool supportsPortraitUpsideDown)
	{
		this.supportsLandscapeLeft = supportsLandscapeLeft;
		this.supportsLandscapeRight = supportsLandscapeRight;
		this.supportsPortrait = supportsPortrait;
		this.supportsPortraitUpsideDown = supportsPortraitUpsideDown;
	}

	// the game has one level (480, display scale 1, no suffix): its display scale is the stage's
	public void AddResolutionLevel(float maxLength, float displayScale, float resourceScale, string resourceSuffix)
	{
		this.displayScale = displayScale;
	}
}
