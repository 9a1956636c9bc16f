/// <summary>
/// Difficulty levels shared by the mini-games; they index the themes' piece lists and the practice
/// stats lists, so they run 0 to 3.
/// </summary>
public static class MiniGameConstants
{
	public const int DIFFICULTY_EASY = 0;
	public const int DIFFICULTY_NORMAL = 1;
	public const int DIFFICULTY_HARD = 2;
	public const int DIFFICULTY_INSANE = 3;
	
	/// <summary>
	/// Maps a page's difficulty word ("easy", "normal", "hard", "insane") to its level. A missing or
	/// unknown word gives DIFFICULTY_NORMAL.
	/// </summary>
	public static int GetDifficulty(string difficultyString)
	{
		if ("easy".Equals(difficultyString))
		{
			return DIFFICULTY_EASY;
		}
		if ("hard".Equals(difficultyString))
		{
			return DIFFICULTY_HARD;
		}
		if ("insane".Equals(difficultyString))
		{
			return DIFFICULTY_INSANE;
		}
		return DIFFICULTY_NORMAL;
	}
}
