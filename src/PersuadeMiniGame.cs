/*
 * Runs the persuade mini-game page. Start fills the shared PersuadeGameData with the opponent's
 * data, either at random for practice or from config parameters, then builds the display and waits
 * for the start button. SetState moves the game from awaiting start to in progress, game over and
 * finished, and does each transition's one-off work, such as filling the board, starting music or
 * saving practice stats. Piece effects change the game data, and the public Update methods redraw
 * from it and move to game over when the target is met or the turns run out. Once the game is
 * finished and not maximized, HandleUpdate reports the win or lose page to the option listener.
 */
using UnityEngine;
using System.Collections.Generic;

public class PersuadeMiniGame: EighthContinentMiniGamePagelet {
	/// <summary>
	/// States follow this numeric order. _state starts at 0, so a new game is already awaiting
	/// start before SetState is ever called.
	/// </summary>
	public const int STATE_AWAITING_START = 0;
	public const int STATE_GAME_IN_PROGRESS = 1;
	public const int STATE_GAME_OVER = 2;
	public const int STATE_FINISHED = 3;

	protected PersuadeBoard _board;
	protected int _state;
	/// <summary>
	/// Seconds spent in the current state. SetState resets it to zero, and HandleUpdate adds each
	/// frame's delta while the page is not suspended.
	/// </summary>
	protected float _stateTime;

	protected PersuadeGameData _gameData;

	protected FContainer _backgroundLayer;
	protected FContainer _boardLayer;
	protected FContainer _controlLayer;
	
	protected Button _helpButton;
	protected Button _startButton;
	protected FLabel _startLabel;
	protected Button _gameOverButton;
	protected FSprite _gameOverIcon;
	protected FLabel _gameOverLabel;

	/// <summary>
	/// Indexed by persuasion type, from TYPE_LOGIC (0) to TYPE_CHARM (4), in the same order as
	/// opponentSusceptibilityLevels.
	/// </summary>
	protected FLabel[] _susceptibilityLabels = new FLabel[5];
	protected FSprite[] _susceptibilityMeters = new FSprite[5];
	protected FSprite[] _susceptibilityIcons = new FSprite[5];

	protected ProgressBarFContainer _bar;
	
	protected FLabel _turnsRemainingLabel;
	protected FSprite _turnsRemainingDigit1;
	protected FSprite _turnsRemainingDigit2;

	protected Button _skipWinButton;
	protected FLabel _skipWinLabel;
	protected Button _skipLoseButton;
	protected FLabel _skipLoseLabel;
	
	protected bool _practiceMode;
	protected MiniGamePracticeStats _stats;
	/// <summary>
	/// Index into the practice stats lists. Start also uses it to pick persuasionRequired.
	/// </summary>
	protected int _difficulty = MiniGameConstants.DIFFICULTY_NORMAL;
	/// <summary>
	/// Stays -1 until the in-progress state starts the music loop. Stop fades this loop out.
	/// </summary>
	protected int _musicLoopId = -1;
	
	public PersuadeMiniGame() {
	}
	
	public override float GetWidth() {
		return 480;
	}
	
	public override float GetHeight() {
		return 360;
	}
	
	/// <summary>
	/// The game data must be filled before CreateAndAddChildren, which reads the opponent's
	/// portrait, name, turns and susceptibility levels from it.
	/// </summary>
	public override void Start() {
		_gameData = new PersuadeGameData();
		string configParameterString;
		_configParametersDictionary.TryGetValue("practice", out configParameterString);
		// Practice mode is used only when the parameter is exactly "true". A missing value leaves
		// the string null, and Equals then returns false, so the scripted branch runs.
		if("true".Equals(configParameterString)) {
			_practiceMode = true;
			_stats = Preferences.LoadMiniGamePracticeStats("persStats");
			string[] opponentNames = new string[]{ "Traveller", "Guard", "Leader Boy", "Harris", "Trader", "Eliot", "Trader", "Stranger", "Graham", "The General", "Hoskins" };
			string[] opponentPortraits = new string[]{ "traveller_portrait", "guard_portrait", "leader_boy", "brigadier_portrait", "trader_portrait", "eliot", "bearded_trader", "stranger_in_the_shadows", "graham_portrait", "general_portrait", "hoskins" };
			// Names and portraits are paired by index, so both arrays must keep the same length
			// and order.
			int portraitIndex = Random.Range(0, opponentNames.Length);
			_gameData.opponentName = opponentNames[portraitIndex];
			_gameData.opponentPortraitElementName = opponentPortraits[portraitIndex];

			// Builds a pool of five levels, either 1,3,2,2,2 or 1,3,2,1,3, and deals it out at
			// random. One possible result is logic 2, flattery 1, coercion 3, empathy 2 and charm
			// 2.
			List<int> susceptibilityLevels = new List<int>();
			susceptibilityLevels.Add(1);
			susceptibilityLevels.Add(3);
			if(Random.Range(0, 2) == 0) {
				susceptibilityLevels.Add(2);
				susceptibilityLevels.Add(2);
				susceptibilityLevels.Add(2);
			} else {
				susceptibilityLevels.Add(2);
				susceptibilityLevels.Add(1);
				susceptibilityLevels.Add(3);
			}
			// Each draw removes the value it picked, so every value in the pool is used exactly
			// once.
			for(int i = 0; i < 5; i++) {
				int randomIndex = Random.Range(0, susceptibilityLevels.Count);
				int level = susceptibilityLevels[randomIndex];
				_gameData.opponentSusceptibilityLevels[i] = level;
				susceptibilityLevels.RemoveAt(randomIndex);
			}

			string difficultyConfigParameterString;
			_configParametersDictionary.TryGetValue("difficulty", out difficultyConfigParameterString);
			_difficulty = MiniGameConstants.GetDifficulty(difficultyConfigParameterString);
			// Every difficulty allows 20 turns. Only the persuasion target changes, from 120 on
			// easy to 200 on insane.
			if(_difficulty == MiniGameConstants.DIFFICULTY_EASY) {
				_gameData.persuasionRequired = 120;
				_gameData.turnsRemaining = 20;
			} else if(_difficulty == MiniGameConstants.DIFFICULTY_NORMAL) {
				_gameData.persuasionRequired = 160;
				_gameData.turnsRemaining = 20;
			} else if(_difficulty == MiniGameConstants.DIFFICULTY_HARD) {
				_gameData.persuasionRequired = 180;
				_gameData.turnsRemaining = 20;
			} else if(_difficulty == MiniGameConstants.DIFFICULTY_INSANE) {
				_gameData.persuasionRequired = 200;
				_gameData.turnsRemaining = 20;
			}
			// In half of practice games, opponentMoodinessOneIn is 50 instead of 100, and those
			// games need 10 more persuasion, for example 170 rather than 160 on normal.
			int moodinessOneIn = 100;
			if(Random.Range(0, 2) == 0) {
				moodinessOneIn = 50;
				_gameData.persuasionRequired += 10;
			}
			_gameData.opponentMoodinessOneIn = moodinessOneIn;
		} else {
			string opponentNameConfigParameterString;
			_configParametersDictionary.TryGetValue("opponentName", out opponentNameConfigParameterString);
			// Underscores in the parameter become spaces, so Night_Guard is shown as "Night
			// Guard".
			_gameData.opponentName = opponentNameConfigParameterString.Replace('_', ' ');
			string opponentPortraitConfigParameterString;
			_configParametersDictionary.TryGetValue("opponentPortrait", out opponentPortraitConfigParameterString);
			_gameData.opponentPortraitElementName = opponentPortraitConfigParameterString;
			string logicConfigParameterString;
			_configParametersDictionary.TryGetValue("logic", out logicConfigParameterString);
			int maybeLogic;
			// Each susceptibility parameter defaults to 2 when it is missing or not an integer,
			// and it is clamped to 1..3, so "5" gives 3 and "0" gives 1. Flattery, coercion,
			// empathy and charm below follow the same rule.
			if(!int.TryParse(logicConfigParameterString, out maybeLogic)) {
				maybeLogic = 2;
			}
			if(maybeLogic < 1) {
				maybeLogic = 1;
			} else if(maybeLogic > 3) {
				maybeLogic = 3;
			}
			_gameData.opponentSusceptibilityLevels[PersuadePiece.TYPE_LOGIC] = maybeLogic;
			string flatteryConfigParameterString;
			_configParametersDictionary.TryGetValue("flattery", out flatteryConfigParameterString);
			int maybeFlattery;
			if(!int.TryParse(flatteryConfigParameterString, out maybeFlattery)) {
				maybeFlattery = 2;
			}
			if(maybeFlattery < 1) {
				maybeFlattery = 1;
			} else if(maybeFlattery > 3) {
				maybeFlattery = 3;
			}
			_gameData.opponentSusceptibilityLevels[PersuadePiece.TYPE_FLATTERY] = maybeFlattery;
			string coercionConfigParameterString;
			_configParametersDictionary.TryGetValue("coercion", out coercionConfigParameterString);
			int maybeCoercion;
			if(!int.TryParse(coercionConfigParameterString, out maybeCoercion)) {
				maybeCoercion = 2;
			}
			if(maybeCoercion < 1) {
				maybeCoercion = 1;
			} else if(maybeCoercion > 3) {
				maybeCoercion = 3;
			}
			_gameData.opponentSusceptibilityLevels[PersuadePiece.TYPE_COERCION] = maybeCoercion;
			string empathyConfigParameterString;
			_configParametersDictionary.TryGetValue("empathy", out empathyConfigParameterString);
			int maybeEmpathy;
			if(!int.TryParse(empathyConfigParameterString, out maybeEmpathy)) {
				maybeEmpathy = 2;
			}
			if(maybeEmpathy < 1) {
				maybeEmpathy = 1;
			} else if(maybeEmpathy > 3) {
				maybeEmpathy = 3;
			}
			_gameData.opponentSusceptibilityLevels[PersuadePiece.TYPE_EMPATHY] = maybeEmpathy;
			string charmConfigParameterString;
			_configParametersDictionary.TryGetValue("charm", out charmConfigParameterString);
			int maybeCharm;
			if(!int.TryParse(charmConfigParameterString, out maybeCharm)) {
				maybeCharm = 2;
			}
			if(maybeCharm < 1) {
				maybeCharm = 1;
			} else if(maybeCharm > 3) {
				maybeCharm = 3;
			}
			_gameData.opponentSusceptibilityLevels[PersuadePiece.TYPE_CHARM] = maybeCharm;
			string moodinessOneInConfigParameterString;
			_configParametersDictionary.TryGetValue("moodinessOneIn", out moodinessOneInConfigParameterString);
			int maybeMoodiness;
			// Moodiness is not clamped. A missing or unparsable value gives 100.
			if(!int.TryParse(moodinessOneInConfigParameterString, out maybeMoodiness)) {
				maybeMoodiness = 100;
			}
			_gameData.opponentMoodinessOneIn = maybeMoodiness;
			string difficultyConfigParameterString;
			_configParametersDictionary.TryGetValue("difficulty", out difficultyConfigParameterString);
			_difficulty = MiniGameConstants.GetDifficulty(difficultyConfigParameterString);
			// Uses the same targets as practice mode, but with no moodiness bonus.
			if(_difficulty == MiniGameConstants.DIFFICULTY_EASY) {
				_gameData.persuasionRequired = 120;
				_gameData.turnsRemaining = 20;
			} else if(_difficulty == MiniGameConstants.DIFFICULTY_NORMAL) {
				_gameData.persuasionRequired = 160;
				_gameData.turnsRemaining = 20;
			} else if(_difficulty == MiniGameConstants.DIFFICULTY_HARD) {
				_gameData.persuasionRequired = 180;
				_gameData.turnsRemaining = 20;
			} else if(_difficulty == MiniGameConstants.DIFFICULTY_INSANE) {
				_gameData.persuasionRequired = 200;
				_gameData.turnsRemaining = 20;
			}
		}

		CreateAndAddChildren();
		base.Start();
		
		// Does nothing here, because _state already equals STATE_AWAITING_START, and SetState
		// returns early when the state is unchanged.
		SetState(STATE_AWAITING_START);
	}

	public override void Stop() {
		base.Stop();
		// Fades out only the loop this game started, passing 3 as the fade argument.
		EighthContinentBehaviour.INSTANCE.soundPlayer.StopLoopFade(_musicLoopId, 3);		
	}

	/// <summary>
	/// Nothing advances while the page is suspended, including the board. In the finished state, on
	/// each update while the page is not maximized, it reports the win page if the score met the
	/// target and the lose page otherwise. While maximized, it waits.
	/// </summary>
	public override void HandleUpdate () {
		if(!_isSuspended) {
			_stateTime += Time.deltaTime;
			if(_state == STATE_GAME_IN_PROGRESS) {
				
			} else if(_state == STATE_FINISHED) {
				if(!_maximized) {
					if(_gameData.persuasionScore >= _gameData.persuasionRequired) {
						optionSelectionListener.OptionSelected(winPageId);
					} else {
						optionSelectionListener.OptionSelected(losePageId);
					}
				}
			}
			
			// The board is updated every unsuspended frame, whatever the state.
			_board.HandleUpdate();
		}
	}

	public int GetState() {
		return _state;
	}

	/// <summary>
	/// Setting the current state again returns at once, so each transition's side effects, such as
	/// saving practice stats, happen once per change. Only the in-progress and game-over states
	/// have work here. Awaiting start and finished just reset the state timer.
	/// </summary>
	protected void SetState(int state) {
		if(_state == state) {
			return;
		}
		_state = state;
		_stateTime = 0;
		
		if(_state == STATE_GAME_IN_PROGRESS) {
			_startButton.RemoveFromContainer();
			_startLabel.RemoveFromContainer();
			// The board is filled only when play starts, not when it is built.
			_board.Fill();
			_bar.isVisible = true;
			
			// Other loops fade with argument 3 while the level theme fades in with argument 4. The
			// returned id is kept so Stop can fade out this loop.
			EighthContinentBehaviour.INSTANCE.soundPlayer.StopAllLoopsFade(3f);
			_musicLoopId = EighthContinentBehaviour.INSTANCE.soundPlayer.StartLoopFade("sounds/music/obviTo_-_The_8th_Continent_(Level_theme)_loop", 4f);
		} else if(_state == STATE_GAME_OVER) {
			// A win means the score reached the target. Running out of turns below the target is a
			// loss.
			bool won = _gameData.persuasionScore >= _gameData.persuasionRequired;
			string gameOverText = "Very persuasive!";
			string iconName = "happy";
			if(!won) {
				gameOverText = "Hmmm, not convinced...";
				iconName = "sad";
			}
			// The best-score text is chosen before the stats below are updated, because after the
			// update the comparison could no longer be true. For example, winning with 7 turns
			// left when the best is 5 shows "New best: 7!".
			if(_practiceMode && won) {
				gameOverText = "Won with " + _gameData.turnsRemaining + " turns left!";
				if(_gameData.turnsRemaining > _stats.bestScoreList[_difficulty]) {
					gameOverText = "New best: " + _gameData.turnsRemaining + "!";
				}
			}
			_gameOverButton.isVisible = true;
			_gameOverLabel.UpdateText(gameOverText);
			_gameOverIcon.isVisible = true;
			_gameOverIcon.SetElementByName(iconName);
			_gameOverLabel.isVisible = true;
			// The button and label start at scale 0 and grow to 0.7 over 0.25 seconds with a quad
			// ease-out.
			GoTweenConfig gameOverButtonTweenConfig = new GoTweenConfig();
			gameOverButtonTweenConfig.setDelay(0f);
			gameOverButtonTweenConfig.floatProp("scale", 0.7f);
			gameOverButtonTweenConfig.setEaseType(GoEaseType.QuadOut);
			Go.to(_gameOverButton, 0.25f, gameOverButtonTweenConfig);
			GoTweenConfig gameOverLabelTweenConfig = new GoTweenConfig();
			gameOverLabelTweenConfig.setDelay(0f);
			gameOverLabelTweenConfig.floatProp("scale", 0.7f);
			gameOverLabelTweenConfig.setEaseType(GoEaseType.QuadOut);
			Go.to(_gameOverLabel, 0.25f, gameOverLabelTweenConfig);
			if(_practiceMode) {
				// Counts are kept per difficulty and saved under "persStats", the same key Start
				// loads them from.
				_stats.playedCountList[_difficulty]++;
				if(won) {
					_stats.wonCountList[_difficulty]++;
				}
				if(_gameData.turnsRemaining > _stats.bestScoreList[_difficulty]) {
					_stats.bestScoreList[_difficulty] = _gameData.turnsRemaining;
				}
				Preferences.SaveMiniGamePracticeStats("persStats", _stats);
			}
		}
	}
	
	/// <summary>
	/// Layers are added back to front, so controls draw over the board and the board draws over the
	/// background. The start, skip and game-over elements are added straight to the page after the
	/// layers, so they draw above all three.
	/// </summary>
	protected void CreateAndAddChildren() {
		_backgroundLayer = new FContainer();
		AddChild(_backgroundLayer);
		
		_boardLayer = new FContainer();
		AddChild(_boardLayer);
		
		_controlLayer = new FContainer();
		AddChild(_controlLayer);

		FSprite backgroundSprite = new FSprite("persuade_background");
		_backgroundLayer.x = 2;
		_backgroundLayer.y = 2;
		_backgroundLayer.AddChild(backgroundSprite);
		
		_board = new PersuadeBoard(8, this);
		_board.x = -80;
		_board.y = -20;
		_board.scale = 0.95f;
		_boardLayer.AddChild(_board);
		
		_controlLayer.AddChild(new FSprite("persuade_overlay_top"));
		
		_controlLayer.AddChild(new FSprite("persuade_overlay_right"));
		
		FSprite portraitSprite = new FSprite(gameData.opponentPortraitElementName);
		portraitSprite.x = 150;
		portraitSprite.y = 50;
		// Scales the portrait so its longer side is 140. For example, a 280 by 200 source gives
		// scale 0.5.
		portraitSprite.scale = 140 / Mathf.Max(portraitSprite.element.sourceSize.x, portraitSprite.element.sourceSize.y);
		_controlLayer.AddChild(portraitSprite);
		
		FLabel nameLabel = new FLabel(UIConstants.PERSUADE_STYLE.fontNameBoldItalic, gameData.opponentName);
		nameLabel.x = 235;
		nameLabel.y = -20;
		nameLabel.anchorX = 1;
		nameLabel.scale = UIConstants.PERSUADE_STYLE.defaultLabelScale * 0.8f;
		nameLabel.color = UIConstants.PERSUADE_STYLE.textColor;
		_controlLayer.AddChild(nameLabel);
		
		// Two single-digit sprites show the turns as tens and units. UpdateTurnsRemaining sets
		// their elements.
		_turnsRemainingDigit1 = new FSprite("0");
		_turnsRemainingDigit1.x = 105;
		_turnsRemainingDigit1.y = 140;
		_turnsRemainingDigit1.scale = 0.25f;
		_turnsRemainingDigit1.color = UIConstants.PERSUADE_STYLE.textColor;
		_controlLayer.AddChild(_turnsRemainingDigit1);
		
		_turnsRemainingDigit2 = new FSprite("0");
		_turnsRemainingDigit2.x = 130;
		_turnsRemainingDigit2.y = 140;
		_turnsRemainingDigit2.scale = 0.25f;
		_turnsRemainingDigit2.color = UIConstants.PERSUADE_STYLE.textColor;
		_controlLayer.AddChild(_turnsRemainingDigit2);
		
		UpdateTurnsRemaining();
		
		FLabel turnsRemainingLabel = new FLabel(UIConstants.PERSUADE_STYLE.fontNameBoldItalic, "turns remaining");
		turnsRemainingLabel.x = 185;
		turnsRemainingLabel.y = 130;
		turnsRemainingLabel.scale = UIConstants.PERSUADE_STYLE.defaultLabelScale*0.5f;
		turnsRemainingLabel.color = UIConstants.PERSUADE_STYLE.textColor;
		_controlLayer.AddChild(turnsRemainingLabel);

		string[] susceptibilityIconNames = new string[] { "persuade_logic", "persuade_flattery", "persuade_coercion", "persuade_empathy", "persuade_charm" };
		
		float susceptibilityBaseX = 160;
		float susceptibilityBaseY = 60;
		for(int i = PersuadePiece.TYPE_LOGIC; i <= PersuadePiece.TYPE_CHARM; i ++) {
			_susceptibilityLabels[i] = new FLabel(UIConstants.PERSUADE_STYLE.fontNameBoldItalic, string.Empty);
			_susceptibilityLabels[i].x = susceptibilityBaseX;
			// Rows step down by 28.5 per type. For coercion (i = 2), the label sits at y = 60 -
			// (57 + 100) = -97, with the meter at -109 and the icon at -107.
			_susceptibilityLabels[i].y = susceptibilityBaseY - ((i * 28.5f) + 100);
			_susceptibilityLabels[i].scale = UIConstants.PERSUADE_STYLE.defaultLabelScale*0.5f;
			_susceptibilityLabels[i].color = UIConstants.PERSUADE_STYLE.textColor;
			_controlLayer.AddChild(_susceptibilityLabels[i]);
			
			_susceptibilityMeters[i] = new FSprite("susceptibility_1");
			_susceptibilityMeters[i].x = susceptibilityBaseX + 10;
			_susceptibilityMeters[i].y = susceptibilityBaseY - ((i * 28.5f) + 112);
			_susceptibilityMeters[i].scaleX = 0.8f;
			_susceptibilityMeters[i].scaleY = 0.6f;
			// The meters and icons use the additive shader with black, which adds nothing.
			// UpdateSusceptibility flashes one of them white and tweens it back to black.
			_susceptibilityMeters[i].shader = FShader.AdditiveColor;
			_susceptibilityMeters[i].color = Color.black;
			_controlLayer.AddChild(_susceptibilityMeters[i]);
			
			_susceptibilityIcons[i] = new FSprite(susceptibilityIconNames[i]);
			_susceptibilityIcons[i].x = susceptibilityBaseX - 60;
			_susceptibilityIcons[i].y = susceptibilityBaseY - ((i * 28.5f) + 110);
			_susceptibilityIcons[i].scale = 0.2f;
			_susceptibilityIcons[i].shader = FShader.AdditiveColor;
			_susceptibilityIcons[i].color = Color.black;
			_controlLayer.AddChild(_susceptibilityIcons[i]);
		}
		// Must run after the loop above has filled the label, meter and icon arrays.
		UpdateSusceptibility();
		
		FContainer buttons = new FContainer();
		
		FSprite postitSprite = new FSprite("persuade_postit");
		buttons.AddChild(postitSprite);
		
		_maximizeButton = new ChangeColorToggleButton("maximize", "minimize", UIConstants.PERSUADE_STYLE.color, UIConstants.PERSUADE_STYLE.pressedColor);
		_maximizeButton.x = 20.0f;
		// Scales the button so its source width becomes 50. For example, a source 100 wide gives
		// scale 0.5.
		_maximizeButton.scale = 50 / _maximizeButton.backgroundSprite.element.sourceSize.x;
		_maximizeButton.SignalRelease += HandleMinMaxButtonRelease;
		buttons.AddChild(_maximizeButton);
		
		_helpButton = new ChangeColorButton("help", UIConstants.PERSUADE_STYLE.color, UIConstants.PERSUADE_STYLE.pressedColor);
		_helpButton.x = -20.0f;
		_helpButton.scale = 50 / _helpButton.backgroundSprite.element.sourceSize.x;
		_helpButton.SignalRelease += HandleHelpButtonRelease;
		buttons.AddChild(_helpButton);
		
		buttons.x = 200;
		buttons.y = 160;
		buttons.rotation = 4f;
		_controlLayer.AddChild(buttons);

		FSprite barSprite = new FSprite("bar_background");
		barSprite.x = -80;
		barSprite.y = 160;
		_controlLayer.AddChild(barSprite);

		// SetState makes the bar visible when play starts, and UpdatePersuasionProgress tweens its
		// proportion.
		_bar = new ProgressBarFContainer("bar_", 86);
		_bar.x = -80;
		_bar.y = 160;
		_controlLayer.AddChild(_bar);
		
		// The sad and happy faces sit on either side of the bar.
		FSprite badFace = new FSprite("sad");
		badFace.x = -220;
		badFace.y = 160;
		_controlLayer.AddChild(badFace);
		
		FSprite goodFace = new FSprite("happy");
		goodFace.x = 50;
		goodFace.y = 160;
		_controlLayer.AddChild(goodFace);

		_startButton = new ChangeColorButton("option_button_short", UIConstants.PERSUADE_STYLE.backgroundColor, UIConstants.PERSUADE_STYLE.backgroundPressedColor);
		_startButton.x = 0;
		_startButton.y = 0;
		_startButton.scale = 0.7f;
		_startButton.SignalRelease += HandleStartButtonRelease;
		AddChild(_startButton);
		
		_startLabel = new FLabel(UIConstants.PERSUADE_STYLE.fontNameBoldItalic, "Start");
		_startLabel.x = 0;
		_startLabel.y = 0;
		_startLabel.scale = 0.7f;
		_startLabel.color = UIConstants.PERSUADE_STYLE.textColor;
		AddChild(_startLabel);
		
		// Skipping is offered only outside practice mode, and only when the preferences allow it.
		// The start button then moves up to make room.
		if(!_practiceMode && Preferences.IsMinigameSkippingAllowed()) {
			_startButton.y = 45;
			_startLabel.y = 45;

			_skipWinButton = new ChangeColorButton("option_button_short", UIConstants.HACK_STYLE.backgroundColor, UIConstants.HACK_STYLE.backgroundPressedColor);
			_skipWinButton.x = 0;
			_skipWinButton.y = -45;
			_skipWinButton.scale = 0.7f;
			_skipWinButton.SignalRelease += HandleSkipWinButtonRelease;
			AddChild(_skipWinButton);

			_skipWinLabel = new FLabel(UIConstants.SCAVENGE_STYLE.fontNameBoldItalic, "Skip game...");
			_skipWinLabel.x = _skipWinButton.x;
			_skipWinLabel.y = _skipWinButton.y;
			_skipWinLabel.scale = 0.7f;
			_skipWinLabel.color = UIConstants.SCAVENGE_STYLE.textColor;
			AddChild(_skipWinLabel);
		}
		
		// The game-over elements start hidden at scale 0. SetState shows them and scales them up
		// on game over.
		_gameOverButton = new ChangeColorButton("option_button", UIConstants.PERSUADE_STYLE.backgroundColor, UIConstants.PERSUADE_STYLE.backgroundPressedColor);
		_gameOverButton.x = 0;
		_gameOverButton.y = 0;
		_gameOverButton.scale = 0;
		_gameOverButton.SignalRelease += HandleGameOverButtonRelease;
		_gameOverButton.isVisible = false;
		AddChild(_gameOverButton);
		
		_gameOverIcon = new FSprite("sad");
		_gameOverIcon.x = -180;
		_gameOverIcon.isVisible = false;
		AddChild(_gameOverIcon);
		
		_gameOverLabel = new FLabel(UIConstants.PERSUADE_STYLE.fontNameBoldItalic, "                                   ");
		_gameOverLabel.x = 0;
		_gameOverLabel.y = 0;
		_gameOverLabel.scale = 0f;
		_gameOverLabel.color = UIConstants.PERSUADE_STYLE.textColor;
		_gameOverLabel.isVisible = false;
		AddChild(_gameOverLabel);
	}
	
	public PersuadeGameData gameData {
		get {
			return _gameData;
		}
	}

	/// <summary>
	/// Disables the button, then asks to maximize or minimize depending on the current _maximized
	/// flag.
	/// </summary>
	protected void HandleMinMaxButtonRelease(Button button) {
		_maximizeButton.isEnabled = false;
		if(!_maximized) {
			RequestMaximize();
		} else {
			RequestMinimize();
		}
	}

	protected void HandleHelpButtonRelease(Button button) {
		EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.PERSUADE_HELP);
	}

	/// <summary>
	/// Acts only while awaiting start, so a repeated press after play begins does nothing. It also
	/// removes any skip buttons.
	/// </summary>
	protected void HandleStartButtonRelease(Button button) {
		if(_state == STATE_AWAITING_START) {
			SetState(STATE_GAME_IN_PROGRESS);
			if(_skipWinButton != null) {
				_skipWinButton.RemoveFromContainer();
				_skipWinLabel.RemoveFromContainer();
			}
			if(_skipLoseButton != null) {
				_skipLoseButton.RemoveFromContainer();
				_skipLoseLabel.RemoveFromContainer();
			}
		}
	}

	/// <summary>
	/// Moves to finished and minimizes if needed, because HandleUpdate reports the result only when
	/// the page is not maximized.
	/// </summary>
	protected void HandleGameOverButtonRelease(Button button) {
		SetState(STATE_FINISHED);
		_maximizeButton.isEnabled = false;
		if(_maximized) {
			RequestMinimize();
		}
		_gameOverButton.RemoveFromContainer();
		_gameOverLabel.RemoveFromContainer();
	}

	/// <summary>
	/// Sets the score to exactly the target so HandleUpdate's &gt;= check picks the win page. It
	/// then jumps straight to finished, skipping the game-over state with its display and stats.
	/// </summary>
	protected void HandleSkipWinButtonRelease(Button button) {
		_gameData.persuasionScore = _gameData.persuasionRequired;
		SetState(STATE_FINISHED);
		_maximizeButton.isEnabled = false;
		if(_maximized) {
			RequestMinimize();
		}
		if(_skipWinButton != null) {
			_skipWinButton.RemoveFromContainer();
			_skipWinLabel.RemoveFromContainer();
		}
		if(_skipLoseButton != null) {
			_skipLoseButton.RemoveFromContainer();
			_skipLoseLabel.RemoveFromContainer();
		}
		_startButton.RemoveFromContainer();
		_startLabel.RemoveFromContainer();
	}

	/// <summary>
	/// A score of 0 is below any positive target, so the lose page is reported once the page is not
	/// maximized.
	/// </summary>
	protected void HandleSkipLoseButtonRelease(Button button) {
		_gameData.persuasionScore = 0;
		SetState(STATE_FINISHED);
		_maximizeButton.isEnabled = false;
		if(_maximized) {
			RequestMinimize();
		}
		if(_skipWinButton != null) {
			_skipWinButton.RemoveFromContainer();
			_skipWinLabel.RemoveFromContainer();
		}
		if(_skipLoseButton != null) {
			_skipLoseButton.RemoveFromContainer();
			_skipLoseLabel.RemoveFromContainer();
		}
		_startButton.RemoveFromContainer();
		_startLabel.RemoveFromContainer();
	}
	
	/// <summary>
	/// Redraws every type's label and meter from the current levels. Levels 1 to 3 select
	/// description columns 0 to 2 and meter elements 1 to 3, so logic at level 3 shows
	/// DESCRIPTIONS[0, 2].
	/// </summary>
	public void UpdateSusceptibility() {
		for(int i = PersuadePiece.TYPE_LOGIC; i <= PersuadePiece.TYPE_CHARM; i ++) {
			_susceptibilityLabels[i].UpdateText(PersuadeGameData.PERSUASION_TYPE_NAMES[i] + ": " + PersuadeGameData.DESCRIPTIONS[i, gameData.opponentSusceptibilityLevels[i] - 1]);
			switch(gameData.opponentSusceptibilityLevels[i]) {
			case 1:
				_susceptibilityMeters[i].SetElementByName("susceptibility_1");
				break;
			case 2:
				_susceptibilityMeters[i].SetElementByName("susceptibility_2");
				break;
			case 3:
				_susceptibilityMeters[i].SetElementByName("susceptibility_3");
				break;
			}
		}
		
		// A level that has just changed flashes its meter and icon white, then fades them to black
		// over 0.5 seconds. Resetting the marker to -1 stops later redraws from flashing again.
		if(gameData.susceptibilityLevelJustChanged != -1) {
			_susceptibilityMeters[gameData.susceptibilityLevelJustChanged].color = Color.white;
			_susceptibilityIcons[gameData.susceptibilityLevelJustChanged].color = Color.white;
			GoTweenConfig susceptibilityOffTweenConfig = new GoTweenConfig();
			susceptibilityOffTweenConfig.colorProp("color", Color.black);
			susceptibilityOffTweenConfig.setEaseType(GoEaseType.QuadOut);
			Go.to(_susceptibilityMeters[gameData.susceptibilityLevelJustChanged], 0.5f, susceptibilityOffTweenConfig);
			Go.to(_susceptibilityIcons[gameData.susceptibilityLevelJustChanged], 0.5f, susceptibilityOffTweenConfig);
			gameData.susceptibilityLevelJustChanged = -1;
		}
	}
	
	/// <summary>
	/// The tween time is twice the change in proportion. For example, going from 0.2 to 80/160 =
	/// 0.5 takes 0.6 seconds. Reaching the target moves the game to game over.
	/// </summary>
	public void UpdatePersuasionProgress() {
		float currentProgress = _bar.currentProportion;
		float nextProgress = gameData.persuasionScore/(float)gameData.persuasionRequired;
		float progressChangeTime = Mathf.Abs(currentProgress - nextProgress) * 2;
		
		GoTweenConfig goTweenConfig = new GoTweenConfig();
		goTweenConfig.floatProp("currentProportion", nextProgress);
		Go.to(_bar, progressChangeTime, goTweenConfig);
		if(gameData.persuasionScore >= gameData.persuasionRequired) {
			SetState(STATE_GAME_OVER);
		}
	}
	
	/// <summary>
	/// Shows the turns as two digits, for example 15 as 1 and 5, and 7 as 0 and 7. At zero or
	/// below, it moves the game to game over.
	/// </summary>
	public void UpdateTurnsRemaining() {
		if(gameData.turnsRemaining < 10) {
			_turnsRemainingDigit1.SetElementByName("0");
		} else {
			_turnsRemainingDigit1.SetElementByName((gameData.turnsRemaining / 10).ToString());
		}
		_turnsRemainingDigit2.SetElementByName((gameData.turnsRemaining % 10).ToString());
		if(gameData.turnsRemaining <= 0) {
			SetState(STATE_GAME_OVER);
		}
	}
}
