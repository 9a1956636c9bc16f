/// <summary>
/// Something that offers options and tells a listener which one was chosen.
/// </summary>
public interface OptionSelector
{
    void SetOptionSelectionListener(OptionSelectionListener optionSelectionListener);
}
