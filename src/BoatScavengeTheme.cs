/*
 * Sets up the Boat theme: a tinted wood background and five piece types at every difficulty, so
 * GetTimeBonusFactor scales its base factor by (5/5)² and leaves it unchanged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BoatScavengeTheme : BaseScavengeTheme
{
	public static String NAME = "Boat";	
	
	protected static string[] ALLOWED_PIECE_TYPES = {"Rags", "Deadwood", "Bottles", "Slimey_Wood", "Paperwork"} ;
	
	public BoatScavengeTheme()
	{
		_name = NAME;
		
		_backgroundName = "scavenge_background_wood";
		_backgroundColor = new Color(0.4f, 0.5f, 0.5f, 1.0f);
		
		_allowedPieceTypes = new List<String[]>();
		for (int i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
