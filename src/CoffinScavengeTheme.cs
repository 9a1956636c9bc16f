/*
 * Sets up the Coffin theme: a grey-tinted metal background and four piece types at every
 * difficulty, so GetTimeBonusFactor scales its base factor by (4/5)² = 0.64.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CoffinScavengeTheme : BaseScavengeTheme
{
	public static String NAME = "Coffin";	
	
	protected static string[] ALLOWED_PIECE_TYPES = {"Slimey_Wood", "Hay", "Bug_Guts_1", "Cow_Rib"};
	
	public CoffinScavengeTheme()
	{
		_name = NAME;

		_backgroundName = "scavenge_background_metal";
		_backgroundColor = new Color(0.5f, 0.5f, 0.5f, 1.0f);

		_allowedPieceTypes = new List<String[]>();
		for (int i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
