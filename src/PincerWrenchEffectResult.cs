/// <summary>
/// Halves a card's damage by integer division, so 7 becomes 3 and 1 becomes 0, returning true only
/// when the value changed; zero stays zero and returns false.
/// </summary>
public class PincerWrenchEffectResult : EffectResult {
	public PincerWrenchEffectResult() : base() {
		_description = "Reduce attack of an\nearwig's pincer by 50%";
		_isMetDescription = "Attack reduced by 50%";
	}
	
	public override bool AlterCard(Card card) {
		int originalDamage = card.damage;
		card.damage = card.damage / 2;
		if (card.damage != originalDamage) {
			return true;
		}
		return false;
	}

	public override void Save(string keyPrefix) {
	}

	public override void Load(string keyPrefix) {
	}
 }
