/*
 * Shows the bookmark's journal entries one at a time, with each entry's text produced by applying
 * its rules, and lets the user spend decryption charges on the current entry. SetEntryIndex drives
 * page changes: it closes any open help panel, decryption module or battery popup, slides the old
 * page out and the new one in, then rebuilds the paging controls and the footer (encryption
 * percentage, help and decrypt buttons, and charges). The help panel, decryption module and popup
 * each keep a showing flag that stays true until their hide tween completes, plus a
 * hide-in-progress flag that stops duplicate hide tweens. UpdateAfterDecryptionAttempt refreshes
 * the entry, charges and footer after an attempt, and the decryption module is given this
 * container when it is created.
 */
using System;
using System.Linq;

using UnityEngine;

public class PdaJournal2PageSizedFContainer : SizedFContainer
{
    protected Pda parent;

    protected EighthContinentBookmark _bookmark;
    public EighthContinentBookmark bookmark { get { return _bookmark; } }
    /// <summary>
    /// Index into bookmark.journalEntryList. It is -1 only until the SetEntryIndex(0) call from
    /// CreateAndAddChildren, which uses that value to skip the slide.
    /// </summary>
    protected int _currentEntryIndex;
    public int currentEntryIndex { get { return _currentEntryIndex; } }

    protected FSprite headerSprite;
    protected FSprite footerSprite;

    protected FSprite titleIconSprite;
    protected FLabel titleLabel;
    protected Button backButton;

    protected FLabel entryLabel;
    protected Button leftArrowButton;
    protected Button rightArrowButton;
    protected bool entryTweening;

    protected FContainer currentEntryPage;
    protected PdaSinglePageBrowser currentEntryBrowser;
    protected FContainer oldEntryPage;

    protected FLabel encryptionPercentLabel;
    protected FLabel chargesLabel;

    protected Button helpButton;
    protected FLabel helpButtonLabel;
    protected PdaSinglePageBrowser helpBrowser;
    /// <summary>
    /// showingHelp stays true until HideHelpTweenComplete runs, while helpHideInProgress marks that
    /// a hide tween is already running. The popup and decryption module below use the same pairing.
    /// </summary>
    protected bool showingHelp;
    protected bool helpHideInProgress;

    protected Button decryptButton;
    protected FLabel decryptButtonLabel;
    protected FSprite decryptButtonArrowSprite;

    protected bool showingPopupDialog;
    protected FContainer popupDialogContainer;
    protected bool popupDialogHideInProgress;

    protected bool showingDecryptionModule;
    /// <summary>
    /// Created anew on each ShowDecryptionModule call for the current entry, and removed from the
    /// container when its hide tween completes.
    /// </summary>
    protected PdaDecryptionModule decryptionModule;
    protected bool decryptionModuleHideInProgress;

    public PdaJournal2PageSizedFContainer(Pda parent, EighthContinentBookmark bookmark) : base()
    {
        this.parent = parent;
        _bookmark = bookmark;

        _currentEntryIndex = -1;

        CreateAndAddChildren();
    }

    public override float GetWidth()
    {
        return 320f;
    }

    public override float GetHeight()
    {
        return 440f;
    }

    /// <summary>
    /// Re-evaluates the current entry's text, spends one charge, and closes the module when charges
    /// run out or the entry is now decrypted. It then saves the bookmark when a continue slot
    /// exists and rebuilds the footer. The decrement comes before the check, so the check sees the
    /// count after the attempt: with 1 charge left it becomes 0, the module hides, and the rebuilt
    /// charges label turns the warning colour.
    /// </summary>
    public void UpdateAfterDecryptionAttempt()
    {
        // Update the entry text
        if(currentEntryBrowser != null)
        {
            currentEntryBrowser.SetContent(_bookmark.journalEntryList[_currentEntryIndex].EvaluateContentByApplyingRules(), false);
            currentEntryBrowser.UpdateLayout();
        }

        // Burn a decryption charge
        _bookmark.decryptionCharges--;

        // Hide the module if we're out of tries or the entry is already decrypted
        if(_bookmark.decryptionCharges == 0 || _bookmark.journalEntryList[_currentEntryIndex].isDecrypted)
        {
            // This only starts the hide tween. showingDecryptionModule stays true until the tween
            // completes, so the footer rebuilt below still labels the button Close Decrypter until
            // the completion callback changes it.
            HideDecryptionModule();
        }

        // Save the decryption charge spent
        if(Preferences.GetContinueBookmarkSlotIndex() != -1)
        {
            // The bookmark written is EighthContinentBehaviour.INSTANCE.currentBookmark. The save
            // is skipped when the continue slot index is -1.
            Preferences.SaveBookmarkSlot(EighthContinentBehaviour.INSTANCE.currentBookmark, Preferences.GetContinueBookmarkSlotIndex());
            Preferences.Commit();
        }

        // Update the encryption percentage
        SetupEncryptionDetails();

        // Update the decryption charges
        SetupChargeDetails();
    }

    /// <summary>
    /// Help, the module and the popup are closed first because each belongs to the entry being
    /// left, and their hide tweens keep running while the new page slides in. HideDecryptionModule
    /// also restores the outgoing browser to full size before currentEntryBrowser is replaced.
    /// </summary>
    public void SetEntryIndex(int newEntryIndex)
    {
        if(showingDecryptionModule)
        {
            HideDecryptionModule();
        }
        if(showingHelp)
        {
            HideHelp();
        }
        if(showingPopupDialog)
        {
            HidePopupDialog();
        }

        // Going backwards, for example from 3 to 2, makes the old page exit toward x 160 and the
        // new one enter from x -160. Going forward mirrors both.
        bool pageTransitionDirection = false;
        if(newEntryIndex < _currentEntryIndex)
        {
            pageTransitionDirection = true;
        }

        bool hasPreviousEntry = (_currentEntryIndex != -1);
        if(hasPreviousEntry)
        {
            entryTweening = true;
            oldEntryPage = currentEntryPage;
            GoTweenConfig oldEntryGoTweenConfig = new GoTweenConfig();
            if(pageTransitionDirection) oldEntryGoTweenConfig.floatProp("x", 160);
            else oldEntryGoTweenConfig.floatProp("x", -160);
            oldEntryGoTweenConfig.floatProp("scaleX", 0);
            oldEntryGoTweenConfig.floatProp("alpha", 0);
            oldEntryGoTweenConfig.onComplete(DisappearPageComplete);
            oldEntryGoTweenConfig.setEaseType(GoEaseType.Linear);
            Go.to(oldEntryPage, 0.25f, oldEntryGoTweenConfig);
        }

        _currentEntryIndex = newEntryIndex;

        currentEntryPage = new FContainer();

        currentEntryBrowser = new PdaSinglePageBrowser(UIConstants.PDA_STYLE);
        currentEntryBrowser.SetSize(320f, 320f, 0.05f, 0.05f, 0.05f, 0.2f);
        // Content comes from the entry's rules rather than a fixed resource, so re-evaluating it
        // after a decryption attempt can yield different text.
        currentEntryBrowser.SetContent(_bookmark.journalEntryList[_currentEntryIndex].EvaluateContentByApplyingRules(), false);
        currentEntryBrowser.UpdateLayout();

        currentEntryPage.AddChild(currentEntryBrowser);

        if(hasPreviousEntry)
        {
            if(pageTransitionDirection) currentEntryPage.x = -160;
            else currentEntryPage.x = 160;
            currentEntryPage.scaleX = 0;
            GoTweenConfig currentEntryGoTweenConfig = new GoTweenConfig();
            currentEntryGoTweenConfig.floatProp("x", 0);
            currentEntryGoTweenConfig.floatProp("scaleX", 1);
            currentEntryGoTweenConfig.setEaseType(GoEaseType.Linear);
            Go.to(currentEntryPage, 0.25f, currentEntryGoTweenConfig);
        }
        else
        {
            currentEntryPage.x = 0;
            currentEntryPage.scaleX = 1;
        }

        AddChild(currentEntryPage);

        SetPagingControls();

        SetupEncryptionDetails();

        SetupChargeDetails();
    }

    protected void CreateAndAddChildren()
    {
        headerSprite = new FSprite("pda_header");
        headerSprite.x = 0;
        headerSprite.y = 190;
        AddChild(headerSprite);

        footerSprite = new FSprite("pda_footer");
        footerSprite.x = 0;
        footerSprite.y = -190;
        AddChild(footerSprite);

        titleLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Journal 2");
        titleLabel.anchorX = 0;
        titleLabel.anchorY = 0;
        titleLabel.x = -70;
        titleLabel.y = 182;
        titleLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale * 1.3f;
        AddChild(titleLabel);

        titleIconSprite = new FSprite("pda_journal_icon");
        titleIconSprite.x = -90;
        titleIconSprite.y = 200;
        titleIconSprite.scale = 30f / titleIconSprite.element.sourceSize.y;
        AddChild(titleIconSprite);

        backButton = new ChangeColorButton("arrow_back", UIConstants.PDA_STYLE.color, UIConstants.PDA_STYLE.pressedColor);
        backButton.x = 90;
        backButton.y = 200;
        backButton.scale = 40f / backButton.backgroundSprite.element.sourceSize.y;
        backButton.SignalRelease += HandleBackButtonSignalRelease;
        AddChild(backButton);

        // Runs last, after the fixed parts exist. It needs _currentEntryIndex already at -1 and a
        // list with at least one entry, because index 0 is read directly.
        SetEntryIndex(0);
    }

    /// <summary>
    /// Rebuilds the entry label and arrows from the list size. With 5 entries, index 0 shows "Entry
    /// 1 / 5" and only a right arrow, and index 4 shows only a left arrow. A one-entry list gets no
    /// arrows at all.
    /// </summary>
    protected void SetPagingControls()
    {
        if(entryLabel != null)
        {
            entryLabel.RemoveFromContainer();
        }

        if(leftArrowButton != null)
        {
            leftArrowButton.RemoveFromContainer();
        }

        if(rightArrowButton != null)
        {
            rightArrowButton.RemoveFromContainer();
        }

        entryLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Entry " + (_currentEntryIndex + 1) + " / " + _bookmark.journalEntryList.Count);
        entryLabel.x = 0;
        entryLabel.y = 170;
        entryLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale * 0.9f;
        AddChild(entryLabel);

        if(_bookmark.journalEntryList.Count > 1)
        {
            if(_currentEntryIndex > 0)
            {
                leftArrowButton = new ChangeColorButton("arrow_left", UIConstants.PDA_STYLE.color, UIConstants.PDA_STYLE.pressedColor);
                leftArrowButton.x = -140;
                leftArrowButton.y = 180;
                leftArrowButton.scale = 40f / leftArrowButton.backgroundSprite.element.sourceSize.y;
                leftArrowButton.SignalRelease += HandleLeftArrowSignalRelease;
                AddChild(leftArrowButton);
            }

            if(_currentEntryIndex < _bookmark.journalEntryList.Count - 1)
            {
                rightArrowButton = new ChangeColorButton("arrow_right", UIConstants.PDA_STYLE.color, UIConstants.PDA_STYLE.pressedColor);
                rightArrowButton.x = 140;
                rightArrowButton.y = 180;
                rightArrowButton.scale = 40f / rightArrowButton.backgroundSprite.element.sourceSize.y;
                rightArrowButton.SignalRelease += HandleRightArrowSignalRelease;
                AddChild(rightArrowButton);
            }
        }
    }

    /// <summary>
    /// Rebuilds the left footer label and both footer buttons for the current entry, removing the
    /// previous instances first. It runs on every page change and after every decryption attempt.
    /// </summary>
    protected void SetupEncryptionDetails()
    {
        if(encryptionPercentLabel != null)
        {
            encryptionPercentLabel.RemoveFromContainer();
        }

        // A decrypted entry always reads 0.0% in the default colour. Otherwise the stored
        // percentage is shown with one decimal in the warning colour; for example, 12 becomes
        // "Encrypted: 12.0%".
        if(_bookmark.journalEntryList[_currentEntryIndex].isDecrypted)
        {
            encryptionPercentLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Encrypted: 0.0%");
        }
        else
        {
            encryptionPercentLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Encrypted: " + _bookmark.journalEntryList[_currentEntryIndex].encryptionPercentage.ToString("0.0") + "%");
            encryptionPercentLabel.color = UIConstants.DEFAULT_WARNING_TEXT_COLOR;
        }
        encryptionPercentLabel.anchorX = 0;
        encryptionPercentLabel.x = -100;
        encryptionPercentLabel.y = -180;
        encryptionPercentLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale * 0.7f;
        AddChild(encryptionPercentLabel);

        // Help toggle button
        if(helpButton != null)
        {
            helpButton.RemoveFromContainer();
        }
        // The help button is recreated with a fresh handler subscription each time, and its new
        // label starts as Show Help.
        helpButton = new ChangeElementButton("pda_quarter_button", "pda_quarter_button_pressed");
        helpButton.x = -128;
        helpButton.y = -192;
        helpButton.scale = 0.8f;
        helpButton.SignalRelease += HandleHelpButtonSignalRelease;
        AddChild(helpButton);

        if(helpButtonLabel != null)
        {
            helpButtonLabel.RemoveFromContainer();
        }
        helpButtonLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Show\nHelp");
        helpButtonLabel.x = helpButton.x;
        helpButtonLabel.y = helpButton.y;
        helpButtonLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale;
        AddChild(helpButtonLabel);

        // Decryption Module Button
        if(decryptButton != null)
        {
            decryptButton.RemoveFromContainer();
        }
        if(decryptButtonLabel != null)
        {
            decryptButtonLabel.RemoveFromContainer();
        }
        if(decryptButtonArrowSprite != null)
        {
            decryptButtonArrowSprite.RemoveFromContainer();
        }
        // The decrypt button, its label and its arrow exist only for undecrypted entries, so the
        // button disappears on the first rebuild after an entry is decrypted. Their text and arrow
        // follow showingDecryptionModule at the moment of the rebuild.
        if(!_bookmark.journalEntryList[_currentEntryIndex].isDecrypted)
        {
            decryptButton = new ChangeElementButton("pda_half_button", "pda_half_button_pressed");
            decryptButton.x = 103;
            decryptButton.y = -192;
            decryptButton.scale = 0.8f;
            decryptButton.SignalRelease += HandleDecryptButtonSignalRelease;
            AddChild(decryptButton);

            decryptButtonLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, showingDecryptionModule ? "Close\nDecrypter" : "Open\nDecrypter");
            decryptButtonLabel.x = decryptButton.x;
            decryptButtonLabel.y = decryptButton.y;
            decryptButtonLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale;
            AddChild(decryptButtonLabel);

            decryptButtonArrowSprite = new FSprite(showingDecryptionModule ? "arrow_down" : "arrow_up");
            decryptButtonArrowSprite.color = UIConstants.PDA_STYLE.color;
            decryptButtonArrowSprite.x = decryptButton.x + 40;
            decryptButtonArrowSprite.y = decryptButton.y + 16;
            decryptButtonArrowSprite.scale = 0.2f;
            AddChild(decryptButtonArrowSprite);
        }
    }

    protected void SetupChargeDetails()
    {
        if(chargesLabel != null)
        {
            chargesLabel.RemoveFromContainer();
        }

        chargesLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Decryption Charges: " + _bookmark.decryptionCharges);
        chargesLabel.anchorX = 0;
        chargesLabel.x = -100;
        chargesLabel.y = -205;
        chargesLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale * 0.7f;

        // Zero charges is also the case in which the decrypt button opens the battery popup
        // instead of the module.
        if(_bookmark.decryptionCharges == 0)
        {
            chargesLabel.color = UIConstants.DEFAULT_WARNING_TEXT_COLOR;
        }

        AddChild(chargesLabel);
    }

    protected void HandleBackButtonSignalRelease(Button button)
    {
        parent.ShowPage(PdaPageId.JOURNAL_CONTENTS);
    }

    protected void HandleRightArrowSignalRelease(Button button)
    {
        // Blocks a second slide until DisappearPageComplete has removed the outgoing page.
        if(entryTweening) return;

        // The bound comes from the list size, matching the rule for when the right arrow is shown.
        if(_currentEntryIndex < _bookmark.journalEntryList.Count - 1)
        {
            SetEntryIndex(_currentEntryIndex + 1);
        }
    }

    protected void HandleLeftArrowSignalRelease(Button button)
    {
        if(entryTweening) return;

        if(_currentEntryIndex > 0)
        {
            SetEntryIndex(_currentEntryIndex - 1);
        }
    }

    protected void HandleHelpButtonSignalRelease(Button button)
    {
        // showingHelp stays true during the hide tween, so a press in the middle of a hide calls
        // HideHelp again, which the in-progress flag turns into a no-op.
        if(showingHelp)
        {
            HideHelp();
        }
        else
        {
            ShowHelp();
        }
    }

    /// <summary>
    /// Closes the module and the popup so that only one overlay is open at a time. The help browser
    /// starts at y -160, flattened and transparent, and grows to y 0 at full height and opacity
    /// over 0.25 seconds, showing the journal_2/help text.
    /// </summary>
    protected void ShowHelp()
    {
        if(showingDecryptionModule)
        {
            HideDecryptionModule();
        }
        if(showingPopupDialog)
        {
            HidePopupDialog();
        }

        showingHelp = true;

        helpBrowser = new PdaSinglePageBrowser(UIConstants.PDA_STYLE);
        helpBrowser.y = -160;
        helpBrowser.scaleY = 0f;
        helpBrowser.alpha = 0f;
        helpBrowser.SetSize(320f, 320f, 0.05f, 0.1f, 0.05f, 0.2f);
        AddChild(helpBrowser);
        helpBrowser.SetContent(((TextAsset)Resources.Load("journal_2/help")).text, false);
        helpBrowser.UpdateLayout();

        helpButtonLabel.UpdateText("Hide\nHelp");

        GoTweenConfig helpGoTweenConfig = new GoTweenConfig();
        helpGoTweenConfig.floatProp("scaleY", 1f);
        helpGoTweenConfig.floatProp("y", 0f);
        helpGoTweenConfig.floatProp("alpha", 1f);
        Go.to(helpBrowser, 0.25f, helpGoTweenConfig);
    }

    protected void HideHelp()
    {
        // Ignores repeated calls while a hide tween is running, so only one completion callback is
        // queued.
        if(!helpHideInProgress)
        {
            helpHideInProgress = true;

            GoTweenConfig helpGoTweenConfig = new GoTweenConfig();
            helpGoTweenConfig.floatProp("scaleY", 0f);
            helpGoTweenConfig.floatProp("y", -160f);
            helpGoTweenConfig.floatProp("alpha", 0f);
            helpGoTweenConfig.onComplete(HideHelpTweenComplete);
            Go.to(helpBrowser, 0.25f, helpGoTweenConfig);
        }
    }

    /// <summary>
    /// Finishes hiding: removes the browser, clears both help flags and resets the button text.
    /// </summary>
    protected void HideHelpTweenComplete(AbstractGoTween tween)
    {
        if(helpBrowser != null)
        {
            helpBrowser.RemoveFromContainer();
        }
        showingHelp = false;
        helpHideInProgress = false;
        helpButtonLabel.UpdateText("Show\nHelp");
    }

    /// <summary>
    /// The checks run in priority order: an open popup closes, an open module closes, zero charges
    /// opens the battery popup, and otherwise the module opens. For example, with zero charges and
    /// nothing open, one press opens the popup and the next press closes it.
    /// </summary>
    protected void HandleDecryptButtonSignalRelease(Button button)
    {
        if(showingPopupDialog)
        {
            HidePopupDialog();
        }
        else if(showingDecryptionModule)
        {
            HideDecryptionModule();
        }
        else if(bookmark.decryptionCharges == 0)
        {
            ShowPopupDialog();
        }
        else
        {
            ShowDecryptionModule();
        }
    }

    /// <summary>
    /// Called from the decrypt button and from the popup's OK handler. In the OK case the popup is
    /// still marked as showing during its hide tween, so the HidePopupDialog call here does nothing
    /// because a hide is already in progress.
    /// </summary>
    protected void ShowDecryptionModule()
    {
        if(showingPopupDialog)
        {
            HidePopupDialog();
        }
        if(showingHelp)
        {
            HideHelp();
        }

        showingDecryptionModule = true;

        // The module receives this container together with the entry currently shown.
        decryptionModule = new PdaDecryptionModule(this, _bookmark.journalEntryList[_currentEntryIndex]);
        decryptionModule.x = 0;
        decryptionModule.y = -160;
        decryptionModule.scaleY = 0f;
        decryptionModule.alpha = 0f;
        AddChild(decryptionModule);

        decryptButtonLabel.UpdateText("Close\nDecrypter");
        decryptButtonArrowSprite.SetElementByName("arrow_down");

        GoTweenConfig dmGoTweenConfig = new GoTweenConfig();
        dmGoTweenConfig.floatProp("scaleY", 1f);
        dmGoTweenConfig.floatProp("y", -80f);
        dmGoTweenConfig.floatProp("alpha", 1f);
        Go.to(decryptionModule, 0.25f, dmGoTweenConfig);

        // The entry browser drops from 320 to 160 high and moves up to y 80 while the module
        // tweens to y -80, so the two share the page area.
        currentEntryBrowser.SetSize(320f, 160f, 0.05f, 0.05f, 0.05f, 0.2f);
        currentEntryBrowser.y = 80;
        currentEntryBrowser.UpdateLayout();
    }

    /// <summary>
    /// Restores the entry browser to full size and position at once, while the module animates down
    /// and fades out. The in-progress flag stops duplicate tweens.
    /// </summary>
    protected void HideDecryptionModule()
    {
        if(!decryptionModuleHideInProgress)
        {
            decryptionModuleHideInProgress = true;

            GoTweenConfig dmGoTweenConfig = new GoTweenConfig();
            dmGoTweenConfig.floatProp("scaleY", 0f);
            dmGoTweenConfig.floatProp("y", -160f);
            dmGoTweenConfig.floatProp("alpha", 0f);
            dmGoTweenConfig.onComplete(HideDecryptionModuleTweenComplete);
            Go.to(decryptionModule, 0.25f, dmGoTweenConfig);

            currentEntryBrowser.SetSize(320f, 320f, 0.05f, 0.05f, 0.05f, 0.2f);
            currentEntryBrowser.y = 0;
            currentEntryBrowser.UpdateLayout();
        }
    }

    /// <summary>
    /// Finishes hiding: removes the module, clears both flags, and resets the button text and
    /// arrow.
    /// </summary>
    protected void HideDecryptionModuleTweenComplete(AbstractGoTween tween)
    {
        if(decryptionModule != null)
        {
            decryptionModule.RemoveFromContainer();
        }
        showingDecryptionModule = false;
        decryptionModuleHideInProgress = false;

        decryptButtonLabel.UpdateText("Open\nDecrypter");
        decryptButtonArrowSprite.SetElementByName("arrow_up");
    }

    /// <summary>
    /// Does not check the decryption module, because the decrypt button only opens this popup when
    /// the module is not showing. The popup grows from scaleY 0 and alpha 0 to full over 0.25
    /// seconds.
    /// </summary>
    protected void ShowPopupDialog()
    {
        if(showingHelp)
        {
            HideHelp();
        }

        showingPopupDialog = true;

        popupDialogContainer = new FContainer();
        popupDialogContainer.scaleY = 0f;
        popupDialogContainer.alpha = 0f;
        AddChild(popupDialogContainer);

        FSprite trayBg = new FSprite("pda_popup_background");
        popupDialogContainer.AddChild(trayBg);

        FLabel message = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Please connect an external\npower supply to charge up\nthe decryption module\n[-1 Battery]");
        message.y = 30;
        message.scale = UIConstants.PDA_STYLE.defaultLabelScale;
        popupDialogContainer.AddChild(message);

        Button okButton = new ChangeElementButton("pda_half_button", "pda_half_button_pressed");
        okButton.x = -80;
        okButton.y = -60;
        okButton.scale = 0.8f;
        okButton.SignalRelease += HandleOkButtonSignalRelease;
        popupDialogContainer.AddChild(okButton);

        FLabel okLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "OK");
        okLabel.x = okButton.x;
        okLabel.y = okButton.y;
        okLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale * 1.5f;
        popupDialogContainer.AddChild(okLabel);

        Button cancelButton = new ChangeElementButton("pda_half_button", "pda_half_button_pressed");
        cancelButton.x = 80;
        cancelButton.y = -60;
        cancelButton.scale = 0.8f;
        cancelButton.SignalRelease += HandleCancelButtonSignalRelease;
        popupDialogContainer.AddChild(cancelButton);

        FLabel cancelLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Cancel");
        cancelLabel.x = cancelButton.x;
        cancelLabel.y = cancelButton.y;
        cancelLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale * 1.5f;
        popupDialogContainer.AddChild(cancelLabel);

        // Animate
        GoTweenConfig popupGoTweenConfig = new GoTweenConfig();
        popupGoTweenConfig.floatProp("scaleY", 1f);
        popupGoTweenConfig.floatProp("alpha", 1f);
        Go.to(popupDialogContainer, 0.25f, popupGoTweenConfig);
    }

    protected void HidePopupDialog()
    {
        if(!popupDialogHideInProgress)
        {
            popupDialogHideInProgress = true;
            GoTweenConfig popupGoTweenConfig = new GoTweenConfig();
            popupGoTweenConfig.floatProp("scaleY", 0f);
            popupGoTweenConfig.floatProp("alpha", 0f);
            popupGoTweenConfig.onComplete(HidePopupDialogTweenComplete);
            Go.to(popupDialogContainer, 0.25f, popupGoTweenConfig);
        }
    }

    protected void HidePopupDialogTweenComplete(AbstractGoTween tween)
    {
        if(popupDialogContainer != null) popupDialogContainer.RemoveFromContainer();
        showingPopupDialog = false;
        popupDialogHideInProgress = false;
    }

    protected void HandleOkButtonSignalRelease(Button button)
    {
        // Uses one battery from the inventory to add 3 charges, for example from 0 to 3. It then
        // closes the popup, refreshes the charges label and opens the module, in that order,
        // before playing the charging animation.
        bool hasBattery = _bookmark.GetInventory().Contains(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY);

        if(hasBattery)
        {
            _bookmark.GetInventory().RemoveItem(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY);
            _bookmark.decryptionCharges += 3;

            HidePopupDialog();
            SetupChargeDetails();
            ShowDecryptionModule();

            EighthContinentBehaviour.INSTANCE.pda.PlayBatteryChargingAnimation();
        }
        else
        {
            // Without a battery, only the toast is shown and the popup stays open.
            EighthContinentBehaviour.INSTANCE.ShowToast("You have no batteries\navailable to charge your\nPDA's decryption module.");
        }
    }

    protected void HandleCancelButtonSignalRelease(Button button)
    {
        HidePopupDialog();
    }

    /// <summary>
    /// Completion callback of the outgoing page's tween. It removes that page and allows paging
    /// again.
    /// </summary>
    protected void DisappearPageComplete(AbstractGoTween tween)
    {
        if(oldEntryPage != null) oldEntryPage.RemoveFromContainer();
        entryTweening = false;
    }
}
