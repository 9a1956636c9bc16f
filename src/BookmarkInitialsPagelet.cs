/*
 * Lets the player pick three initials, each cycling through A to Z with arrow buttons, and saves
 * them as the current bookmark's name. The constructor sizes the three arrays and builds every
 * child at once, so the label, up and down arrays share index i for one letter column. Arrow
 * presses edit initialChars and refresh the matching label. Submit formats the letters, writes the
 * bookmark to the continue slot, commits preferences and moves to page "001".
 */
using System.Text;

public class BookmarkInitialsPagelet : FContainerPagelet {
    /// <summary>
    /// Holds the current letter for each column, starting at A. The arrow handler keeps each letter
    /// between 'A' (65) and 'Z' (90).
    /// </summary>
    protected char[] initialChars = new char[] {'A', 'A', 'A'};
    protected FLabel[] initialLabels;
    protected Button[] upButtons;
	protected Button[] downButtons;
	
	public BookmarkInitialsPagelet() : base(UIConstants.FIGHT_STYLE) {
		initialLabels = new FLabel[3];
		upButtons = new Button[3];
		downButtons = new Button[3];
        CreateAndAddChildren();
	}

	public override float GetWidth() {
		return 600;
	}
    
    public override float GetHeight() {
        return 400;
    }
    
    protected void CreateAndAddChildren() {
        for(int i = 0; i < 3; i++) {
            // Columns sit at x = -150, 0 and 150. Each dot label goes 75 units to the right,
            // halfway to the next column.
            float x = -150 + i * 150;
            upButtons[i] = new ChangeColorButton(_style.arrowUpElementName, _style.color, _style.pressedColor);
            upButtons[i].x = x;
            upButtons[i].y = 175;
            upButtons[i].SignalRelease += HandleArrowButtonSignalRelease;
            // Scales the arrow so its source width becomes 150 units.
            upButtons[i].scale = 150 / upButtons[i].backgroundSprite.element.sourceSize.x;
            AddChild(upButtons[i]);
            
            string initialString = initialChars[i].ToString();
            initialLabels[i] = new FLabel(UIConstants.OUTLINE_FONT_NAME, initialString);
            initialLabels[i].x = x;
            initialLabels[i].y = 75;
            initialLabels[i].scale = _style.defaultLabelScale * 4;
            AddChild(initialLabels[i]);

            FLabel dotLabel = new FLabel(UIConstants.OUTLINE_FONT_NAME, ".");
            dotLabel.x = x + 75;
            dotLabel.y = 75;
            dotLabel.scale = _style.defaultLabelScale * 4;
            AddChild(dotLabel);

            downButtons[i] = new ChangeColorButton(_style.arrowDownElementName, _style.color, _style.pressedColor);
            downButtons[i].x = x;
            downButtons[i].y = -25;
            downButtons[i].SignalRelease += HandleArrowButtonSignalRelease;
            downButtons[i].scale = 150 / upButtons[i].backgroundSprite.element.sourceSize.x;
            AddChild(downButtons[i]);
        }
        
        Button submitButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        submitButton.x = 0;
        submitButton.y = -150;
        submitButton.SignalRelease += HandleSubmitButtonSignalRelease;
        AddChild(submitButton);
        
        FLabel submitLabel = new FLabel(UIConstants.STYLE.fontNameBoldItalic, "Begin your adventure...");
        submitLabel.color = UIConstants.STYLE.color;
        submitLabel.y = -150;
        submitLabel.scale = 0.7f;
        AddChild(submitLabel);
    }
    
    protected void HandleArrowButtonSignalRelease(Button button) {
        // The loop finds which column's button was pressed and stops there. A button in neither
        // array leaves every letter unchanged.
        for(int i = 0; i < 3; i++) {
            if(button == upButtons[i]) {
                // Up steps backwards through the alphabet and wraps. For example, 'B' (66) becomes
                // 'A', and 'A' (65) drops to 64 and wraps to 'Z' (90).
                int charInt = initialChars[i];
                charInt--;
                if(charInt < 65)
                    charInt = 90;
                initialChars[i] = (char) charInt;
                
                string initialString = initialChars[i].ToString();
                initialLabels[i].UpdateText(initialString);
                break;
            } else if(button == downButtons[i]) {
                // Down steps forwards and wraps. For example, 'Z' (90) rises to 91 and wraps to
                // 'A' (65).
                int charInt = initialChars[i];
                charInt++;
                if(charInt > 90)
                    charInt = 65;
                initialChars[i] = (char) charInt;
                
                string initialString = initialChars[i].ToString();
                initialLabels[i].UpdateText(initialString);
                break;
            }
        }
    }
    
    protected void HandleSubmitButtonSignalRelease(Button button) {
        // Builds a name such as "J.D.S.", with a dot after every letter, including the last.
        StringBuilder sb = new StringBuilder();
        sb.Append(initialChars[0]);
        sb.Append(".");
        sb.Append(initialChars[1]);
        sb.Append(".");
        sb.Append(initialChars[2]);
        sb.Append(".");
        EighthContinentBehaviour.INSTANCE.currentBookmark.name = sb.ToString();
        // Save and Commit run before GoToPage, so the name is stored under the continue slot index
        // before page "001" is shown.
        Preferences.SaveBookmarkSlot(EighthContinentBehaviour.INSTANCE.currentBookmark, Preferences.GetContinueBookmarkSlotIndex());
        Preferences.Commit();
        EighthContinentBehaviour.INSTANCE.GoToPage("001");
    }
}
