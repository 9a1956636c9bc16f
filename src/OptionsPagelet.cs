/*
 * Builds the in-game options menu as eight full-width buttons stacked top to bottom: Resume,
 * Achievements, Save bookmark, Load bookmark, Help, Credits, Return to title and Quit game. Two of
 * them depend on the current bookmark when the menu is built. Save bookmark needs an "autosave"
 * flag. Achievements needs that flag too, or the stats and achievements page being current. A
 * button that fails its check gets the disabled art and no release handler, so pressing it has no
 * effect. The other handlers hand off to the shared behaviour, opening a dialog, changing page or
 * quitting.
 */
using System;
using UnityEngine;

public class OptionsPagelet : FContainerPagelet
{
    public OptionsPagelet() : base(UIConstants.STYLE)
    {
        CreateAndAddChildren();
    }

    public override float GetWidth()
    {
        return 320;
    }

    public override float GetHeight()
    {
        return 440;
    }
    
    protected void CreateAndAddChildren()
    {
        // False whenever there is no current bookmark, which disables saving.
        bool autoSavingAllowed = EighthContinentBehaviour.INSTANCE.currentBookmark != null && EighthContinentBehaviour.INSTANCE.currentBookmark.IsFlagged("autosave");
        // The string literal is the receiver, so a null page id compares false instead of
        // throwing.
        bool achievementsAvailable = autoSavingAllowed || (EighthContinentBehaviour.INSTANCE.currentBookmark != null && "stats_and_achievements".Equals(EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId()));
        
        // Eight rows split the 440 height: 440/8 = 55 each.
        float buttonHeight = GetHeight()/8;
        float pageWidth = GetWidth();
        float tickZoneWidth = pageWidth * 1.0f/6f;
        // First centre is half a row below the top, 220 - 27.5 = 192.5; after seven steps of 55
        // the last button sits at -192.5.
        float y = GetHeight() / 2 - buttonHeight*0.5f;
        
        Button resumeButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        resumeButton.x = 0f;
        resumeButton.y = y;
        resumeButton.scale = pageWidth / resumeButton.backgroundSprite.element.sourceSize.x;
        resumeButton.SignalRelease += HandleResumeButtonSignalRelease;
        resumeButton.AddLabel(_style.fontNameBoldItalic, "Resume", UIConstants.DIALOG_STYLE.textColor);
        resumeButton.label.scale = _style.defaultLabelScale;
        AddChild(resumeButton);
        y-=buttonHeight;
        
        Button achievementsButton;
        // Enabled and disabled buttons differ only in art and in whether the handler below is
        // attached.
        if (achievementsAvailable)
        {
            achievementsButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        }
        else
        {
            achievementsButton = new ChangeColorButton("option_button_disabled", _style.backgroundColor, _style.backgroundPressedColor);
        }
        achievementsButton.x = 0f;
        achievementsButton.y = y;
        achievementsButton.scale = pageWidth / achievementsButton.backgroundSprite.element.sourceSize.x;
        // No handler when unavailable, so the greyed button ignores presses.
        if (achievementsAvailable)
        {
            achievementsButton.SignalRelease += HandleAchievementsButtonSignalRelease;
        }
        achievementsButton.AddLabel(_style.fontNameBoldItalic, "Achievements", UIConstants.DIALOG_STYLE.textColor);
        achievementsButton.label.scale = _style.defaultLabelScale;
        AddChild(achievementsButton);
        y-=buttonHeight;
        
        Button saveBookmarkButton;
        if (autoSavingAllowed)
        {
            saveBookmarkButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        }
        else
        {
            saveBookmarkButton = new ChangeColorButton("option_button_disabled", _style.backgroundColor, _style.backgroundPressedColor);
        }
        saveBookmarkButton.x = 0f;
        saveBookmarkButton.y = y;
        saveBookmarkButton.scale = pageWidth / saveBookmarkButton.backgroundSprite.element.sourceSize.x;
        if (autoSavingAllowed)
        {
            // Attached under the same autosave condition that picked the art.
            saveBookmarkButton.SignalRelease += HandleSaveBookmarkButtonSignalRelease;
        }
        saveBookmarkButton.AddLabel(_style.fontNameBoldItalic, "Save bookmark", UIConstants.DIALOG_STYLE.textColor);
        saveBookmarkButton.label.scale = _style.defaultLabelScale;
        AddChild(saveBookmarkButton);
        y-=buttonHeight;
        
        // Loading is offered even with no current bookmark.
        Button loadBookmarkButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        loadBookmarkButton.x = 0f;
        loadBookmarkButton.y = y;
        loadBookmarkButton.scale = pageWidth / loadBookmarkButton.backgroundSprite.element.sourceSize.x;
        loadBookmarkButton.SignalRelease += HandleLoadBookmarkButtonSignalRelease;
        loadBookmarkButton.AddLabel(_style.fontNameBoldItalic, "Load bookmark", UIConstants.DIALOG_STYLE.textColor);
        loadBookmarkButton.label.scale = _style.defaultLabelScale;
        AddChild(loadBookmarkButton);
        y-=buttonHeight;
        
        Button helpButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        helpButton.x = 0f;
        helpButton.y = y;
        helpButton.scale = pageWidth / helpButton.backgroundSprite.element.sourceSize.x;
        helpButton.SignalRelease += HandleHelpButtonSignalRelease;
        helpButton.AddLabel(_style.fontNameBoldItalic, "Help", UIConstants.DIALOG_STYLE.textColor);
        helpButton.label.scale = _style.defaultLabelScale;
        AddChild(helpButton);
        y-=buttonHeight;
        
        Button creditsButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        creditsButton.x = 0f;
        creditsButton.y = y;
        creditsButton.scale = pageWidth / creditsButton.backgroundSprite.element.sourceSize.x;
        creditsButton.SignalRelease += HandleCreditsButtonSignalRelease;
        creditsButton.AddLabel(_style.fontNameBoldItalic, "Credits", UIConstants.DIALOG_STYLE.textColor);
        creditsButton.label.scale = _style.defaultLabelScale;
        AddChild(creditsButton);
        y-=buttonHeight;
        
        Button titleButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        titleButton.x = 0f;
        titleButton.y = y;
        titleButton.scale = pageWidth / titleButton.backgroundSprite.element.sourceSize.x;
        titleButton.SignalRelease += HandleReturnToTitleButtonSignalRelease;
        titleButton.AddLabel(_style.fontNameBoldItalic, "Return to title", UIConstants.DIALOG_STYLE.textColor);
        titleButton.label.scale = _style.defaultLabelScale;
        AddChild(titleButton);
        y-=buttonHeight;
        
        Button quitButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        quitButton.x = 0f;
        quitButton.y = y;
        quitButton.scale = pageWidth / quitButton.backgroundSprite.element.sourceSize.x;
        quitButton.SignalRelease += HandleQuitButtonSignalRelease;
        quitButton.AddLabel(_style.fontNameBoldItalic, "Quit game", UIConstants.DIALOG_STYLE.textColor);
        quitButton.label.scale = _style.defaultLabelScale;
        AddChild(quitButton);
    }

    /// <summary>
    /// Resume just dismisses the dialog through DialogId.NONE.
    /// </summary>
    protected void HandleResumeButtonSignalRelease(Button button)
    {
        EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.NONE);
    }
    
    protected void HandleAchievementsButtonSignalRelease(Button button)
    {
        EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.ACHIEVEMENTS);
    }

    protected void HandleSaveBookmarkButtonSignalRelease(Button button)
    {
        EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.SAVE_BOOKMARK);
    }

    protected void HandleLoadBookmarkButtonSignalRelease(Button button)
    {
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

    protected void HandleCreditsButtonSignalRelease(Button button)
    {
        EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.CREDITS);
    }
    
    protected void HandleReturnToTitleButtonSignalRelease(Button button)
    {
        // Switches to the title page before clearing the dialog.
        EighthContinentBehaviour.INSTANCE.GoToPage("title");
        EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.NONE);
    }
    
    protected void HandleQuitButtonSignalRelease(Button button)
    {
        // Ends the application; Unity ignores this in the editor.
        Application.Quit();
    }
}
