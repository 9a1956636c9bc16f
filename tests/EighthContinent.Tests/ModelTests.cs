/*
 * Checks the story model without driving the screen. Page visit actions and option conditions run
 * directly on bookmarks, and bookmarks, practice stats and journal entries go through Preferences
 * or Resources. The constructor points PlayerPrefs at a new temporary file, and Dispose clears
 * that path and deletes the file, so each test starts with empty prefs. The journal test moves
 * Resources.basePath to a temporary folder in the same way and restores it in finally.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ModelTests : IDisposable
{
	readonly string prefsPath = Path.Combine(Path.GetTempPath(), "model-" + Guid.NewGuid() + ".prefs");
	readonly EighthContinentStory story = new EighthContinentStory();

	public ModelTests() { PlayerPrefs.filePath = prefsPath; }

	public void Dispose() { PlayerPrefs.filePath = null; File.Delete(prefsPath); }

	void Visit(Bookmark bm, string pageId) {
		// Applies the page's visit actions to the bookmark in list order.
		foreach (PageVisitAction action in story.GetPage(pageId).GetPageVisitActionList()) action.PerformAction(bm);
	}

	string Shown(string pageId, Bookmark bm) {
		// Lists the targets of options whose condition is absent or met, in the page's order, so
		// each assert pins down both which options show and their order.
		return string.Join(" ", story.GetPage(pageId).GetOptionList()
			.Where(o => o.GetCondition() == null || o.GetCondition().IsMet(bm)).Select(o => o.GetTargetPageId()));
	}

	static string CardIds(Deck deck) { return string.Join(",", deck.GetCardList().Select(c => c.id)); }

	[Fact]
	public void StoryPageVisitsChangeTheBookmarkAsThePagesSay() {
		EighthContinentBookmark bm = new EighthContinentBehaviour().CreateNewBookmark();
		// The five pages are visited in this order on one new bookmark, so their effects add up.
		foreach (string id in new[] { "060", "395", "248", "519", "266" }) Visit(bm, id);

		Assert.Equal("karate_palm_heel_strike,karate_close_handed_block,karate_side_kick,karate_hook_kick,cover_up,catch_breath,speedy_jab", CardIds(bm.deck));
		// 25 + 3 + 2 - 10 - 8 leaves 12 mind.
		Assert.Equal(25 + 3 + 2 - 10 - 8, bm.GetCurrentMindPoints());
		Assert.Equal(30, bm.GetCurrentBodyPoints());
		Assert.Equal(0, bm.GetCash());   // 4 - 6, floored
		Assert.Equal(1, bm.GetInventory().GetItemCount(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS));
		Assert.Equal(1, bm.GetCounter("fights_won"));
		Assert.Equal(1, bm.GetCounter("fights_lost"));

		// trades take what they give up, the fight lost on 515 costs 4 mind, the grille hack counts
		bm = new EighthContinentBehaviour().CreateNewBookmark();
		bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES);
		bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS);
		foreach (string id in new[] { "634", "346", "515", "2167" }) Visit(bm, id);

		Assert.Equal(0, bm.GetInventory().GetItemCount(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES));
		Assert.Equal(0, bm.GetInventory().GetItemCount(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		// 25 - 6 - 4 + 2 leaves 17 mind.
		Assert.Equal(25 - 6 - 4 + 2, bm.GetCurrentMindPoints());
		Assert.Equal(1, bm.GetCounter("hacks_won"));
	}

	[Fact]
	public void OptionConditionsOfStoryPagesHoldForTheirBookmarks() {
		EighthContinentBookmark bm = new EighthContinentBookmark();
		Assert.Equal("463 462 464", Shown("458", bm));
		bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS);
		// Seismic readings put 459 in place of 463 and reorder the rest.
		Assert.Equal("459 464 462", Shown("458", bm));
		bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS);
		// With dog tags as well, 460 and 461 take the places of 464 and 462.
		Assert.Equal("459 460 461", Shown("458", bm));

		bm.SetCurrentMindPoints(25);
		bm.SetCurrentBodyPoints(40);
		Assert.Equal("1078 2123", Shown("1206", bm));
		bm.SetCurrentBodyPoints(39);
		// Body 40 shows 2123 and body 39 shows 2122, so the condition's threshold lies between
		// them.
		Assert.Equal("1078 2122", Shown("1206", bm));

		Assert.Equal("297 296", Shown("282", bm));
		bm.RecordPageVisited("275");
		Assert.Equal("295 296", Shown("282", bm));

		Assert.Equal("210", Shown("374", bm));
		bm.SetCash(1);
		// Cash 1 adds the 376 option ahead of 210.
		Assert.Equal("376 210", Shown("374", bm));

		bm.RecordPageVisited("573");   // the page being shown is already visited
		Assert.Equal("572", Shown("573", bm));
		bm.RecordPageVisited("572");
		Assert.Equal("576", Shown("573", bm));
		bm.RecordPageVisited("208");
		Assert.Equal("217 276 225", Shown("219", bm));

		// every state of 145, 314 and 317 has a way out, and 582 gives one verdict
		bm = new EighthContinentBookmark();
		bm.RecordPageVisited("160");
		Assert.Equal("2145", Shown("145", bm));
		bm.RecordPageVisited("2145");
		Assert.Equal("2146", Shown("145", bm));
		Assert.Equal("321", Shown("317", bm));
		bm.RecordPageVisited("290");   // the lab coat put on, then given up
		Assert.Equal("308", Shown("314", bm));
		bm.AddToCounter("both", 3);
		bm.AddToCounter("graham", 1);
		Assert.Equal("475", Shown("582", bm));
	}

	[Fact]
	public void BookmarkSavedToASlotLoadsBackWithItsState() {
		EighthContinentBookmark bm = EighthContinentConstants.CreateTestBookmark();
		bm.SetCurrentPageId("054");
		bm.AddToCounter("caught", 2);
		bm.StartTimer(new Timer("t", 3));
		bm.StartTimer(new Timer("u", 2, "100"));
		bm.RecordAchievementUnlocked("fly");
		bm.decryptionCharges = 2;
		bm.journalEntryList[1].encryptionPercentage = 4.5f;
		Preferences.SaveBookmarkSlot(bm, 2);
		// Commit writes the saved slot to the file, so the reload below can find it.
		Preferences.Commit();
		PlayerPrefs.filePath = prefsPath;   // drop what is in memory: load from the file

		Assert.True(Preferences.IsBookmarkSlotUsed(2));
		EighthContinentBookmark loaded = Preferences.LoadBookmarkSlot(2);
		Assert.Equal("054", loaded.GetCurrentPageId());
		// These values come from the test bookmark and must survive the round trip.
		Assert.Equal(new[] { 10, 50, 10, 50, 15 }, new[] { loaded.GetCurrentBodyPoints(), loaded.GetMaxBodyPoints(), loaded.GetCurrentMindPoints(), loaded.GetMaxMindPoints(), loaded.GetCash() });
		Inventory inv = loaded.GetInventory();
		Assert.IsType<EighthContinentInventory>(inv);
		Assert.Equal(new[] { 7, 24, 3, 1 }, new[] { EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS, EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS,
			EighthContinentInventoryItemFactory.ITEM_ID_BATTERY, EighthContinentInventoryItemFactory.ITEM_ID_CROWBAR }.Select(inv.GetItemCount));
		Assert.IsType<EighthContinentDeck>(loaded.deck);
		Assert.Equal(CardIds(bm.deck), CardIds(loaded.deck));
		Assert.True(loaded.IsFlagged("ch_10") && loaded.IsFlagged("autosave"));
		Assert.Equal(2, loaded.GetCounter("caught"));
		Assert.True(loaded.IsPageVisited("1143"));
		Assert.Equal(bm.GetPageVisitCount(), loaded.GetPageVisitCount());
		// After three steps "u" (2) has run out and gives its page "100", while "t" (3) has not
		// yet expired.
		Assert.Equal("100", loaded.StepTimers(3));
		Assert.False(loaded.IsTimerExpired("t"));
		Assert.Null(loaded.StepTimers(1));   // "t" had no expired page
		Assert.True(loaded.IsTimerExpired("t"));
		// The percentages carry over, including the 4.5 set above.
		Assert.Equal(bm.journalEntryList.Select(e => e.encryptionPercentage), loaded.journalEntryList.Select(e => e.encryptionPercentage));
		Assert.Equal(2, loaded.decryptionCharges);
		Assert.True(loaded.IsAchievementUnlocked("fly"));
		Assert.True(new SweetToothAchievement().CheckUnlockConditionsMet(loaded));
	}

	[Fact]
	public void PracticeStatsSavedAndLoadedKeepTheirValues() {
		MiniGamePracticeStats stats = new MiniGamePracticeStats();
		// Index i gets 5 + i played, i won and 100 * i best; index 2, for example, gets 7, 2 and
		// 200.
		for (int i = 0; i < 4; i++) { stats.playedCountList[i] = 5 + i; stats.wonCountList[i] = i; stats.bestScoreList[i] = 100 * i; }
		Preferences.SaveMiniGamePracticeStats("scavStats", stats);

		MiniGamePracticeStats loaded = Preferences.LoadMiniGamePracticeStats("scavStats");
		Assert.Equal(new[] { 5, 6, 7, 8 }, loaded.playedCountList);
		Assert.Equal(new[] { 0, 1, 2, 3 }, loaded.wonCountList);
		Assert.Equal(new[] { 0, 100, 200, 300 }, loaded.bestScoreList);
		// A key that was never saved loads as zeros.
		Assert.Equal(new[] { 0, 0, 0, 0 }, Preferences.LoadMiniGamePracticeStats("persStats").playedCountList);
	}

	[Fact]
	public void JournalEntryHidesItsEncryptedShareOfLetters() {
		string basePath = Resources.basePath;
		Resources.basePath = Path.Combine(Path.GetTempPath(), "model-res-" + Guid.NewGuid());
		try {
			Directory.CreateDirectory(Path.Combine(Resources.basePath, "journal_2"));
			File.WriteAllText(Path.Combine(Resources.basePath, "journal_2", "entry_1.txt"), "<p>" + new string('a', 100) + "</p>");
			// Level 3 gives 30 percent encryption.
			JournalEntry entry = JournalEntry.CreateNewInstance("journal_2/entry_1", 3);
			Assert.False(entry.isDecrypted);
			Assert.Equal(30f, entry.encryptionPercentage);
			string content = entry.EvaluateContentByApplyingRules();
			// 30 percent of the 100 letters, 30 of them, turn into '#', and the <p> tags stay
			// whole.
			Assert.Equal(30, content.Count(c => c == '#'));
			Assert.StartsWith("<p>", content);
			Assert.EndsWith("</p>", content);

			entry.encryptionPercentage = 0;
			Assert.True(entry.isDecrypted);
			Assert.DoesNotContain("#", entry.EvaluateContentByApplyingRules());
			// A missing resource gives empty content.
			Assert.Equal("", JournalEntry.CreateNewInstance("journal_2/missing", 5).EvaluateContentByApplyingRules());
		} finally {
			Directory.Delete(Resources.basePath, true);
			Resources.basePath = basePath;
		}
	}
}
