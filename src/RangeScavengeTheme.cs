/*
 * Sets up the Range scavenge theme: a mud background tiled with a count of 2, a green tint, and
 * the widest outdoor mix of eight piece types, fixed across difficulties.
 */
using UnityEngine;

public class RangeScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "Range";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Leaves" ,
			"Gloop",
			"Slimey_Wood",
			"Blue_Slime",
			"Rubble",
			"Slime",
			"Weeds",
			"Cartridge"
		};
	
	
	
	public RangeScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_mud";
		_backgroundTilingCount = 2;
		_backgroundColor = new Color (0.4f, 0.5f, 0.2f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Adds the same array once for each difficulty value from easy to insane.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
