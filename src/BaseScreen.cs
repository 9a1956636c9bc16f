using UnityEngine;

/// <summary>
/// A screen on the behaviour's screen layer. It lays its document out in the behaviour's browser for
/// the orientation (the double page browser in landscape, the single page one in portrait) with the
/// weather over it, and again, in the other browser if the screen turned, after each resize.
/// </summary>
public abstract class BaseScreen : FContainer
{
	protected FContainerBrowser browser;

	/// <summary>
	/// Runs once the screen is on the screen layer.
	/// </summary>
	public virtual void Start()
	{
		Futile.screen.SignalResize += HandleResize;
	}

	public virtual void UpdateLayout()
	{
		if (browser != null)
		{
			browser.UpdateLayout();
		}
	}

	public abstract void GoToPage(string pageId);

	/// <summary>
	/// The markup the screen shows now (null: nothing yet).
	/// </summary>
	protected abstract string GetContent();

	protected void ShowContent()
	{
		ShowContent(false);
	}

	// keepDocument: the shown document and its pagelets carry on, in the other browser if the screen turned
	protected void ShowContent(bool keepDocument)
	{
		EighthContinentBehaviour behaviour = EighthContinentBehaviour.INSTANCE;
		FContainerBrowser orientationBrowser = UIConstants.IsLandscape() ? behaviour.doublePageBrowser : behaviour.singlePageBrowser;
		if (browser != orientationBrowser)
		{
			if (browser != null)
			{
				// the browser put away hands its pagelets on, or stops them
				if (keepDocument) orientationBrowser.TakeContent(browser);
				else browser.SetContent("");
				browser.RemoveFromContainer();
			}
			browser = orientationBrowser;
			browser.soundPlayer = behaviour.soundPlayer;
			browser.optionSelectionListener = behaviour;
			AddChildAtIndex(browser, 0);
			AddChild(RainManager.INSTANCE);
			AddChild(AshManager.INSTANCE);
			AddChild(SnowManager.INSTANCE);
		}
		browser.SetSize(UIConstants.GAME_WIDTH, UIConstants.GAME_HEIGHT, 0.04f, 0.04f, 0.04f, 0.06f);
		if (!keepDocument)
		{
			browser.SetContent(GetContent());
			AddPagelets();
		}
		browser.UpdateLayout();
		// pagelets made while a dialog is open wait under it, as ShowDialog does with the others
		if (behaviour.IsDialogOpen()) browser.SuspendPagelets();
	}

	/// <summary>
	/// Adds the pagelets made in code after the content.
	/// </summary>
	protected virtual void AddPagelets()
	{
	}

	/// <summary>
	/// Whether a resize builds the document anew (its pagelets are made for the screen's size).
	/// </summary>
	protected virtual bool IsRebuiltOnResize()
	{
		return false;
	}

	protected void HandleResize(bool wasOrientationChange)
	{
		if (GetContent() != null)
		{
			ShowContent(!IsRebuiltOnResize());
		}
	}

	public override void HandleRemovedFromStage()
	{
		base.HandleRemovedFromStage();
		Futile.screen.SignalResize -= HandleResize;
		if (browser != null)
		{
			browser.RemoveFromContainer();
		}
	}
}
