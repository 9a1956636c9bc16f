/// <summary>
/// Decides whether an option is shown for the reader's bookmark.
/// </summary>
public interface OptionCondition
{
        bool IsMet (Bookmark bookmark);
}
