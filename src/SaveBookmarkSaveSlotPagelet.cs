/*
 * Shows six bookmark save slots as stacked buttons, each labelled with its number and either the
 * stored bookmark's name, chapter and timestamp or "<Empty>". All labels are built once in the
 * constructor from Preferences, so they show the stored state at the moment the pagelet is
 * created. Tapping any slot except the current continue slot moves the tick to it, records
 * selectedSlotIndex, switches the save button to its enabled look and, if the slot is occupied,
 * shows an overwrite warning. Releasing the save button does nothing until a slot has been chosen;
 * after that it writes the current bookmark into that slot, commits and closes the dialog.
 */
using UnityEngine;

public class SaveBookmarkSaveSlotPagelet : FContainerPagelet
{
    protected Button[] slotButtons;
    protected FLabel[] bookmarkNumberLabels;
    protected FLabel[] bookmarkLabels;
    protected FLabel[] bookmarkTimestampLabels;
    protected FSprite selectedSlotTickSprite;
    protected FSprite currentContinueBookmarkSlotSprite;
    protected Button saveButton;
    protected FLabel saveButtonLabel;
    protected FLabel warningLabel;

    /// <summary>
    /// -1 means no slot is chosen yet, and the save handler ignores presses until the slot handler
    /// sets a value from 0 to 5.
    /// </summary>
    protected int selectedSlotIndex = -1;

    public SaveBookmarkSaveSlotPagelet() : base(UIConstants.STYLE)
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
        // The six buttons share 320 units of height, so each one is about 53.3 units tall.
        float buttonHeight = 2 * 160 / 6f;
        float width = GetWidth(); 
        // A sixth of the 320 width, about 53.3 units, is kept at the left for the slot number and
        // mirrored at the right for the tick and the continue arrow.
        float slotNumberLabelWidth = 1f/6 * width; 

        slotButtons = new Button[6];
        for (int i = 0; i < 6; i++)
        {
            slotButtons[i] = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
            // Scales the button sprite so its width matches the pagelet's full width.
            slotButtons[i].scale = width / slotButtons[i].backgroundSprite.element.sourceSize.x;
            slotButtons[i].x = 0;
            // Stacks the buttons downward from the top, 10 units below it: with height 380, slot 0
            // is centred at 190 - 26.7 - 10 = 153.3 and slot 5 at 190 - 293.3 - 10 = -113.3.
            slotButtons[i].y = GetHeight() / 2 - buttonHeight * (i + 0.5f) - 10;
            slotButtons[i].SignalRelease += HandleSlotButtonSignalRelease;
            AddChild(slotButtons[i]);
        }

        bookmarkNumberLabels = new FLabel[6];
        bookmarkLabels = new FLabel[6];
        bookmarkTimestampLabels = new FLabel[6];
        for (int i = 0; i < 6; i++)
        {
            if (Preferences.IsBookmarkSlotUsed(i))
            {
                EighthContinentBookmark bookmark = Preferences.LoadBookmarkSlot(i);
                string chapterName = EighthContinentBookmark.GetChapterName(bookmark);
                bookmarkLabels[i] = new FLabel(_style.fontNameBoldItalic, bookmark.name + "  -  " + chapterName);
                bookmarkTimestampLabels[i] = new FLabel(_style.fontNameBoldItalic, bookmark.timestamp.ToString("F"));
            }
            else
            {
                bookmarkLabels[i] = new FLabel(_style.fontNameBoldItalic, "<Empty>");
                // Null marks an empty slot, so the layout loop below skips the timestamp and
                // leaves the name label unshifted.
                bookmarkTimestampLabels[i] = null;
            }
        }
        
        for (int i = 0; i < 6; i++)
        {
            bookmarkNumberLabels[i] = new FLabel(_style.fontNameBoldItalic, (i + 1) + ".");
            bookmarkNumberLabels[i].color = UIConstants.DIALOG_STYLE.textDisabledColor;
            bookmarkNumberLabels[i].x = -GetWidth() / 2f + slotNumberLabelWidth / 2f;
            bookmarkNumberLabels[i].y = slotButtons[i].y;
            bookmarkNumberLabels[i].scale = 0.5f;
            AddChild(bookmarkNumberLabels[i]);
            
            // Name labels are left-anchored, 5 units past the number column, so text of any length
            // grows rightward from the same edge.
            bookmarkLabels[i].x = -GetWidth() / 2f + 5 + slotNumberLabelWidth;
            bookmarkLabels[i].anchorX = 0;
            bookmarkLabels[i].y = slotButtons[i].y + 8;
            bookmarkLabels[i].anchorY = 1;
            bookmarkLabels[i].scale = 0.4f;
            bookmarkLabels[i].color = UIConstants.DIALOG_STYLE.textColor; 
            AddChild(bookmarkLabels[i]);
            
            if (bookmarkTimestampLabels[i] != null)
            {
                // When a timestamp exists, the top-anchored name moves up 7 units, and the
                // bottom-anchored timestamp sits 18 below the button centre, so both lines fit on
                // one button.
                bookmarkLabels[i].y += 7;
                bookmarkTimestampLabels[i].x = -GetWidth() / 2f + 5 + slotNumberLabelWidth;
                bookmarkTimestampLabels[i].anchorX = 0;
                bookmarkTimestampLabels[i].y = slotButtons[i].y - 18;
                bookmarkTimestampLabels[i].anchorY = 0;
                bookmarkTimestampLabels[i].scale = 0.25f;
                bookmarkTimestampLabels[i].color = UIConstants.DIALOG_STYLE.textColor; 
                AddChild(bookmarkTimestampLabels[i]);
            }
        }
        
        selectedSlotTickSprite = new FSprite("tick");
        selectedSlotTickSprite.color = _style.pressedColor;
        selectedSlotTickSprite.x = GetWidth() / 2f - slotNumberLabelWidth / 2f - 3;
        selectedSlotTickSprite.scale = slotNumberLabelWidth * 0.8f / selectedSlotTickSprite.element.sourceSize.y;
        // The tick stays hidden until a slot is chosen, and its y is only set at that point.
        selectedSlotTickSprite.isVisible = false;
        AddChild(selectedSlotTickSprite);
        
        // This arrow and legend show which slot is the continue slot; they are skipped when the
        // index is -1, and any other value is used to index slotButtons, so it must lie between 0
        // and 5.
        if (Preferences.GetContinueBookmarkSlotIndex() != -1)
        {
            currentContinueBookmarkSlotSprite = new FSprite("arrow_left");
            currentContinueBookmarkSlotSprite.color = _style.pressedColor;
            currentContinueBookmarkSlotSprite.x = GetWidth() / 2f - slotNumberLabelWidth / 2f - 5;
            currentContinueBookmarkSlotSprite.y = slotButtons[Preferences.GetContinueBookmarkSlotIndex()].y;
            currentContinueBookmarkSlotSprite.scale = slotNumberLabelWidth / currentContinueBookmarkSlotSprite.element.sourceSize.y;
            AddChild(currentContinueBookmarkSlotSprite);
            
            FSprite currentBookmarkCaretSprite = new FSprite("arrow_left");
            currentBookmarkCaretSprite.color = _style.pressedColor;
            currentBookmarkCaretSprite.x = -GetWidth() / 2f + 10;
            currentBookmarkCaretSprite.y = GetHeight() / 2;
            currentBookmarkCaretSprite.scale = 30 / currentBookmarkCaretSprite.element.sourceSize.y;
            AddChild(currentBookmarkCaretSprite);
            
            FLabel currentBookmarkSlotLabel = new FLabel(_style.fontNameBoldItalic, " = current bookmark save slot.");
            currentBookmarkSlotLabel.x = -GetWidth() / 2f + 20;
            currentBookmarkSlotLabel.y = GetHeight() / 2;
            currentBookmarkSlotLabel.anchorX = 0;
            currentBookmarkSlotLabel.color = UIConstants.DIALOG_STYLE.textColor;
            currentBookmarkSlotLabel.scale = 0.3f;
            AddChild(currentBookmarkSlotLabel);
        }
        
        // The save button starts with the disabled sprite and text colour, and a slot selection
        // switches both; its handler checks selectedSlotIndex rather than this look.
        saveButton = new ChangeColorButton("option_button_disabled", _style.backgroundColor, _style.backgroundPressedColor);
        saveButton.SignalRelease += HandleSaveButtonSignalRelease;
        saveButton.y = -205;
        saveButton.scale = width / saveButton.backgroundSprite.element.sourceSize.x;
        AddChild(saveButton);
        saveButtonLabel = new FLabel(_style.fontNameBoldItalic, "Save bookmark");
        saveButtonLabel.y = -205;
        saveButtonLabel.color = UIConstants.DIALOG_STYLE.textDisabledColor;
        saveButtonLabel.scale = 0.4f;
        AddChild(saveButtonLabel);
    }
    
    protected void HandleSlotButtonSignalRelease(Button button)
    {
        // Finds which slot was released; the continue slot is excluded, so tapping it changes
        // neither the selection nor the save button.
        for (int i = 0; i < 6; i++)
        {
            if (slotButtons[i] == button && i != Preferences.GetContinueBookmarkSlotIndex())
            {
                selectedSlotTickSprite.y = slotButtons[i].y;
                selectedSlotTickSprite.isVisible = true;
                selectedSlotIndex = i;
                saveButtonLabel.color = UIConstants.DIALOG_STYLE.textColor;
                saveButton.backgroundSprite.SetElementByName("option_button");
                
                // Removes the previous warning so that changing the selection never stacks
                // warnings; picking an empty slot after an occupied one leaves no warning shown.
                if (warningLabel != null)
                {
                    warningLabel.RemoveFromContainer();
                }
                
                if (Preferences.IsBookmarkSlotUsed(selectedSlotIndex))
                {
                    warningLabel = new FLabel(_style.fontNameBold, "WARNING: bookmark " + (selectedSlotIndex + 1) + " will be overwritten...");
                    warningLabel.y = -160;
                    warningLabel.scale = 0.3f;
                    warningLabel.color = UIConstants.DEFAULT_WARNING_TEXT_COLOR;
                    AddChild(warningLabel);
                    
                }
                
            }
        }
    }

    protected void HandleSaveButtonSignalRelease(Button button)
    {
        if (selectedSlotIndex != -1)
        {
            // Stores the bookmark held by EighthContinentBehaviour in the chosen slot; Commit
            // persists it, and ShowDialog with DialogId.NONE closes the dialog.
            Preferences.SaveBookmarkSlot(EighthContinentBehaviour.INSTANCE.currentBookmark, selectedSlotIndex);
            Preferences.Commit();
            EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.NONE);
        }
    }
}
