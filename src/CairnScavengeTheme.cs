/*
 * Sets up the Cairn theme on a dark-tinted concrete background, with a piece list that grows with
 * difficulty: easy and normal share four types, hard adds Deadwood and insane adds Brick. Time
 * factors come out as easy 0.96, normal 0.64, hard 0.75 and insane 0.5 × 1.44 = 0.72.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CairnScavengeTheme : BaseScavengeTheme
{
	public static String NAME = "Cairn";	
	
	protected static string[] ALLOWED_PIECE_TYPES_EASY = {"Leaves", "Rubble", "Weeds", "Soil"} ;
	protected static string[] ALLOWED_PIECE_TYPES_NORMAL = ALLOWED_PIECE_TYPES_EASY;
	protected static string[] ALLOWED_PIECE_TYPES_HARD = {"Leaves", "Rubble", "Weeds", "Soil", "Deadwood"} ;
	protected static string[] ALLOWED_PIECE_TYPES_INSANE = {"Leaves", "Rubble", "Weeds", "Soil", "Deadwood", "Brick"} ;
	
	public CairnScavengeTheme()
	{
		_name = NAME;
		
		_backgroundName = "scavenge_background_concrete";
		_backgroundColor = new Color(0.3f, 0.3f, 0.3f, 1.0f);
		
		_allowedPieceTypes = new List<String[]>();
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_EASY);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_NORMAL);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_HARD);
		_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES_INSANE);
	}
}
