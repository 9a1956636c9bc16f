/*
 * Gathers the game's build-wide switches, version string and ad interval, and builds a
 * well-stocked bookmark for testing. The const fields are fixed at compile time. VERSION is an
 * ordinary static field that gets its value from the static constructor when the type is first
 * used. CreateTestBookmark builds a new bookmark on every call. It sets flags and stats, fills the
 * inventory, replaces the deck, adds journal entries, sets chapter flags and records visited
 * pages, then hands the result to the caller.
 */
using UnityEngine;

/// <summary>
/// Not declared static, so it can be instantiated, but every member shown is static or const.
/// </summary>
public class EighthContinentConstants
{
    /// <summary>
    /// Not const, so it is not inlined where it is read; it stays unset until the static
    /// constructor runs.
    /// </summary>
    public static string VERSION;  // keep this to two decimal places
    public const bool DEMO_MODE = false;
	/// <summary>
	/// The TEST_ values are compile-time constants, so any change here takes effect only after a
	/// rebuild.
	/// </summary>
	public const bool TEST_MODE = false;  // production false
	/// <summary>
	/// Kept as a string so the leading zero survives; the page ids passed to RecordPageVisited
	/// below are strings too.
	/// </summary>
	public const string TEST_PAGE = "054";
    public const bool TEST_SKIP_TITLE_SCREEN = true;
    public const bool TEST_CLEAR_BOOKMARKS = false; // handy when testing
    public const bool TEST_SHOW_PAGE_ID = false;
    public const bool TEST_ALLOW_FIGHT_SKIP = false; // production false
    public const bool TEST_ALLOW_SCAVENGE_SKIP = false; // production false
    public const bool TEST_ALLOW_HACK_SKIP = false; // production false
    public const bool TEST_ALLOW_PERSUADE_SKIP = false; // production false

    public const float INTERSTITIAL_AD_PERIOD_SECONDS = 600;	// 10min

    /// <summary>
    /// Runs once, before VERSION or any other non-const static member is first accessed. Reading
    /// only the const fields does not trigger it, because their values are copied into the code
    /// that reads them.
    /// </summary>
    static EighthContinentConstants()
	{
		VERSION = "1.7";
	}

	/// <summary>
	/// Builds a fresh bookmark each time, so callers never share state through it. The steps are
	/// independent setters, apart from the deck, which is replaced outright.
	/// </summary>
	public static EighthContinentBookmark CreateTestBookmark()
	{
		EighthContinentBookmark bm = new EighthContinentBookmark();

		// The autosave flag is set before any stats or items; the chapter flags come near the end.
		bm.SetFlag("autosave");
		// Each maximum is set before its current value, leaving body and mind at 10 of 50 each.
		bm.SetMaxBodyPoints(50);
		bm.SetCurrentBodyPoints(10);
		bm.SetMaxMindPoints(50);
		bm.SetCurrentMindPoints(10);
		bm.SetCash(15);

        // Items are added one call per unit: seven provisions here, 24 boiled sweets across the
        // next two runs, and three batteries further down.
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);

        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS);

        // Apart from the three batteries, each id from here on is added once; the militant
        // imperative is added under both its own id and its copy id.
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_LETTERS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_CLEANERS_NOTE);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BENS_TEDDY);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_CROWBAR);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_DADS_BINOCULARS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_ROPE);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_DR_GRAHAM_PAMPHLET);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS);
		bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS);
		bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT);
		bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT);
		bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_ANONYMOUS_DIARY);
		bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BAR_RAX_NOTE);
		bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BAR_RAX_VOUCHER);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_FOREMANS_NOTE);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_GUARDIAN_OBS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_HARRIS_ORDERS);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_FAREWELL);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_PETERS_LETTER);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_POEM);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_ROXY_PETERS_REFLECTIVE_JOURNAL);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_ROXY_SCHOOL_REPORT);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_SHOPPING_LIST);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_STETSONS_DEAL);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE);
        bm.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE_COPY);

		// Replaces the bookmark's deck with a new one holding six card ids, given as plain
		// strings.
		bm.deck = new EighthContinentDeck();
		bm.deck.Add("karate_palm_heel_strike");
		bm.deck.Add("karate_close_handed_block");
		bm.deck.Add("karate_side_kick");
		bm.deck.Add("karate_hook_kick");
		bm.deck.Add("cover_up");
		bm.deck.Add("catch_breath");
		
        // Adds 15 entries whose second argument rises from 0 to 10 without ever falling; the
        // values 2, 3, 8 and 9 each appear twice.
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_1", 0));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_2", 1));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_3", 2));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_4", 2));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_5", 3));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_6", 3));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_7", 4));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_8", 5));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_9", 6));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_10", 7));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_11", 8));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_12", 8));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_13", 9));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_14", 9));
        bm.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_15", 10));

        // Sets the pda flag, the flags ch_1 to ch_10 and the epilogue flag.
        bm.SetFlag("pda");
        bm.SetFlag("ch_1");
        bm.SetFlag("ch_2");
        bm.SetFlag("ch_3");
        bm.SetFlag("ch_4");
        bm.SetFlag("ch_5");
        bm.SetFlag("ch_6");
        bm.SetFlag("ch_7");
        bm.SetFlag("ch_8");
        bm.SetFlag("ch_9");
        bm.SetFlag("ch_10");
        bm.SetFlag("epilogue");

        // Records five page ids in call order, which is not numeric order: 1143 is recorded before
        // 1137.
        bm.RecordPageVisited("416");
		bm.RecordPageVisited("781");
		bm.RecordPageVisited("1143");
		bm.RecordPageVisited("1137");
		bm.RecordPageVisited("2095");

        // The caller receives the only reference to this bookmark and owns it.
        return bm;
	}
}
