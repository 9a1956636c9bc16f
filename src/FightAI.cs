/// <summary>
/// Picks the card a computer-run participant plays: the attacker commits first, and the defender
/// is told the attacking card.
/// </summary>
public interface FightAI
{
	Card SelectAttackingCard(Participant me, Participant them);
	Card SelectDefendingCard(Participant me, Participant them, Card attackingCard);
}
