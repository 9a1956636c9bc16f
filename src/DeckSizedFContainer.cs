/*
 * Shows a deck as a fan of small cards on an arc and animates one chosen card to an enlarged spot
 * while sending the previously chosen card back to its fan slot. The constructor computes one fan
 * angle per card and subscribes to each card's button and to two arrow buttons, but it never adds
 * the cards as children, so ArrangeCardFan must run before the cards appear. Card taps and arrow
 * presses both end in SelectCard. SelectCard tracks the chosen index, with -1 for none, and sets
 * an isAnimating flag that a tween callback clears.
 */
using UnityEngine;
using System.Collections.Generic;

public class DeckSizedFContainer : SizedFContainer {
    protected Style _style;

    protected EighthContinentDeck _deck;
    /// <summary>
    /// Fan angle in degrees for each card, indexed like the deck's card list; ArrangeCardFan and
    /// SelectCard both read it to find a card's slot.
    /// </summary>
    protected List<float> _cardAngleList;

    protected int _selectedCardIndex = -1;

    protected GoTween showSelectedCardTween;
    protected GoTween hideSelectedCardTween;

    protected GoTween fadeDeselectedCardsTween;
    protected GoTween unfadeDeselectedCardsTween;

    protected Button leftArrowButton;
    protected Button rightArrowButton;

    /// <summary>
    /// Set by SelectCard and cleared by AnimationComplete; card taps are dropped while it is set.
    /// </summary>
    protected bool _isAnimating;

    public DeckSizedFContainer(EighthContinentDeck deck, Style style = null) {
        if (style == null) {
            _style = UIConstants.STYLE;
        } else {
            _style = style;
        }

        _deck = deck;
        _cardAngleList = new List<float>();

        // Angles spread evenly from -45 to +45 degrees, one per card. With 5 cards the increment
        // is 90 / 4 = 22.5, giving -45, -22.5, 0, 22.5 and 45. A single card sits at 0.
        List<Card> cards = _deck.GetCardList();
        float cardAngleIncrement = 90.0f / (cards.Count - 1);
        for (int i = 0; i < cards.Count; i++) {
            _cardAngleList.Add(cards.Count == 1 ? 0f : -45f + (i * cardAngleIncrement));
        }

        CreateAndAddChildren();
    }

    override public float GetWidth() {
        return 320.0f;
    }

    override public float GetHeight() {
        return 320.0f;
    }

    public int selectedCardIndex {
        get { return _selectedCardIndex; }
    }

    public bool isAnimating {
        get { return _isAnimating; }
    }

    /// <summary>
    /// Accepts -1 to deselect or any valid card index; a repeat of the current index or an
    /// out-of-range one returns early, so the right arrow past the last card does nothing. When
    /// switching cards, the return tween and the forward tween each last 0.3 seconds and run
    /// together.
    /// </summary>
    virtual public void SelectCard(int index) {
        if (_selectedCardIndex == index || index < -1 || index >= _deck.GetCardCount()) {
            return;
        }

        _isAnimating = true;
        List<Card> cards = _deck.GetCardList();
        EighthContinentCard card = null;

        if (_selectedCardIndex != -1) {
            card = (EighthContinentCard)cards[_selectedCardIndex];
            // Returns the old card to exactly the slot ArrangeCardFan gives it, so the fan looks
            // unchanged afterwards.
            GoTweenConfig config = new GoTweenConfig();
            config.floatProp("x", 60.0f * Mathf.Sin(_cardAngleList[_selectedCardIndex] / Vector2Utils.RADIANS_TO_DEGREES));
            config.floatProp("y", -160.0f + (60.0f * Mathf.Cos(_cardAngleList[_selectedCardIndex] / Vector2Utils.RADIANS_TO_DEGREES)));
            config.floatProp("rotation", _cardAngleList[_selectedCardIndex]);
            config.floatProp("scale", 0.15f);
            if (index == -1) {
                config.onComplete(AnimationComplete);
            }
            Go.to(card.container, 0.3f, config);
        }

        _selectedCardIndex = index;

        if (_selectedCardIndex != -1) {
            card = (EighthContinentCard)cards[_selectedCardIndex];
            GoTweenConfig config = new GoTweenConfig();
            // The selected card is centred at (0, 30), upright and at scale 0.7, against 0.15 in
            // the fan.
            config.floatProp("x", 0.0f);
            config.floatProp("y", 30.0f);
            config.floatProp("rotation", 0.0f);
            config.floatProp("scale", 0.7f);
            // The forward tween clears _isAnimating. The return tween clears it only when no card
            // is selected afterwards.
            config.onComplete(AnimationComplete);
            Go.to(card.container, 0.3f, config);
        }
    }

    /// <summary>
    /// Snaps each card into its fan slot without tweening, adds its container as a child and clears
    /// the selection; isAnimating is left as it was.
    /// </summary>
    public void ArrangeCardFan() {
        List<Card> cards = _deck.GetCardList();
        for (int i = 0; i < cards.Count; i++) {
            EighthContinentCard card = (EighthContinentCard)cards[i];
            // Slots lie on a circle of radius 60 centred at (0, -160): angle 0 gives (0, -100) and
            // -45 gives about (-42.4, -117.6). The angle is divided by
            // Vector2Utils.RADIANS_TO_DEGREES first because Mathf.Sin and Mathf.Cos take radians.
            card.container.x = 60.0f * Mathf.Sin(_cardAngleList[i] / Vector2Utils.RADIANS_TO_DEGREES);
            card.container.y = -160.0f + (60.0f * Mathf.Cos(_cardAngleList[i] / Vector2Utils.RADIANS_TO_DEGREES));
            card.container.rotation = _cardAngleList[i];
            card.container.scale = 0.15f;
            AddChild(card.container);
        }

        _selectedCardIndex = -1;
    }

    protected void CreateAndAddChildren() {
        List<Card> cards = _deck.GetCardList();

        for (int i = 0; i < cards.Count; i++) {
            EighthContinentCard card = (EighthContinentCard)cards[i];
            EighthContinentCardSizedFContainer cardContainer = (EighthContinentCardSizedFContainer)card.container;
            // Lets a tap be traced back to its card index in
            // HandleCardContainerButtonSignalRelease.
            cardContainer.button.SignalRelease += HandleCardContainerButtonSignalRelease;
        }
        
        CreateLeftAndRightArrowButtons();
    }

    virtual protected void CreateLeftAndRightArrowButtons() {
        leftArrowButton = new ChangeColorButton("arrow_left", _style.color, _style.pressedColor);
        leftArrowButton.x = -110.0f;
        leftArrowButton.y = -10.0f;
        // Sizes the arrow to 70 units wide whatever its sprite's source width; a 140-wide sprite
        // gets scale 0.5.
        leftArrowButton.scale = 70.0f / leftArrowButton.backgroundSprite.element.sourceSize.x;
        leftArrowButton.SignalRelease += HandleLeftArrowButtonSignalRelease;
        AddChild(leftArrowButton);

        rightArrowButton = new ChangeColorButton("arrow_right", _style.color, _style.pressedColor);
        rightArrowButton.x = 110.0f;
        rightArrowButton.y = -10.0f;
        rightArrowButton.scale = 70.0f / rightArrowButton.backgroundSprite.element.sourceSize.x;
        rightArrowButton.SignalRelease += HandleRightArrowButtonSignalRelease;
        AddChild(rightArrowButton);
    }

    protected void HandleLeftArrowButtonSignalRelease(Button button) {
        // Stops at index 0, so the left arrow never deselects, and from -1 it does nothing.
        if (_selectedCardIndex > 0) {
            SelectCard(_selectedCardIndex - 1);
        }
    }

    protected void HandleRightArrowButtonSignalRelease(Button button) {
        // From -1 this selects card 0. Arrow presses are not checked against isAnimating.
        SelectCard(_selectedCardIndex + 1);
    }

    protected void HandleCardContainerButtonSignalRelease(Button button) {
        // Matches the tapped button by reference; taps during an animation, on the selected card
        // or on an unmatched button are dropped.
        if (!_isAnimating) {
            int newSelectedCardIndex = -1;
            List<Card> cards = _deck.GetCardList();
            for (int i = 0; i < cards.Count; i++) {
                EighthContinentCard card = (EighthContinentCard)cards[i];
                EighthContinentCardSizedFContainer cardContainer = (EighthContinentCardSizedFContainer)card.container;
                if (cardContainer.button == button) {
                    newSelectedCardIndex = i;
                    break;
                }
            }

            if (newSelectedCardIndex != -1 && newSelectedCardIndex != _selectedCardIndex) {
                SelectCard(newSelectedCardIndex);
            }
        }
    }

    protected void AnimationComplete(AbstractGoTween tween) {
        _isAnimating = false;
    }
}
