/*
 * Sets up the LiftStash scavenge theme: the "cover" background, an opaque blue tint, and five
 * piece types used at every difficulty.
 */
using UnityEngine;

public class LiftStashScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "LiftStash";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Rags" ,
			"Cartridge",
			"Magazines",
			"Note",
			"Nail"
		};
	
	public LiftStashScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "cover";
		_backgroundColor = new Color (0.2f, 0.4f, 0.6f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Every difficulty from easy to insane gets this one shared array.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
