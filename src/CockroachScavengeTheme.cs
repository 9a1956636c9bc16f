/*
 * Sets up the Cockroach theme: a dark-tinted rust background and four piece types at every
 * difficulty, so GetTimeBonusFactor scales its base factor by (4/5)² = 0.64.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CockroachScavengeTheme : BaseScavengeTheme
{
	public static String NAME = "Cockroach";	
	
	protected static string[] ALLOWED_PIECE_TYPES = {"Cow_Rib", "Bug_Guts_3", "Bug_Guts_2", "Slime"};
	
	public CockroachScavengeTheme()
	{
		_name = NAME;
		
		_backgroundName = "hack_middle_rust";
		_backgroundColor = new Color(0.3f, 0.1f, 0.1f, 1.0f);
		
		_allowedPieceTypes = new List<String[]>();
		for (int i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
