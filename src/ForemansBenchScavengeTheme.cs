/*
 * Sets up the ForemansBench scavenge theme: a wood background, a dark grey opaque tint, and six
 * piece types used at every difficulty.
 */
using UnityEngine;

public class ForemansBenchScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "ForemansBench";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Fire_Bucket" ,
			"Rubble",
			"Rubbish",
			"Metal_Box",
			"Paperwork",
			"Metal_Digits"
		};
	
	
	
	public ForemansBenchScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_wood";
		_backgroundColor = new Color (0.3f, 0.3f, 0.3f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// The loop runs once per difficulty from easy to insane, adding the one shared array each
		// time, so no level differs.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
