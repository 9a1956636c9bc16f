/// <summary>
/// Builds a four-row menu of practice fight difficulties, each row a full-width button with its
/// name, played and won counts, and a rating. The constructor loads the stored practice stats once
/// and lays out every row, so the numbers shown are fixed when the pagelet is built. The stats
/// lists are read at indexes 0 to 3, matching Easy, Normal, Hard and Insane, and each button
/// release goes to its matching practice fight page. The static GetRating turns one difficulty's
/// stats into a rank name.
/// </summary>
public class ChoosePracticeFightPagelet : FContainerPagelet {
    /// <summary>
    /// Rank names match RATING_SCORES by position. Both arrays must keep the same length, and the
    /// scores must stay ascending, for GetRating to pick the highest rank reached.
    /// </summary>
    protected static string[] RATING_NAMES = new string[] {"Novice", "Apprentice", "Journeyman", "Artisan", "Master"};
    /// <summary>
    /// Minimum combined score for each rank in RATING_NAMES.
    /// </summary>
    protected static int[] RATING_SCORES = new int[] {     0,        100,          200,           400,       800};
    
    public ChoosePracticeFightPagelet() : base(UIConstants.STYLE) {
        CreateAndAddChildren();
    }

    public override float GetWidth() {
        return 320;
    }
    
    public override float GetHeight() {
        return 220;
    }
    
    protected void CreateAndAddChildren() {
        // Stats are read once under the "fghtStats" key. The played, won and best score lists must
        // each have at least four entries, one per difficulty, or the indexing below throws.
        MiniGamePracticeStats stats = Preferences.LoadMiniGamePracticeStats("fghtStats");
        // Four rows share the 220-unit height, so each row is 55 units tall.
        float rowHeight = GetHeight() * 0.25f;
        float totalWidth = GetWidth();
        float buttonInset = 0.5f / 3.0f * totalWidth;
        
        // The top row's centre is 110 - 27.5 = 82.5. Later rows step down by 55 to 27.5, -27.5 and
        // -82.5, so the four rows exactly fill the height.
        float currentY = GetHeight() * 0.5f - rowHeight * 0.5f;
        Button easyButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        easyButton.y = currentY;
        // Stretches the button so its source width maps onto the full 320-unit width.
        easyButton.scale = totalWidth / easyButton.backgroundSprite.element.sourceSize.x;
        easyButton.SignalRelease += HandleEasyButtonSignalRelease;
        AddChild(easyButton);

        FLabel easyLabel = new FLabel(_style.fontNameBoldItalic, "Easy");
        // Left anchoring at x = -130 starts the difficulty name just inside the button's left
        // edge, which sits at -160.
        easyLabel.anchorX = 0;
        easyLabel.x = -130;
        easyLabel.y = currentY;
        easyLabel.scale = 0.7f;
        easyLabel.color = _style.textColor;
        AddChild(easyLabel);

        FLabel playedCount1Label = new FLabel(_style.fontNameBoldItalic, "Played: " + stats.playedCountList[0]);
        playedCount1Label.anchorX = 0;
        playedCount1Label.x = 10;
        // The stats column starts at x = 10. The played, won and rating lines sit 13.75 units
        // above, on and below the row centre (rowHeight * 0.25 = 13.75).
        playedCount1Label.y = currentY + rowHeight * 0.25f;
        playedCount1Label.scale = 0.3f;
        playedCount1Label.color = _style.textColor;
        AddChild(playedCount1Label);

        FLabel wonCount1Label = new FLabel(_style.fontNameBoldItalic, "Won: " + stats.wonCountList[0]);
        wonCount1Label.anchorX = 0;
        wonCount1Label.x = 10;
        wonCount1Label.y = currentY;
        wonCount1Label.scale = 0.3f;
        wonCount1Label.color = _style.textColor;
        AddChild(wonCount1Label);

        FLabel rating1Label = new FLabel(_style.fontNameBoldItalic, "Rating: " + GetRating(stats, 0));
        rating1Label.anchorX = 0;
        rating1Label.x = 10;
        rating1Label.y = currentY - rowHeight * 0.25f;
        rating1Label.scale = 0.3f;
        rating1Label.color = _style.textColor;
        AddChild(rating1Label);

        // Each later row repeats this layout one rowHeight lower, with its own list index and
        // release handler.
        currentY -= rowHeight;
        Button normalButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        normalButton.y = currentY;
        normalButton.scale = totalWidth / normalButton.backgroundSprite.element.sourceSize.x;
        normalButton.SignalRelease += HandleNormalButtonSignalRelease;
        AddChild(normalButton);

        FLabel normalLabel = new FLabel(_style.fontNameBoldItalic, "Normal");
        normalLabel.anchorX = 0;
        normalLabel.x = -130;
        normalLabel.y = currentY;
        normalLabel.scale = 0.7f;
        normalLabel.color = _style.textColor;
        AddChild(normalLabel);

        FLabel playedCount2Label = new FLabel(_style.fontNameBoldItalic, "Played: " + stats.playedCountList[1]);
        playedCount2Label.anchorX = 0;
        playedCount2Label.x = 10;
        playedCount2Label.y = currentY + rowHeight * 0.25f;
        playedCount2Label.scale = 0.3f;
        playedCount2Label.color = _style.textColor;
        AddChild(playedCount2Label);

        FLabel wonCount2Label = new FLabel(_style.fontNameBoldItalic, "Won: " + stats.wonCountList[1]);
        wonCount2Label.anchorX = 0;
        wonCount2Label.x = 10;
        wonCount2Label.y = currentY;
        wonCount2Label.scale = 0.3f;
        wonCount2Label.color = _style.textColor;
        AddChild(wonCount2Label);

        FLabel rating2Label = new FLabel(_style.fontNameBoldItalic, "Rating: " + GetRating(stats, 1));
        rating2Label.anchorX = 0;
        rating2Label.x = 10;
        rating2Label.y = currentY - rowHeight * 0.25f;
        rating2Label.scale = 0.3f;
        rating2Label.color = _style.textColor;
        AddChild(rating2Label);

        currentY -= rowHeight;
        Button hardButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        hardButton.y = currentY;
        hardButton.scale = totalWidth / hardButton.backgroundSprite.element.sourceSize.x;
        hardButton.SignalRelease += HandleHardButtonSignalRelease;
        AddChild(hardButton);

        FLabel hardLabel = new FLabel(_style.fontNameBoldItalic, "Hard");
        hardLabel.anchorX = 0;
        hardLabel.x = -130;
        hardLabel.y = currentY;
        hardLabel.scale = 0.7f;
        hardLabel.color = _style.textColor;
        AddChild(hardLabel);

        FLabel playedCount3Label = new FLabel(_style.fontNameBoldItalic, "Played: " + stats.playedCountList[2]);
        playedCount3Label.anchorX = 0;
        playedCount3Label.x = 10;
        playedCount3Label.y = currentY + rowHeight * 0.25f;
        playedCount3Label.scale = 0.3f;
        playedCount3Label.color = _style.textColor;
        AddChild(playedCount3Label);

        FLabel wonCount3Label = new FLabel(_style.fontNameBoldItalic, "Won: " + stats.wonCountList[2]);
        wonCount3Label.anchorX = 0;
        wonCount3Label.x = 10;
        wonCount3Label.y = currentY;
        wonCount3Label.scale = 0.3f;
        wonCount3Label.color = _style.textColor;
        AddChild(wonCount3Label);

        FLabel rating3Label = new FLabel(_style.fontNameBoldItalic, "Rating: " + GetRating(stats, 2));
        rating3Label.anchorX = 0;
        rating3Label.x = 10;
        rating3Label.y = currentY - rowHeight * 0.25f;
        rating3Label.scale = 0.3f;
        rating3Label.color = _style.textColor;
        AddChild(rating3Label);

        currentY -= rowHeight;
        Button insaneButton = new ChangeColorButton("option_button", _style.backgroundColor, _style.backgroundPressedColor);
        insaneButton.y = currentY;
        insaneButton.scale = totalWidth / insaneButton.backgroundSprite.element.sourceSize.x;
        insaneButton.SignalRelease += HandleInsaneButtonSignalRelease;
        AddChild(insaneButton);

        FLabel insaneLabel = new FLabel(_style.fontNameBoldItalic, "Insane!");
        insaneLabel.anchorX = 0;
        insaneLabel.x = -130;
        insaneLabel.y = currentY;
        insaneLabel.scale = 0.7f;
        insaneLabel.color = _style.textColor;
        AddChild(insaneLabel);

        FLabel playedCount4Label = new FLabel(_style.fontNameBoldItalic, "Played: " + stats.playedCountList[3]);
        playedCount4Label.anchorX = 0;
        playedCount4Label.x = 10;
        playedCount4Label.y = currentY + rowHeight * 0.25f;
        playedCount4Label.scale = 0.3f;
        playedCount4Label.color = _style.textColor;
        AddChild(playedCount4Label);

        FLabel wonCount4Label = new FLabel(_style.fontNameBoldItalic, "Won: " + stats.wonCountList[3]);
        wonCount4Label.anchorX = 0;
        wonCount4Label.x = 10;
        wonCount4Label.y = currentY;
        wonCount4Label.scale = 0.3f;
        wonCount4Label.color = _style.textColor;
        AddChild(wonCount4Label);

        FLabel rating4Label = new FLabel(_style.fontNameBoldItalic, "Rating: " + GetRating(stats, 3));
        rating4Label.anchorX = 0;
        rating4Label.x = 10;
        rating4Label.y = currentY - rowHeight * 0.25f;
        rating4Label.scale = 0.3f;
        rating4Label.color = _style.textColor;
        AddChild(rating4Label);
    }

    /// <summary>
    /// Each handler ignores its button argument and goes to one fixed page id per difficulty.
    /// </summary>
    protected void HandleEasyButtonSignalRelease(Button button) {
        EighthContinentBehaviour.INSTANCE.GoToPage("practice_fight_easy");
    }
    
    protected void HandleNormalButtonSignalRelease(Button button) {
        EighthContinentBehaviour.INSTANCE.GoToPage("practice_fight_normal");
    }
    
    protected void HandleHardButtonSignalRelease(Button button) {
        EighthContinentBehaviour.INSTANCE.GoToPage("practice_fight_hard");
    }
    
    protected void HandleInsaneButtonSignalRelease(Button button) {
        EighthContinentBehaviour.INSTANCE.GoToPage("practice_fight_insane");
    }

    /// <summary>
    /// Adds 20 points per win to the difficulty's best score and returns the name of the highest
    /// rank whose threshold that total reaches.
    /// </summary>
    public static string GetRating(MiniGamePracticeStats stats, int difficulty) {
        int index = 0;
        int score = 0;
        int wins = stats.wonCountList[difficulty];
        score = stats.bestScoreList[difficulty];
        score += wins * 20;
        // The loop keeps the last matching index, which is the highest rank because thresholds
        // ascend. For example, best score 150 and 3 wins give 210, which passes 0, 100 and 200, so
        // the result is Journeyman. A negative total matches nothing and stays at Novice.
        for(int i = 0; i < RATING_SCORES.Length; i++) {
            if(score >= RATING_SCORES[i]) {
                index = i;
            }
        }
        return RATING_NAMES[index];
    }
}
