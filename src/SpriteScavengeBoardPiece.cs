/*
 * Board piece drawn as a single sprite that, after the base Init, is fitted inside a 116 by 116
 * box with its aspect kept; a 232 by 116 source gets scale 0.5 and draws at 116 by 58.
 */
using System;
using UnityEngine;

public class SpriteScavengeBoardPiece : ScavengeBoardPiece
{	
	public SpriteScavengeBoardPiece() : base()
	{
	}
	
	override public void Init(String typeName, bool special, bool winning)
	{
		base.Init(typeName, special, winning);
		
		FSprite depictionSprite = new FSprite(TYPE_DATA_DICTIONARY[typeName].depictionSource);
		float depictionScaleMaxWidth = 116 / depictionSprite.element.sourceSize.x;
		float depictionScaleMaxHeight = 116 / depictionSprite.element.sourceSize.y;
		depictionSprite.scale = Mathf.Min(depictionScaleMaxWidth, depictionScaleMaxHeight);
		
		_depictionContainer.AddChild(depictionSprite);
	}
}
