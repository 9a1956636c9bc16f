/*
 * Sets up the BroomCupboard theme: a dark-tinted wood background and six piece types at every
 * difficulty, so GetTimeBonusFactor scales its base factor by (6/5)² = 1.44.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BroomCupboardScavengeTheme : BaseScavengeTheme
{
	public static String NAME = "BroomCupboard";	
	
	protected static string[] ALLOWED_PIECE_TYPES = {"Rags", "Rubbish", "Pots", "Bottles", "Nail", "Box"} ;
	
	public BroomCupboardScavengeTheme()
	{
		_name = NAME;
		
		_backgroundName = "scavenge_background_wood";
		_backgroundColor = new Color(0.35f, 0.4f, 0.4f, 1.0f);
		
		_allowedPieceTypes = new List<String[]>();
		for (int i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
