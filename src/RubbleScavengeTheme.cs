/*
 * Sets up the Rubble scavenge theme on a concrete background with a near-black tint; its piece
 * lists grow with difficulty: easy and normal have four types, hard adds "Rags", and insane adds
 * "Bottles".
 */
using UnityEngine;

public class RubbleScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "Rubble";
	protected static string[] ALLOWED_PIECE_TYPES_EASY = 
		new string[]{
			"Brick" ,
			"Rubble",
			"Weeds",
			"Wood"
		};
	/// <summary>
	/// Shares the easy array instance rather than copying it.
	/// </summary>
	protected static string[] ALLOWED_PIECE_TYPES_NORMAL = 
		ALLOWED_PIECE_TYPES_EASY;
	/// <summary>
	/// The trailing comma after "Rags" is legal C# and adds no element, so this array holds five
	/// types.
	/// </summary>
	protected static string[] ALLOWED_PIECE_TYPES_HARD = 
		new string[]{
			"Brick" ,
			"Rubble",
			"Weeds",
			"Wood",
			"Rags",
		};
	protected static string[] ALLOWED_PIECE_TYPES_INSANE = 
		new string[]{
			"Brick" ,
			"Rubble",
			"Weeds",
			"Wood",
			"Rags",
			"Bottles"
		};
	
	
	public RubbleScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "scavenge_background_concrete";
		_backgroundColor = new Color (0.2f, 0.2f, 0.2f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Added in easy, normal, hard, insane order.
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_EASY);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_NORMAL);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_HARD);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_INSANE);
	}
}
