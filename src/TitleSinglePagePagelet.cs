/*
 * Draws the whole title screen on one page: the tower bottom-left, the title across the top, a
 * left column of credit labels and a version line, and a right-hand column of seven menu buttons.
 * Start builds everything once; HandleUpdate only spawns snowflakes while weather effects are
 * enabled. Continue, new game and extras report to the listener set through
 * SetOptionSelectionListener; the other buttons open dialogs or quit.
 */
using System;
using UnityEngine;

// Pagelet for single-page title page
public class TitleSinglePagePagelet : FContainerPagelet, OptionSelector
{
  /// <summary>
  /// While null, the choices of continue, new game and extras are not reported.
  /// </summary>
  protected OptionSelectionListener optionSelectionListener;

  protected float naturalWidth;
  protected float halfNaturalWidth;
  protected float naturalHeight;
  protected float halfNaturalHeight;
  /// <summary>
  /// Starts at 0, so the first flake falls on the first update while effects are on.
  /// </summary>
  protected float nextSnowflakeCountdown;

  public TitleSinglePagePagelet() : base(UIConstants.STYLE)
  {
    // Unlike the two-page halves, the page spans 85% of the full game width.
    naturalWidth = UIConstants.GAME_WIDTH * 0.85f;
    halfNaturalWidth = naturalWidth * 0.5f;
    naturalHeight = UIConstants.GAME_HEIGHT * 0.85f;
    halfNaturalHeight = naturalHeight * 0.5f;
  }

  public void SetOptionSelectionListener(OptionSelectionListener optionSelectionListener)
  {
    this.optionSelectionListener = optionSelectionListener;
  }

  public override float GetWidth()
  {
    return naturalWidth;
  }

  public override float GetHeight()
  {
    return naturalHeight;
  }

  public override void Start()
  {
    base.Start();
    CreateAndAddChildren();
  }

  public override void HandleUpdate()
  {
    if (!_isSuspended)
    {
      if (Preferences.IsWeatherEffectsEnabled())
      {
        nextSnowflakeCountdown -= Time.deltaTime;
        if (nextSnowflakeCountdown <= 0)
        {
          float xRandomRange = (UIConstants.GAME_WIDTH + UIConstants.GAME_HEIGHT) * 0.00015f;
          // Same spawn values as the two-page title; the 0.03–0.06 s interval gives about 17 to 33
          // flakes a second.
          float velocityMultiplier = (UIConstants.GAME_WIDTH + UIConstants.GAME_HEIGHT) * 0.15f;
          SnowManager.INSTANCE.AddSnowflake(xRandomRange, velocityMultiplier);
          nextSnowflakeCountdown = UnityEngine.Random.Range(0.03f, 0.06f);
        }
      }
    }
  }

  protected void CreateAndAddChildren()
  {
    FSprite illustrationSprite = new FSprite("tower");
    // The tower fills 75% of the page width from the bottom-left corner, its height scaled by the
    // same ratio.
    float illustrationWidth = naturalWidth * 0.75f;
    float illustrationHeight =
      illustrationSprite.element.sourceSize.y *
      (illustrationWidth / illustrationSprite.element.sourceSize.x);
    illustrationSprite.anchorX = 0f;
    illustrationSprite.anchorY = 0f;
    illustrationSprite.x = -halfNaturalWidth;
    illustrationSprite.y = -halfNaturalHeight;
    illustrationSprite.scale = illustrationHeight / illustrationSprite.element.sourceSize.y;
    AddChild(illustrationSprite);

    FSprite titleSprite = new FSprite("title");
    // Uniform scale from the page width times 0.8, so the title is 80% of the page width; with
    // width 1632, a 1000 × 200 source gives titleHeight 261.12 and scale 1.3056.
    float titleHeight =
      titleSprite.element.sourceSize.y *
      (naturalWidth / titleSprite.element.sourceSize.x) *
      0.8f;
    // Half its height below the page top, putting the title's top edge on the page top.
    titleSprite.y = halfNaturalHeight - titleHeight * 0.5f;
    titleSprite.scale = titleHeight / titleSprite.element.sourceSize.y;
    titleSprite.alpha = 1f;
    AddChild(titleSprite);

    FLabel bylineLabel = new FLabel(UIConstants.SHADOW_FONT_NAME, "By\nAlex Morgan");
    // The credits share this x, 40% of the half width left of centre, and step down by 0.2 half
    // heights: 0.25, 0.05, then -0.15.
    bylineLabel.x = -(halfNaturalWidth * 0.4f);
    bylineLabel.y = halfNaturalHeight * 0.25f;
    bylineLabel.color = _style.textColor;
    bylineLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.25f;
    AddChild(bylineLabel);

    FLabel illustratorLabel = new FLabel(
      UIConstants.SHADOW_FONT_NAME, "Illustrated By\nJordan and\nCasey Morgan"
    );
    illustratorLabel.x = bylineLabel.x;
    illustratorLabel.y = halfNaturalHeight * 0.05f;
    illustratorLabel.color = _style.textColor;
    illustratorLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.25f;
    AddChild(illustratorLabel);

    FLabel musicLabel = new FLabel(UIConstants.SHADOW_FONT_NAME, "Music\nSampleComposer");
    musicLabel.x = bylineLabel.x;
    musicLabel.y = halfNaturalHeight * -0.15f;
    musicLabel.color = UIConstants.STYLE.textColor;
    musicLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.25f;
    AddChild(musicLabel);

    FLabel versionLabel = new FLabel(
      UIConstants.SHADOW_FONT_NAME,
      "Version " + EighthContinentConstants.VERSION
    );
    versionLabel.color = UIConstants.STYLE.textColor;
    versionLabel.scale = 0.2f;
    versionLabel.x = bylineLabel.x;
    // The version line sits 5% of the half height beyond the page bottom.
    versionLabel.y = -halfNaturalHeight * 1.05f;
    AddChild(versionLabel);

    int optionsInColumn = 7;

    Button continueButton =
      new ChangeColorButton("option_button_short", _style.backgroundColor, _style.backgroundPressedColor);
    Button newGameButton =
      new ChangeColorButton("option_button_short", _style.backgroundColor, _style.backgroundPressedColor);
    Button loadBookmarkButton =
      new ChangeColorButton("option_button_short", _style.backgroundColor, _style.backgroundPressedColor);
    Button settingsButton =
      new ChangeColorButton("option_button_short", _style.backgroundColor, _style.backgroundPressedColor);
    Button helpButton =
      new ChangeColorButton("option_button_short", _style.backgroundColor, _style.backgroundPressedColor);
    Button extrasButton;
    // Before completion, extras uses the short disabled background yet keeps its handler, which
    // then shows a toast.
    if (Preferences.IsCompleted())
    {
      extrasButton =
        new ChangeColorButton("option_button_short", _style.backgroundColor, _style.backgroundPressedColor);
    }
    else
    {
      extrasButton =
        new ChangeColorButton("option_button_short_disabled", _style.backgroundColor, _style.backgroundPressedColor);
    }
    Button quitButton =
      new ChangeColorButton("option_button_short", _style.backgroundColor, _style.backgroundPressedColor);

    // Buttons span half the page width; x = halfNaturalWidth - xScale / 2 centres them in the
    // right half, at halfNaturalWidth / 2.
    float xScale = halfNaturalWidth;
    float naturalButtonHeight =
      xScale * continueButton.backgroundSprite.element.sourceSize.y /
      continueButton.backgroundSprite.element.sourceSize.x;
    // The gap spreads seven buttons over 75% of the page height, capped at 1.1 button heights;
    // with height 918 it is 688.5 / 6 = 114.75 unless the button is shorter than about 104.3.
    float yScale = naturalHeight * 0.75f;

    float ySpacing = yScale / (optionsInColumn - 1);
    float ySpacingMax = naturalButtonHeight * 1.1f;
    if (ySpacing > ySpacingMax)
    {
      ySpacing = ySpacingMax;
      yScale = ySpacing * (optionsInColumn - 1);
    }

    // The column starts just below the title, not from yScale: with half height 459 and
    // titleHeight 120, the first button is at 367.2 - 120 = 247.2.
    float yPos = (halfNaturalHeight * 0.8f) - titleHeight;

    continueButton.x = halfNaturalWidth - (xScale * 0.5f);
    continueButton.y = yPos;
    continueButton.scale = xScale / continueButton.backgroundSprite.element.sourceSize.x;
    continueButton.SignalRelease += HandleContinueButtonSignalRelease;
    // Without a continue bookmark (index -1) the button gets grey text and the short disabled
    // background, but stays pressable.
    if (Preferences.GetContinueBookmarkSlotIndex() == -1)
    {
      continueButton.AddLabel(_style.fontNameBoldItalic, "Continue...", _style.textDisabledColor);
      continueButton.backgroundSprite.SetElementByName("option_button_short_disabled");
    }
    else
    {
      continueButton.AddLabel(_style.fontNameBoldItalic, "Continue...", _style.textColor);
    }
    continueButton.label.scale = _style.defaultLabelScale;
    AddChild(continueButton);
    // Each button lowers the next one by one gap, so the last of seven sits six gaps below the
    // first.
    yPos -= ySpacing;

    newGameButton.x = halfNaturalWidth - (xScale * 0.5f);
    newGameButton.y = yPos;
    newGameButton.scale = xScale / newGameButton.backgroundSprite.element.sourceSize.x;
    newGameButton.SignalRelease += HandleNewGameButtonSignalRelease;
    newGameButton.AddLabel(_style.fontNameBoldItalic, "New game", _style.textColor);
    newGameButton.label.scale = _style.defaultLabelScale;
    AddChild(newGameButton);
    yPos -= ySpacing;

    loadBookmarkButton.x = halfNaturalWidth - (xScale * 0.5f);
    loadBookmarkButton.y = yPos;
    loadBookmarkButton.scale = xScale / loadBookmarkButton.backgroundSprite.element.sourceSize.x;
    loadBookmarkButton.SignalRelease += HandleLoadBookmarkButtonSignalRelease;
    loadBookmarkButton.AddLabel(_style.fontNameBoldItalic, "Load bookmark", _style.textColor);
    loadBookmarkButton.label.scale = _style.defaultLabelScale;
    AddChild(loadBookmarkButton);
    yPos -= ySpacing;

    settingsButton.x = halfNaturalWidth - (xScale * 0.5f);
    settingsButton.y = yPos;
    settingsButton.scale = xScale / settingsButton.backgroundSprite.element.sourceSize.x;
    settingsButton.SignalRelease += HandleSettingsButtonSignalRelease;
    settingsButton.AddLabel(_style.fontNameBoldItalic, "Settings", _style.textColor);
    settingsButton.label.scale = _style.defaultLabelScale;
    AddChild(settingsButton);
    yPos -= ySpacing;

    helpButton.x = halfNaturalWidth - (xScale * 0.5f);
    helpButton.y = yPos;
    helpButton.scale = xScale / helpButton.backgroundSprite.element.sourceSize.x;
    helpButton.SignalRelease += HandleHelpButtonSignalRelease;
    helpButton.AddLabel(_style.fontNameBoldItalic, "Help", _style.textColor);
    helpButton.label.scale = _style.defaultLabelScale;
    AddChild(helpButton);
    yPos -= ySpacing;

    extrasButton.x = halfNaturalWidth - (xScale * 0.5f);
    extrasButton.y = yPos;
    extrasButton.scale = xScale / helpButton.backgroundSprite.element.sourceSize.x;
    extrasButton.SignalRelease += HandleExtrasButtonSignalRelease;
    extrasButton.AddLabel(_style.fontNameBoldItalic, "Extras", _style.textColor);
    extrasButton.label.scale = _style.defaultLabelScale;
    AddChild(extrasButton);
    yPos -= ySpacing;

    quitButton.x = halfNaturalWidth - (xScale * 0.5f);
    quitButton.y = yPos;
    quitButton.scale = xScale / helpButton.backgroundSprite.element.sourceSize.x;
    quitButton.SignalRelease += HandleQuitButtonSignalRelease;
    quitButton.AddLabel(_style.fontNameBoldItalic, "Quit", _style.textColor);
    quitButton.label.scale = _style.defaultLabelScale;
    AddChild(quitButton);
  }

  protected void HandleContinueButtonSignalRelease(Button button)
  {
    // Ignored unless a listener exists and a continue slot is saved.
    if (optionSelectionListener != null && Preferences.GetContinueBookmarkSlotIndex() != -1)
    {
      // Loops fade out over 4 s while the bookmarked page takes over.
      EighthContinentBehaviour.INSTANCE.soundPlayer.StopAllLoopsFade(
        4f
      );
      // The loaded bookmark becomes the shared current bookmark, is flagged "just_loaded", and its
      // current page id is the option passed on.
      EighthContinentBehaviour.INSTANCE.currentBookmark =
        Preferences.LoadBookmarkSlot(Preferences.GetContinueBookmarkSlotIndex());
      EighthContinentBehaviour.INSTANCE.currentBookmark.SetFlag("just_loaded");
      optionSelectionListener.OptionSelected(EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
    }
  }

  protected void HandleNewGameButtonSignalRelease(Button button)
  {
    // Forgets the continue slot first, whether or not a listener is set.
    Preferences.SetContinueBookmarkSlotIndex(-1);
    if (optionSelectionListener != null)
    {
      optionSelectionListener.OptionSelected("new_game");
    }
  }

  protected void HandleLoadBookmarkButtonSignalRelease(Button button)
  {
    // Dialog buttons go straight to the shared behaviour and need no listener.
    EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.LOAD_BOOKMARK);
  }

  protected void HandleSettingsButtonSignalRelease(Button button)
  {
    EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.SETTINGS);
  }

  protected void HandleHelpButtonSignalRelease(Button button)
  {
    EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.HELP);
  }

  protected void HandleExtrasButtonSignalRelease(Button button)
  {
    // Completion is read again at press time; before it, a toast explains the lock.
    if (Preferences.IsCompleted())
    {
      if (optionSelectionListener != null)
      {
        optionSelectionListener.OptionSelected("extras");
      }
    }
    else
    {
      EighthContinentBehaviour.INSTANCE.ShowToast("Extras unlock after the\ngame has been completed!");
    }
  }

  protected void HandleQuitButtonSignalRelease(Button button)
  {
    // Ends the application at once, with no prompt.
    Application.Quit();
  }
}
