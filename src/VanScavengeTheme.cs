/*
 * Sets up the Van scavenge theme: the "cover" background, a mid grey tint, and seven piece types
 * used unchanged at every difficulty.
 */
using UnityEngine;

public class VanScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "Van";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Rags" ,
			"Paperwork",
			"Metal_Box",
			"Box",
			"Wire",
			"Rubbish",
			"OS_Map"
		};
	
	public VanScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "cover";
		_backgroundColor = new Color (0.4f, 0.4f, 0.4f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Each difficulty from easy to insane shares this single array reference.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
