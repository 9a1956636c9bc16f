using UnityEngine;

/// <summary>
/// Card-fight mini-game: the fight named by "fightId" is played round by round, the player and the
/// opponent taking turns to attack, until a side's body points reach zero. The player picks a card
/// of the hand (tap it, then "Play card"); the opponent's card comes from the fight's AI. In
/// practice the player fights at full health with one of the starter decks, and the score is the
/// body points left.
/// </summary>
public class FightMiniGame : EighthContinentMiniGamePagelet
{
	public const int STATE_AWAITING_START = 0;
	public const int STATE_GAME_IN_PROGRESS = 1;
	public const int STATE_GAME_OVER = 2;
	public const int STATE_FINISHED = 3;

	protected static string[] PRACTICE_DECK_IDS = new string[] { EighthContinentDeck.DECK_ID_KARATE, EighthContinentDeck.DECK_ID_KICKBOXING, EighthContinentDeck.DECK_ID_STREET_FIGHTING };

	protected EighthContinentFight _fight;
	/// <summary>
	/// Who attacks this round; the player attacks first and the roles swap every round.
	/// </summary>
	protected bool _playerAttacks = true;
	/// <summary>
	/// The opponent's attacking card, chosen as the round begins, while the player picks a defence.
	/// </summary>
	protected Card _opponentAttackingCard;

	protected int _state;
	protected bool _playerWon;
	protected bool _practiceMode;
	protected int _difficulty = MiniGameConstants.DIFFICULTY_NORMAL;
	protected MiniGamePracticeStats _stats;
	protected int _score;

	protected DeckSizedFContainer _handView;
	protected FContainer _opponentCardLayer;
	protected FLabel _playerBodyLabel;
	protected FLabel _opponentBodyLabel;
	protected FLabel _promptLabel;
	protected FLabel _eventLabel;

	protected Button _helpButton;
	protected Button _playButton;
	protected FLabel _playLabel;
	protected Button _startButton;
	protected FLabel _startLabel;
	protected Button _gameOverButton;
	protected FLabel _gameOverLabel;
	protected Button _skipWinButton;
	protected FLabel _skipWinLabel;

	public override float GetWidth()
	{
		return 320;
	}

	public override float GetHeight()
	{
		return 360;
	}

	public override void Start()
	{
		string fightId;
		_configParametersDictionary.TryGetValue("fightId", out fightId);
		string practiceString;
		_configParametersDictionary.TryGetValue("practice", out practiceString);
		_practiceMode = "true".Equals(practiceString);
		string difficultyString;
		_configParametersDictionary.TryGetValue("difficulty", out difficultyString);
		_difficulty = MiniGameConstants.GetDifficulty(difficultyString);

		_fight = EighthContinentFight.GetInstance(fightId);
		if (_practiceMode)
		{
			_stats = Preferences.LoadMiniGamePracticeStats(Preferences.MINI_GAME_PRACTICE_STATS_FIGHT);
			// The saved deck plays no part in practice: a starter deck, the venue's cards and full health.
			EighthContinentDeck deck = EighthContinentDeck.GetInstance(PRACTICE_DECK_IDS[Random.Range(0, PRACTICE_DECK_IDS.Length)]);
			_fight.venue.AddVenueSpecificCards(deck);
			_fight.player.deck = deck;
			_fight.player.bodyPoints = _fight.player.maxBodyPoints;
		}
		((EighthContinentDeck)_fight.player.deck).CreateCardContainers();
		((EighthContinentDeck)_fight.opponent.deck).CreateCardContainers();

		CreateAndAddChildren();
		base.Start();
	}

	public override void Stop()
	{
		SetFightInProgress(false);
		base.Stop();
	}

	public override void HandleUpdate()
	{
		if (!_isSuspended)
		{
			if (_state == STATE_GAME_IN_PROGRESS)
			{
				// The play button shows only while a card that may be played is picked.
				bool playable = !_handView.isAnimating && _handView.selectedCardIndex != -1 && IsAvailable(GetSelectedCard());
				_playButton.isVisible = playable;
				_playLabel.isVisible = playable;
			}
			else if (_state == STATE_FINISHED && !_maximized)
			{
				optionSelectionListener.OptionSelected(_playerWon ? winPageId : losePageId);
			}
		}
	}

	protected void CreateAndAddChildren()
	{
		Style style = UIConstants.FIGHT_STYLE;

		_handView = new DeckSizedFContainer((EighthContinentDeck)_fight.player.deck, style);
		_handView.ArrangeCardFan();
		_handView.x = -50;
		_handView.y = -20;
		_handView.scale = 0.7f;
		AddChild(_handView);

		_opponentCardLayer = new FContainer();
		_opponentCardLayer.x = 105;
		_opponentCardLayer.y = 10;
		_opponentCardLayer.scale = 0.45f;
		AddChild(_opponentCardLayer);

		_playerBodyLabel = CreateLabel(style, -155, 130, 0.35f);
		_playerBodyLabel.anchorX = 0;
		_opponentBodyLabel = CreateLabel(style, 155, 130, 0.35f);
		_opponentBodyLabel.anchorX = 1;
		UpdateBodyPoints();
		_promptLabel = CreateLabel(style, 0, 105, 0.35f);
		_eventLabel = CreateLabel(style, 0, -115, 0.3f);
		_eventLabel.anchorY = 1;

		_helpButton = new ChangeColorButton("help", style.color, style.pressedColor);
		_helpButton.x = -140;
		_helpButton.y = 160;
		_helpButton.scale = 50 / _helpButton.backgroundSprite.element.sourceSize.x;
		_helpButton.SignalRelease += HandleHelpButtonRelease;
		AddChild(_helpButton);

		_maximizeButton = new ChangeColorToggleButton("maximize", "minimize", style.color, style.pressedColor);
		_maximizeButton.x = 140;
		_maximizeButton.y = 160;
		_maximizeButton.scale = 50 / _maximizeButton.backgroundSprite.element.sourceSize.x;
		_maximizeButton.SignalRelease += HandleMinMaxButtonRelease;
		AddChild(_maximizeButton);

		_playButton = CreateButton(style, 105, -90, 0.5f, HandlePlayButtonRelease);
		_playLabel = CreateLabel(style, 105, -90, 0.5f);
		_playLabel.text = "Play card";
		_playButton.isVisible = false;
		_playLabel.isVisible = false;

		_startButton = CreateButton(style, 0, 0, 0.7f, HandleStartButtonRelease);
		_startLabel = CreateLabel(style, 0, 0, 0.7f);
		_startLabel.text = "Fight!";

		// Skipping is offered only in the story, and only when the settings allow it.
		if (!_practiceMode && Preferences.IsMinigameSkippingAllowed())
		{
			_startButton.y = 45;
			_startLabel.y = 45;
			_skipWinButton = new ChangeColorButton("option_button_short", UIConstants.HACK_STYLE.backgroundColor, UIConstants.HACK_STYLE.backgroundPressedColor);
			_skipWinButton.y = -45;
			_skipWinButton.scale = 0.7f;
			_skipWinButton.SignalRelease += HandleSkipWinButtonRelease;
			AddChild(_skipWinButton);
			_skipWinLabel = CreateLabel(style, 0, -45, 0.7f);
			_skipWinLabel.text = "Skip game...";
		}

		// Grown in by a tween when the fight is over.
		_gameOverButton = CreateButton(style, 0, 0, 0, HandleGameOverButtonRelease);
		_gameOverButton.isVisible = false;
		_gameOverLabel = CreateLabel(style, 0, 0, 0);
		_gameOverLabel.isVisible = false;
	}

	protected Button CreateButton(Style style, float x, float y, float scale, System.Action<Button> handler)
	{
		Button button = new ChangeColorButton("option_button_short", style.backgroundColor, style.backgroundPressedColor);
		button.x = x;
		button.y = y;
		button.scale = scale;
		button.SignalRelease += handler;
		AddChild(button);
		return button;
	}

	protected FLabel CreateLabel(Style style, float x, float y, float scale)
	{
		FLabel label = new FLabel(style.fontNameBoldItalic, string.Empty);
		label.x = x;
		label.y = y;
		label.scale = scale;
		label.color = style.textColor;
		AddChild(label);
		return label;
	}

	protected void SetState(int state)
	{
		if (_state == state)
		{
			return;
		}
		_state = state;

		if (_state == STATE_GAME_IN_PROGRESS)
		{
			_startButton.RemoveFromContainer();
			_startLabel.RemoveFromContainer();
			SetFightInProgress(true);
			BeginRound();
		}
		else if (_state == STATE_GAME_OVER)
		{
			SetFightInProgress(false);
			_playButton.RemoveFromContainer();
			_playLabel.RemoveFromContainer();
			_promptLabel.text = string.Empty;
			_score = Mathf.Max(0, _fight.player.bodyPoints);

			string gameOverText = _playerWon ? "Victory!" : "Knocked out!";
			if (_practiceMode && _score > _stats.bestScoreList[_difficulty])
			{
				gameOverText = "New best: " + _score + "!";
			}
			_gameOverButton.isVisible = true;
			_gameOverLabel.text = gameOverText;
			_gameOverLabel.isVisible = true;
			// The button and label are brought to the front, over the cards.
			AddChild(_gameOverButton);
			AddChild(_gameOverLabel);
			GoTweenConfig buttonTweenConfig = new GoTweenConfig();
			buttonTweenConfig.floatProp("scale", 0.7f);
			buttonTweenConfig.setEaseType(GoEaseType.QuadOut);
			Go.to(_gameOverButton, 0.25f, buttonTweenConfig);
			GoTweenConfig labelTweenConfig = new GoTweenConfig();
			labelTweenConfig.floatProp("scale", 0.7f);
			labelTweenConfig.setEaseType(GoEaseType.QuadOut);
			Go.to(_gameOverLabel, 0.25f, labelTweenConfig);

			if (_practiceMode)
			{
				_stats.playedCountList[_difficulty]++;
				if (_playerWon)
				{
					_stats.wonCountList[_difficulty]++;
				}
				if (_score > _stats.bestScoreList[_difficulty])
				{
					_stats.bestScoreList[_difficulty] = _score;
				}
				Preferences.SaveMiniGamePracticeStats(Preferences.MINI_GAME_PRACTICE_STATS_FIGHT, _stats);
			}
			else
			{
				// Damage taken stays with the player. A lost fight knocks out rather than kills (the
				// lose pages carry the story on), so at least 1 body point is left.
				EighthContinentBehaviour.INSTANCE.currentBookmark.SetCurrentBodyPoints(Mathf.Max(1, _fight.player.bodyPoints));
			}
		}
	}

	protected void SetFightInProgress(bool inProgress)
	{
		if (EighthContinentBehaviour.INSTANCE.currentBookmark != null)
		{
			EighthContinentBehaviour.INSTANCE.currentBookmark.isFightInProgress = inProgress;
		}
	}

	/// <summary>
	/// An attacking opponent commits its card first and shows it; an attacking player picks first and
	/// the opponent defends against the card played.
	/// </summary>
	protected void BeginRound()
	{
		_opponentCardLayer.RemoveAllChildren();
		if (_playerAttacks)
		{
			_opponentAttackingCard = null;
			_promptLabel.text = "Your attack: pick a card";
		}
		else
		{
			_opponentAttackingCard = _fight.opponentAI.SelectAttackingCard(_fight.opponent, _fight.player);
			_opponentCardLayer.AddChild(((SizedFContainerCard)_opponentAttackingCard).container);
			_promptLabel.text = _fight.opponent.shortName + " attacks: pick a defence";
		}
	}

	protected void HandlePlayButtonRelease(Button button)
	{
		Card playerCard = GetSelectedCard();
		if (_state != STATE_GAME_IN_PROGRESS || !IsAvailable(playerCard))
		{
			return;
		}
		Card opponentCard = _opponentAttackingCard;
		Round round;
		if (_playerAttacks)
		{
			opponentCard = _fight.opponentAI.SelectDefendingCard(_fight.opponent, _fight.player, playerCard);
			round = new Round(playerCard, opponentCard);
		}
		else
		{
			round = new Round(opponentCard, playerCard);
		}

		string eventText = GetName(playerCard) + " v " + GetName(opponentCard);
		foreach (RoundEvent roundEvent in round.GetRoundEventList())
		{
			if (roundEvent.alteredCard != null)
			{
				eventText += "\n" + GetName(roundEvent.alteredCard) + ": " + roundEvent.description;
			}
			else
			{
				eventText += "\n" + roundEvent.affectedParticipant.shortName + " " + roundEvent.bodyPointEffect.ToString("+0;-0;0") + (roundEvent.description == null ? string.Empty : ": " + roundEvent.description);
			}
			if (roundEvent.soundEffectResourceId != null)
			{
				EighthContinentBehaviour.INSTANCE.soundPlayer.PlaySoundEffect(roundEvent.soundEffectResourceId);
			}
		}
		round.Apply();

		foreach (Card card in _fight.player.deck.GetCardList())
		{
			card.UpdateAppearance();
		}
		foreach (Card card in _fight.opponent.deck.GetCardList())
		{
			card.UpdateAppearance();
		}
		_opponentCardLayer.RemoveAllChildren();
		_opponentCardLayer.AddChild(((SizedFContainerCard)opponentCard).container);
		_eventLabel.text = eventText;
		UpdateBodyPoints();

		if (_fight.player.bodyPoints <= 0 || _fight.opponent.bodyPoints <= 0)
		{
			// Both knocked out at once counts as a loss.
			_playerWon = _fight.player.bodyPoints > 0;
			SetState(STATE_GAME_OVER);
		}
		else
		{
			_playerAttacks = !_playerAttacks;
			BeginRound();
		}
	}

	/// <summary>
	/// Card labels may be split over lines; the round's text keeps one event a line.
	/// </summary>
	protected static string GetName(Card card)
	{
		return card.label.Replace('\n', ' ');
	}

	protected Card GetSelectedCard()
	{
		return _handView.selectedCardIndex == -1 ? null : _fight.player.deck.GetCardList()[_handView.selectedCardIndex];
	}

	/// <summary>
	/// The rule the AI picks by: uses left (or unlimited) and not resting.
	/// </summary>
	protected static bool IsAvailable(Card card)
	{
		return card != null && (card.remainingUses == Card.INFINITE || card.remainingUses > 0) && card.cooldownRemaining == 0;
	}

	protected void UpdateBodyPoints()
	{
		_playerBodyLabel.text = _fight.player.shortName + ": " + Mathf.Max(0, _fight.player.bodyPoints) + "/" + _fight.player.maxBodyPoints;
		_opponentBodyLabel.text = _fight.opponent.shortName + ": " + Mathf.Max(0, _fight.opponent.bodyPoints) + "/" + _fight.opponent.maxBodyPoints;
	}

	protected void HandleMinMaxButtonRelease(Button button)
	{
		_maximizeButton.isEnabled = false;
		if (!_maximized)
		{
			RequestMaximize();
		}
		else
		{
			RequestMinimize();
		}
	}

	protected void HandleHelpButtonRelease(Button button)
	{
		EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.FIGHT_HELP);
	}

	protected void HandleStartButtonRelease(Button button)
	{
		if (_state == STATE_AWAITING_START)
		{
			SetState(STATE_GAME_IN_PROGRESS);
			RemoveSkipButton();
		}
	}

	/// <summary>
	/// FINISHED is set before minimising; HandleUpdate then leaves for the win or lose page once
	/// the pagelet is no longer maximised.
	/// </summary>
	protected void HandleGameOverButtonRelease(Button button)
	{
		Finish();
		_gameOverButton.RemoveFromContainer();
		_gameOverLabel.RemoveFromContainer();
	}

	/// <summary>
	/// A skipped fight is won and leaves the body points as they are.
	/// </summary>
	protected void HandleSkipWinButtonRelease(Button button)
	{
		_playerWon = true;
		Finish();
		RemoveSkipButton();
		_startButton.RemoveFromContainer();
		_startLabel.RemoveFromContainer();
	}

	protected void Finish()
	{
		SetState(STATE_FINISHED);
		_maximizeButton.isEnabled = false;
		if (_maximized)
		{
			RequestMinimize();
		}
	}

	protected void RemoveSkipButton()
	{
		if (_skipWinButton != null)
		{
			_skipWinButton.RemoveFromContainer();
			_skipWinLabel.RemoveFromContainer();
		}
	}
}
