using System;
using UnityEngine;

/// <summary>
/// The reader's PDA, carried while the bookmark has the "pda" flag. Off, it is a button in the
/// bottom right corner of the game screen (where picked-up items fly to) under the reader's body
/// and mind. On, the device shows one screen at a time over a backdrop that keeps taps off the
/// page, with its own close button beside the screen.
/// </summary>
public class Pda : SizedFContainer
{
	protected bool _isOn;

	protected Button _openButton;
	protected FLabel _openLabel;
	protected FLabel _bodyLabel;
	protected FLabel _mindLabel;

	protected FContainer _deviceContainer;
	protected FContainer _page;

	public Pda()
	{
		_openButton = new ChangeElementButton("pda_button", "pda_button_pressed");
		_openButton.scale = 64f / Mathf.Max(_openButton.backgroundSprite.element.sourceSize.x, _openButton.backgroundSprite.element.sourceSize.y);
		_openButton.SignalRelease += delegate { SetOn(true); };
		AddChild(_openButton);
		_openLabel = AddLabel(this, "PDA", 0, 0, 1f);
		_bodyLabel = AddLabel(this, "", 0, 0, 0.8f);
		_bodyLabel.anchorX = 1;
		_mindLabel = AddLabel(this, "", 0, 0, 0.8f);
		_mindLabel.anchorX = 1;

		_deviceContainer = new FContainer();
		Button backdropButton = new ChangeElementButton("dialog_layer_background", "dialog_layer_background");
		backdropButton.scale = 300;
		backdropButton.alpha = 0.5f;
		_deviceContainer.AddChild(backdropButton);
		FSprite backgroundSprite = new FSprite("pda_background");
		backgroundSprite.scaleX = GetWidth() / backgroundSprite.element.sourceSize.x;
		backgroundSprite.scaleY = GetHeight() / backgroundSprite.element.sourceSize.y;
		_deviceContainer.AddChild(backgroundSprite);
		AddButton(_deviceContainer, "pda_quarter_button", "Close", GetWidth() * 0.5f + 40, 200, delegate { SetOn(false); }).scale = 0.25f;
		AddChild(_deviceContainer);

		Layout();
		SetOn(false);
	}

	public override float GetWidth() { return 320; }
	public override float GetHeight() { return 440; }

	/// <summary>
	/// Called by the game screen for each page it shows: the reader has a PDA on that screen while
	/// the bookmark has the "pda" flag (a new one when the screen is new), none otherwise, and it
	/// shows the bookmark's body and mind.
	/// </summary>
	public static void UpdateForBookmark(FContainer screen, EighthContinentBookmark bookmark)
	{
		EighthContinentBehaviour behaviour = EighthContinentBehaviour.INSTANCE;
		bool flagged = bookmark.IsFlagged(EighthContinentBookmark.FLAG_PDA);
		if (behaviour.pda != null && (!flagged || behaviour.pda.container != screen))
		{
			behaviour.pda.RemoveFromContainer();
			behaviour.pda = null;
		}
		if (flagged)
		{
			if (behaviour.pda == null)
			{
				behaviour.pda = new Pda();
				screen.AddChild(behaviour.pda);
			}
			behaviour.pda.SetBody(bookmark.GetCurrentBodyPoints(), bookmark.GetMaxBodyPoints());
			behaviour.pda.SetMind(bookmark.GetCurrentMindPoints(), bookmark.GetMaxMindPoints());
		}
	}

	public bool IsOn() { return _isOn; }

	/// <summary>
	/// On starts at the home screen; off drops the screen shown.
	/// </summary>
	public void SetOn(bool isOn)
	{
		_isOn = isOn;
		_deviceContainer.isVisible = isOn;
		_openButton.isVisible = !isOn;
		_openLabel.isVisible = !isOn;
		ShowPage(isOn ? PdaPageId.HOME : PdaPageId.NONE);
	}

	public void SetBody(int current, int max)
	{
		_bodyLabel.text = "Body " + current + "/" + max;
	}

	public void SetMind(int current, int max)
	{
		_mindLabel.text = "Mind " + current + "/" + max;
	}

	/// <summary>
	/// Replaces the screen shown; NONE (and DIARY, which nothing fills) leaves none.
	/// </summary>
	public void ShowPage(PdaPageId pageId)
	{
		if (_page != null)
		{
			_page.RemoveFromContainer();
			_page = null;
		}
		EighthContinentBookmark bookmark = EighthContinentBehaviour.INSTANCE.currentBookmark;
		if (pageId == PdaPageId.HOME)
		{
			_page = CreatePage("PDA", null);
			AddPageButton("Inventory", 100, PdaPageId.INVENTORY);
			AddPageButton("Combat Cards", 40, PdaPageId.COMBAT_CARD_DECK);
			AddPageButton("Journals", -20, PdaPageId.JOURNAL_CONTENTS);
			AddButton(_page, "pda_half_button", "Help", 0, -80, delegate { EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.PDA_HELP); });
		}
		else if (pageId == PdaPageId.JOURNAL_CONTENTS)
		{
			_page = CreatePage("Journals", delegate { ShowPage(PdaPageId.HOME); });
			AddPageButton("Journal 1", 100, PdaPageId.JOURNAL_1);
			AddPageButton("Journal 2", 40, PdaPageId.JOURNAL_2);
		}
		else if (pageId == PdaPageId.COMBAT_CARD_DECK)
		{
			_page = CreatePage("Combat Cards", delegate { ShowPage(PdaPageId.HOME); });
			EighthContinentDeck deck = (EighthContinentDeck)bookmark.deck;
			if (deck != null)
			{
				deck.CreateCardContainers();
				DeckSizedFContainer deckContainer = new DeckSizedFContainer(deck, UIConstants.PDA_STYLE);
				deckContainer.ArrangeCardFan();
				deckContainer.SelectCard(0);
				_page.AddChild(deckContainer);
			}
		}
		else if (pageId == PdaPageId.INVENTORY)
		{
			_page = new PdaInventoryPageSizedFContainer(this, bookmark);
		}
		else if (pageId == PdaPageId.JOURNAL_1)
		{
			_page = new PdaJournal1PageSizedFContainer(this, bookmark);
		}
		else if (pageId == PdaPageId.JOURNAL_2)
		{
			_page = new PdaJournal2PageSizedFContainer(this, bookmark);
		}
		if (_page != null)
		{
			// over the backdrop and the background, under the close button
			_deviceContainer.AddChildAtIndex(_page, 2);
		}
	}

	/// <summary>
	/// A battery grows and fades over the screen.
	/// </summary>
	public void PlayBatteryChargingAnimation()
	{
		FSprite batterySprite = new FSprite("battery");
		batterySprite.scale = 0.5f;
		_deviceContainer.AddChild(batterySprite);
		GoTweenConfig config = new GoTweenConfig();
		config.floatProp("scale", 1.5f);
		config.floatProp("alpha", 0f);
		config.onComplete(delegate { batterySprite.RemoveFromContainer(); });
		Go.to(batterySprite, 1f, config);
	}

	/// <summary>
	/// A screen with the journals' header, footer and title, and a back button when given a handler.
	/// </summary>
	public static FContainer CreatePage(string title, Action<Button> backHandler)
	{
		FContainer page = new FContainer();
		FSprite headerSprite = new FSprite("pda_header");
		headerSprite.y = 190;
		page.AddChild(headerSprite);
		FSprite footerSprite = new FSprite("pda_footer");
		footerSprite.y = -190;
		page.AddChild(footerSprite);
		FLabel titleLabel = AddLabel(page, title, -70, 182, 1.3f);
		titleLabel.anchorX = 0;
		titleLabel.anchorY = 0;
		if (backHandler != null)
		{
			Button backButton = new ChangeColorButton("arrow_back", UIConstants.PDA_STYLE.color, UIConstants.PDA_STYLE.pressedColor);
			backButton.x = 90;
			backButton.y = 200;
			backButton.scale = 40f / backButton.backgroundSprite.element.sourceSize.y;
			backButton.SignalRelease += backHandler;
			page.AddChild(backButton);
		}
		return page;
	}

	public static FLabel AddLabel(FContainer parent, string text, float x, float y, float scale)
	{
		FLabel label = new FLabel(UIConstants.PDA_STYLE.fontNameBold, text);
		label.x = x;
		label.y = y;
		label.scale = UIConstants.PDA_STYLE.defaultLabelScale * scale;
		parent.AddChild(label);
		return label;
	}

	/// <summary>
	/// A button with its label over it, as the journals' footer buttons.
	/// </summary>
	public static Button AddButton(FContainer parent, string elementName, string text, float x, float y, Action<Button> handler)
	{
		Button button = new ChangeElementButton(elementName, elementName + "_pressed");
		button.x = x;
		button.y = y;
		button.scale = 0.8f;
		button.SignalRelease += handler;
		parent.AddChild(button);
		AddLabel(parent, text, x, y, 1f);
		return button;
	}

	protected void AddPageButton(string text, float y, PdaPageId pageId)
	{
		AddButton(_page, "pda_half_button", text, 0, y, delegate { ShowPage(pageId); });
	}

	/// <summary>
	/// The open button sits where picked-up items fly to, with body and mind above it.
	/// </summary>
	protected void Layout()
	{
		_openButton.x = _openLabel.x = UIConstants.ADD_INVENTORY_ITEM_EFFECT_ENDPOINT.x;
		_openButton.y = _openLabel.y = UIConstants.ADD_INVENTORY_ITEM_EFFECT_ENDPOINT.y;
		_bodyLabel.x = _mindLabel.x = UIConstants.GAME_WIDTH * 0.5f - 8;
		_bodyLabel.y = _openButton.y + 64;
		_mindLabel.y = _openButton.y + 44;
		// back on top of the weather the screen adds again after a turn
		if (container != null) container.AddChild(this);
	}

	protected void HandleResize(bool wasOrientationChange)
	{
		Layout();
	}

	public override void HandleAddedToStage()
	{
		base.HandleAddedToStage();
		Futile.screen.SignalResize += HandleResize;
	}

	public override void HandleRemovedFromStage()
	{
		base.HandleRemovedFromStage();
		Futile.screen.SignalResize -= HandleResize;
	}
}
