using System.Collections.Generic;

/// <summary>
/// Tests each id in turn and returns false at the first page not yet visited.
/// </summary>
public class PagesVisitedOptionCondition : OptionCondition
{
        /// <summary>
        /// Filled once by the constructor, in the order the ids were passed.
        /// </summary>
        protected List<string> pageIdList;

        public PagesVisitedOptionCondition (params string[] pagesIds)
        {
                pageIdList = new List<string> ();
                
                for (int i = 0; i < pagesIds.Length; i++)
                {
                        pageIdList.Add (pagesIds [i]);
                }
        }
        
        /// <summary>
        /// Met only when every listed page is visited. With an empty list the result stays true.
        /// </summary>
        public bool IsMet (Bookmark bookmark)
        {
                bool allVisited = true;
                for (int i = 0; i < pageIdList.Count; i++)
                {
                        if (!bookmark.IsPageVisited (pageIdList [i]))
                        {
                                allVisited = false;
                                break;
                        }
                }
                return allVisited;
        }
}
