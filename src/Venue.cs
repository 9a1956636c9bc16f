/*
 * A fight venue: a list of card ids that belong to the place, and a background element name, which
 * is null until it is set. AddVenueSpecificCards copies those card ids into a deck.
 */
using System.Collections.Generic;

public class Venue
{
        protected List<string> _venueCardIdList;
        protected string _backgroundElementName;
        
        public Venue ()
        {
                // Starts empty, so AddVenueSpecificCards adds nothing until card ids are added to
                // this list or the list is replaced.
                _venueCardIdList = new List<string> ();
                _backgroundElementName = null;
        }
        
        public List<string> venueCardIdList
        {
                get
                {
                        return _venueCardIdList;
                }
                
                set
                {
                        _venueCardIdList = value;
                }
        }
        
        public string backgroundElementName
        {
                get
                {
                        return _backgroundElementName;
                }
                
                set
                {
                        _backgroundElementName = value;
                }
        }
        
        /// <summary>
        /// Adds each venue card id to the deck in list order, with one Add per entry, so an id
        /// listed twice is added twice. The method is virtual, so a subclass can change which cards
        /// are added.
        /// </summary>
        public virtual void AddVenueSpecificCards (Deck deck)
        {
                for (int i = 0; i < _venueCardIdList.Count; i++)
                {
                        deck.Add(_venueCardIdList[i]);
                }
        }
}
