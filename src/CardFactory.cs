/// <summary>
/// Builds a new card for an id, or returns null when it knows no card with that id.
/// </summary>
public interface CardFactory
{
	Card Create(string cardId);
}
