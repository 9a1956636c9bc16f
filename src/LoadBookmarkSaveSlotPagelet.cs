/*
 * Lists six bookmark save slots and loads the one the player picks. Construction reads each slot
 * from Preferences once, building a number, a name-and-chapter label and, for used slots, a
 * timestamp. Tapping a used slot moves a tick onto it and switches the load button to its enabled
 * look. Pressing load saves the slot as the continue slot, reloads that bookmark into the shared
 * behaviour, resets sounds and the PDA to match, jumps to the saved page and dismisses the dialog.
 */
using UnityEngine;

public class LoadBookmarkSaveSlotPagelet : FContainerPagelet
{
    /// <summary>
    /// Fixes the length of every per-slot array and the loops over them.
    /// </summary>
    protected const int SLOT_COUNT = 6;

    protected Button[] slotButtons;

    protected FLabel[] bookmarkNumberLabels;
    
    protected FLabel[] bookmarkLabels;
    
    protected FLabel[] bookmarkTimestampLabels;
    
    /// <summary>
    /// -1 means no slot picked yet, which makes the load handler do nothing.
    /// </summary>
    protected int selectedSlotIndex = -1;
    protected FSprite selectedSlotTickSprite;

    protected Button loadButton;
    protected FLabel loadButtonLabel;
    
    public LoadBookmarkSaveSlotPagelet() : base(UIConstants.STYLE)
    {
        CreateAndAddChildren();
    }

    public override float GetWidth()
    {
        return 320;
    }

    public override float GetHeight()
    {
        return 380;
    }
    
    protected void CreateAndAddChildren()
    {
        // Slot pitch is 400/7.5 ≈ 53.33, while the page is only 380 tall.
        float baseSlotY = 400f/7.5f;
        float pageWidth = GetWidth();
        // Left and right strips, 320/6 ≈ 53.33 wide, hold the slot number and the tick.
        float tickZoneWidth = pageWidth * 1.0f/6f;
        
        slotButtons = new Button[SLOT_COUNT];
        for(int i=0; i<SLOT_COUNT; i++)
        {
            slotButtons[i] = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
            slotButtons[i].scale = pageWidth / slotButtons[i].backgroundSprite.element.sourceSize.x;
            slotButtons[i].x = 0f;
            // Slot centres step down from the top: slot 0 at 190 - 53.33*0.5 ≈ 163.33, slot 5 at
            // 190 - 53.33*5.5 ≈ -103.33.
            slotButtons[i].y = GetHeight()/2 - baseSlotY*(i+0.5f);
            slotButtons[i].SignalRelease += HandleSlotButtonSignalRelease;
            AddChild(slotButtons[i]);
        }
        
        bookmarkNumberLabels = new FLabel[SLOT_COUNT];
        bookmarkLabels = new FLabel[SLOT_COUNT];
        bookmarkTimestampLabels = new FLabel[SLOT_COUNT];
        for(int i=0; i<SLOT_COUNT; i++)
        {
			// Empty slots get an "<Empty>" label and a null timestamp, which the layout loop
			// checks before positioning.
			if (Preferences.IsBookmarkSlotUsed(i))
            {
                EighthContinentBookmark bookmark = Preferences.LoadBookmarkSlot(i);
                string chapter = EighthContinentBookmark.GetChapterName(bookmark);
                bookmarkLabels[i] = new FLabel(_style.fontNameBoldItalic, bookmark.name + "  -  " + chapter);
                // The "F" format gives the full long date and long time pattern.
                bookmarkTimestampLabels[i] = new FLabel(_style.fontNameBoldItalic, bookmark.timestamp.ToString("F"));
            }
            else
            {
                bookmarkLabels[i] = new FLabel(_style.fontNameBoldItalic, "<Empty>");
                bookmarkTimestampLabels[i] = null;
            }
        }
        
        //Bookmark position in order
        for(int i=0; i<SLOT_COUNT; i++)
        {
            bookmarkNumberLabels[i] = new FLabel(_style.fontNameBoldItalic, (i+1)+".");
            bookmarkNumberLabels[i].color = UIConstants.DIALOG_STYLE.textDisabledColor;
            // Number centred in the left strip: -160 + 26.67 ≈ -133.33.
            bookmarkNumberLabels[i].x = -GetWidth()/2f + tickZoneWidth/2;
            bookmarkNumberLabels[i].y = slotButtons[i].y;
            bookmarkNumberLabels[i].scale = 0.5f;
            AddChild(bookmarkNumberLabels[i]);
            
            // Text is left-anchored 5 past the left strip, at -160 + 5 + 53.33 ≈ -101.67.
            bookmarkLabels[i].x = -GetWidth()/2f + 5f + tickZoneWidth;
            bookmarkLabels[i].anchorX = 0f;
            bookmarkLabels[i].y = slotButtons[i].y + 8;
            bookmarkLabels[i].anchorY = 1f;
            bookmarkLabels[i].scale = 0.4f;
		    bookmarkLabels[i].color = UIConstants.DIALOG_STYLE.textColor;
            AddChild(bookmarkLabels[i]);
            
            if (bookmarkTimestampLabels[i] != null)
            {
                // With a timestamp, the name moves up 7 so the two lines fit inside the slot.
                bookmarkLabels[i].y += 7;
                
                bookmarkTimestampLabels[i].x = -GetWidth()/2f + 5f + tickZoneWidth;
                bookmarkTimestampLabels[i].anchorX = 0f;
                bookmarkTimestampLabels[i].y = slotButtons[i].y - 18;
                bookmarkTimestampLabels[i].anchorY = 0f;
                bookmarkTimestampLabels[i].scale = 0.25f;
			    bookmarkTimestampLabels[i].color = UIConstants.DIALOG_STYLE.textColor;
                AddChild(bookmarkTimestampLabels[i]);
            }
        }
        
        selectedSlotTickSprite = new FSprite("tick");
        selectedSlotTickSprite.color = _style.pressedColor;
        // Tick centred in the right strip, 3 further in: 160 - 26.67 - 3 ≈ 130.33.
        selectedSlotTickSprite.x = GetWidth()/2 - tickZoneWidth/2 - 3;
        // Scaled so the tick is 80% of the strip tall, about 42.67.
        selectedSlotTickSprite.scale = tickZoneWidth*0.8f / selectedSlotTickSprite.element.sourceSize.y;
        selectedSlotTickSprite.isVisible = false;
        AddChild(selectedSlotTickSprite);
        
        // Starts with disabled art; its handler stays subscribed and instead relies on
        // selectedSlotIndex.
        loadButton = new ChangeColorButton("option_button_disabled", _style.backgroundColor, _style.backgroundPressedColor);
        loadButton.SignalRelease += HandleLoadButtonSignalRelease;
        loadButton.y = -195f;
        loadButton.scale = GetWidth() / loadButton.backgroundSprite.element.sourceSize.x;
        AddChild(loadButton);
        
        loadButtonLabel = new FLabel(_style.fontNameBoldItalic, "Load bookmark");
        loadButtonLabel.y = -195f;
        loadButtonLabel.color = UIConstants.DIALOG_STYLE.textDisabledColor;
        loadButtonLabel.scale = 0.4f;
        AddChild(loadButtonLabel);
    }

    /// <summary>
    /// Finds the pressed button among the slots; presses on empty slots change nothing and keep any
    /// earlier selection.
    /// </summary>
    protected void HandleSlotButtonSignalRelease(Button button)
    {
        for(int i=0; i<SLOT_COUNT; i++)
        {
            if (Preferences.IsBookmarkSlotUsed(i) && slotButtons[i] == button)
            {
                selectedSlotTickSprite.y = slotButtons[i].y;
                selectedSlotTickSprite.isVisible = true;
                selectedSlotIndex = i;
                loadButtonLabel.color = UIConstants.DIALOG_STYLE.textColor;
                // Swaps in the enabled art, matching the label colour change above.
                loadButton.backgroundSprite.SetElementByName("option_button");
            }
        }
    }

    protected void HandleLoadButtonSignalRelease(Button button)
    {
        if (selectedSlotIndex != -1)
        {
            // The continue slot index is committed before loading, and the bookmark is then read
            // back through that stored index.
            Preferences.SetContinueBookmarkSlotIndex(selectedSlotIndex);
            Preferences.Commit();
            
            EighthContinentBehaviour.INSTANCE.currentBookmark = Preferences.LoadBookmarkSlot(Preferences.GetContinueBookmarkSlotIndex());
            EighthContinentBehaviour.INSTANCE.currentBookmark.SetFlag("just_loaded");
            // Looping sounds fade over 4 and pending delayed sounds are cancelled so nothing from
            // the old position keeps playing.
            EighthContinentBehaviour.INSTANCE.soundPlayer.StopAllLoopsFade(4);
            EighthContinentBehaviour.INSTANCE.soundPlayer.CancelAllDelayed();
            // A bookmark without the "pda" flag drops any open PDA, so the update below only
            // reaches a PDA the loaded bookmark keeps.
            if (!EighthContinentBehaviour.INSTANCE.currentBookmark.IsFlagged("pda") && EighthContinentBehaviour.INSTANCE.pda != null)
            {
                EighthContinentBehaviour.INSTANCE.pda.RemoveFromContainer();
                EighthContinentBehaviour.INSTANCE.pda = null;
            }
            
            if (EighthContinentBehaviour.INSTANCE.pda != null)
            {
                EighthContinentBehaviour.INSTANCE.pda.SetBody(EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentBodyPoints(), 
                    EighthContinentBehaviour.INSTANCE.currentBookmark.GetMaxBodyPoints());
                EighthContinentBehaviour.INSTANCE.pda.SetMind(EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentMindPoints(), 
                    EighthContinentBehaviour.INSTANCE.currentBookmark.GetMaxMindPoints());
            }
            
            // Page change happens before the dialog is dismissed.
            EighthContinentBehaviour.INSTANCE.GoToPage(EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
            EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.NONE);
        }
    }
}
