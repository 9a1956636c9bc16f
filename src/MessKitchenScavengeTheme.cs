/*
 * Sets up the MessKitchen scavenge theme: a tile background tiled with a count of 2, a dark blue
 * tint, and five piece types that stay fixed across difficulties.
 */
using UnityEngine;

public class MessKitchenScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "MessKitchen";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Box" ,
			"Bottles",
			"Rags",
			"Rubbish",
			"Bone"
		};
	
	public MessKitchenScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_tiles";
		_backgroundTilingCount = 2;
		_backgroundColor = new Color (0.2f, 0.2f, 0.5f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// One entry per difficulty from easy to insane, each the same array instance.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
