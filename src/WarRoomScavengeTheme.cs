/*
 * Sets up the WarRoom scavenge theme: the "hack_middle_steel" background, a light grey tint, and
 * five document-style piece types fixed across difficulties.
 */
using UnityEngine;

public class WarRoomScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "WarRoom";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"OS_Map" ,
			"Foremans_Note",
			"Cartridge",
			"Biology_Page",
			"Aerial_Photo"
		};
	
	
	
	public WarRoomScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "hack_middle_steel";
		_backgroundColor = new Color (0.8f, 0.8f, 0.8f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Adds the same array once per difficulty from easy to insane, so all levels match.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
