/// <summary>
/// A dialog of a natural size, fitted to the screen with SetScale and put on a layer with Show.
/// The base shows and hides at once; subclasses animate.
/// </summary>
public abstract class FContainerDialog : SizedFContainer, Stylable
{
    protected Style _style;

    public FContainerDialog(Style style)
    {
        _style = style;
    }

    public virtual void SetStyle(Style style)
    {
        _style = style;
    }

    public virtual void SetScale(float scalingFactor)
    {
        scale = scalingFactor;
    }

    public virtual void Show(FContainer parent)
    {
        parent.AddChild(this);
        Show();
    }

    public virtual void Show()
    {
        isVisible = true;
    }

    public virtual void Hide()
    {
        RemoveFromContainer();
    }
}
