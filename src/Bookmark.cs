/*
 * Holds one player's progress through a page-based story: body, mind and cash values, the current
 * page, inventory, visited pages, running timers, flags, named counters, unlocked achievements, a
 * deck and a timestamp. The option conditions and page-visit actions elsewhere in this document
 * read and change this state only through the methods below. Timers and counters are each kept as
 * two parallel lists, so entry i of a name list belongs to entry i of its value list, and every
 * add or remove must touch both lists. Save and Load move every field to and from PlayerPrefs
 * under a short key beneath a caller-given prefix, and the two key sets must match for a round
 * trip to work.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Bookmark : PlayerPrefsSerializable
{
        protected string _name;
        protected int _maxBodyPoints;
        protected int _currentBodyPoints;
        protected int _maxMindPoints;
        protected int _currentMindPoints;
        protected int _cash;
        protected string _currentPageId;
        protected Inventory _inventory;
        /// <summary>
        /// Each page id appears at most once, because RecordPageVisited checks before it adds.
        /// </summary>
        protected List<string> _visitedPageIdList;
        /// <summary>
        /// Parallel to _timerList: entry i is the name of the running timer at index i.
        /// </summary>
        protected List<string> _timerNameList;
        /// <summary>
        /// Holds only running timers; StepTimers and StopTimer drop a timer from both lists as soon
        /// as it expires or is stopped.
        /// </summary>
        protected List<Timer> _timerList;
        protected DateTime _timestamp;
        protected Deck _deck;
        protected List<string> _flagList;
        /// <summary>
        /// Parallel to _counterList: entry i names the counter whose value is _counterList[i].
        /// </summary>
        protected List<string> _counterNameList;
        protected List<int> _counterList;
        protected List<string> _achievementIdList;

        /// <summary>
        /// Every list and the inventory start empty, and the timestamp starts at the current local
        /// time, so a fresh bookmark can be used before any Load. The name, current page id and
        /// deck stay null until they are set.
        /// </summary>
        public Bookmark ()
        {
                _inventory = new Inventory ();
                _visitedPageIdList = new List<string> ();
                _timerNameList = new List<string> ();
                _timerList = new List<Timer> ();
                _timestamp = DateTime.Now;
                _flagList = new List<string> ();
                _counterNameList = new List<string>();
                _counterList = new List<int>();
                _achievementIdList = new List<string>();
        }

        public string name
        {
                get
                {
                        return _name;
                }
                set
                {
                        _name = value;
                }
        }
        
        public int GetMaxBodyPoints ()
        {
                return _maxBodyPoints;
        }
        
        public void SetMaxBodyPoints (int maxBodyPoints)
        {
                _maxBodyPoints = maxBodyPoints;
        }
        
        public int GetCurrentBodyPoints ()
        {
                return _currentBodyPoints;
        }
        
        public void SetCurrentBodyPoints (int currentBodyPoints)
        {
                _currentBodyPoints = currentBodyPoints;
        }
        
        /// <summary>
        /// Only the upper bound is enforced here. With a max of 10, current 8 and delta +5, the
        /// result is 10. A negative delta is applied in full.
        /// </summary>
        public virtual void AlterCurrentBodyPoints (int delta)
        {
                _currentBodyPoints += delta;
                if (_currentBodyPoints > _maxBodyPoints)
                {
                        _currentBodyPoints = _maxBodyPoints;
                }
        }
        
        public int GetMaxMindPoints ()
        {
                return _maxMindPoints;
        }
        
        public void SetMaxMindPoints (int maxMindPoints)
        {
                _maxMindPoints = maxMindPoints;
        }
        
        public int GetCurrentMindPoints ()
        {
                return _currentMindPoints;
        }
        
        public void SetCurrentMindPoints (int currentMindPoints)
        {
                _currentMindPoints = currentMindPoints;
        }
        
        /// <summary>
        /// Uses the same rule as AlterCurrentBodyPoints: the value is capped at the maximum, and a
        /// negative delta is applied without a lower bound.
        /// </summary>
        public virtual void AlterCurrentMindPoints (int delta)
        {
                _currentMindPoints += delta;
                if (_currentMindPoints > _maxMindPoints)
                {
                        _currentMindPoints = _maxMindPoints;
                }
        }
        
        public int GetCash ()
        {
                return _cash;
        }
        
        public void SetCash (int cash)
        {
                _cash = cash;
        }
        
        /// <summary>
        /// This is the reverse of the point methods: only the floor of 0 is enforced. For example,
        /// 5 + (-8) gives 0, while large gains are not capped. SetCash bypasses this clamp.
        /// </summary>
        public virtual void AlterCash (int delta)
        {
                _cash += delta;
                if (_cash < 0)
                {
                        _cash = 0;
                }
        }
        
        public string GetCurrentPageId ()
        {
                return _currentPageId;
        }
        
        public void SetCurrentPageId (string currentPageId)
        {
                _currentPageId = currentPageId;
        }
        
        public Inventory GetInventory ()
        {
                return _inventory;
        }
        
        public void SetInventory (Inventory inventory)
        {
                _inventory = inventory;
        }
        
        public bool IsPageVisited (string pageId)
        {
                return _visitedPageIdList.Contains (pageId);
        }
        
        /// <summary>
        /// The check keeps the list free of duplicates, so GetPageVisitCount counts distinct pages
        /// visited, not total visits.
        /// </summary>
        public void RecordPageVisited (string pageId)
        {
                if (!IsPageVisited (pageId))
                {
                        _visitedPageIdList.Add (pageId);
                }
        }
        
        public int GetPageVisitCount ()
        {
                return _visitedPageIdList.Count;
        }
        
        /// <summary>
        /// Names are not checked for duplicates, so starting a timer that is already running adds a
        /// second entry, and StopTimer or IsTimerExpired then find only the earlier one.
        /// </summary>
        public void StartTimer (Timer timer)
        {
                _timerNameList.Add (timer.GetName ());
                _timerList.Add (timer);
        }
        
        /// <summary>
        /// Removes the first timer with this name from both parallel lists. An unknown name does
        /// nothing.
        /// </summary>
        public void StopTimer (string name)
        {
                int i = _timerNameList.IndexOf (name);
                if (i != -1)
                {
                        _timerNameList.RemoveAt (i);
                        _timerList.RemoveAt (i);
                }
        }
        
        /// <summary>
        /// Advances every running timer by timeUnits, drops each one that expires, and returns the
        /// expired-page id of the first timer in list order that expired on this step. If none
        /// expired, it returns null. If the first timer to expire has a null expired-page id, the
        /// variable stays null, so a later expiring timer's page id can still be taken.
        /// </summary>
        public string StepTimers (int timeUnits)
        {
                string firstExpiredPageId = null;
                
                for (int i = 0; i < _timerList.Count; i++)
                {
                        Timer timer = _timerList [i];
                        // Step lowers the timer's remaining length, so it is called exactly once
                        // per timer on each pass.
                        bool expired = timer.Step (timeUnits);
                        if (expired)
                        {
                                if (firstExpiredPageId == null)
                                {
                                        firstExpiredPageId = timer.GetExpiredPageId ();
                                }
                                _timerNameList.RemoveAt (i);
                                _timerList.RemoveAt (i);
                                // Removing at i shifts the next timer down into slot i, so the
                                // index is moved back to visit it instead of skipping it.
                                i--;
                        }
                }
                
                return firstExpiredPageId;
        }
        
        /// <summary>
        /// A timer counts as expired whenever its name is absent from the running list. That
        /// includes a name that was stopped, and a name that was never started.
        /// </summary>
        public bool IsTimerExpired (string name)
        {
                int i = _timerNameList.IndexOf (name);
                if (i != -1)
                {
                        return false;
                }
                return true;
        }
        
        public Deck deck
        {
                get
                {
                        return _deck;
                }
                
                set
                {
                        _deck = value;
                }
        }
        
        public bool IsFlagged (string flagName)
        {
                return _flagList.Contains (flagName);
        }
        
        /// <summary>
        /// No duplicate check is made: setting the same flag twice stores it twice, and List.Remove
        /// in UnsetFlag takes out one copy per call.
        /// </summary>
        public void SetFlag (string flagName)
        {
                _flagList.Add (flagName);
        }
        
        public void UnsetFlag (string flagName)
        {
                _flagList.Remove (flagName);
        }
        
        /// <summary>
        /// Counters need no creation step: the first add for a name creates the counter with
        /// addValue as its starting value. Later calls add to it, so negative values decrement.
        /// </summary>
        public void AddToCounter (string name, int addValue)
        {
                int i = _counterNameList.IndexOf (name);
                if (i == -1)
                {
                        // New Counter Name
                        _counterNameList.Add (name);
                        _counterList.Add(addValue);
                }
                else
                {
                        _counterList[i] += addValue;
                }
        }
        
        /// <summary>
        /// An unknown counter reads as 0, so conditions can compare counters that were never
        /// touched.
        /// </summary>
        public int GetCounter (string name)
        {
                int counter = 0;
                int i = _counterNameList.IndexOf (name);
                if (i != -1)
                {
                        counter = _counterList[i];
                }
                return counter;
        }
        
        public List<string> achievementIdList
        {
                get
                {
                        return _achievementIdList;
                }
        }
        
        /// <summary>
        /// No duplicate check is made, so recording the same achievement twice stores it twice.
        /// </summary>
        public void RecordAchievementUnlocked(string achievementId)
        {
                _achievementIdList.Add(achievementId);
        }
        
        public bool IsAchievementUnlocked(string achievementId)
        {
                return _achievementIdList.Contains(achievementId);
        }
        
        /// <summary>
        /// Subclasses that override this can add their own keys under the same prefix. Each key
        /// here must have a matching read in Load.
        /// </summary>
        public virtual void Save (string keyPrefix)
        {
                // The timestamp is refreshed first, so the stored value marks the moment of this
                // save.
                _timestamp = DateTime.Now;
                
                // Progress
                PlayerPrefsSerializationUtils.SaveString (keyPrefix, "nm", _name);
                PlayerPrefsSerializationUtils.SaveInt (keyPrefix, "maxBod", _maxBodyPoints);
                PlayerPrefsSerializationUtils.SaveInt (keyPrefix, "curBod", _currentBodyPoints);
                PlayerPrefsSerializationUtils.SaveInt (keyPrefix, "maxMind", _maxMindPoints);
                PlayerPrefsSerializationUtils.SaveInt (keyPrefix, "curMind", _currentMindPoints);
                PlayerPrefsSerializationUtils.SaveInt (keyPrefix, "cash", _cash);
                PlayerPrefsSerializationUtils.SaveString (keyPrefix, "curPgId", _currentPageId);
                PlayerPrefsSerializationUtils.SaveSerializableItem (keyPrefix, "inv", _inventory);
                PlayerPrefsSerializationUtils.SaveStringList (keyPrefix, "visitedPgIdL", _visitedPageIdList);
                PlayerPrefsSerializationUtils.SaveStringList (keyPrefix, "timerNmL", _timerNameList);
                PlayerPrefsSerializationUtils.SaveSerializableList (keyPrefix, "timerL", _timerList);
                // The DateTime is stored as its tick count in string form, and Load turns it back
                // with long.Parse.
                PlayerPrefsSerializationUtils.SaveString (keyPrefix, "time", _timestamp.Ticks.ToString ());
                // Saved through the property, which here simply returns _deck.
                PlayerPrefsSerializationUtils.SaveSerializableItem (keyPrefix, "deck", deck);
                PlayerPrefsSerializationUtils.SaveStringList (keyPrefix, "flagL", _flagList);
                PlayerPrefsSerializationUtils.SaveStringList (keyPrefix, "counterNmL", _counterNameList);
                PlayerPrefsSerializationUtils.SaveIntList (keyPrefix, "counterL", _counterList);
                PlayerPrefsSerializationUtils.SaveStringList (keyPrefix, "achieveIdL", _achievementIdList);
        }
        
        /// <summary>
        /// Scalar fields and the inventory and deck are replaced. The list fields are passed in as
        /// existing instances for the loader to fill, which keeps the two parallel timer lists and
        /// the two parallel counter lists paired as saved.
        /// </summary>
        public virtual void Load (string keyPrefix)
        {
                // Progress
                _name = PlayerPrefsSerializationUtils.LoadString (keyPrefix, "nm");
                _maxBodyPoints = PlayerPrefsSerializationUtils.LoadInt (keyPrefix, "maxBod");
                _currentBodyPoints = PlayerPrefsSerializationUtils.LoadInt (keyPrefix, "curBod");
                _maxMindPoints = PlayerPrefsSerializationUtils.LoadInt (keyPrefix, "maxMind");
                _currentMindPoints = PlayerPrefsSerializationUtils.LoadInt (keyPrefix, "curMind");
                _cash = PlayerPrefsSerializationUtils.LoadInt (keyPrefix, "cash");
                _currentPageId = PlayerPrefsSerializationUtils.LoadString (keyPrefix, "curPgId");
                _inventory = (Inventory)PlayerPrefsSerializationUtils.LoadSerializableItem (keyPrefix, "inv");
                PlayerPrefsSerializationUtils.LoadStringList (keyPrefix, "visitedPgIdL", _visitedPageIdList);
                PlayerPrefsSerializationUtils.LoadStringList (keyPrefix, "timerNmL", _timerNameList);
                // The timer type is found by name, so the loader can create Timer instances and
                // call their Load for each entry.
                PlayerPrefsSerializationUtils.LoadSerializableList (keyPrefix, "timerL", Type.GetType ("Timer"), _timerList);
                string timeString = PlayerPrefsSerializationUtils.LoadString (keyPrefix, "time");
                // If no timestamp was stored, for example in older or partial data, the current
                // time is used instead. A non-numeric string would make long.Parse throw.
                if (timeString != null && timeString.Length > 0)
                {
                        _timestamp = new DateTime (long.Parse (timeString));
                }
                else
                {
                        _timestamp = DateTime.Now;
                }
                deck = (Deck)PlayerPrefsSerializationUtils.LoadSerializableItem (keyPrefix, "deck");
                PlayerPrefsSerializationUtils.LoadStringList (keyPrefix, "flagL", _flagList);
                PlayerPrefsSerializationUtils.LoadStringList (keyPrefix, "counterNmL", _counterNameList);
                PlayerPrefsSerializationUtils.LoadIntList (keyPrefix, "counterL", _counterList);
                PlayerPrefsSerializationUtils.LoadStringList (keyPrefix, "achieveIdL", _achievementIdList);
        }
        
        public System.DateTime timestamp
        {
                get
                {
                        return _timestamp;
                }
                set
                {
                        _timestamp = value;
                }
        }
}
