/*
 * Sets up the ServiceStation scavenge theme: a tile background tiled with a count of 2, no tint
 * (white), and four piece types used at every difficulty.
 */
using UnityEngine;

public class ServiceStationScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "ServiceStation";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Brick" ,
			"Leaves",
			"Rubbish",
			"Magazines"
		};
	
	public ServiceStationScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_tiles";
		_backgroundTilingCount = 2;
		_backgroundColor = Color.white;
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Adds one shared array reference per difficulty from easy to insane.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
	
	
}
