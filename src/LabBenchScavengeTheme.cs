/*
 * Sets up the LabBench scavenge theme: a wood background with the same reddish tint as Cupboard,
 * and seven piece types shared by every difficulty.
 */
using UnityEngine;

public class LabBenchScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "LabBench";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Paperwork" ,
			"Nail",
			"OS_Map",
			"Biology_Page",
			"Metal_Box",
			"Box",
			"Blue_Slime"
		};
	
	
	
	public LabBenchScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_wood";
		_backgroundColor = new Color (0.7f, 0.5f, 0.5f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Adds the same array reference once for each difficulty from easy to insane.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
