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
		EighthContinentBehaviour behaviour = EighthContinentBehaviour.INSTANCE;
		FContainerBrowser orientationBrowser = UIConstants.IsLandscape() ? (FContainerBrowser)behaviour.doublePageBrowser : behaviour.singlePageBrowser;
		if (browser != orientationBrowser)
		{
			if (browser != null)
			{
				// stops the pagelets of the browser put away
				browser.SetContent("");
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
		browser.SetContent(GetContent());
		AddPagelets();
		browser.UpdateLayout();
	}

	/// <summary>
	/// Adds the pagelets made in code after the content.
	/// </summary>
	protected virtual void AddPagelets()
	{
	}

	protected void HandleResize(bool wasOrientationChange)
	{
		if (GetContent() != null)
		{
			ShowContent();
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
