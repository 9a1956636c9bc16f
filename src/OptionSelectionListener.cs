/// <summary>
/// Receives the id of the page an option leads to.
/// </summary>
public interface OptionSelectionListener
{
    void OptionSelected(string targetPageId);
}
