/*
 * Sets up the MessLounge scavenge theme: the "hack_middle_steel" background with an untinted white
 * colour and eight piece types, the same at every difficulty.
 */
using UnityEngine;

public class MessLoungeScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "MessLounge";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Magazines" ,
			"Bottles",
			"Cartridge",
			"Playing_Card",
			"Box",
			"Paperwork",
			"Rags",
			"Blanket"
		};
	
	public MessLoungeScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "hack_middle_steel";
		_backgroundColor = Color.white;
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Adds this shared array once for each difficulty from easy to insane.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
