/*
 * Sets up the Floor scavenge theme: a mud background tiled with a count of 2, a neutral grey tint,
 * and five piece types that stay the same at every difficulty.
 */
using UnityEngine;

public class FloorScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "Floor";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Rubbish" ,
			"Soil",
			"Weeds",
			"Leaves",
			"Slimey_Wood"
		};
	
	public FloorScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_mud";
		_backgroundTilingCount = 2;
		_backgroundColor = new Color (0.5f, 0.5f, 0.5f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Every difficulty from easy to insane receives the same array reference.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
	
	
}
