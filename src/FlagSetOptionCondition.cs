/*
 * Condition that is met when the given flag is present in the bookmark's flag list, whether it was
 * set once or several times.
 */
using UnityEngine;

public class FlagSetOptionCondition : OptionCondition
{
        protected string flag;

        public FlagSetOptionCondition (string flag)
        {
                this.flag = flag;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.IsFlagged (flag);
        }
}
