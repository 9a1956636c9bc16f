/// <summary>
/// Markup made in code and spliced into a document where the include is named.
/// </summary>
public interface Include
{
    void SetConfigParameter(string name, string value);
    string GetContent();
}
