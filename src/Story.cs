/*
 * Holds a story's title, author, start page id and the fallback page ids for body and mind death,
 * plus every page indexed by its id. Pages are stored by the id they report at the moment they are
 * added. The two generic death page ids are stored here next to the per-page body and mind death
 * ids held on each Page.
 */
using System.Collections.Generic;
using UnityEngine;

public class Story
{
        protected string title;
        protected string author;
        protected Dictionary<string, Page> pageDictionary;
        protected string startPageId;
        protected string genericBodyDeathPageId;
        protected string genericMindDeathPageId;

        public Story ()
        {
                pageDictionary = new Dictionary<string, Page> ();
        }

        public string GetTitle ()
        {
                return title;
        }

        public void SetTitle (string title)
        {
                this.title = title;
        }

        public string GetAuthor ()
        {
                return author;
        }

        public void SetAuthor (string author)
        {
                this.author = author;
        }

        public string GetStartPageId ()
        {
                return startPageId;
        }

        public void SetStartPageId (string startPageId)
        {
                this.startPageId = startPageId;
        }

        /// <summary>
        /// Dictionary.Add throws if a page with the same id was already added, so each page id must
        /// be unique within a story.
        /// </summary>
        public void AddPage (Page page)
        {
                pageDictionary.Add (page.GetId (), page);
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for an unknown id rather than
        /// returning null. The method is virtual, so subclasses can change how pages are looked up.
        /// </summary>
        public virtual Page GetPage (string pageId)
        {
                return pageDictionary [pageId];
        }
        
        public string GetGenericBodyDeathPageId ()
        {
                return genericBodyDeathPageId;
        }
        
        public void SetGenericBodyDeathPageId (string genericBodyDeathPageId)
        {
                this.genericBodyDeathPageId = genericBodyDeathPageId;
        }
        
        public string GetGenericMindDeathPageId ()
        {
                return genericMindDeathPageId;
        }
        
        public void SetGenericMindDeathPageId (string genericMindDeathPageId)
        {
                this.genericMindDeathPageId = genericMindDeathPageId;
        }
}
