/*
 * Sets up the SilverfishLair scavenge theme: the "hack_middle_rust" background, a dark red tint,
 * and four piece types that do not vary with difficulty.
 */
using UnityEngine;

public class SilverfishLairScavengeTheme : BaseScavengeTheme 
{		
	public static string NAME = "SilverfishLair";
	protected static string[] ALLOWED_PIECE_TYPES = 
		new string[]{
			"Hay" ,
			"Bug_Guts_3",
			"Bug_Guts_2",
			"Slime"
		};
	
	public SilverfishLairScavengeTheme()
	{
		_name = NAME;
		_backgroundName = "hack_middle_rust";
		_backgroundColor = new Color (0.3f, 0.1f, 0.1f, 1f);
		_allowedPieceTypes = new System.Collections.Generic.List<string[]>();
		// Every difficulty from easy to insane receives the same array instance.
		for (var i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
