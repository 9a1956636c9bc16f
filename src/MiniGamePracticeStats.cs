/*
 * Tracks practice results for one mini-game as three integer lists: times played, times won and
 * best score. Each list holds one slot per difficulty from easy to insane inclusive, and every
 * slot starts at zero. Save and Load hand each list to the PlayerPrefs helpers under one shared
 * key prefix, each with its own suffix, so both calls must use the same prefix.
 */
using UnityEngine;
using System.Collections.Generic;


public class MiniGamePracticeStats : PlayerPrefsSerializable
{
  protected List<int> _playedCountList = new List<int>();
  protected List<int> _wonCountList = new List<int>();
  protected List<int> _bestScoreList = new List<int>();
  
  public MiniGamePracticeStats()
  {
    for (int i = MiniGameConstants.DIFFICULTY_EASY; i <= MiniGameConstants.DIFFICULTY_INSANE; ++i) {
      _playedCountList.Add(0);
      _wonCountList.Add(0);
      _bestScoreList.Add(0);
    }
  }
  
  public List<int> playedCountList { get { return _playedCountList; } }
  public List<int> wonCountList { get { return _wonCountList; } }
  public List<int> bestScoreList { get { return _bestScoreList; } }
  
  public virtual void Save(string keyPrefix)
  {
    PlayerPrefsSerializationUtils.SaveIntList(keyPrefix, "playCnt", _playedCountList);
    PlayerPrefsSerializationUtils.SaveIntList(keyPrefix, "wonCnt", _wonCountList);
    PlayerPrefsSerializationUtils.SaveIntList(keyPrefix, "best", _bestScoreList);
  }
  
  /// <summary>
  /// The lists passed in are already sized by the constructor, and each suffix must match the one
  /// used in Save.
  /// </summary>
  public virtual void Load(string keyPrefix)
  {
    PlayerPrefsSerializationUtils.LoadIntList(keyPrefix, "playCnt", _playedCountList);
    PlayerPrefsSerializationUtils.LoadIntList(keyPrefix, "wonCnt", _wonCountList);
    PlayerPrefsSerializationUtils.LoadIntList(keyPrefix, "best", _bestScoreList);
  }
}
