/*
 * Shows the deck named by the "id" config parameter as a fan of card views with the first card
 * selected, and adds a toggle button that requests maximize or minimize. Nothing is built in the
 * constructor; Start creates all children.
 */
using System.Collections.Generic;

using UnityEngine;

public class DeckViewerPagelet : FContainerPagelet {

	protected EighthContinentDeck _deck;
	protected DeckSizedFContainer _deckContainer;

	public DeckViewerPagelet() : base(UIConstants.STYLE) {
		// do nothing
	}

	public override float GetWidth() {
		return 280;
	}

	public override float GetHeight() {
		return 320;
	}

	public override void Start() {
		string deckId = null;
		// Without an "id" entry no deck view is added, and the same happens if GetInstance returns
		// null; the maximize button is still added either way.
		this._configParametersDictionary.TryGetValue("id", out deckId); // no default value
		if (deckId != null) {
			this._deck = EighthContinentDeck.GetInstance(deckId);
		}
		if (this._deck != null) {
			List<Card> cardList = this._deck.GetCardList();
			for (int i=0;i<cardList.Count;i++) {
				// Each card must be an EighthContinentCard, or the cast throws. Every card gets
				// its view attached before the deck container is built from the deck.
				EighthContinentCard cardData = (EighthContinentCard)cardList[i];
				EighthContinentCardSizedFContainer cardView = new EighthContinentCardSizedFContainer(cardData);
				cardData.container = cardView;
			}
			this._deckContainer = new DeckSizedFContainer(this._deck, null);
			this._deckContainer.ArrangeCardFan();
			this._deckContainer.SelectCard(0);
			AddChild(this._deckContainer);
		}
		this._maximizeButton = new ChangeColorToggleButton("maximize", "minimize", UIConstants.STYLE.color, UIConstants.STYLE.pressedColor);
		this._maximizeButton.x = -110;
		this._maximizeButton.y = 130;
		this._maximizeButton.scale = 0.6f;
		this._maximizeButton.SignalRelease += HandleMaximizeButtonRelease;
		AddChild(this._maximizeButton);
	}

	public override void Stop() {
		// do nothing
	}

	protected void HandleMaximizeButtonRelease(Button button) {
		// The button is disabled before the request is sent, so a second press cannot send
		// another; nothing in this class enables it again.
		this._maximizeButton.isEnabled = false;
		if (!this._maximized) {
			RequestMaximize();
		} else {
			RequestMinimize();
		}
	}
	
}
