/*
 * Sets up the TramCar scavenge theme: the "cover" background, a dark grey tint, and five piece
 * types shared by every difficulty.
 */
using UnityEngine;

public class TramCarScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "TramCar";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Rubble" ,
			"Metal_Digits",
			"Soil",
			"Blue_Slime",
			"Nail"
		};
	
	public TramCarScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "cover";
		_backgroundColor = new Color (0.3f, 0.3f, 0.3f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// The loop adds the one array for each difficulty from easy to insane.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
