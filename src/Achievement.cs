/// <summary>
/// An achievement the reader unlocks when its conditions hold on the bookmark.
/// </summary>
public interface Achievement
{
	string GetId();
	string GetName();
	string GetDescription();
	string GetIconElementName();
	bool CheckUnlockConditionsMet(Bookmark bookmark);
}
