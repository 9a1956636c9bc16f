/*
 * Sets up the Drain scavenge theme: a mud background tiled with a count of 2, an opaque green
 * tint, and four piece types shared by every difficulty.
 */
using UnityEngine;

public class DrainScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "Drain";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Rubble" ,
			"Soil",
			"Slime",
			"Slimey_Wood"
		};
	
	public DrainScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_mud";
		_backgroundTilingCount = 2;
		_backgroundColor = new Color (0.4f, 0.5f, 0.2f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Each difficulty from easy to insane gets the same array instance, not a copy, so
		// changing it changes all levels.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
	
	
}
