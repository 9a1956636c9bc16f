/*
 * Sets up the Cupboard scavenge theme: the "scavenge_background_wood" background, an opaque
 * reddish tint, and one fixed list of five piece types used at every difficulty.
 */
using UnityEngine;

public class CupboardScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "Cupboard";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Playing_Card" ,
			"Rubbish" ,
			"Magazines",
			"Bottles",
			"Paperwork"
		};
	
	
	
	public CupboardScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_wood";
		_backgroundColor = new Color (0.7f, 0.5f, 0.5f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// The loop adds the same array reference once for each difficulty from easy to insane, so
		// every level shares one list.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
