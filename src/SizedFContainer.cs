/// <summary>
/// A container that knows its natural (unscaled) size, for layout by its owner.
/// </summary>
public abstract class SizedFContainer : FContainer
{
    public abstract float GetWidth();
    public abstract float GetHeight();
}
