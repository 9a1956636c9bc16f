/*
 * Sets up the Pockets scavenge theme: a fabric background, an opaque green tint, and five piece
 * types used unchanged at every difficulty.
 */
using UnityEngine;

public class PocketsScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "Pockets";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Rags" ,
			"Paperwork",
			"Cartridge",
			"Playing_Card",
			"Soil"
		};
	
	
	
	public PocketsScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_fabric";
		_backgroundColor = new Color (0.6f, 0.8f, 0.2f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Each difficulty from easy to insane shares this single array reference.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
