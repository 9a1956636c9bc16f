/*
 * Sets up the Bin theme: a grey-tinted fabric background and six piece types at every difficulty,
 * so GetTimeBonusFactor scales its base factor by (6/5)² = 1.44.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BinScavengeTheme : BaseScavengeTheme
{
	public static String NAME = "Bin";	
	
	protected static string[] ALLOWED_PIECE_TYPES = {"Note", "Paperwork", "Foremans_Note", "Rubbish", "Letters", "Magazines"} ;
	
	public BinScavengeTheme()
	{
		_name = NAME;
		
		_backgroundName = "scavenge_background_fabric";
		_backgroundColor = new Color(0.4f, 0.4f, 0.4f, 1.0f);
		
		_allowedPieceTypes = new List<String[]>();
		for (int i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
