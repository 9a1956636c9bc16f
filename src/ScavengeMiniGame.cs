/*
 * Runs one timed round of the scavenge board game inside a pagelet, from the start prompt through
 * play to a result and a hand-off to the win or lose page. Start reads configuration to pick a
 * theme, a difficulty and an ordered schedule of special pieces, then builds the board and control
 * bar. During play the board reports matches through PiecesMatched, which buys back time, and
 * takes scheduled items from GetSpecialPiece; collecting the last one wins and running out of time
 * loses. SetState drives the visible changes, and rewards reach the current bookmark only at game
 * over outside practice mode.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ScavengeMiniGame : EighthContinentMiniGamePagelet
{
	/// <summary>
	/// Length of a round in seconds: the starting time, the cap PiecesMatched applies to regained
	/// time, and the divisor for the time bar, so 45 seconds left shows as 0.75.
	/// </summary>
	public const float GAME_LENGTH_SECONDS = 60;
	
	/// <summary>
	/// States only move forward through SetState; the skip buttons go straight from awaiting start
	/// to finished, bypassing game over.
	/// </summary>
	public const int STATE_AWAITING_START = 0;
	public const int STATE_GAME_IN_PROGRESS = 1;
	public const int STATE_GAME_OVER = 2;
	public const int STATE_FINISHED = 3;
	
	protected ScavengeTheme theme;
	
	protected ScavengeBoard board;
	
	/// <summary>
	/// Parallel lists kept in step: entry 0 of each is the next special piece due, its position
	/// being a matched-piece count, and the last entry left is the winning piece.
	/// </summary>
	protected List<int> specialPiecePositionList;
	protected List<string> specialPieceTypeNameList;
	
	/// <summary>
	/// Used as an index into the theme's per-difficulty piece lists and the practice stats lists,
	/// and directly in the PiecesMatched time formula.
	/// </summary>
	protected int difficulty = MiniGameConstants.DIFFICULTY_NORMAL;
	
	protected int state;
	/// <summary>
	/// Seconds spent in the current state; SetState resets it and HandleUpdate advances it only
	/// while neither suspended nor paused.
	/// </summary>
	protected float stateTime;
		
	/// <summary>
	/// This is set before it's used, but don't need to initial it.
	/// </summary>
	protected bool playerWon; 
	
	/// <summary>
	/// Running total of matched pieces, compared with the next special piece position in
	/// GetSpecialPiece.
	/// </summary>
	protected int piecesMatchedCount;
	
	/// <summary>
	/// Seconds remaining; it falls each frame in play, rises on matches up to GAME_LENGTH_SECONDS,
	/// and ends the round at zero or below.
	/// </summary>
	protected float timeLeft;
			
	protected FContainer boardLayer;
	protected FContainer controlLayer;
	
	protected FSprite controlBarBackgroundSprite;

	protected FSprite timeBarBackground;
	protected ProgressBarFContainer timeBar;
	
	protected Button _helpButton;
	
	protected Button startButton;
	protected FLabel startLabel;
	
	protected Button gameOverButton;
	protected FLabel gameOverLabel;
	
	/// <summary>
	/// Rewards picked up during play; they are added to the bookmark only when the round enters
	/// game over outside practice mode.
	/// </summary>
	private List<InventoryItem> _collectedInventoryItemList = new List<InventoryItem>();
	private int _collectedCash;
	
	/// <summary>
	/// A special pieces setting is a ';'-separated list of Type@position items, for example
	/// Battery@20;Hack@45.
	/// </summary>
	protected static char[] SPECIAL_PIECES_ITEMS_SEPARATORS = new char[]{';'};
	protected static char[] SPECIAL_PIECES_ITEM_ELEMENTS_SEPARATORS = new char[]{'@'};
	
	protected Button skipWinButton;
	protected FLabel skipWinLabel;
	protected Button skipLoseButton;
	protected FLabel skipLoseLabel;
	
	protected FSprite pausedHidingSprite;
	protected FLabel pausedLabel;
	
	/// <summary>
	/// Id of the music loop started when play begins; Stop fades it out by this id.
	/// </summary>
	protected int _musicLoopId;

	protected bool _practiceMode;
	
	protected MiniGamePracticeStats _stats;
	
	/// <summary>
	/// Counts special pieces collected this round; in practice mode it is compared with, and may
	/// replace, the stored best for the difficulty.
	/// </summary>
	protected int _score;
	
	/// <summary>
	/// Creates the board and control layers and the empty special-piece lists; the contents of the
	/// layers are built later by Start through CreateAndAddChildren.
	/// </summary>
	public ScavengeMiniGame() : base()
	{
		boardLayer = new FContainer();
		AddChild(boardLayer);
		
		controlLayer = new FContainer();
		AddChild(controlLayer);
		
		specialPiecePositionList = new List<int>(); 
		specialPieceTypeNameList = new List<string>();
	}
	
	override public float GetWidth()
	{
		return 320;
	}
	
	override public float GetHeight()
	{
		return 360;
	}
	
	public override void Start()
	{
		timeLeft = GAME_LENGTH_SECONDS;
		
		String practiceString = null;
		_configParametersDictionary.TryGetValue("practice", out practiceString);
		// Practice mode needs the exact value "true"; a missing or different value runs the
		// configured round in the else branch.
		if ("true".Equals(practiceString))
		{
			_practiceMode = true;
			_stats = Preferences.LoadMiniGamePracticeStats("scavStats");
			
			theme = ScavengeThemes.GetRandomTheme();
			
			String difficultyString = null;
			_configParametersDictionary.TryGetValue("difficulty", out difficultyString);
			difficulty = MiniGameConstants.GetDifficulty(difficultyString);
			
			// Positions grow by 10 plus Random.Range(-5, 5), which for ints gives -5 to 4, so each
			// gap is 5 to 14 matched pieces and the first piece is due after 15 to 24.
			int nextSpecialPiecePosition = 10;
			int specialPieceSpacing = 10;
			
			// Makes 101 entries: 100 ordinary items followed by one from a separate set, which as
			// the last entry becomes the winning piece in GetSpecialPiece.
			for (int i = 0; i < 100 + 1; i++)
			{
				specialPieceSpacing *= 1;
				nextSpecialPiecePosition += specialPieceSpacing + UnityEngine.Random.Range(-5, 5);
				specialPiecePositionList.Add(nextSpecialPiecePosition); 
				
				if (i < 100)
				{
					// Range(0, 7) yields 0 to 6, so six named items each get a one-in-seven chance
					// and Hack takes the remaining value 6.
					int r = UnityEngine.Random.Range(0, 7);
					
					if (r == 0)
					{
						specialPieceTypeNameList.Add("Battery");
					}
					else if (r == 1)
					{
						specialPieceTypeNameList.Add("Provisions");
					}
					else if (r == 2)
					{
						specialPieceTypeNameList.Add("Boiled_Sweets");
					}
					else if (r == 3)
					{
						specialPieceTypeNameList.Add("Pick_N_Mix");
					}
					else if (r == 4)
					{
						specialPieceTypeNameList.Add("Deet");
					}
					else if (r == 5)
					{
						specialPieceTypeNameList.Add("Bandage");
					}
					else
					{
						specialPieceTypeNameList.Add("Hack");
					}
				}
				else
				{
					// Range(0, 5) yields 0 to 4; values 0 to 3 pick the first four items and 4
					// gives Phalanx_Pass.
					int r = UnityEngine.Random.Range(0, 5);
					
					if (r == 0)
					{
						specialPieceTypeNameList.Add("Dynamite");
					}
					else if (r == 1)
					{
						specialPieceTypeNameList.Add("Trike_Key");
					}
					else if (r == 2)
					{
						specialPieceTypeNameList.Add("Owl_Whistle");
					}
					else if (r == 3)
					{
						specialPieceTypeNameList.Add("Pin_Badge");
					}
					else
					{
						specialPieceTypeNameList.Add("Phalanx_Pass");
					}
				}
			}
		}
		else
		{
			string themeString = null;
			_configParametersDictionary.TryGetValue("theme", out themeString);
			theme = ScavengeThemes.GetTheme(themeString);
			
			string difficultyString = null;
			_configParametersDictionary.TryGetValue("difficulty", out difficultyString);
			difficulty = MiniGameConstants.GetDifficulty(difficultyString);
			
			String specialPiecesString = string.Empty;
			_configParametersDictionary.TryGetValue("specialPieces", out specialPiecesString);
			// If the lookup leaves null, the round has a single Battery due at 100 matched pieces,
			// which is then also the winning piece.
			if (specialPiecesString == null)
		    {
			    specialPiecesString = "Battery@100";
		    }
		
			// Example: "Battery@20;Hack@45" gives Battery at 20 and Hack at 45, and Hack, being
			// last, is the winning piece. Items are used in listed order and GetSpecialPiece
			// checks only the first entry, so positions should ascend.
			String[] specialPiecesItems = specialPiecesString.Split(SPECIAL_PIECES_ITEMS_SEPARATORS);
			
			for (int i = 0; i < specialPiecesItems.Length; i++)
			{
				String specialPieceItem = specialPiecesItems[i];
				
				String[] specialPieceItemElements = specialPieceItem.Split(SPECIAL_PIECES_ITEM_ELEMENTS_SEPARATORS);
				String specialPieceTypeName = specialPieceItemElements[0];
				// Each item must contain '@' followed by an integer; int.Parse throws on anything
				// else, and an item with no '@' has no second element to read.
				int specialPiecePosition = int.Parse(specialPieceItemElements[1]);
				
				specialPiecePositionList.Add(specialPiecePosition);
				specialPieceTypeNameList.Add(specialPieceTypeName);
			}
		}
		
		// Gives the theme its parent game and starts it before CreateAndAddChildren, so GetTheme
		// already returns it when the board is built; base.Start runs last.
		theme.SetParent(this);
		theme.Start();
		
		CreateAndAddChildren();
		
		base.Start();
	}
	
	public override void Suspend()
	{
		// Forwards suspension to the theme first, then to the base pagelet; Resume mirrors this
		// order.
		theme.Pause();
		base.Suspend();
	}
	
	public override void Resume()
	{
		theme.Resume();
		base.Resume();
	}

	public override void Stop()
	{
		theme.Stop();
		base.Stop();
		
		// Fades out this round's music loop by its stored id over 3 seconds.
		EighthContinentBehaviour.INSTANCE.soundPlayer.StopLoopFade(_musicLoopId, 3.0f);
	}
		
	/// <summary>
	/// Per-frame driver: does nothing while suspended or paused; otherwise it advances state time,
	/// runs the countdown during play, hands off to the win or lose page once finished, and updates
	/// the board.
	/// </summary>
	override public void HandleUpdate()
	{
		if (!_isSuspended)
		{
			if (_isPaused)
			{
				return;
			}
		
			stateTime += UnityEngine.Time.deltaTime;
			
		 	if (state == STATE_GAME_IN_PROGRESS)
			{
				timeLeft -= UnityEngine.Time.deltaTime;
				
				// The proportion is clamped to 0..1, so overshooting below zero on the last frame
				// still draws an empty bar.
				float timeBarProportion = timeLeft / GAME_LENGTH_SECONDS;
				if (timeBarProportion < 0.0f)
				{
					timeBarProportion = 0.0f;
				}
				else if (timeBarProportion > 1.0f)
				{
					timeBarProportion = 1.0f;
				}
				
				timeBar.SetProportion(timeBarProportion);
				
				// Running out of time is a loss; SetState(STATE_GAME_OVER) then applies rewards
				// and shows the result.
				if (timeLeft <= 0)
				{
					playerWon = false;
					SetState(STATE_GAME_OVER);
				}
			}
			else if (state == STATE_FINISHED)
			{
				// The outcome page is selected only once the view is no longer maximized, and it
				// is selected again on every frame that stays finished and minimized.
				if (!_maximized)
				{
					if (playerWon)
					{
						optionSelectionListener.OptionSelected(winPageId);
					}
					else
					{
						optionSelectionListener.OptionSelected(losePageId);
					}
				}
		 	}
		 	
		 	// The board keeps updating in every state, not only during play.
		 	board.HandleUpdate();
		}
	}
	
	public ScavengeTheme GetTheme()
	{
		return theme;
	}
	
	public int GetDifficulty()
	{
		return difficulty;
	}
	
	/// <summary>
	/// Builds the control bar, buttons, time bar, board and result widgets; the pause button is
	/// created here but only added to the control layer when play begins.
	/// </summary>
	protected void CreateAndAddChildren()
	{
		controlBarBackgroundSprite = new FSprite("scavenge_control_bar");
		controlBarBackgroundSprite.x = 0;
		controlBarBackgroundSprite.y = 160;
		// Scales the bar art so it spans the 320-unit width returned by GetWidth.
		controlBarBackgroundSprite.scale = 320 / controlBarBackgroundSprite.width;
		controlLayer.AddChild(controlBarBackgroundSprite);
		
		_maximizeButton = new ChangeColorToggleButton("maximize", "minimize", 
											UIConstants.SCAVENGE_STYLE.color, UIConstants.SCAVENGE_STYLE.pressedColor);
		_maximizeButton.x = 140;
		_maximizeButton.y = 160;
		// Scales by source width so the button is 50 units wide whatever its art size; the help
		// and pause buttons use the same rule.
		_maximizeButton.scale = 50 / _maximizeButton.backgroundSprite.element.sourceSize.x;
		_maximizeButton.SignalRelease += HandleMinMaxButtonRelease;
		controlLayer.AddChild(_maximizeButton);
		
		timeBarBackground = new FSprite("bar_background");
		timeBarBackground.y = 160;
		// The time bar and its background stay hidden until SetState enters play.
		timeBarBackground.isVisible = false;
		controlLayer.AddChild(timeBarBackground);
		
		timeBar = new ProgressBarFContainer("bar_", 86);
		timeBar.x = 0;
		timeBar.y = 160;
		timeBar.isVisible = false;
		controlLayer.AddChild(timeBar);
		
		_helpButton = new ChangeColorButton("help", 
											UIConstants.SCAVENGE_STYLE.color, UIConstants.SCAVENGE_STYLE.pressedColor);
		_helpButton.x = -140;
		_helpButton.y = 160;
		_helpButton.scale = 50 / _helpButton.backgroundSprite.element.sourceSize.x;
		_helpButton.SignalRelease += HandleHelpButtonRelease;
		controlLayer.AddChild(_helpButton);
		
		_pauseButton = new ChangeColorToggleButton("pause", "play",
											UIConstants.SCAVENGE_STYLE.color, UIConstants.SCAVENGE_STYLE.pressedColor);
		// Shares the help button's spot: when play starts, SetState removes help and adds pause
		// there.
		_pauseButton.x = -140;
		_pauseButton.y = 160;
		_pauseButton.scale = 50 / _pauseButton.backgroundSprite.element.sourceSize.x;
		_pauseButton.SignalRelease += HandlePauseResumeButtonRelease;	
		
		board = new ScavengeBoard(8, this);
		board.y = -20;
		boardLayer.AddChild(board);
		
		startButton = new ChangeColorButton("option_button_short", 
											UIConstants.SCAVENGE_STYLE.backgroundColor, UIConstants.SCAVENGE_STYLE.backgroundPressedColor);
		startButton.x = 0;
		startButton.y = 0;
		startButton.scale = 0.7f;
		startButton.SignalRelease += HandleStartButtonRelease;
		AddChild(startButton);
		
		startLabel = new FLabel(UIConstants.SCAVENGE_STYLE.fontNameBoldItalic, "Start!");
		startLabel.x = startButton.x;
		startLabel.y = startButton.y;
		startLabel.scale = 0.7f;
		startLabel.color = UIConstants.SCAVENGE_STYLE.textColor;
		AddChild(startLabel);
		
		// The skip button appears only outside practice mode and when preferences allow skipping;
		// the start button moves up to 45 to make room for it at -45.
		if (!_practiceMode)
		{
			if (Preferences.IsMinigameSkippingAllowed())
			{	
				startButton.y = 45;
				startLabel.y = 45;
				
				skipWinButton = new ChangeColorButton("option_button_short", UIConstants.HACK_STYLE.backgroundColor, UIConstants.HACK_STYLE.backgroundPressedColor);
				skipWinButton.x = 0;
				skipWinButton.y = -45;
				skipWinButton.scale = 0.7f;
				skipWinButton.SignalRelease += HandleSkipWinButtonRelease;
				AddChild(skipWinButton);
			
				skipWinLabel = new FLabel(UIConstants.SCAVENGE_STYLE.fontNameBoldItalic, "Skip game...");
				skipWinLabel.x = skipWinButton.x;
				skipWinLabel.y = skipWinButton.y;
				skipWinLabel.scale = 0.7f;
				skipWinLabel.color = UIConstants.SCAVENGE_STYLE.textColor;
				AddChild(skipWinLabel);
			} 
		}
		
		gameOverButton = new ChangeColorButton("option_button_short", UIConstants.SCAVENGE_STYLE.backgroundColor, UIConstants.SCAVENGE_STYLE.backgroundPressedColor);
		gameOverButton.x = 0;
		gameOverButton.y = 0;
		// Starts at scale 0 and hidden; at game over SetState shows it and tweens its scale to
		// 0.7.
		gameOverButton.scale = 0;
		gameOverButton.SignalRelease += HandleGameOverButtonRelease;
		gameOverButton.isVisible = false;
		AddChild(gameOverButton);
	
		// Blank placeholder until SetState writes the result text.
		gameOverLabel = new FLabel(UIConstants.SCAVENGE_STYLE.fontNameBoldItalic, "                                   ");
		gameOverLabel.x = gameOverButton.x;
		gameOverLabel.y = gameOverButton.y;
		gameOverLabel.scale = 0;
		gameOverLabel.color = UIConstants.SCAVENGE_STYLE.textColor;
		gameOverLabel.isVisible = false;
		AddChild(gameOverLabel);
	}
	
	public int GetState()
	{
		return state;
	}
	
	/// <summary>
	/// Switches state and applies its side effects. A repeat of the current state returns at once,
	/// so stateTime is not reset and effects such as adding rewards run only once.
	/// </summary>
	protected void SetState(int state)
	{
		if (this.state == state)
		{
			return;
		}
		
		this.state = state;
		stateTime = 0;
		
		if (state == STATE_GAME_IN_PROGRESS)
		{
			_helpButton.RemoveFromContainer();
			
			startButton.RemoveFromContainer();
			startLabel.RemoveFromContainer();	
			
			controlLayer.AddChild(_pauseButton);
			
			// The board is filled only when play begins, after the start button is pressed.
			board.FillWithoutMatches();
			
			timeBarBackground.isVisible = true;
			timeBar.isVisible = true;
			
			// Fades out any running loops, then starts this round's music and keeps its id for
			// Stop.
			EighthContinentBehaviour.INSTANCE.soundPlayer.StopAllLoopsFade(3.0f);
			
			_musicLoopId = EighthContinentBehaviour.INSTANCE.soundPlayer.StartLoopFade("sounds/music/the_underworld_dark_track_with_electro_orchestral_percussion_crime_thriller_etc", 4.0f, 1.0f);
		}
		else if (state == STATE_GAME_OVER)
		{
			board.DiscardPieces();
			
			string gameOverText = "Found it!";
			
			if (!playerWon)
			{
				gameOverText = "Bad luck!";
			}
			
			// Checked before the stats update below; once the best score has been replaced, _score
			// would equal it and this message would never show.
			if (_practiceMode && _score > _stats.bestScoreList[difficulty])
			{
				gameOverText = "New best: " + _score + "!";	
			}
			
			gameOverButton.isVisible = true;
			gameOverLabel.UpdateText(gameOverText);
			gameOverLabel.isVisible = true;
			
			// Both widgets grow from scale 0 to 0.7 over 0.25 seconds with a quad ease-out.
			GoTweenConfig gameOverButtonGoTweenConfig = new GoTweenConfig();
			gameOverButtonGoTweenConfig.setDelay(0.0f);
			gameOverButtonGoTweenConfig.floatProp("scale", 0.7f, false);
			gameOverButtonGoTweenConfig.setEaseType(GoEaseType.QuadOut);			
			Go.to(gameOverButton, 0.25f, gameOverButtonGoTweenConfig);
			
			GoTweenConfig gameOverLabelGoTweenConfig = new GoTweenConfig();
			gameOverLabelGoTweenConfig.setDelay(0.0f);
			gameOverLabelGoTweenConfig.floatProp("scale", 0.7f, false);
			gameOverLabelGoTweenConfig.setEaseType(GoEaseType.QuadOut);
			Go.to(gameOverLabel, 0.25f, gameOverLabelGoTweenConfig);
			
			// Practice stats are kept per difficulty (plays, wins and best score) and are saved
			// under "scavStats" at every game over.
			if (_practiceMode)
			{
				_stats.playedCountList[difficulty]++;

				if (playerWon)
				{
					_stats.wonCountList[difficulty]++;
				}

				if (_score > _stats.bestScoreList[difficulty])
				{
					_stats.bestScoreList[difficulty] = _score;
				}

				Preferences.SaveMiniGamePracticeStats("scavStats", _stats);	
			}
			
			// Outside practice, collected cash and items are added to the current bookmark on a
			// win and on a timeout loss alike.
			if (!_practiceMode)
			{
				EighthContinentBehaviour.INSTANCE.currentBookmark.AlterCash(_collectedCash);
				
				for (int i = 0; i < _collectedInventoryItemList.Count; i++)
				{
					EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().AddItem(_collectedInventoryItemList[i]);
				}
			}
		}
	}
	
	/// <summary>
	/// Buys back time for a match: squared piece count, times an early bonus falling from 1.0 to
	/// 0.3 over the first 120 seconds of the state, times 0.095 less 0.015 per difficulty value,
	/// times the theme factor, capped at the round length. Example: 3 pieces at 60 seconds,
	/// difficulty value 1, theme factor 1 gives 9 × 0.65 × 0.08 = 0.468 seconds.
	/// </summary>
	public void PiecesMatched(int piecesMatchedCount)
	{
		this.piecesMatchedCount += piecesMatchedCount;
		
		int timeGain = piecesMatchedCount * piecesMatchedCount;
		
		float timeEarlyBonus = 0.3f;
		if (stateTime < 120)
		{
			timeEarlyBonus += ((120 - stateTime) / 120) * 0.7f;
		}
		
		float baseTimeBonusFactor = 0.095f - difficulty * 0.015f;
		
		timeLeft += timeGain * baseTimeBonusFactor * timeEarlyBonus * theme.GetTimeBonusFactor(difficulty);
		
		if (timeLeft > GAME_LENGTH_SECONDS)
		{
			timeLeft = GAME_LENGTH_SECONDS;
		}
	}
	
	/// <summary>
	/// Returns the next scheduled special piece once the matched count reaches its position,
	/// otherwise null. It returns at most one per call, so several overdue entries come out over
	/// successive calls, and both lists drop their head together.
	/// </summary>
	public ScavengeBoardPiece GetSpecialPiece()
	{
		ScavengeBoardPiece specialPiece = null;
		
		if (specialPiecePositionList.Count > 0)
		{
			int specialPiecePosition = specialPiecePositionList[0];
			
			if (specialPiecePosition <= piecesMatchedCount)
			{
				String specialPieceTypeName = specialPieceTypeNameList[0];
				
				// The entry is the winning piece when it is the only one left in the schedule.
				bool winning = specialPiecePositionList.Count == 1;
				
				specialPiece = ScavengeBoardPiece.GetBoardPiece(specialPieceTypeName, true, winning);
				
				specialPiecePositionList.RemoveAt(0);
				specialPieceTypeNameList.RemoveAt(0);
			}	
		}
			
		return specialPiece;
	}
	
	/// <summary>
	/// Counts the piece toward the score whether or not its type maps to an item, then turns known
	/// type names into an inventory item.
	/// </summary>
	public void CollectedSpecialPiece(ScavengeBoardPiece specialPiece)
	{
		_score++;
		
		InventoryItem inventoryItem = null;
		
		// Type names not in this chain leave inventoryItem null, so nothing is stored and no
		// effect is shown.
		if (specialPiece.typeName.Equals("Battery"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY);
		}
		else if (specialPiece.typeName.Equals("Provisions"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS);
		}
		else if (specialPiece.typeName.Equals("Boiled_Sweets"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
		}
		else if (specialPiece.typeName.Equals("Hack"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_HACK_METAL);
		}
		else if (specialPiece.typeName.Equals("Pick_N_Mix"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_PICK_N_MIX);
		}
		else if (specialPiece.typeName.Equals("Deet"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_DEET_CREAM);
		}
		else if (specialPiece.typeName.Equals("Bandage"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_BANDAGE);
		}
		else if (specialPiece.typeName.Equals("First_Aid_Kit"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_FIRST_AID_KIT);
		}
		else if (specialPiece.typeName.Equals("Fan"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_FAN);
		}
		else if (specialPiece.typeName.Equals("Torch"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_TORCH);
		}
		else if (specialPiece.typeName.Equals("Shed_Skin"))
		{
			inventoryItem = EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().GetInventoryItemFactory().Create(EighthContinentInventoryItemFactory.ITEM_ID_SHED_SKIN);
		}
		
		if (inventoryItem != null) 
		{
			if (!_practiceMode)
			{
				// A Hack piece becomes one unit of cash instead of an item; practice mode stores
				// neither.
				if (inventoryItem.id == EighthContinentInventoryItemFactory.ITEM_ID_HACK_METAL)
				{
					_collectedCash++;
				}
				else
				{
					_collectedInventoryItemList.Add(inventoryItem);
				}	
			}
			
			Vector2 globalDepictionPosition = specialPiece.LocalToGlobal(Vector2.zero);
			
			// The effect starts at the piece's global position, at the piece's scale multiplied by
			// this game's own scale.
			InventoryItemAddedAnimationEffectManager.INSTANCE.AddInventoryItemEffect(inventoryItem, globalDepictionPosition.x, globalDepictionPosition.y, specialPiece.scale * scale);
		}
	}
	
	/// <summary>
	/// Moves the winning piece's depiction out of the board into this game, keeping its on-screen
	/// place by converting global to local coordinates. It then tweens the depiction to the centre
	/// while it fades out and grows to scale 3 over 2 seconds.
	/// </summary>
	public void CollectedWinningPiece(ScavengeBoardPiece winningPiece)
	{
		Vector2 globalWinningPiecePosition = winningPiece.LocalToGlobal(Vector2.zero);
		Vector2 localWinningPiecePosition = GlobalToLocal(globalWinningPiecePosition);
		
		GoTweenConfig localWinningPieceGoTweenConfig = new GoTweenConfig();
		localWinningPieceGoTweenConfig.floatProp("x", 0.0f, false);
		localWinningPieceGoTweenConfig.floatProp("y", 0.0f, false);
		localWinningPieceGoTweenConfig.floatProp("alpha", 0.0f, false);
		localWinningPieceGoTweenConfig.floatProp("scale", 3.0f, false);
		localWinningPieceGoTweenConfig.setEaseType(GoEaseType.QuadOut);
		
		FContainer winningPieceDepictionContainer = winningPiece.GetDepiction();
		
		winningPieceDepictionContainer.x = localWinningPiecePosition.x;	
		winningPieceDepictionContainer.y = localWinningPiecePosition.y;
		winningPieceDepictionContainer.scale = winningPiece.scale;
		
		AddChild(winningPieceDepictionContainer);
		
		Go.to(winningPieceDepictionContainer, 2.0f, localWinningPieceGoTweenConfig);
		
		// playerWon must be set before SetState, which reads it for the result text and the stats.
		playerWon = true;
		SetState(STATE_GAME_OVER);
	}
	
	/// <summary>
	/// Disables the button, then asks for the opposite of the current maximized state.
	/// </summary>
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
		EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.SCAVENGE_HELP);
	}
	
	/// <summary>
	/// Toggles pause for the board and the theme, and HandleUpdate skips all work while paused.
	/// Each pause makes a new dimming sprite over the board and a Paused label on the time bar;
	/// resuming removes them.
	/// </summary>
	protected void HandlePauseResumeButtonRelease(Button button)
	{
		isPaused = !isPaused;
		
		if (isPaused)
		{
			board.Pause();
			theme.Pause();
			
			pausedHidingSprite = new FSprite("dialog_layer_background");
			pausedHidingSprite.alpha = 0.75f;
			pausedHidingSprite.scale = 160;
			pausedHidingSprite.x = board.x;
			pausedHidingSprite.y = board.y;
			boardLayer.AddChild(pausedHidingSprite);
			
			pausedLabel = new FLabel(UIConstants.SCAVENGE_STYLE.fontNameBoldItalic, "Paused");
			pausedLabel.scale = 0.4f;
			pausedLabel.x = timeBar.x;
			pausedLabel.y = timeBar.y;
			pausedLabel.color = Color.white;
			controlLayer.AddChild(pausedLabel);
		}
		else
		{
			board.Resume();
			theme.Resume();
			
			if (pausedHidingSprite != null)
			{
				pausedHidingSprite.RemoveFromContainer();
			}
			
			if (pausedLabel != null)
			{
				pausedLabel.RemoveFromContainer();
			}
		}
	}
	
	/// <summary>
	/// Starts play only from the awaiting-start state, so extra presses do nothing, and removes any
	/// skip controls.
	/// </summary>
	protected void HandleStartButtonRelease(Button button)
	{
		if (state == STATE_AWAITING_START)
		{
			SetState(STATE_GAME_IN_PROGRESS);	
			
			if (skipWinButton != null)
			{
				skipWinButton.RemoveFromContainer();
				skipWinLabel.RemoveFromContainer();
			}
			
			if (skipLoseButton != null)
			{
				skipLoseButton.RemoveFromContainer();
				skipLoseLabel.RemoveFromContainer();
			}
		}
	}
	
	/// <summary>
	/// Marks the round finished and minimizes if needed; HandleUpdate then selects the win or lose
	/// page once the view is minimized.
	/// </summary>
	protected void HandleGameOverButtonRelease(Button button)
	{
		SetState(STATE_FINISHED);
		
		_maximizeButton.isEnabled = false;
						
		if (_maximized)
		{
			RequestMinimize();
		}
		
		gameOverButton.RemoveFromContainer();
		gameOverLabel.RemoveFromContainer();
	}
	
	/// <summary>
	/// Skips straight to a win by entering the finished state without passing through game over, so
	/// no rewards or stats are applied, and removes the start and skip controls.
	/// </summary>
	protected void HandleSkipWinButtonRelease(Button button)
	{		
		playerWon = true;
		
		SetState(STATE_FINISHED);
		
		_maximizeButton.isEnabled = false;
		
		if (_maximized)
		{
			RequestMinimize();
		}
		
		if (skipWinButton != null)
		{
			skipWinButton.RemoveFromContainer();
			skipWinLabel.RemoveFromContainer();
		}
		
		if (skipLoseButton != null)
		{
			skipLoseButton.RemoveFromContainer();
			skipLoseLabel.RemoveFromContainer();
		}
		
		startButton.RemoveFromContainer();
		startLabel.RemoveFromContainer();
	}
	
	/// <summary>
	/// Same steps as the skip-win handler, but the result is recorded as a loss.
	/// </summary>
	protected void HandleSkipLoseButtonRelease(Button button)
	{		
		playerWon = false;
		
		SetState(STATE_FINISHED);
		
		_maximizeButton.isEnabled = false;
		
		if (_maximized)
		{
			RequestMinimize();
		}
		
		if (skipWinButton != null)
		{
			skipWinButton.RemoveFromContainer();
			skipWinLabel.RemoveFromContainer();
		}
		
		if (skipLoseButton != null)
		{
			skipLoseButton.RemoveFromContainer();
			skipLoseLabel.RemoveFromContainer();
		}
		
		startButton.RemoveFromContainer();
		startLabel.RemoveFromContainer();
	}
}
