/*
 * A countdown with a name, a remaining length and an optional page id to show when it runs out. It
 * can be stored under a PlayerPrefs key prefix. Bookmark keeps the running timers and calls Step
 * on each of them. Step changes the remaining length in place, so the length saved by Save is what
 * is left, not the starting value.
 */
using UnityEngine;

public class Timer : PlayerPrefsSerializable
{
        private string name;
        private int length;
        private string expiredPageId;

        /// <summary>
        /// Parameterless so the loader can create an empty instance and then fill it through Load.
        /// </summary>
        public Timer ()
        {
        }

        public Timer (string name, int length)
                : this (name, length, null)
        {
        }
        
        public Timer (string name, int length, string expiredPageId)
        {
                this.name = name;
                this.length = length;
                this.expiredPageId = expiredPageId;
        }
        
        public string GetName ()
        {
                return name;
        }
        
        public void SetName (string name)
        {
                this.name = name;
        }
        
        public int GetLength ()
        {
                return length;
        }
        
        public void SetLength (int length)
        {
                this.length = length;
        }
        
        public string GetExpiredPageId ()
        {
                return expiredPageId;
        }
        
        public void SetExpiredPageId (string expiredPageId)
        {
                this.expiredPageId = expiredPageId;
        }
        
        /// <summary>
        /// Subtracts timeUnits from the remaining length and reports expiry only once the length
        /// drops strictly below zero. For example, with length 2 and steps of 1, the length goes 1,
        /// then 0, then -1, so Step returns true on the third call.
        /// </summary>
        public bool Step (int timeUnits)
        {
                length -= timeUnits;
                if (length < 0)
                {
                        return true;
                }
                return false;
        }

        /// <summary>
        /// The keys "nm", "len" and "expiredPgId" must match the ones Load reads.
        /// </summary>
        public void Save (string keyPrefix)
        {
                PlayerPrefsSerializationUtils.SaveString (keyPrefix, "nm", name);
                PlayerPrefsSerializationUtils.SaveInt (keyPrefix, "len", length);
                PlayerPrefsSerializationUtils.SaveString (keyPrefix, "expiredPgId", expiredPageId);
        }
        
        public void Load (string keyPrefix)
        {
                name = PlayerPrefsSerializationUtils.LoadString (keyPrefix, "nm");
                length = PlayerPrefsSerializationUtils.LoadInt (keyPrefix, "len");
                expiredPageId = PlayerPrefsSerializationUtils.LoadString (keyPrefix, "expiredPgId");
        }
}
