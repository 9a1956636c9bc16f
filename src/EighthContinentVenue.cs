/// <summary>
/// Turns a venue id into a new EighthContinentVenue whose venueCardIdList holds the card ids that
/// venue contributes. A switch on the exact id picks one or two card ids; "default" and any id not
/// listed add nothing, so that venue gets no cards from here. Each call builds a new venue object.
/// </summary>
public class EighthContinentVenue : Venue
{
	/// <summary>
	/// Unlike participant ids, these are matched only by the switch in GetInstance, so a new venue
	/// needs both a constant and a case.
	/// </summary>
	public const string VENUE_ID_DEFAULT = "default";	
	public const string VENUE_ID_BRICK = "brick";
	public const string VENUE_ID_STONE = "stone";
	public const string VENUE_ID_WINSTON = "winston";
	public const string VENUE_ID_PETROL_STATION_KIOSK = "petrol_station_kiosk";
	public const string VENUE_ID_PETROL_STATION = "petrol_station";
	public const string VENUE_ID_PETROL_STATION_ELIOT = "petrol_station_eliot";
	public const string VENUE_ID_SEWER = "sewer";
	public const string VENUE_ID_GRIT = "grit";
	public const string VENUE_ID_MESS = "mess";
	public const string VENUE_ID_AUTOMATON = "automaton";
	public const string VENUE_ID_WEAKENED_AUTOMATON = "weakened_automaton";
	public const string VENUE_ID_JUNK = "junk";
	
	//
	// CONSTRUCTORS
	//
	
	public EighthContinentVenue()
	{
	}
	
	//
	// METHODS
	//
	
	public static EighthContinentVenue GetInstance(string id)
	{
		EighthContinentVenue result = new EighthContinentVenue();
		switch(id)
		{
		// Winston adds its own id as a card id, then "stone_throw", the same card the stone venue
		// supplies alone.
		case VENUE_ID_WINSTON:
			result.venueCardIdList.Add(VENUE_ID_WINSTON);
			result.venueCardIdList.Add("stone_throw");
			break;
		case VENUE_ID_BRICK:
			result.venueCardIdList.Add("brick_throw");
			break;
		case VENUE_ID_STONE:
			result.venueCardIdList.Add("stone_throw");
			break;
		case VENUE_ID_PETROL_STATION_KIOSK:
			result.venueCardIdList.Add("kiss_the_bucket");
			break;
		case VENUE_ID_PETROL_STATION:
			result.venueCardIdList.Add("dampen_the_spirit");
			break;
		case VENUE_ID_PETROL_STATION_ELIOT:
			result.venueCardIdList.Add("what_a_stunner");
			result.venueCardIdList.Add("lighten_the_spirit");
			break;
		case VENUE_ID_SEWER:
			result.venueCardIdList.Add("fetid_flow");
			result.venueCardIdList.Add("pipe_slam");
			break;
		case VENUE_ID_GRIT:
			result.venueCardIdList.Add("true_grit");
			break;
		case VENUE_ID_MESS:
			result.venueCardIdList.Add("tea_off");
			break;
		case VENUE_ID_AUTOMATON:
			result.venueCardIdList.Add("ghost_the_machine");
			break;
		// Repeats the automaton venue's card and adds a second one.
		case VENUE_ID_WEAKENED_AUTOMATON:
			result.venueCardIdList.Add("ghost_the_machine");
			result.venueCardIdList.Add("cyclops_blinded");
			break;
		case VENUE_ID_JUNK:
			result.venueCardIdList.Add("hail_of_junk");
			break;
		// Default shares the empty branch with unknown ids; a null id also lands here, since a
		// string switch matches null against no case.
		case VENUE_ID_DEFAULT:
		default:
			break;
		}
		return result;
	}
}
