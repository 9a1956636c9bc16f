using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows a markup document (see BrowserDocument) as pages: text wrapped into lines of labels at the
/// browser's text scale, pagelets scaled into the column, a page indicator when there is more than
/// one page (or spread), and paging by tap (right or left part) or swipe while enabled. Pagelets are
/// configured by the parser, then sized, placed, wired (_browser, _soundPlayer, and the option
/// listener for OptionSelectors), started once, updated each frame and stopped when the document
/// is replaced.
///
/// A story page with options: SetContent(text, false), AddPagelet(button) for each option button,
/// then UpdateLayout(); the buttons follow the text as centred blocks.
/// </summary>
public abstract class FContainerBrowser : FContainer, Stylable, FSingleTouchableInterface
{
	public PageletRegistry pageletRegistry;
	public bool isTapPagingEnabled = true;
	public bool isSwipePagingEnabled = true;
	public SoundPlayer soundPlayer;
	// given to the OptionSelector pagelets of each document
	public OptionSelectionListener optionSelectionListener;

	protected Style _style;
	protected BrowserDocument _document;
	protected float _width, _height, _halfWidth, _halfHeight, _quarterWidth;
	protected Rect _rect;
	// left and top are margins; right and bottom are coordinates measured from the left or top
	protected float _defaultLeftMargin, _defaultTopMargin, _defaultRightMargin, _defaultBottomMargin;
	protected float _defaultImagePadding, _defaultLineBreakSize, _defaultParagraphBreakSize, _pageIndicatorAreaHeight;

	// the laid-out pages; each page's origin is its top-left corner
	protected List<FContainer> _pages = new List<FContainer>();
	protected int _currentPageIndex;
	protected List<FContainerPagelet> _startedPagelets = new List<FContainerPagelet>();
	protected List<FContainerPagelet> _suspendedPagelets = new List<FContainerPagelet>();
	protected float _textScale, _lineHeight;
	protected Vector2 _touchStart;
	// where a maximized pagelet goes back to
	protected float _restoreX, _restoreY, _restoreScale;
	// the pagelet maximized (or being minimized) and its tween
	protected FContainerPagelet _maximizedPagelet;
	protected GoTween _maximizeTween;

	public FContainerBrowser(Style style)
	{
		_style = style;
	}

	public virtual void SetStyle(Style style)
	{
		_style = style;
	}

	/// <summary>
	/// Margins are fractions of the width: margin left and right, marginTop and marginBottom, and
	/// marginLine the page indicator's strip at the bottom.
	/// </summary>
	public virtual void SetSize(float width, float height, float margin, float marginTop, float marginBottom, float marginLine)
	{
		_width = width;
		_height = height;
		_halfWidth = width * 0.5f;
		_halfHeight = height * 0.5f;
		_quarterWidth = width * 0.25f;
		_rect = new Rect(-_halfWidth, -_halfHeight, _width, _height);
		_defaultLeftMargin = width * margin;
		_defaultTopMargin = width * marginTop;
		_defaultRightMargin = width - (width * margin);
		_pageIndicatorAreaHeight = width * marginLine;
		_defaultBottomMargin = height - Mathf.Max(width * marginBottom, _pageIndicatorAreaHeight);
	}

	/// <summary>
	/// Recomputes the text scale, line height, line and paragraph gaps and the padding round
	/// pagelets from scratch.
	/// </summary>
	public virtual void CalculateLineBreakSize()
	{
		_textScale = GetTextScale();
		_lineHeight = new FLabel(_style.fontNameNormal, "A").textRect.height * _textScale;
		_defaultLineBreakSize = _lineHeight * 0.2f;
		_defaultParagraphBreakSize = _lineHeight * 0.6f;
		_defaultImagePadding = _width * 0.02f;
	}

	protected virtual float GetTextScale()
	{
		return _style.defaultBrowserTextScale;
	}

	/// <summary>
	/// Replaces the document (stopping the old pagelets); lays it out now if updateLayout.
	/// </summary>
	public virtual void SetContent(string markup, bool updateLayout = false)
	{
		StopPagelets();
		ClearPages();
		_currentPageIndex = 0;
		_document = new BrowserDocument(markup, pageletRegistry != null ? pageletRegistry : new PageletRegistry());
		if (updateLayout)
		{
			UpdateLayout();
		}
	}

	/// <summary>
	/// Takes over the other browser's document with its started (and suspended) pagelets, as they
	/// are, when the screen turns; lay it out with UpdateLayout.
	/// </summary>
	public void TakeContent(FContainerBrowser other)
	{
		StopPagelets();
		ClearPages();
		other.ClearPages();
		other.RestoreMaximizedPagelet();
		_document = other._document;
		_currentPageIndex = other._currentPageIndex;
		_startedPagelets = other._startedPagelets;
		_suspendedPagelets = other._suspendedPagelets;
		other._document = null;
		other._startedPagelets = new List<FContainerPagelet>();
		other._suspendedPagelets = new List<FContainerPagelet>();
	}

	public virtual void SetContentFromTextAsset(string textAssetResourceId, bool updateLayout = false)
	{
		SetContent((Resources.Load(textAssetResourceId) as TextAsset).text, updateLayout);
	}

	/// <summary>
	/// Adds a pagelet made in code (e.g. an option button) after the current content; it shows
	/// at the next UpdateLayout.
	/// </summary>
	public void AddPagelet(FContainerPagelet pagelet)
	{
		_document.AddPagelet(pagelet);
	}

	public virtual void UpdateLayout()
	{
		RestoreMaximizedPagelet();
		CalculateLineBreakSize();
		ClearPages();
		if (_document == null)
		{
			return;
		}
		LayOut(GetPageWidth());
		_currentPageIndex = Mathf.Clamp(_currentPageIndex, 0, _pages.Count - 1);
		ShowPages();
		foreach (FContainerPagelet pagelet in _document.pagelets)
		{
			if (!_startedPagelets.Contains(pagelet))
			{
				_startedPagelets.Add(pagelet);
				pagelet.Start();
			}
		}
	}

	public void SuspendPagelets()
	{
		foreach (FContainerPagelet pagelet in _startedPagelets)
		{
			if (!_suspendedPagelets.Contains(pagelet))
			{
				_suspendedPagelets.Add(pagelet);
				pagelet.Suspend();
			}
		}
	}

	// only the pagelets SuspendPagelets suspended are resumed
	public void ResumePagelets()
	{
		foreach (FContainerPagelet pagelet in _suspendedPagelets.ToArray())
		{
			pagelet.Resume();
		}
		_suspendedPagelets.Clear();
	}

	protected void StopPagelets()
	{
		foreach (FContainerPagelet pagelet in _startedPagelets.ToArray())
		{
			pagelet.Stop();
			pagelet.RemoveFromContainer();
		}
		_startedPagelets.Clear();
		_suspendedPagelets.Clear();
	}

	protected void ClearPages()
	{
		foreach (FContainer page in _pages)
		{
			page.RemoveFromContainer();
		}
		_pages.Clear();
	}

	protected virtual float GetPageWidth()
	{
		return _width;
	}

	// puts the current page(s) on show
	protected abstract void ShowPages();

	protected virtual int GetPagesPerTurn()
	{
		return 1;
	}

	public void NextPage()
	{
		if (_currentPageIndex + GetPagesPerTurn() < _pages.Count)
		{
			TurnPage(_currentPageIndex + GetPagesPerTurn());
		}
	}

	public void PreviousPage()
	{
		if (_currentPageIndex > 0)
		{
			TurnPage(Mathf.Max(0, _currentPageIndex - GetPagesPerTurn()));
		}
	}

	protected virtual void TurnPage(int pageIndex)
	{
		_currentPageIndex = pageIndex;
		ShowPages();
	}

	protected void PlayPageTurnSound()
	{
		if (soundPlayer != null && Preferences.IsPageTurnSoundEffectEnabled())
		{
			soundPlayer.PlaySoundEffect("sounds/page_turn");
		}
	}

	/// <summary>
	/// Grows the pagelet over the whole browser, then tells it.
	/// </summary>
	public void MaximizePagelet(FContainerPagelet pagelet)
	{
		FContainer page = pagelet.container;
		AddChild(page);
		GoTweenConfig config = new GoTweenConfig();
		config.floatProp("x", -page.x);
		config.floatProp("y", -page.y);
		config.floatProp("scale", Mathf.Min(_width / pagelet.GetWidth(), _height / pagelet.GetHeight()));
		config.setEaseType(GoEaseType.QuadOut);
		config.onComplete(tween => pagelet.SetMaximized(true));
		_restoreX = pagelet.x;
		_restoreY = pagelet.y;
		_restoreScale = pagelet.scale;
		_maximizedPagelet = pagelet;
		_maximizeTween = Go.to(pagelet, 0.5f, config);
	}

	public void MinimizePagelet(FContainerPagelet pagelet)
	{
		GoTweenConfig config = new GoTweenConfig();
		config.floatProp("x", _restoreX);
		config.floatProp("y", _restoreY);
		config.floatProp("scale", _restoreScale);
		config.setEaseType(GoEaseType.QuadOut);
		config.onComplete(tween =>
		{
			_maximizedPagelet = null;
			pagelet.SetMaximized(false);
		});
		_maximizeTween = Go.to(pagelet, 0.5f, config);
	}

	// a new layout puts the maximized pagelet back in its place at once
	protected void RestoreMaximizedPagelet()
	{
		if (_maximizeTween != null) _maximizeTween.destroy();
		if (_maximizedPagelet != null) _maximizedPagelet.SetMaximized(false);
		_maximizedPagelet = null;
		_maximizeTween = null;
	}

	protected string GetFontName(int flags)
	{
		switch (flags & (BrowserDocumentElement.BOLD | BrowserDocumentElement.ITALIC))
		{
			case BrowserDocumentElement.BOLD: return _style.fontNameBold;
			case BrowserDocumentElement.ITALIC: return _style.fontNameItalic;
			case BrowserDocumentElement.BOLD | BrowserDocumentElement.ITALIC: return _style.fontNameBoldItalic;
		}
		return _style.fontNameNormal;
	}

	protected float MeasureWidth(int flags, string text)
	{
		return new FLabel(GetFontName(flags), text).textRect.width * _textScale;
	}

	protected FContainer NewPage()
	{
		FContainer page = new FContainer();
		_pages.Add(page);
		return page;
	}

	/// <summary>
	/// Flows the document into pages of the given width: paragraphs into lines, pagelets as
	/// centred blocks or floats with the text beside them; what doesn't fit starts a new page.
	/// </summary>
	protected void LayOut(float pageWidth)
	{
		float left = _defaultLeftMargin, right = pageWidth - (_width - _defaultRightMargin);
		float top = _defaultTopMargin, bottom = _defaultBottomMargin;
		FContainer page = NewPage();
		float y = top, floatBottom = top, lineLeft = left, lineRight = right;
		foreach (BrowserDocumentElement element in _document.elements)
		{
			FContainerPagelet pagelet = element.pagelet;
			if (pagelet != null)
			{
				float naturalWidth = pagelet.GetWidth(), naturalHeight = pagelet.GetHeight();
				float width = element.widthPercent > 0 ? (right - left) * element.widthPercent / 100f : Mathf.Min(naturalWidth, right - left);
				float scale = Mathf.Min(width / naturalWidth, (bottom - top) / naturalHeight);
				float w = naturalWidth * scale, h = naturalHeight * scale;
				string placement = element.placement == null ? "" : element.placement;
				bool isRight = placement.Contains("right"), isLeft = !isRight && placement.Contains("left");
				if (!isRight && !isLeft)
				{
					y = Mathf.Max(y, floatBottom);
				}
				if (y + h > bottom && y > top)
				{
					page = NewPage();
					y = floatBottom = top;
					lineLeft = left;
					lineRight = right;
				}
				pagelet.scale = scale;
				pagelet.x = isRight ? right - w * 0.5f : isLeft ? left + w * 0.5f : (left + right) * 0.5f;
				pagelet.y = -(y + h * 0.5f);
				if (isRight || isLeft)
				{
					floatBottom = Mathf.Max(floatBottom, y + h + _defaultImagePadding);
					if (isRight) lineRight = right - w - _defaultImagePadding;
					else lineLeft = left + w + _defaultImagePadding;
				}
				else
				{
					y += h + _defaultImagePadding;
				}
				pagelet.Wire(this, soundPlayer);
				if (pagelet is OptionSelector && optionSelectionListener != null)
				{
					((OptionSelector)pagelet).SetOptionSelectionListener(optionSelectionListener);
				}
				page.AddChild(pagelet);
				continue;
			}
			if (y > top)
			{
				y += _defaultParagraphBreakSize;
			}
			int i = 0;
			while (i < element.words.Count)
			{
				if (y >= floatBottom)
				{
					lineLeft = left;
					lineRight = right;
				}
				if (y + _lineHeight > bottom && y > top)
				{
					page = NewPage();
					y = floatBottom = top;
					lineLeft = left;
					lineRight = right;
				}
				// fill the line with runs of words in one font; each run becomes a label
				float x = lineLeft, runWidth = 0;
				string run = null;
				int runFlags = 0;
				for (; i < element.words.Count; i++)
				{
					int flags = element.wordFlags[i];
					bool sameFont = run != null && ((flags ^ runFlags) & 3) == 0;
					string text = (run != null && (flags & BrowserDocumentElement.SPACE_BEFORE) != 0 ? " " : "") + element.words[i];
					float width = MeasureWidth(flags, sameFont ? run + text : text);
					if ((sameFont ? x : x + runWidth) + width > lineRight && run != null)
					{
						break;
					}
					if (sameFont)
					{
						run += text;
					}
					else
					{
						if (run != null) AddLine(page, run, runFlags, x, y);
						x += runWidth;
						if (text[0] == ' ')
						{
							// the space before a run is a gap, not part of its label
							float spaceWidth = MeasureWidth(flags, " ");
							x += spaceWidth;
							width -= spaceWidth;
							text = text.Substring(1);
						}
						run = text;
						runFlags = flags;
					}
					runWidth = width;
				}
				AddLine(page, run, runFlags, x, y);
				y += _lineHeight + _defaultLineBreakSize;
			}
		}
		// one spread needs no indicator
		if (_pages.Count > GetPagesPerTurn())
		{
			for (int i = 0; i < _pages.Count; i++)
			{
				FLabel indicator = new FLabel(_style.fontNameNormal, (i + 1) + " / " + _pages.Count);
				indicator.color = _style.textColor;
				indicator.scale = _textScale * 0.75f;
				indicator.x = pageWidth * 0.5f;
				indicator.y = -(_height - _pageIndicatorAreaHeight * 0.5f);
				_pages[i].AddChild(indicator);
			}
		}
	}

	protected void AddLine(FContainer page, string text, int flags, float x, float y)
	{
		FLabel label = new FLabel(GetFontName(flags), text);
		label.anchorX = 0;
		label.anchorY = 1;
		label.color = _style.textColor;
		label.scale = _textScale;
		label.x = x;
		label.y = -y;
		page.AddChild(label);
	}

	public override void HandleAddedToStage()
	{
		base.HandleAddedToStage();
		Futile.touchManager.AddSingleTouchTarget(this);
		Futile.instance.SignalUpdate += HandleUpdate;
	}

	public override void HandleRemovedFromStage()
	{
		base.HandleRemovedFromStage();
		Futile.touchManager.RemoveSingleTouchTarget(this);
		Futile.instance.SignalUpdate -= HandleUpdate;
	}

	protected void HandleUpdate()
	{
		BrowserDocument document = _document;
		foreach (FContainerPagelet pagelet in _startedPagelets.ToArray())
		{
			if (_document != document) break;
			pagelet.HandleUpdate();
		}
	}

	public bool HandleSingleTouchBegan(FTouch touch)
	{
		// taken only when there is a page to turn to, so what lies under a one-page browser still gets it
		_touchStart = GlobalToLocal(touch.position);
		return (isTapPagingEnabled || isSwipePagingEnabled) && _pages.Count > GetPagesPerTurn() && IsAncestryVisible() && _rect.Contains(_touchStart);
	}

	public void HandleSingleTouchMoved(FTouch touch)
	{
	}

	// a move of a tenth of the width is a swipe (leftwards = next page); less is a tap
	public void HandleSingleTouchEnded(FTouch touch)
	{
		float dx = GlobalToLocal(touch.position).x - _touchStart.x;
		if (Mathf.Abs(dx) >= _width * 0.1f)
		{
			if (isSwipePagingEnabled)
			{
				if (dx < 0) NextPage();
				else PreviousPage();
			}
		}
		else if (isTapPagingEnabled)
		{
			if (_touchStart.x > 0) NextPage();
			else PreviousPage();
		}
	}

	public void HandleSingleTouchCanceled(FTouch touch)
	{
	}
}
