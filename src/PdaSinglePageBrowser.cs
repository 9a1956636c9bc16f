/// <summary>
/// Single-page browser for the PDA's screens.
/// </summary>
public class PdaSinglePageBrowser : SinglePageBrowser
{
	public PdaSinglePageBrowser(Style style) : base(style)
	{
	}
}
