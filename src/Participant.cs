/// <summary>
/// Plain data holder for one side of a fight: id, full and short display names, a deck, and maximum
/// and current body points. No property validates or clamps its value, so bodyPoints can go above
/// maxBodyPoints or below zero through these setters. The deck setter is the exception: it also
/// writes this participant into the deck's owner, so the two stay linked. That means it must be
/// given a non-null deck, since a null value would throw when the owner is set. Reading deck before
/// it has been set returns null.
/// </summary>
public class Participant
{
        protected string _id;        
        protected string _name;
        protected string _shortName;
        protected Deck _deck;
        protected int _maxBodyPoints;
        protected int _bodyPoints;
        
        public Participant()
        {
        }
        
        public string id
        {
                get
                {
                        return _id;
                }
                
                set
                {
                        _id = value;
                }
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
        
        public string shortName
        {
                get
                {
                        return _shortName;
                }
                
                set
                {
                        _shortName = value;
                }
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
                        _deck.owner = this;
                }
        }
        
        public int maxBodyPoints
        {
                get
                {
                        return _maxBodyPoints;
                }
                
                set
                {
                        _maxBodyPoints = value;
                }
        }
        
        public int bodyPoints
        {
                get
                {
                        return _bodyPoints;
                }
                
                set
                {
                        _bodyPoints = value;
                }
        }
}
