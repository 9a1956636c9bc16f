/// <summary>
/// Achievement "socialite" is met once the computed count of characters met reaches 20.
/// </summary>
public class SocialiteAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "socialite";
	}
	public string GetName() {
		return "Socialite";
	}
	public string GetDescription() {
		return "You're a people person: you've met\n20 characters.";
	}
	public string GetIconElementName() {
		return "bearded_trader";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		// The count starts from a base of 7 and adds the socialite counter, one each for the
		// Graham and Harris counters, and two for the guards. For example, a counter of 9 with all
		// three flags set gives 7 + 9 + 1 + 1 + 2 = 20.
		int metCount = 7;
		metCount += bookmark.GetCounter("socialite_counter");
		if(bookmark.GetCounter("met_graham") > 0)
			metCount ++;
		if(bookmark.GetCounter("met_harris_counter") > 0)
			metCount ++;
		if(bookmark.GetCounter("met_watchtower_guards_counter") > 0)
			metCount += 2;
		if(metCount >= 20)
			return true;
		return false;
	}
	#endregion
}
