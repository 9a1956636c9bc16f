/// <summary>
/// The title page: TitleSinglePagePagelet in portrait, TitleDoublePageLeftPagelet and
/// TitleDoublePageRightPagelet in landscape, on the title look. A page chosen there (new game,
/// extras, a loaded bookmark's page) is shown by the game screen.
/// </summary>
public class TitleScreen : BaseScreen
{
	public override void Start()
	{
		base.Start();
		// the title runs on the title bookmark, as at start, and Continue needs a used slot
		EighthContinentBehaviour.INSTANCE.currentBookmark = Preferences.LoadTitleBookmark();
		if (!Preferences.IsBookmarkSlotUsed(Preferences.GetContinueBookmarkSlotIndex()))
		{
			Preferences.SetContinueBookmarkSlotIndex(-1);
		}
		ShowContent();
	}

	protected override string GetContent()
	{
		if (UIConstants.IsLandscape())
		{
			return "<document rightBackground=\"title\"><pagelet name=\"left\" classname=\"TitleDoublePageLeftPagelet\"></pagelet><pagelet name=\"right\" classname=\"TitleDoublePageRightPagelet\"></pagelet>";
		}
		return "<document rightBackground=\"title\"><pagelet name=\"title\" classname=\"TitleSinglePagePagelet\"></pagelet>";
	}

	// the title pagelets are made for the screen's size and orientation
	protected override bool IsRebuiltOnResize()
	{
		return true;
	}

	public override void GoToPage(string pageId)
	{
		if ("title".Equals(pageId))
		{
			return;
		}
		EighthContinentBehaviour.INSTANCE.ShowScreen(ScreenId.GAME);
		EighthContinentBehaviour.INSTANCE.GoToPage(pageId);
	}
}
