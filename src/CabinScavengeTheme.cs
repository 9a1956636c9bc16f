/*
 * Sets up the Cabin theme: a tinted wood background and four piece types at every difficulty, so
 * GetTimeBonusFactor scales its base factor by (4/5)² = 0.64.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CabinScavengeTheme : BaseScavengeTheme
{
	public static String NAME = "Cabin";	
	
	protected static string[] ALLOWED_PIECE_TYPES = {"Rubbish", "Rags", "Magazines", "Wood"} ;
	
	public CabinScavengeTheme()
	{
		_name = NAME;
		
		_backgroundName = "scavenge_background_wood";
		_backgroundColor = new Color(0.6f, 0.8f, 0.9f, 1.0f);
		
		_allowedPieceTypes = new List<String[]>();
		for (int i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
