/// <summary>
/// A mini-game a page can carry; mini-games are embedded as pagelets in the page content instead,
/// so nothing sets one.
/// </summary>
public class MiniGameAttachment
{
}
