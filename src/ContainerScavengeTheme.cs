/*
 * Sets up the Container theme: a grey-tinted "cover" background and four piece types at every
 * difficulty, so GetTimeBonusFactor scales its base factor by (4/5)² = 0.64.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ContainerScavengeTheme : BaseScavengeTheme
{
	public static String NAME = "Container";	
	
	protected static string[] ALLOWED_PIECE_TYPES = {"Slime", "Hay", "Bug_Guts_3", "Cow_Rib"};
	
	public ContainerScavengeTheme()
	{
		_name = NAME;
		
		_backgroundName = "cover";
		_backgroundColor = new Color(0.5f, 0.5f, 0.5f, 1.0f);
		
		_allowedPieceTypes = new List<String[]>();
		for (int i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; i++)
		{
			_allowedPieceTypes.Add(ALLOWED_PIECE_TYPES);
		}
	}
}
