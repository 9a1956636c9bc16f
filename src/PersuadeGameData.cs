/// <summary>
/// The state of one persuade game: the opponent, their susceptibility (1 to 3) to each persuasion
/// type, the score against the target and the turns left.
/// </summary>
public class PersuadeGameData
{
	/// <summary>
	/// Indexed by PersuadePiece type 0 to 4.
	/// </summary>
	public static string[] PERSUASION_TYPE_NAMES = new string[] { "Logic", "Flattery", "Coercion", "Empathy", "Charm" };
	
	/// <summary>
	/// Indexed [type, level - 1].
	/// </summary>
	public static string[,] DESCRIPTIONS = new string[,] {
		{ "weak", "fair", "strong" },
		{ "weak", "fair", "strong" },
		{ "weak", "fair", "strong" },
		{ "weak", "fair", "strong" },
		{ "weak", "fair", "strong" }
	};
	
	public string opponentName;
	public string opponentPortraitElementName;
	public int[] opponentSusceptibilityLevels = new int[] { 2, 2, 2, 2, 2 };
	public int persuasionRequired = 160;
	public int persuasionScore;
	public int turnsRemaining = 20;
	/// <summary>
	/// Each new board piece is a mood swing piece with a chance of one in this.
	/// </summary>
	public int opponentMoodinessOneIn = 100;
	/// <summary>
	/// The type whose level a mood swing just raised, or -1; UpdateSusceptibility flashes it and
	/// resets it.
	/// </summary>
	public int susceptibilityLevelJustChanged = -1;
}
