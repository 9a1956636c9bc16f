/// <summary>
/// The game's landscape double page: both pages (and their turning copies) get the look of the
/// EighthContinentBrowserBackground named by the document's rightBackground; text at the
/// player's text size.
/// </summary>
public class EighthContinentDoublePageBrowser : TurningDoublePageBrowser
{
	public EighthContinentDoublePageBrowser() : base(UIConstants.STYLE)
	{
	}

	protected override float GetTextScale()
	{
		return EighthContinentBrowserConstants.GetDefaultTextScale(_style);
	}

	public override void CreateBackgroundContainers()
	{
		EighthContinentBrowserBackground background = EighthContinentBrowserBackground.GetByName(_document.rightBackground);
		_backgroundLeftContainer = EighthContinentSinglePageBrowser.CreateBackground(background, _halfWidth, _height, true);
		_backgroundRightContainer = EighthContinentSinglePageBrowser.CreateBackground(background, _halfWidth, _height, false);
		_turningBackgroundLeftContainer = EighthContinentSinglePageBrowser.CreateBackground(background, _halfWidth, _height, true);
		_turningBackgroundRightContainer = EighthContinentSinglePageBrowser.CreateBackground(background, _halfWidth, _height, false);
	}
}
