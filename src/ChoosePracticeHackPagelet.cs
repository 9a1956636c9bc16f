/*
 * Builds a fixed 320 by 220 practice menu for the hack mini-game with four stacked rows: easy,
 * normal, hard and insane. Each row has a full-width button, a caption and three stat lines. The
 * constructor runs CreateAndAddChildren once. It reads the stats saved under "hackStats", places
 * every child from the GetWidth and GetHeight sizes, and hooks each button's release to a handler.
 * Each handler sends the shared behaviour singleton to the matching practice page.
 */
using UnityEngine;

public class ChoosePracticeHackPagelet : FContainerPagelet {

	/// <summary>
	/// Children are built only here, so the labels carry the stats saved when the pagelet was
	/// created; later changes to the saved stats do not update this menu.
	/// </summary>
	public ChoosePracticeHackPagelet() : base(UIConstants.STYLE) {
		CreateAndAddChildren();
	}

	public override float GetWidth() {
		return 320;
	}

	public override float GetHeight() {
		return 220;
	}

	protected void CreateAndAddChildren() {
	
		// Index 0 to 3 of each list feeds the easy, normal, hard and insane rows in that order.
		// Every list must hold at least four entries, or the indexing throws.
		MiniGamePracticeStats stats = Preferences.LoadMiniGamePracticeStats("hackStats");

		// One quarter of the 220 height, so each row is 55 high and the four rows together fill
		// the page.
		float rowHeight = GetHeight() * 0.25f;
		float rowWidth = GetWidth();

		float buttonSize = 0.16666667f * rowWidth;
	
		FLabel label;

		// easy
	
		float top = GetHeight() * 0.5f - rowHeight * 0.5f;

		// The first row is centred at half the height minus half a row: 110 - 27.5 = 82.5. Each
		// later row steps down 55, to 27.5, -27.5 and -82.5, so the rows span 110 to -110.
		Button easyButton = new ChangeColorButton("option_button", this._style.backgroundColor, this._style.backgroundPressedColor);
		easyButton.y = top;
		// Dividing the row width by the sprite's source width makes the button exactly one row
		// wide; a 640-wide source, for example, gets scale 0.5 and ends up 320 wide.
		easyButton.scale = rowWidth / easyButton.backgroundSprite.element.sourceSize.x;
		easyButton.SignalRelease += HandleEasyButtonSignalRelease;
		AddChild(easyButton);

		label = new FLabel(this._style.fontNameBoldItalic, "Easy");
		// With anchorX 0, x places the label's left edge rather than its centre, so captions of
		// different lengths all start at -130.
		label.anchorX = 0;
		label.x = -130;
		label.y = top;
		label.scale = 0.7f;
		label.color = this._style.textColor;
		AddChild(label);

		label = new FLabel(this._style.fontNameBoldItalic, "Played: " + stats.playedCountList[0]);
		label.anchorX = 0;
		label.x = 30;
		// The three stat lines sit a quarter row (13.75) above the row centre, on it, and the same
		// distance below it.
		label.y = top + rowHeight * 0.25f;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);
		
		label = new FLabel(this._style.fontNameBoldItalic, "Won: " + stats.wonCountList[0]);
		label.anchorX = 0;
		label.x = 30;
		label.y = top;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);

		// The stored best score is divided by 100 and subtracted from 60, then formatted to two
		// decimals. A stored 4250 gives 60 - 42.5 and reads "Fastest: 17.50s"; a stored 0 reads
		// "60.00s".
		label = new FLabel(this._style.fontNameBoldItalic, "Fastest: " + (60f - stats.bestScoreList[0] / 100f).ToString("0.00") + "s");
		label.anchorX = 0;
		label.x = 30;
		label.y = top - rowHeight * 0.25f;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);

		// normal
	
		top -= rowHeight;

		Button normalButton = new ChangeColorButton("option_button", this._style.backgroundColor, this._style.backgroundPressedColor);
		normalButton.y = top;
		normalButton.scale = rowWidth / normalButton.backgroundSprite.element.sourceSize.x;
		normalButton.SignalRelease += HandleNormalButtonSignalRelease;
		AddChild(normalButton);

		label = new FLabel(this._style.fontNameBoldItalic, "Normal");
		label.anchorX = 0;
		label.x = -130;
		label.y = top;
		label.scale = 0.7f;
		label.color = this._style.textColor;
		AddChild(label);

		label = new FLabel(this._style.fontNameBoldItalic, "Played: " + stats.playedCountList[1]);
		label.anchorX = 0;
		label.x = 30;
		label.y = top + rowHeight * 0.25f;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);
		
		label = new FLabel(this._style.fontNameBoldItalic, "Won: " + stats.wonCountList[1]);
		label.anchorX = 0;
		label.x = 30;
		label.y = top;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);

		label = new FLabel(this._style.fontNameBoldItalic, "Fastest: " + (60f - stats.bestScoreList[1] / 100f).ToString("0.00") + "s");
		label.anchorX = 0;
		label.x = 30;
		label.y = top - rowHeight * 0.25f;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);
	
		// Steps down one row to the hard row, centred at 27.5 - 55 = -27.5.
		top -= rowHeight;

		Button hardButton = new ChangeColorButton("option_button", this._style.backgroundColor, this._style.backgroundPressedColor);
		hardButton.y = top;
		hardButton.scale = rowWidth / hardButton.backgroundSprite.element.sourceSize.x;
		hardButton.SignalRelease += HandleHardButtonSignalRelease;
		AddChild(hardButton);

		label = new FLabel(this._style.fontNameBoldItalic, "Hard");
		label.anchorX = 0;
		label.x = -130;
		label.y = top;
		label.scale = 0.7f;
		label.color = this._style.textColor;
		AddChild(label);

		label = new FLabel(this._style.fontNameBoldItalic, "Played: " + stats.playedCountList[2]);
		label.anchorX = 0;
		label.x = 30;
		label.y = top + rowHeight * 0.25f;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);
		
		label = new FLabel(this._style.fontNameBoldItalic, "Won: " + stats.wonCountList[2]);
		label.anchorX = 0;
		label.x = 30;
		label.y = top;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);

		label = new FLabel(this._style.fontNameBoldItalic, "Fastest: " + (60f - stats.bestScoreList[2] / 100f).ToString("0.00") + "s");
		label.anchorX = 0;
		label.x = 30;
		label.y = top - rowHeight * 0.25f;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);

		// insane
	
		top -= rowHeight;
	
		// Bottom row, centred at -82.5, so its lower edge meets the page bottom at -110.
		Button insaneButton = new ChangeColorButton("option_button", this._style.backgroundColor, this._style.backgroundPressedColor);
		insaneButton.y = top;
		insaneButton.scale = rowWidth / insaneButton.backgroundSprite.element.sourceSize.x;
		insaneButton.SignalRelease += HandleInsaneButtonSignalRelease;
		AddChild(insaneButton);

		label = new FLabel(this._style.fontNameBoldItalic, "Insane!");
		label.anchorX = 0;
		label.x = -130;
		label.y = top;
		label.scale = 0.7f;
		label.color = this._style.textColor;
		AddChild(label);

		label = new FLabel(this._style.fontNameBoldItalic, "Played: " + stats.playedCountList[3]);
		label.anchorX = 0;
		label.x = 30;
		label.y = top + rowHeight * 0.25f;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);
		
		label = new FLabel(this._style.fontNameBoldItalic, "Won: " + stats.wonCountList[3]);
		label.anchorX = 0;
		label.x = 30;
		label.y = top;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);

		label = new FLabel(this._style.fontNameBoldItalic, "Fastest: " + (60f - stats.bestScoreList[3] / 100f).ToString("0.00") + "s");
		label.anchorX = 0;
		label.x = 30;
		label.y = top - rowHeight * 0.25f;
		label.scale = 0.3f;
		label.color = this._style.textColor;
		AddChild(label);

	}

	/// <summary>
	/// Each handler ignores the released button and asks the shared behaviour instance to open the
	/// practice page for its difficulty. If INSTANCE is null when a button is released, the call
	/// throws.
	/// </summary>
	protected void HandleEasyButtonSignalRelease(Button button) {
		EighthContinentBehaviour.INSTANCE.GoToPage("practice_hack_easy");
	}
	protected void HandleNormalButtonSignalRelease(Button button) {
		EighthContinentBehaviour.INSTANCE.GoToPage("practice_hack_normal");
	}
	protected void HandleHardButtonSignalRelease(Button button) {
		EighthContinentBehaviour.INSTANCE.GoToPage("practice_hack_hard");
	}
	protected void HandleInsaneButtonSignalRelease(Button button) {
		EighthContinentBehaviour.INSTANCE.GoToPage("practice_hack_insane");
	}



}
