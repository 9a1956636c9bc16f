/*
 * Condition that is met only when none of the listed pages has been visited. It stops at the first
 * visited page it finds. With no page ids given, the loop never runs and the condition is met. The
 * ids are copied into a list in the order passed.
 */
using System.Collections.Generic;

public class PagesNotVisitedOptionCondition : OptionCondition
{
        protected List<string> pageIdList;

        public PagesNotVisitedOptionCondition (params string[] pagesIds)
        {
                pageIdList = new List<string> ();
                
                for (int i = 0; i < pagesIds.Length; i++)
                {
                        pageIdList.Add (pagesIds [i]);
                }
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                bool allNotVisited = true;
                for (int i = 0; i < pageIdList.Count; i++)
                {
                        if (bookmark.IsPageVisited (pageIdList [i]))
                        {
                                allNotVisited = false;
                                break;
                        }
                }
                return allNotVisited;
        }
}
