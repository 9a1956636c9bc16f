/*
 * Sets up the GrahamsStash scavenge theme on a concrete background, with piece lists that grow
 * with difficulty: easy and normal share four types, while hard and insane add "Letters".
 */
using UnityEngine;

public class GrahamsStashScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "GrahamsStash";
	protected static string[] ALLOWED_PIECE_TYPES_EASY = 
		new string[]{
			"Soil",
			"Weeds",
			"OS_Map",
			"Note"
		};
	/// <summary>
	/// Points at the easy array itself, so normal and easy share one instance.
	/// </summary>
	protected static string[] ALLOWED_PIECE_TYPES_NORMAL = 
		ALLOWED_PIECE_TYPES_EASY;
	protected static string[] ALLOWED_PIECE_TYPES_HARD = 
		new string[]{
			"Soil",
			"Weeds",
			"OS_Map",
			"Note",
			"Letters"
		};
	/// <summary>
	/// Points at the hard array, so insane adds nothing beyond hard.
	/// </summary>
	protected static string[] ALLOWED_PIECE_TYPES_INSANE = 
		ALLOWED_PIECE_TYPES_HARD;
	
	
	public GrahamsStashScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_concrete";
		_backgroundColor = new Color (0.4f, 0.4f, 0.5f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Four explicit entries in easy, normal, hard, insane order, because the lists differ by
		// level.
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_EASY);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_NORMAL);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_HARD);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_INSANE);
	}
}
