/*
 * Puts a combat card into a scavenge board piece: after base setup it fetches the card for the
 * type's depiction source, disables its buttons, and scales it to fit a 116 by 116 square.
 */
using UnityEngine;

public class CombatCardScavengeBoardPiece: ScavengeBoardPiece {
	public CombatCardScavengeBoardPiece() {
	}
	
	override public void Init(string typeName, bool special, bool winning) {
		base.Init(typeName, special, winning);
		
		EighthContinentCardSizedFContainer card = EighthContinentCardSizedFContainer.GetInstance(TYPE_DATA_DICTIONARY[typeName].depictionSource);
		card.button.isEnabled = false;
		if(card.cycleEffectButton != null) {
			card.cycleEffectButton.isEnabled = false;
		}
		float scaleX = 116/card.GetWidth();
		float scaleY = 116/card.GetHeight();
		card.scale = Mathf.Min(scaleX, scaleY);
		_depictionContainer.AddChild(card);
	}
}
