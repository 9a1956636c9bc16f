/*
 * Static front over Unity PlayerPrefs that stores settings, save slots and practice stats under
 * fixed string keys. Booleans are stored as ints with an inverted encoding (0 is true, 1 is false)
 * through the two protected helpers, so every flag must be read and written through them. The mute
 * and volume setters, and Init at startup, push the resulting volume straight to the sound player
 * on the shared behaviour instance. Slot and stats saves write a presence flag and then delegate
 * to the object's own Save with a per-slot prefix. Commit flushes the stored values with
 * PlayerPrefs.Save.
 */
using UnityEngine;


public class Preferences
{
  //----------------
  // Constants
  //----------------
  
  // PlayerPrefs boolean values.
  public const int BOOLEAN_TRUE = 0;
  /// <summary>
  /// Only an exact 0 reads as true, so any other stored int, such as 5, reads as false.
  /// </summary>
  public const int BOOLEAN_FALSE = 1;
  
  /// <summary>
  /// Stored as a raw int by SetPageTurnAnimation, with no range check.
  /// </summary>
  public const int PAGE_TURN_ANIMATION_FAST = 0;
  public const int PAGE_TURN_ANIMATION_SLOW = 1;
  public const int PAGE_TURN_ANIMATION_NONE = 2;
  
  /// <summary>
  /// Also stored as a raw int with no range check.
  /// </summary>
  public const int SCREEN_ORIENTATION_AUTO = 0;
  public const int SCREEN_ORIENTATION_PORTRAIT = 1;
  public const int SCREEN_ORIENTATION_LANDSCAPE = 2;
  
  // Mini-game practice stats keys.
  public const string MINI_GAME_PRACTICE_STATS_SCAVENGE = "scavStats";
  /// <summary>
  /// Each key is used as a prefix, so "hackStats" also produces the presence flag "hackStatsPres"
  /// and is passed as keyPrefix to the stats Save.
  /// </summary>
  public const string MINI_GAME_PRACTICE_STATS_HACK = "hackStats";
  public const string MINI_GAME_PRACTICE_STATS_FIGHT = "fghtStats";
  public const string MINI_GAME_PRACTICE_STATS_PERSUADE = "persStats";
  
  /// <summary>
  /// Needs EighthContinentBehaviour.INSTANCE and its soundPlayer to exist, because both updates
  /// call into them.
  /// </summary>
  public static void Init()
  {
    UpdateSoundEffectVolume();
    UpdateMusicVolume();
  }
  
  //-------------------
  // Font scale
  //-------------------
  public static float GetFontScaleProportion()
  {
    // Returns 0.5 until a value is set, and setting does not clamp the value.
    return PlayerPrefs.GetFloat("fontScaleProportion", 0.5f);
  }
  public static void SetFontScaleProportion(float fontScaleProportion)
  {
    PlayerPrefs.SetFloat("fontScaleProportion", fontScaleProportion);
  }
  
  //-------------------
  // Sound volume
  //-------------------
  // Use general PlayerPrefs booleans (0: true, 1: false)
  public static bool IsMuteSound()
  {
    return GetPlayerPrefsBoolean("muteSound", false);
  }
  public static void SetMuteSound(bool muteSound)
  {
    SetPlayerPrefsBoolean("muteSound", muteSound);
    // Must come after the write, because the update reads the flag back from PlayerPrefs.
    UpdateSoundEffectVolume();
  }
  
  //-------------------
  // Bgm volume
  //-------------------
  // Use general PlayerPrefs booleans (0: true, 1: false)
  public static bool IsMuteMusic()
  {
    return GetPlayerPrefsBoolean("muteMusic", false);
  }
  public static void SetMuteMusic(bool muteMusic)
  {
    SetPlayerPrefsBoolean("muteMusic", muteMusic);
    UpdateMusicVolume();
  }
  
  //-------------------
  // Volume
  //-------------------
  public static float GetVolume()
  {
    // Governs sound effects only; music reads the separate "musicVolume" key, which defaults to
    // 0.5.
    return PlayerPrefs.GetFloat("volume", 1f);
  }
  public static void SetVolume(float volume)
  {
    PlayerPrefs.SetFloat("volume", volume);
    UpdateSoundEffectVolume();
  }
  //-------------------
  // Music Volume
  //-------------------
  public static float GetMusicVolume()
  {
    return PlayerPrefs.GetFloat("musicVolume", 0.5f);
  }
  public static void SetMusicVolume(float volume)
  {
    PlayerPrefs.SetFloat("musicVolume", volume);
    UpdateMusicVolume();
  }
  
  //---------------
  // Enable PageTurn sound effect
  //---------------
  public static bool IsPageTurnSoundEffectEnabled()
  {
    return GetPlayerPrefsBoolean("pageTurnSoundEffectEnabled", true);
  }
  public static void SetPageTurnSoundEffectEnabled(bool enabled)
  {
    SetPlayerPrefsBoolean("pageTurnSoundEffectEnabled", enabled);
  }
  
  //---------------
  // Page turn animation 
  //---------------
  public static int GetPageTurnAnimation()
  {
    return PlayerPrefs.GetInt("pageTurnAnimation", PAGE_TURN_ANIMATION_FAST);
  }
  public static void SetPageTurnAnimation(int pageTurnAnimation)
  {
    PlayerPrefs.SetInt("pageTurnAnimation", pageTurnAnimation);
  }
  
  //------------------
  // Keep screen awake during gameplay
  //------------------
  // We only need "true" and "false" states, so use general PlayerPrefs booleans.
  public static bool IsKeepScreenAwake()
  {
    return GetPlayerPrefsBoolean("keepScreenAwake", true);
  }
  public static void SetKeepScreenAwake(bool keepScreenAwake)
  {
    SetPlayerPrefsBoolean("keepScreenAwake", keepScreenAwake);
  }
  
  //---------------
  // Screen orientation 
  //---------------
  public static int GetScreenOrientation()
  {
    return PlayerPrefs.GetInt("screenOrientation", SCREEN_ORIENTATION_AUTO);
  }
  public static void SetScreenOrientation(int screenOrientation)
  {
    PlayerPrefs.SetInt("screenOrientation", screenOrientation);
  }
  
  //---------------
  // Bookmark 
  //---------------
  public static bool IsBookmarkSlotUsed(int index)
  {
    // For index 3 the flag key is "bmUsed3" and the bookmark data lives under the prefix "bm3".
    return GetPlayerPrefsBoolean("bmUsed" + index, false);
  }
  
  /// <summary>
  /// Loads whatever is stored without checking the used flag; use IsBookmarkSlotUsed to tell an
  /// empty slot apart.
  /// </summary>
  public static EighthContinentBookmark LoadBookmarkSlot(int index)
  {
    EighthContinentBookmark bookmark = new EighthContinentBookmark();
    bookmark.Load("bm" + index);
    return bookmark;
  }
  
  public static void SaveBookmarkSlot(EighthContinentBookmark bookmark, int index)
  {
    // Marks the slot as used before writing the bookmark data under "bm" plus the index.
    SetPlayerPrefsBoolean("bmUsed" + index, true);
    bookmark.Save("bm" + index);
  }
  
  //---------------
  // Checkpoint
  //---------------
  public static bool IsCheckpointSlotUsed(int index)
  {
    return GetPlayerPrefsBoolean("cpUsed" + index, false);
  }
  
  public static string GetCheckpointSlotName(int index)
  {
    // Returns "Unknown" when no name has been saved for that slot.
    return PlayerPrefs.GetString("cpName" + index, "Unknown");
  }
  
  public static EighthContinentBookmark LoadCheckpointSlot(int index)
  {
    EighthContinentBookmark bookmark = new EighthContinentBookmark();
    bookmark.Load("cp" + index);
    return bookmark;
  }
  
  /// <summary>
  /// For index 2 this writes "cpUsed2" and "cpName2", and the bookmark goes under the prefix "cp2".
  /// </summary>
  public static void SaveCheckpointSlot(EighthContinentBookmark bookmark, int index, string checkpointName)
  {
    SetPlayerPrefsBoolean("cpUsed" + index, true);
    PlayerPrefs.SetString("cpName" + index, checkpointName);
    bookmark.Save("cp" + index);
  }
  
  //---------------
  // Title bookmark
  //---------------
  public static bool IsTitleBookmarkAvailable()
  {
    return GetPlayerPrefsBoolean("titleBmAvailable", false);
  }
  
  public static EighthContinentBookmark LoadTitleBookmark()
  {
    EighthContinentBookmark bookmark = new EighthContinentBookmark();
    if (IsTitleBookmarkAvailable()) {
      bookmark.Load("titleBm");
    } else {
      // With no saved title bookmark, it builds a starting state: 50 maximum and current body and
      // mind points, a new deck and the "title" flag.
      bookmark.SetMaxBodyPoints(50);
      bookmark.SetCurrentBodyPoints(50);
      bookmark.SetMaxMindPoints(50);
      bookmark.SetCurrentMindPoints(50);
      bookmark.deck = new EighthContinentDeck();
      bookmark.SetFlag("title");
    }
    return bookmark;
  }
  
  public static void SaveTitleBookmark(EighthContinentBookmark bookmark)
  {
    SetPlayerPrefsBoolean("titleBmAvailable", true);
    bookmark.Save("titleBm");
  }
  
  public static void ClearBookmarkSlot(int index)
  {
    // Only flips the used flag; the data under "bm" plus the index stays in place until the next
    // save overwrites it.
    SetPlayerPrefsBoolean("bmUsed" + index, false);
  }
  
  
  //---------------------
  // ContinueBookmarkSlotIndex
  //---------------------
  public static int GetContinueBookmarkSlotIndex()
  {
    // Returns -1 when no continue slot has been recorded.
    return PlayerPrefs.GetInt("continueBmIndex", -1);
  }
  public static void SetContinueBookmarkSlotIndex(int index)
  {
    PlayerPrefs.SetInt("continueBmIndex", index);
  }
  
  //-----------------
  // Weather effects
  //-----------------
  public static bool IsWeatherEffectsEnabled()
  {
    return GetPlayerPrefsBoolean("weatherEffectsEnabled", true);
  }
  public static void SetWeatherEffectsEnabled(bool weatherEffectsEnabled)
  {
    SetPlayerPrefsBoolean("weatherEffectsEnabled", weatherEffectsEnabled);
  }
  
  //--------------
  // Tap Paging
  //--------------
  public static bool IsTapPagingEnabled()
  {
    return GetPlayerPrefsBoolean("tapPagingEnabled", true);
  }
  public static void SetTapPagingEnabled(bool tapPagingEnabled)
  {
    SetPlayerPrefsBoolean("tapPagingEnabled", tapPagingEnabled);
  }
  
  //-------------------
  // Swipe Paging
  //-------------------
  public static bool IsSwipePagingEnabled()
  {
    return GetPlayerPrefsBoolean("swipePagingEnabled", true);
  }
  public static void SetSwipePagingEnabled(bool swipePagingEnabled)
  {
    SetPlayerPrefsBoolean("swipePagingEnabled", swipePagingEnabled);
  }
  
  //--------------
  // Minigame skipping allowed
  //--------------
  public static bool IsMinigameSkippingAllowed()
  {
    return GetPlayerPrefsBoolean("minigameSkipping", false);
  }
  public static void SetMinigameSkippingAllowed(bool minigameSkipping)
  {
    SetPlayerPrefsBoolean("minigameSkipping", minigameSkipping);
  }
  
  //--------------
  // Completed
  //--------------
  public static void SetCompleted(bool completed)
  {
    SetPlayerPrefsBoolean("completed", completed);
  }
  public static bool IsCompleted()
  {
    return GetPlayerPrefsBoolean("completed", false);
  }
  
  //--------------------
  // mini-game practice
  //--------------------
  public static void SaveMiniGamePracticeStats(string name, MiniGamePracticeStats stats)
  {
    SetPlayerPrefsBoolean(name + "Pres", true);
    stats.Save(name);
  }
  
  public static MiniGamePracticeStats LoadMiniGamePracticeStats(string name)
  {
    MiniGamePracticeStats lastPracticeStats = new MiniGamePracticeStats();
      // Without the presence flag it returns the constructor's all-zero stats and does not read
      // any lists.
      bool prefsExists = GetPlayerPrefsBoolean(name + "Pres", false);
      if (prefsExists) {
        lastPracticeStats.Load(name);
      }
    return lastPracticeStats;
  }
  
  public static void Commit()
  {
    PlayerPrefs.Save();
  }
  
  
  //==================
  // Protected utility functions
  //==================
  protected static void UpdateSoundEffectVolume()
  {
    if (IsMuteSound()) {
      // When muted, the stored volume is left untouched and 0 is applied, so unmuting restores the
      // saved level.
      EighthContinentBehaviour.INSTANCE.soundPlayer.SetSoundEffectVolume(0.0f);
    } else {
      EighthContinentBehaviour.INSTANCE.soundPlayer.SetSoundEffectVolume(GetVolume());
    }
  }
  protected static void UpdateMusicVolume()
  {
    if (IsMuteMusic()) {
      // Pending loop fades are cancelled before the looped volume is forced to zero.
      EighthContinentBehaviour.INSTANCE.soundPlayer.CancelLoopFadeInsAndFadeOuts();
      EighthContinentBehaviour.INSTANCE.soundPlayer.SetLoopedVolume(0.0f);
    } else {
      EighthContinentBehaviour.INSTANCE.soundPlayer.SetLoopedVolume(GetMusicVolume());
    }
  }
  /// <summary>
  /// The bool default is mapped into the inverted encoding first; for example, an unset key with
  /// default false gives GetInt 1, which is not BOOLEAN_TRUE, so the result is false.
  /// </summary>
  protected static bool GetPlayerPrefsBoolean(string name, bool defaultValue)
  {
    int defaultValueInt = BOOLEAN_TRUE;
    if (defaultValue == false) {
      defaultValueInt = BOOLEAN_FALSE;
    }
    int booleanValueInt = PlayerPrefs.GetInt(name, defaultValueInt);
    if (booleanValueInt == BOOLEAN_TRUE) {
      return true;
    }
    return false;
  }
  
  /// <summary>
  /// Always writes exactly BOOLEAN_TRUE or BOOLEAN_FALSE, the pair that GetPlayerPrefsBoolean
  /// decodes.
  /// </summary>
  protected static void SetPlayerPrefsBoolean(string name, bool value)
  {
    if (value) {
      PlayerPrefs.SetInt(name, BOOLEAN_TRUE);
    } else {
      PlayerPrefs.SetInt(name, BOOLEAN_FALSE);
    }
  }
}
