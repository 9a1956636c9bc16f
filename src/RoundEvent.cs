/// <summary>
/// One outcome of a round: a body-point change for a participant (negative for damage, positive
/// for recovery), or a change made to a card (alteredCard set, no body points).
/// </summary>
public class RoundEvent
{
	public Participant affectedParticipant;
	public int bodyPointEffect;
	/// <summary>
	/// The effect behind the event; null for a hit no effect changed.
	/// </summary>
	public Effect effect;
	public Card alteredCard;
	/// <summary>
	/// The effect's isMetDescription with its condition's isMetReason in brackets; null for a
	/// plain hit.
	/// </summary>
	public string description;
	public string soundEffectResourceId;
}
