using UnityEngine;

/// <summary>
/// Shows two pages side by side, each on its background container (origin at the page's centre).
/// A turn lays the turning page over towards the spine and the page behind it down on the other
/// side, fast or slow as the preferences say (or not animated at all), with the page-turn sound.
/// </summary>
public class TurningDoublePageBrowser : FContainerBrowser
{
	public const float FAST_TURN_SECONDS = 0.2f;
	public const float SLOW_TURN_SECONDS = 0.5f;

	protected FContainer _backgroundLeftContainer;
	protected FContainer _backgroundRightContainer;
	protected FContainer _turningBackgroundLeftContainer;
	protected FContainer _turningBackgroundRightContainer;
	protected GoTween _turnTween;

	public TurningDoublePageBrowser(Style style) : base(style)
	{
	}

	/// <summary>
	/// Called once the document is parsed and before its text is laid out (it may change the
	/// style); the base gives plain pages.
	/// </summary>
	public virtual void CreateBackgroundContainers()
	{
		_backgroundLeftContainer = new FContainer();
		_backgroundRightContainer = new FContainer();
		_turningBackgroundLeftContainer = new FContainer();
		_turningBackgroundRightContainer = new FContainer();
	}

	public override void UpdateLayout()
	{
		EndTurn();
		if (_document != null)
		{
			foreach (FContainer container in new FContainer[] { _backgroundLeftContainer, _backgroundRightContainer, _turningBackgroundLeftContainer, _turningBackgroundRightContainer })
			{
				if (container != null) container.RemoveFromContainer();
			}
			CreateBackgroundContainers();
			_backgroundLeftContainer.x = -_quarterWidth;
			_backgroundRightContainer.x = _quarterWidth;
			AddChildAtIndex(_backgroundLeftContainer, 0);
			AddChildAtIndex(_backgroundRightContainer, 1);
		}
		base.UpdateLayout();
	}

	protected override float GetPageWidth()
	{
		return _halfWidth;
	}

	protected override int GetPagesPerTurn()
	{
		return 2;
	}

	protected override void ShowPages()
	{
		_currentPageIndex -= _currentPageIndex % 2;
		foreach (FContainer page in _pages)
		{
			page.RemoveFromContainer();
		}
		ShowPage(_currentPageIndex, this, -_halfWidth);
		ShowPage(_currentPageIndex + 1, this, 0);
	}

	// puts a page (if there is one) into a container with its top-left corner at (x, top)
	protected FContainer ShowPage(int index, FContainer container, float x)
	{
		if (index < 0 || index >= _pages.Count) return null;
		FContainer page = _pages[index];
		page.x = x;
		page.y = _halfHeight;
		container.AddChild(page);
		return page;
	}

	protected override void TurnPage(int pageIndex)
	{
		if (_turnTween != null) return;
		PlayPageTurnSound();
		int animation = Preferences.GetPageTurnAnimation();
		if (animation == Preferences.PAGE_TURN_ANIMATION_NONE || _turningBackgroundLeftContainer == null)
		{
			base.TurnPage(pageIndex);
			return;
		}
		float seconds = animation == Preferences.PAGE_TURN_ANIMATION_FAST ? FAST_TURN_SECONDS : SLOW_TURN_SECONDS;
		int oldIndex = _currentPageIndex;
		_currentPageIndex = pageIndex;
		// forwards the right page turns over to the left; backwards the left one to the right
		float side = pageIndex > oldIndex ? 1 : -1;
		FContainer first = side > 0 ? _turningBackgroundRightContainer : _turningBackgroundLeftContainer;
		FContainer second = side > 0 ? _turningBackgroundLeftContainer : _turningBackgroundRightContainer;
		int oldTurningIndex = oldIndex + (side > 0 ? 1 : 0);
		if (oldTurningIndex < _pages.Count) _pages[oldTurningIndex].RemoveFromContainer();
		ShowPage(pageIndex + (side > 0 ? 1 : 0), this, side > 0 ? 0 : -_halfWidth);
		StartTurn(first, oldTurningIndex, side * _quarterWidth, 0, 1, 0, seconds, tween =>
		{
			first.RemoveFromContainer();
			StartTurn(second, pageIndex + (side > 0 ? 0 : 1), 0, -side * _quarterWidth, 0, 1, seconds, tween2 => EndTurn());
		});
	}

	// the turning container carries its page; x and scaleX move together so its spine edge stays put
	protected void StartTurn(FContainer turning, int pageIndex, float fromX, float toX, float fromScaleX, float toScaleX, float seconds, System.Action<AbstractGoTween> onComplete)
	{
		turning.x = fromX;
		turning.scaleX = fromScaleX;
		ShowPage(pageIndex, turning, -_quarterWidth);
		turning.y = 0;
		AddChild(turning);
		GoTweenConfig config = new GoTweenConfig();
		config.floatProp("x", toX);
		config.floatProp("scaleX", toScaleX);
		config.onComplete(onComplete);
		_turnTween = Go.to(turning, seconds, config);
	}

	protected void EndTurn()
	{
		if (_turnTween == null) return;
		_turnTween.destroy();
		_turnTween = null;
		_turningBackgroundLeftContainer.RemoveFromContainer();
		_turningBackgroundRightContainer.RemoveFromContainer();
		ShowPages();
	}
}
