/*
 * Shows a fixed set of twenty journal pages, loaded from text resources, one at a time inside a
 * 320 by 440 panel with a header, title, back button and left and right arrows. The constructor
 * builds the fixed parts and then calls SetEntryIndex(0). Each later arrow press calls
 * SetEntryIndex again, which slides the old page out and the new one in over 0.25 seconds. The
 * entryTweening flag is set when a slide starts and cleared by DisappearPageComplete, and it
 * blocks arrow presses until the outgoing page is removed. Paging controls and footer labels are
 * removed and rebuilt on every page change rather than updated in place.
 */
using UnityEngine;

public class PdaJournal1PageSizedFContainer : SizedFContainer
{
    protected Pda parent;

    protected EighthContinentBookmark _bookmark;
    public EighthContinentBookmark bookmark { get { return _bookmark; } }
    /// <summary>
    /// Zero-based index of the shown entry. It is -1 only between construction and the first
    /// SetEntryIndex call, which uses that value to place the first page without animating.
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
    /// <summary>
    /// True while an outgoing page is still tweening; the arrow handlers ignore presses while it is
    /// set.
    /// </summary>
    protected bool entryTweening;

    protected FContainer currentEntryPage;
    protected PdaSinglePageBrowser currentEntryBrowser;
    /// <summary>
    /// Page being animated out, kept so that DisappearPageComplete can remove it once its tween
    /// ends.
    /// </summary>
    protected FContainer oldEntryPage;

    protected FLabel encryptionPercentLabel;
    protected FLabel chargesLabel;

    public PdaJournal1PageSizedFContainer(Pda parent, EighthContinentBookmark bookmark) : base()
    {
        this.parent = parent;

        _bookmark = bookmark;
        // Must be set before CreateAndAddChildren, because its SetEntryIndex(0) call relies on the
        // -1 to place the first page without a slide.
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

    public void SetEntryIndex(int newEntryIndex)
    {
        // Going backwards, for example from 5 to 4, sets this true: the old page exits toward x
        // 160 and the new one enters from x -160. Going forward mirrors both.
        bool pageTransitionDirection = false;
        if(newEntryIndex < _currentEntryIndex)
        {
            pageTransitionDirection = true;
        }

        // True for every page after the first one, because only the first call sees the -1
        // sentinel. It decides whether to tween at all.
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
            // The old page fades to alpha 0 and scaleX 0; DisappearPageComplete clears the
            // flag and removes it from the container.
            Go.to(oldEntryPage, 0.25f, oldEntryGoTweenConfig);
        }

        _currentEntryIndex = newEntryIndex;

        currentEntryPage = new FContainer();

        currentEntryBrowser = new PdaSinglePageBrowser(UIConstants.PDA_STYLE);
        currentEntryBrowser.SetSize(320f, 320f, 0.05f, 0.05f, 0.05f, 0.2f);
        // Entry files are numbered from one, so index 0 loads journal_1/entry_1 and index 19 loads
        // journal_1/entry_20.
        currentEntryBrowser.SetContent(((TextAsset)Resources.Load("journal_1/entry_" + (_currentEntryIndex + 1))).text, false);
        currentEntryBrowser.UpdateLayout();

        currentEntryPage.AddChild(currentEntryBrowser);

        if(hasPreviousEntry)
        {
            // The new page starts squashed at the opposite side and tweens to x 0 and scaleX 1
            // over the same 0.25 seconds as the outgoing page. It needs no completion callback
            // because the outgoing tween's callback clears the flag.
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

        // The footer labels are replaced rather than updated. The encryption label here always
        // reads 0.0%, and the charges label shows the bookmark's current count and turns the
        // warning colour at zero.
        if(encryptionPercentLabel != null) encryptionPercentLabel.RemoveFromContainer();
        encryptionPercentLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Encrypted: 0.0%");
        encryptionPercentLabel.anchorX = 0;
        encryptionPercentLabel.x = -100;
        encryptionPercentLabel.y = -180;
        encryptionPercentLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale * 0.7f;
        AddChild(encryptionPercentLabel);

        if(chargesLabel != null) chargesLabel.RemoveFromContainer();
        chargesLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Decryption Charges: " + _bookmark.decryptionCharges);
        chargesLabel.anchorX = 0;
        chargesLabel.x = -100;
        chargesLabel.y = -205;
        chargesLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale * 0.7f;
        if(_bookmark.decryptionCharges == 0) chargesLabel.color = UIConstants.DEFAULT_WARNING_TEXT_COLOR;
        AddChild(chargesLabel);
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

        titleLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Journal 1");
        titleLabel.anchorX = 0;
        titleLabel.anchorY = 0;
        titleLabel.x = -70;
        titleLabel.y = 182;
        titleLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale * 1.3f;
        AddChild(titleLabel);

        titleIconSprite = new FSprite("pda_journal_icon");
        titleIconSprite.x = -90;
        titleIconSprite.y = 200;
        // Dividing 30 by the source height draws the icon 30 units tall whatever the art size; for
        // example, a 60-pixel source gets scale 0.5.
        titleIconSprite.scale = 30f / titleIconSprite.element.sourceSize.y;
        AddChild(titleIconSprite);

        backButton = new ChangeColorButton("arrow_back", UIConstants.PDA_STYLE.color, UIConstants.PDA_STYLE.pressedColor);
        backButton.x = 90;
        backButton.y = 200;
        backButton.scale = 40f / backButton.backgroundSprite.element.sourceSize.y;
        backButton.SignalRelease += HandleBackButtonSignalRelease;
        AddChild(backButton);

        // Called last, so the first page and its controls are added after the header, footer,
        // title and back button.
        SetEntryIndex(0);
    }

    /// <summary>
    /// Removes any previous entry label and arrows, then rebuilds them for the current index. The
    /// left arrow appears only above index 0 and the right arrow only below 19, so index 0 shows
    /// just the right arrow and index 19 just the left. Each new button gets its own handler
    /// subscription.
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

        // Index 2 reads "Entry 3 / 20"; the total is a fixed number, not a count.
        entryLabel = new FLabel(UIConstants.PDA_STYLE.fontNameBold, "Entry " + (_currentEntryIndex + 1) + " / 20");
        entryLabel.x = 0;
        entryLabel.y = 170;
        entryLabel.scale = UIConstants.PDA_STYLE.defaultLabelScale * 0.9f;
        AddChild(entryLabel);

        if(_currentEntryIndex > 0)
        {
            leftArrowButton = new ChangeColorButton("arrow_left", UIConstants.PDA_STYLE.color, UIConstants.PDA_STYLE.pressedColor);
            leftArrowButton.x = -140;
            leftArrowButton.y = 180;
            leftArrowButton.scale = 40f / leftArrowButton.backgroundSprite.element.sourceSize.y;
            leftArrowButton.SignalRelease += HandleLeftArrowSignalRelease;
            AddChild(leftArrowButton);
        }

        if(_currentEntryIndex < 19)
        {
            rightArrowButton = new ChangeColorButton("arrow_right", UIConstants.PDA_STYLE.color, UIConstants.PDA_STYLE.pressedColor);
            rightArrowButton.x = 140;
            rightArrowButton.y = 180;
            rightArrowButton.scale = 40f / rightArrowButton.backgroundSprite.element.sourceSize.y;
            rightArrowButton.SignalRelease += HandleRightArrowSignalRelease;
            AddChild(rightArrowButton);
        }
    }

    protected void HandleBackButtonSignalRelease(Button button)
    {
        parent.ShowPage(PdaPageId.JOURNAL_CONTENTS);
    }

    protected void HandleRightArrowSignalRelease(Button button)
    {
        // Without this guard, a second slide would overwrite oldEntryPage before the first
        // completion callback ran, and the earlier page would never be removed from the container.
        if(entryTweening) return;

        // Repeats the arrow visibility rule so that the handler cannot step past the last index,
        // 19.
        if(_currentEntryIndex < 19)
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

    /// <summary>
    /// Completion callback of the outgoing page's tween. It removes that page, drops the reference
    /// and allows paging again.
    /// </summary>
    protected void DisappearPageComplete(AbstractGoTween tween)
    {
        if(oldEntryPage != null)
        {
            oldEntryPage.RemoveFromContainer();
            oldEntryPage = null;
        }
        entryTweening = false;
    }
}
