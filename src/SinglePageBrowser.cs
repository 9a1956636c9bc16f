/// <summary>
/// Shows one page of the document at a time.
/// </summary>
public class SinglePageBrowser : FContainerBrowser
{
	public SinglePageBrowser(Style style) : base(style)
	{
	}

	protected override void ShowPages()
	{
		foreach (FContainer page in _pages)
		{
			page.RemoveFromContainer();
		}
		if (_pages.Count > 0)
		{
			FContainer page = _pages[_currentPageIndex];
			page.x = -_halfWidth;
			page.y = _halfHeight;
			AddChild(page);
		}
	}

	protected override void TurnPage(int pageIndex)
	{
		base.TurnPage(pageIndex);
		PlayPageTurnSound();
	}
}
