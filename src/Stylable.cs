/// <summary>
/// Describes a type that takes a Style through one SetStyle call.
/// </summary>
public interface Stylable
{
    void SetStyle(Style style);
}
