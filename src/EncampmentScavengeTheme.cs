/*
 * Sets up the Encampment scavenge theme with the same tiled mud background and green tint as
 * Drain, but five outdoor piece types, used unchanged at every difficulty.
 */
using UnityEngine;

public class EncampmentScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "Encampment";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Weeds" ,
			"Soil",
			"Leaves",
			"Wood",
			"Nail"
		};
	
	public EncampmentScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_mud";
		_backgroundTilingCount = 2;
		_backgroundColor = new Color (0.4f, 0.5f, 0.2f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Adds one entry per difficulty value from easy to insane, each pointing at the same
		// shared array.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
	
	
}
