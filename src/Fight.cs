/// <summary>
/// Groups the three pieces of a fight setup: the venue, the player participant and the opponent
/// participant. The class has no logic or checks of its own. All three references are null after
/// the parameterless constructor and stay null until the matching property is set, so the code that
/// uses them must assign each one first.
/// </summary>
public class Fight
{
        protected Venue _venue;
        protected Participant _player;
        protected Participant _opponent;
        
        public Fight()
        {
        }
        
        public Venue venue
        {
                get
                {
                        return _venue;
                }
                
                set
                {
                        _venue = value;
                }
        }
        
        public Participant player
        {
                get
                {
                        return _player;
                }
                
                set
                {
                        _player = value;
                }
        }
        
        public Participant opponent
        {
                get
                {
                        return _opponent;
                }
                set
                {
                        _opponent = value;
                }
        }
}
