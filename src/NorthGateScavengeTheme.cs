/*
 * Sets up the NorthGate scavenge theme on a mud background, with piece lists that widen by
 * difficulty: easy has rubble and three bug-guts types, normal and hard add "Gloop", and insane
 * also adds "Soil".
 */
using UnityEngine;

public class NorthGateScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "NorthGate";
	protected static string[] ALLOWED_PIECE_TYPES_EASY = 
		new string[]{
			"Rubble",
			"Bug_Guts_1",
			"Bug_Guts_2",
			"Bug_Guts_3"
		};
	protected static string[] ALLOWED_PIECE_TYPES_NORMAL = 
		new string[]{
			"Rubble",
			"Bug_Guts_1",
			"Bug_Guts_2",
			"Bug_Guts_3",
			"Gloop"
		};
	/// <summary>
	/// Same contents as the normal list but a separate array, so editing one leaves the other
	/// unchanged.
	/// </summary>
	protected static string[] ALLOWED_PIECE_TYPES_HARD = 
		new string[]{
			"Rubble",
			"Bug_Guts_1",
			"Bug_Guts_2",
			"Bug_Guts_3",
			"Gloop"
		};
	protected static string[] ALLOWED_PIECE_TYPES_INSANE = 
		new string[]{
			"Rubble",
			"Bug_Guts_1",
			"Bug_Guts_2",
			"Bug_Guts_3",
			"Gloop",
			"Soil"
		};
	
	
	public NorthGateScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_mud";
		_backgroundColor = new Color (0.6f, 0.6f, 0.8f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Entries go in easy, normal, hard, insane order, one explicit list per level.
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_EASY);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_NORMAL);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_HARD);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_INSANE);
	}
}
