/*
 * Condition that is met when the bookmark's current mind points are strictly below the limit, so a
 * limit of 3 fails at 3.
 */
using UnityEngine;

public class MindLessThanOptionCondition : OptionCondition
{
        protected int limit;
        
        public MindLessThanOptionCondition (int limit)
        {
                this.limit = limit;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.GetCurrentMindPoints () < limit;
        }
}
