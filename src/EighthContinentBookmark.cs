/*
 * Extends the base bookmark with this game's player state: string keys for story flags and
 * counters, a journal-entry list, a decryption-charge count and a fight-in-progress flag. The body
 * and mind overrides keep the player at 1 point when a small loss would reach zero, and pass
 * larger losses to the base class. Save and Load run the base first, then store or restore the
 * journal and the decryption charges under the same key prefix. The fight flag is not saved and is
 * reset on load. A static helper turns a bookmark's chapter flags into a display name.
 */
using UnityEngine;
using System.Collections.Generic;

public class EighthContinentBookmark : Bookmark {

	/// <summary>
	/// Flag names tested with IsFlagged. GetChapterName reads the chapter flags from the highest
	/// chapter down.
	/// </summary>
	public const string FLAG_JUST_LOADED                = "just_loaded";
	public const string FLAG_AUTOSAVE                   = "autosave";
	public const string FLAG_DEAD                       = "dead";
	public const string FLAG_PDA                        = "pda";
	public const string FLAG_CHAPTER_1                  = "ch_1";
	public const string FLAG_CHAPTER_2                  = "ch_2";
	public const string FLAG_CHAPTER_3                  = "ch_3";
	public const string FLAG_CHAPTER_4                  = "ch_4";
	public const string FLAG_CHAPTER_5                  = "ch_5";
	public const string FLAG_CHAPTER_6                  = "ch_6";
	public const string FLAG_CHAPTER_7                  = "ch_7";
    public const string FLAG_CHAPTER_8                  = "ch_8";
	public const string FLAG_CHAPTER_9                  = "ch_9";
	public const string FLAG_CHAPTER_10                 = "ch_10";
    public const string FLAG_CHAPTER_EPILOGUE           = "epilogue";
    public const string FLAG_CHAPTER_THE_END            = "the_end";
	public const string FLAG_CHAPTER_DEATHEPILOGUE      = "deathepilogue";
	public const string FLAG_TITLE                      = "title";
	public const string FLAG_JAMIE_1                    = "jamie_1";
	public const string FLAG_JAMIE_2                    = "jamie_2";
	public const string FLAG_JAMIE_3                    = "jamie_3";
	public const string FLAG_JAMIE_4                    = "jamie_4";
	public const string FLAG_JAMIE_5                    = "jamie_5";
	public const string FLAG_JAMIE_6                    = "jamie_6";
	public const string FLAG_JAMIE_7                    = "jamie_7";
	public const string FLAG_JAMIE_8                    = "jamie_8";
	public const string FLAG_JAMIE_9                    = "jamie_9";
	public const string FLAG_JAMIE_10                   = "jamie_10";
	public const string FLAG_JAMIE_11                   = "jamie_11";
	public const string FLAG_JAMIE_12                   = "jamie_12";
	public const string FLAG_JAMIE_13                   = "jamie_13";
	public const string FLAG_JAMIE_14                   = "jamie_14";
	public const string FLAG_JAMIE_15                   = "jamie_15";
	
	/// <summary>
	/// Counter key names. They are plain strings, so two constants with the same value would name
	/// the same counter.
	/// </summary>
	public const string FIGHTS_WON_COUNTER              = "fights_won";
	public const string FIGHTS_LOST_COUNTER             = "fights_lost";
	public const string SCAVENGES_WON_COUNTER           = "scavenges_won";
	public const string HACKS_WON_COUNTER               = "hacks_won";
	public const string PERSUADES_WON_COUNTER           = "persuades_won";
	
	public const string HARRIS_COUNTER					= "harris";
	public const string GRAHAM_COUNTER					= "graham";
	public const string BOTH_COUNTER					= "both";
	public const string HELP_COUNTER					= "help";
	public const string MET_GRAHAM_COUNTER				= "met_graham";
	public const string AVOID_GRAHAM_COUNTER			= "avoid_graham";
    public const string CAUGHT_COUNTER                  = "caught";
    public const string BAR_RAX_COUNTER                 = "bar_rax";
    public const string MINES_COUNTER                   = "mines";
    public const string GATHERING_COUNTER               = "gathering";
    public const string FOLLOWERS_COUNTER               = "followers";
    public const string CORDON_COUNTER                  = "cordon";

	public const string DOCUMENT_COUNTER				= "document_counter";
	public const string COMPLETIONIST_COUNTER			= "completionist_counter";
	public const string CRAFTY_COUNTER					= "crafty_counter";
	public const string FLOOR5_COUNTER					= "floor5_counter";
    public const string FLOOR4_COUNTER					= "floor4_counter";
    public const string FLOOR3_COUNTER					= "floor3_counter";
    public const string FLOOR2_COUNTER					= "floor2_counter";
    public const string FLOOR1_COUNTER					= "floor1_counter";
	public const string FLOOR0_COUNTER				    = "floor0_counter";
	public const string FLOORMINUS1_COUNTER				= "floorminus1_counter";
	public const string SOCIALITE_COUNTER               = "socialite_counter";
	public const string MET_HARRIS_COUNTER              = "met_harris_counter";
	public const string MET_WATCHTOWER_GUARDS_COUNTER   = "met_watchtower_guards_counter";


	/// <summary>
	/// Largest loss that can't kill. A drop of 1 to 7 that would reach zero leaves 1 point, while
	/// -8 or lower goes to the base unchanged.
	/// </summary>
	public const int NON_FATAL_BODY_HIT_THRESHOLD = -7;
	public const int NON_FATAL_MIND_HIT_THRESHOLD = -7;

	
	protected List<JournalEntry> _journalEntryList;
	protected int _decryptionCharges;
    protected bool _isFightInProgress;
	
	/// <summary>
	/// Starts with an empty journal, a new game-specific inventory and no fight in progress.
	/// Decryption charges keep the int default of 0.
	/// </summary>
	public EighthContinentBookmark() {
		_name = "A.A.A."; 
        _inventory = new EighthContinentInventory();
		_journalEntryList = new List<JournalEntry>();
        _isFightInProgress = false;
	}
	
	/// <summary>
	/// Returns the field itself, not a copy, so changes made by callers are what Save later writes.
	/// </summary>
	public List<JournalEntry> journalEntryList { get { return _journalEntryList; } }
	
	public int decryptionCharges { get { return _decryptionCharges; } set { _decryptionCharges = value; } }
    public bool isFightInProgress { get { return _isFightInProgress; } set { _isFightInProgress = value; } }

	/// <summary>
	/// Example: with 5 body points, a delta of -6 would give -1 and is within the threshold, so
	/// points become 1. A delta of -8 skips the guard and is handled by the base.
	/// </summary>
	public override void AlterCurrentBodyPoints(int delta) {
		// All three conditions must hold; gains, big hits and hits that leave at least 1 point all
		// take the base path.
		if(delta < 0 
		&& delta >= NON_FATAL_BODY_HIT_THRESHOLD
		&& _currentBodyPoints + delta <= 0) {
			// Prevent a death, usually from a hit
			_currentBodyPoints = 1;
		} else {
			base.AlterCurrentBodyPoints(delta);
		}
	}
	/// <summary>
	/// Same guard as body points, using the mind threshold.
	/// </summary>
	public override void AlterCurrentMindPoints(int delta) {
		if(delta < 0 
		&& delta >= NON_FATAL_MIND_HIT_THRESHOLD
		&& _currentMindPoints + delta <= 0) {
			// Prevent a death
			_currentMindPoints = 1;
		} else {
			base.AlterCurrentMindPoints(delta);
		}
	}
	/// <summary>
	/// Zero deltas never reach the base method.
	/// </summary>
	public override void AlterCash(int delta) {
		if(delta != 0) {
			base.AlterCash(delta);
		}
	}

    /// <summary>
    /// Appends with no duplicate check, so adding the same entry twice lists it twice.
    /// </summary>
    public void AddJournalEntry(JournalEntry entry) {
        _journalEntryList.Add(entry);
    }

	/// <summary>
	/// The "journL" and "decrypChgs" keys must match the ones Load reads.
	/// </summary>
	public override void Save(string keyPrefix) {
		base.Save(keyPrefix);
		PlayerPrefsSerializationUtils.SaveSerializableList(keyPrefix, "journL", _journalEntryList);
		PlayerPrefsSerializationUtils.SaveInt(keyPrefix, "decrypChgs", _decryptionCharges);
	}
	public override void Load(string keyPrefix) {
		base.Load(keyPrefix);
		
		// The loader fills this same list object, so it is emptied first to keep earlier entries
		// out of the loaded state.
		_journalEntryList.Clear();
		// The element type is looked up by its name, "JournalEntry".
		PlayerPrefsSerializationUtils.LoadSerializableList(keyPrefix, "journL", System.Type.GetType("JournalEntry"), _journalEntryList);
		_decryptionCharges = PlayerPrefsSerializationUtils.LoadInt(keyPrefix, "decrypChgs");

        // always load with isFightInProgress set to false
        _isFightInProgress = false;
	}

	/// <summary>
	/// Tests flags from the latest stage back to the earliest, and the first match wins. A bookmark
	/// flagged ch_3 and ch_7 gives "Chapter 7", and one with no chapter flag gives "Start". Both
	/// epilogue flags map to "Epilogue".
	/// </summary>
	public static string GetChapterName(Bookmark bookmark) {
		string result = "Start";
		if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_DEATHEPILOGUE)) {
			result = "Epilogue"; // DeathEpilogue
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_EPILOGUE)) {
			result = "Epilogue";
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_10)) {
			result = "Chapter 10";
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_9)) {
			result = "Chapter 9";
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_8)) {
			result = "Chapter 8";
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_7)) {
			result = "Chapter 7";
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_6)) {
			result = "Chapter 6";
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_5)) {
			result = "Chapter 5";
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_4)) {
			result = "Chapter 4";
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_3)) {
			result = "Chapter 3";
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_2)) {
			result = "Chapter 2";
		} else if(bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_1)) {
			result = "Chapter 1";
		}
		return result;
	}
}
