/*
 * Builds the menu for the right half of the two-page title: seven full-width buttons stacked top
 * to bottom, whose handlers report a choice to the listener, open a dialog, show a toast or quit.
 * Continue, new game and extras report only to the listener set through
 * SetOptionSelectionListener; the other buttons go straight to the shared behaviour instance.
 * Continue and extras read preferences both when drawn and when pressed.
 */
using UnityEngine;

// Pagelet for the right half of the two-page title page, holding the menu options
public class TitleDoublePageRightPagelet : FContainerPagelet, OptionSelector
{
  /// <summary>
  /// While null, the choices of continue, new game and extras are not reported.
  /// </summary>
  protected OptionSelectionListener optionSelectionListener;

  protected float naturalWidth;
  protected float halfNaturalWidth;
  protected float naturalHeight;
  protected float halfNaturalHeight;

  public TitleDoublePageRightPagelet() : base(UIConstants.STYLE)
  {
    naturalWidth = UIConstants.GAME_WIDTH * 0.5f * 0.85f;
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
    CreateAndAddChildren();

  }

  protected void CreateAndAddChildren()
  {
    int optionsInColumn = 7;
    Button continueButton =
      new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
    Button newGameButton =
      new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
    Button loadBookmarkButton =
      new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
    Button settingsButton =
      new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
    Button helpButton =
      new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
    Button extrasButton;
    // Before completion, extras gets the disabled background but keeps a handler, which then shows
    // a toast.
    if (Preferences.IsCompleted())
    {
      extrasButton =
        new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
    }
    else
    {
      extrasButton =
        new ChangeColorButton("option_button_disabled", _style.backgroundColor, _style.backgroundPressedColor);
    }
    Button quitButton =
      new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);

    // Each button spans the full page width; naturalButtonHeight is its height at that scale.
    float xScale = naturalWidth;
    float naturalButtonHeight =
      xScale * continueButton.backgroundSprite.element.sourceSize.y /
      continueButton.backgroundSprite.element.sourceSize.x;
    float yScale = naturalHeight;

    // Spreads seven buttons over the page height but caps the gap at 1.1 button heights, shrinking
    // yScale to match. Example: height 918, width 816 and a 600 × 100 button give button height
    // 136, gap 153 capped to 149.6, yScale 897.6.
    float ySpacing = yScale / (optionsInColumn - 1);
    float ySpacingMax = naturalButtonHeight * 1.1f;
    if (ySpacing > ySpacingMax)
    {
      ySpacing = ySpacingMax;
      yScale = ySpacing * (optionsInColumn - 1);
    }

    // First button at 0.48 yScale; six steps down reach -0.52 yScale, so the column sits slightly
    // below centre (430.8 to -466.8 in the example).
    float yPos = yScale * 0.48f;

    continueButton.x = 0f;
    continueButton.y = yPos;
    continueButton.scale = xScale / continueButton.backgroundSprite.element.sourceSize.x;
    continueButton.SignalRelease += HandleContinueButtonSignalRelease;
    // An index of -1 means no continue bookmark, so the button is drawn disabled; its handler
    // checks the same condition again.
    if (Preferences.GetContinueBookmarkSlotIndex() == -1)
    {
      continueButton.AddLabel(_style.fontNameBoldItalic, "Continue...", _style.textDisabledColor);
      continueButton.backgroundSprite.SetElementByName("option_button_disabled");
    }
    else
    {
      continueButton.AddLabel(_style.fontNameBoldItalic, "Continue...", _style.textColor);
    }
    continueButton.label.scale = _style.defaultLabelScale;
    AddChild(continueButton);
    // Each button moves the next one down by one gap.
    yPos -= ySpacing;

    newGameButton.x = 0f;
    newGameButton.y = yPos;
    newGameButton.scale = xScale / newGameButton.backgroundSprite.element.sourceSize.x;
    newGameButton.SignalRelease += HandleNewGameButtonSignalRelease;
    newGameButton.AddLabel(_style.fontNameBoldItalic, "New game", _style.textColor);
    newGameButton.label.scale = _style.defaultLabelScale;
    AddChild(newGameButton);
    yPos -= ySpacing;

    loadBookmarkButton.x = 0f;
    loadBookmarkButton.y = yPos;
    loadBookmarkButton.scale = xScale / loadBookmarkButton.backgroundSprite.element.sourceSize.x;
    loadBookmarkButton.SignalRelease += HandleLoadBookmarkButtonSignalRelease;
    loadBookmarkButton.AddLabel(_style.fontNameBoldItalic, "Load bookmark", _style.textColor);
    loadBookmarkButton.label.scale = _style.defaultLabelScale;
    AddChild(loadBookmarkButton);
    yPos -= ySpacing;

    settingsButton.x = 0f;
    settingsButton.y = yPos;
    settingsButton.scale = xScale / settingsButton.backgroundSprite.element.sourceSize.x;
    settingsButton.SignalRelease += HandleSettingsButtonSignalRelease;
    settingsButton.AddLabel(_style.fontNameBoldItalic, "Settings", _style.textColor);
    settingsButton.label.scale = _style.defaultLabelScale;
    AddChild(settingsButton);
    yPos -= ySpacing;

    helpButton.x = 0f;
    helpButton.y = yPos;
    helpButton.scale = xScale / helpButton.backgroundSprite.element.sourceSize.x;
    helpButton.SignalRelease += HandleHelpButtonSignalRelease;
    helpButton.AddLabel(_style.fontNameBoldItalic, "Help", _style.textColor);
    helpButton.label.scale = _style.defaultLabelScale;
    AddChild(helpButton);
    yPos -= ySpacing;

    extrasButton.x = 0f;
    extrasButton.y = yPos;
    extrasButton.scale = xScale / extrasButton.backgroundSprite.element.sourceSize.x;
    extrasButton.SignalRelease += HandleExtrasButtonSignalRelease;
    extrasButton.AddLabel(_style.fontNameBoldItalic, "Extras", _style.textColor);
    extrasButton.label.scale = _style.defaultLabelScale;
    AddChild(extrasButton);
    yPos -= ySpacing;

    quitButton.x = 0f;
    quitButton.y = yPos;
    quitButton.scale = xScale / quitButton.backgroundSprite.element.sourceSize.x;
    quitButton.SignalRelease += HandleQuitButtonSignalRelease;
    quitButton.AddLabel(_style.fontNameBoldItalic, "Quit", _style.textColor);
    quitButton.label.scale = _style.defaultLabelScale;
    AddChild(quitButton);
  }

  protected void HandleContinueButtonSignalRelease(Button button)
  {
    // Needs both a listener and a saved slot; otherwise the press is ignored.
    if (optionSelectionListener != null && Preferences.GetContinueBookmarkSlotIndex() != -1)
    {
      // Fades out all looping sounds over 4 s before the bookmarked page is opened.
      EighthContinentBehaviour.INSTANCE.soundPlayer.StopAllLoopsFade(
        4f
      );
      EighthContinentBehaviour.INSTANCE.currentBookmark =
        Preferences.LoadBookmarkSlot(Preferences.GetContinueBookmarkSlotIndex());
      // Marks the bookmark as freshly loaded before the listener opens its current page.
      EighthContinentBehaviour.INSTANCE.currentBookmark.SetFlag("just_loaded");
      optionSelectionListener.OptionSelected(EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
    }
  }

  protected void HandleNewGameButtonSignalRelease(Button button)
  {
    // Clears the continue slot before notifying, even when no listener is set.
    Preferences.SetContinueBookmarkSlotIndex(-1);
    if (optionSelectionListener != null)
    {
      optionSelectionListener.OptionSelected("new_game");
    }
  }

  protected void HandleLoadBookmarkButtonSignalRelease(Button button)
  {
    // Dialog buttons need no listener and open their dialog on every press.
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
    // Completion is read again on press, since the button always has this handler.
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
    // Quits at once, with no confirmation.
    Application.Quit();
  }
}
