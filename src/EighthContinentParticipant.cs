/// <summary>
/// Builds combat participants from string ids: GetInstance appends the id to "CreateParticipant_"
/// and uses reflection to call the matching protected static factory. Each factory fills in the id,
/// display names, portrait element name, deck and body points. Most factories use fixed numbers and
/// a deck looked up by id, starting body points at the maximum. The morgan factory instead reads
/// its deck and body points from EighthContinentBehaviour.INSTANCE.currentBookmark. The
/// PARTICIPANT_ID_ values double as factory-name suffixes, so an id string and its factory name
/// must stay spelled alike, and an id with no factory is logged and yields null.
/// </summary>
public class EighthContinentParticipant : Participant
{
	
	/// <summary>
	/// Each value here is the exact suffix of a CreateParticipant_ method below; renaming one
	/// without the other makes GetInstance log a failure and return null for that id.
	/// </summary>
	public const string PARTICIPANT_ID_MORGAN = "morgan";	
	public const string PARTICIPANT_ID_ELIOT = "eliot";
	
	public const string PARTICIPANT_ID_VELVET_MITE = "velvet_mite";
	public const string PARTICIPANT_ID_VELVET_MITE_GROUP = "velvet_mite_group";
	public const string PARTICIPANT_ID_EARWIG_NYMPH = "earwig_nymph";
	public const string PARTICIPANT_ID_SILVERFISH = "silverfish";
	public const string PARTICIPANT_ID_COCKROACH = "cockroach";
	
	public const string PARTICIPANT_ID_SILVERFISH_GROUP = "silverfish_group";
	public const string PARTICIPANT_ID_SILVERFISH_GROUP_2 = "silverfish_group_2";
	public const string PARTICIPANT_ID_COCKROACH_GROUP = "cockroach_group";
	
	public const string PARTICIPANT_ID_TWO_BOYS = "two_boys";
	public const string PARTICIPANT_ID_LEADER_BOY = "leader_boy";
	public const string PARTICIPANT_ID_WEAKENED_LEADER_BOY = "weakened_leader_boy";
	public const string PARTICIPANT_ID_LEADER_BOY_2 = "leader_boy_2";	
	public const string PARTICIPANT_ID_WEAKENED_LEADER_BOY_2 = "weakened_leader_boy_2";	
	
	public const string PARTICIPANT_ID_TOWER_LOBBY_GUARDS = "tower_lobby_guards";
	public const string PARTICIPANT_ID_STRANGER_IN_THE_SHADOWS = "stranger_in_the_shadows";
	public const string PARTICIPANT_ID_YOUNG_GUARD = "young_guard";

	public const string PARTICIPANT_ID_AUTOMATON = "automaton";
	public const string PARTICIPANT_ID_WEAKENED_AUTOMATON = "weakened_automaton";
	public const string PARTICIPANT_ID_AUTOMATON_MARK_2 = "automaton_mark_2";

	public const string PARTICIPANT_ID_GRAHAM = "graham";
	public const string PARTICIPANT_ID_HARRIS = "harris";
	public const string PARTICIPANT_ID_GRAHAM_CHIEF_FOLLOWER = "graham_chief_follower";
	public const string PARTICIPANT_ID_HARRIS_ELITE_GUARD = "harris_elite_guard";
	
	public const string PARTICIPANT_ID_TARANTULA_HAWK = "tarantula_hawk";
	public const string PARTICIPANT_ID_TARANTULA_HAWK_PAIR = "tarantula_hawk_pair";

	/// <summary>
	/// Name of the portrait element shown for this participant; it often equals the id but not
	/// always, e.g. the velvet mite group uses "velvet_mites", and variants such as the weakened
	/// leader boy reuse another participant's portrait.
	/// </summary>
	protected string _portraitElementName;

	//
	// CONSTRUCTORS
	//
	
	public EighthContinentParticipant()
	{
	}
	
	//
	// PROPERTIES
	//

	public string portraitElementName
	{
		get { return _portraitElementName; }
		set { _portraitElementName = value; }
	}

	//
	// METHODS
	//

	public EighthContinentParticipant Create(string id)
	{
		// Uses nothing from this instance and simply returns a new participant from the static
		// lookup, so any instance, even a blank one, can serve as a factory.
		return GetInstance(id);
	}
	
	/// <summary>
	/// The lookup is by exact, case-sensitive method name, so "Eliot" finds nothing while "eliot"
	/// works; a null id builds the bare name "CreateParticipant_", which also finds nothing, so
	/// callers must handle a null result.
	/// </summary>
	public static EighthContinentParticipant GetInstance(string id)
	{
		EighthContinentParticipant result = null;
		System.Type type = typeof(EighthContinentParticipant);
		// Only non-public static methods are searched, which matches the protected static
		// factories; a factory made public or turned into an instance method would no longer be
		// found.
		System.Reflection.BindingFlags flags = 
			System.Reflection.BindingFlags.NonPublic
			|
			System.Reflection.BindingFlags.Static;
		System.Reflection.MethodInfo method = type.GetMethod("CreateParticipant_" + id, flags);
		if(method != null)
		{
			// Invoked with no target and no arguments, so every factory must be static and
			// parameterless; the cast holds because each factory returns an
			// EighthContinentParticipant.
			result = (EighthContinentParticipant)method.Invoke(null, null);
		}
		else
		{
			UnityEngine.Debug.Log("Couldn't create Participant " + id);
		}
		return result;
	}
	
	/// <summary>
	/// Unlike the other factories, Morgan's deck and body points come from the current bookmark
	/// rather than fixed numbers, so they follow whatever state that bookmark holds.
	/// </summary>
	protected static EighthContinentParticipant CreateParticipant_morgan()
	{
		EighthContinentParticipant result = new EighthContinentParticipant();
		result.id = PARTICIPANT_ID_MORGAN;
		result.name = "Morgan";
		result.shortName = "Morgan";
		
		// With no current bookmark the result has only id and names set; deck, body points and
		// portrait element name stay at their defaults.
		if(EighthContinentBehaviour.INSTANCE.currentBookmark != null)
		{
			// The bookmark's deck is passed through EighthContinentDeck.GetCopy instead of being
			// assigned directly, and the cast requires that deck to be an EighthContinentDeck.
			result.deck = EighthContinentDeck.GetCopy((EighthContinentDeck)EighthContinentBehaviour.INSTANCE.currentBookmark.deck);
			result.maxBodyPoints = EighthContinentBehaviour.INSTANCE.currentBookmark.GetMaxBodyPoints();
			// Current body points can sit below the maximum here, whereas every fixed-stat factory
			// below starts at full, with bodyPoints equal to maxBodyPoints.
			result.bodyPoints = EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentBodyPoints();
			result.portraitElementName = PARTICIPANT_ID_MORGAN;
		}
		return result;
	}
	
	protected static EighthContinentParticipant CreateParticipant_eliot()
	{
		// Eliot gets a deck looked up by his own id and 25 of 25 body points, whether or not a
		// bookmark exists.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_ELIOT,
		name = "Eliot",
		shortName = "Eliot",
		portraitElementName = PARTICIPANT_ID_ELIOT,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_ELIOT),
		maxBodyPoints = 25,
		bodyPoints = 25
		};
	} 

	protected static EighthContinentParticipant CreateParticipant_velvet_mite()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_VELVET_MITE,
		name = "Velvet Mite",
		shortName = "Mite",
		portraitElementName = PARTICIPANT_ID_VELVET_MITE,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_VELVET_MITE),
		maxBodyPoints = 20,
		bodyPoints = 20
		};
	}
	
		
	protected static EighthContinentParticipant CreateParticipant_velvet_mite_group()
	{
		// The group has its own deck id, a plural portrait "velvet_mites" and 30 body points
		// against the single mite's 20.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_VELVET_MITE_GROUP,
		name = "Velvet Mites",
		shortName = "Mites",
		portraitElementName = "velvet_mites",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_VELVET_MITE_GROUP),
		maxBodyPoints = 30,
		bodyPoints = 30
		};
	}

	protected static EighthContinentParticipant CreateParticipant_earwig_nymph()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_EARWIG_NYMPH,
		name = "Earwig Nymph",
		shortName = "Nymph",
		portraitElementName = PARTICIPANT_ID_EARWIG_NYMPH,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_EARWIG_NYMPH),
		maxBodyPoints = 30,
		bodyPoints = 30
		};	
	}

	protected static EighthContinentParticipant CreateParticipant_silverfish()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_SILVERFISH,
		name = "Silverfish",
		shortName = "Silverfish",
		portraitElementName = PARTICIPANT_ID_SILVERFISH,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_SILVERFISH),
		maxBodyPoints = 35,
		bodyPoints = 35
		};	
	}

	protected static EighthContinentParticipant CreateParticipant_cockroach()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_COCKROACH,
		name = "Cockroach",
		shortName = "'Roach",
		portraitElementName = PARTICIPANT_ID_COCKROACH,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_COCKROACH),
		maxBodyPoints = 40,
		bodyPoints = 40
		};	
	}
	
	protected static EighthContinentParticipant CreateParticipant_silverfish_group()
	{
		// Portrait element is the plural "silverfishes" while the display names match the single
		// silverfish, which has 35 body points to this group's 40.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_SILVERFISH_GROUP,
		name = "Silverfish",
		shortName = "Silverfish",
		portraitElementName = "silverfishes",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_SILVERFISH_GROUP),
		maxBodyPoints = 40,
		bodyPoints = 40
		};	
	}
		
	protected static EighthContinentParticipant CreateParticipant_silverfish_group_2()
	{
		// Shares the deck id and portrait of the first silverfish group and differs from it only
		// in starting with 50 body points instead of 40.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_SILVERFISH_GROUP_2,
		name = "Silverfish",
		shortName = "Silverfish",
		portraitElementName = "silverfishes",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_SILVERFISH_GROUP),
		maxBodyPoints = 50,
		bodyPoints = 50
		};	
	}
		
		
	protected static EighthContinentParticipant CreateParticipant_cockroach_group()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_COCKROACH_GROUP,
		name = "Cockroaches",
		shortName = "'Roaches",
		portraitElementName = "cockroaches",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_COCKROACH_GROUP),
		maxBodyPoints = 50,
		bodyPoints = 50
		};	
	}
	
	
	
	//Enemy
	
	protected static EighthContinentParticipant CreateParticipant_two_boys()
	{
		// Portrait element name "yobs" differs from the id, so the portrait lookup and the id
		// cannot be derived from each other.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_TWO_BOYS,
		name = "Two Boys",
		shortName = "Boys",
		portraitElementName = "yobs",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_TWO_BOYS),
		maxBodyPoints = 40,
		bodyPoints = 40
		};	
	}

	protected static EighthContinentParticipant CreateParticipant_leader_boy()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_LEADER_BOY,
		name = "Leader Boy",
		shortName = "Boy",
		portraitElementName = PARTICIPANT_ID_LEADER_BOY,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_LEADER_BOY),
		maxBodyPoints = 35,
		bodyPoints = 35
		};	
	}

	protected static EighthContinentParticipant CreateParticipant_weakened_leader_boy()
	{
		// Keeps the leader boy's deck and portrait and lowers body points from 35 to 30.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_WEAKENED_LEADER_BOY,
		name = "Leader Boy",
		shortName = "Boy",
		portraitElementName = PARTICIPANT_ID_LEADER_BOY,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_LEADER_BOY),
		maxBodyPoints = 30,
		bodyPoints = 30
		};	
	}
	
	protected static EighthContinentParticipant CreateParticipant_leader_boy_2()
	{
		// Uses the deck registered under the leader_boy_2 id and 40 body points, five more than
		// the first leader boy.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_LEADER_BOY,
		name = "Leader Boy",
		shortName = "Boy",
		portraitElementName = PARTICIPANT_ID_LEADER_BOY,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_LEADER_BOY_2),
		maxBodyPoints = 40,
		bodyPoints = 40
		};	
	}

	protected static EighthContinentParticipant CreateParticipant_weakened_leader_boy_2()
	{
		// Draws on the leader_boy_2 deck with 35 body points, five fewer than the 40 of the
		// non-weakened version.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_WEAKENED_LEADER_BOY,
		name = "Leader Boy",
		shortName = "Boy",
		portraitElementName = PARTICIPANT_ID_LEADER_BOY,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_LEADER_BOY_2),
		maxBodyPoints = 35,
		bodyPoints = 35
		};	
	}
	
	

	protected static EighthContinentParticipant CreateParticipant_tower_lobby_guards()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_TOWER_LOBBY_GUARDS,
		name = "Tower Lobby Guards",
		shortName = "Guards",
		portraitElementName = PARTICIPANT_ID_TOWER_LOBBY_GUARDS,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_TOWER_LOBBY_GUARDS),
		maxBodyPoints = 40,
		bodyPoints = 40
		};	
	}

	protected static EighthContinentParticipant CreateParticipant_stranger_in_the_shadows()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_STRANGER_IN_THE_SHADOWS,
		name = "Stranger in the Shadows",
		shortName = "Stranger",
		portraitElementName = PARTICIPANT_ID_STRANGER_IN_THE_SHADOWS,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_STRANGER_IN_THE_SHADOWS),
		maxBodyPoints = 30,
		bodyPoints = 30
		};	
	}

	protected static EighthContinentParticipant CreateParticipant_young_guard()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_YOUNG_GUARD,
		name = "Young Guard",
		shortName = "Guard",
		portraitElementName = "guard_portrait",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_YOUNG_GUARD),
		maxBodyPoints = 40,
		bodyPoints = 40
		};	
	}
	
	
	
	
	
	
	
	protected static EighthContinentParticipant CreateParticipant_automaton()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_AUTOMATON,
		name = "Automaton",
		shortName = "Automaton",
		portraitElementName = PARTICIPANT_ID_AUTOMATON,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_AUTOMATON),
		maxBodyPoints = 60,
		bodyPoints = 60
		};	
	}
	
	protected static EighthContinentParticipant CreateParticipant_weakened_automaton()
	{
		// Has its own deck id but the same 60 body points and portrait as the plain automaton, so
		// the two differ only in deck and display name.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_WEAKENED_AUTOMATON,
		name = "Weakened Automaton",
		shortName = "Automaton",
		portraitElementName = PARTICIPANT_ID_AUTOMATON,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_WEAKENED_AUTOMATON),
		maxBodyPoints = 60,
		bodyPoints = 60
		};	
	}	
	
	protected static EighthContinentParticipant CreateParticipant_automaton_mark_2()
	{
		// Portrait "automaton_combat" differs from the plain automaton's, and body points rise to
		// 70 with the deck registered under the mark-2 id.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_AUTOMATON,
		name = "Automaton Mk II",
		shortName = "Mark II",
		portraitElementName = "automaton_combat",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_AUTOMATON_MARK_2),
		maxBodyPoints = 70,
		bodyPoints = 70
		};
	}
	
	protected static EighthContinentParticipant CreateParticipant_graham()
	{
		// Portrait element "graham_portrait" and, below, "brigadier_portrait" for Harris do not
		// follow the id pattern, so both names must match the portrait elements directly.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_GRAHAM,
		name = "Dr. Graham",
		shortName = "Graham",
		portraitElementName = "graham_portrait",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_GRAHAM),
		maxBodyPoints = 40,
		bodyPoints = 40
		};
	}
	
	protected static EighthContinentParticipant CreateParticipant_harris()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_HARRIS,
		name = "Brig. Harris",
		shortName = "Harris",
		portraitElementName = "brigadier_portrait",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_HARRIS),
		maxBodyPoints = 40,
		bodyPoints = 40
		};
	}
	
	protected static EighthContinentParticipant CreateParticipant_graham_chief_follower()
	{
		// The follower's portrait is "ninja" and the elite guard's is "chasm_guard", again
		// unrelated to their ids.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_GRAHAM_CHIEF_FOLLOWER,
		name = "Graham's Chief Follower",
		shortName = "Follower",
		portraitElementName = "ninja",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_GRAHAM_CHIEF_FOLLOWER),
		maxBodyPoints = 45,
		bodyPoints = 45
		};
	}
	
	protected static EighthContinentParticipant CreateParticipant_harris_elite_guard()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_HARRIS_ELITE_GUARD,
		name = "Harris's Elite Guard",
		shortName = "Elite Guard",
		portraitElementName = "chasm_guard",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_HARRIS_ELITE_GUARD),
		maxBodyPoints = 50,
		bodyPoints = 50
		};
	}

	protected static EighthContinentParticipant CreateParticipant_tarantula_hawk()
	{
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_TARANTULA_HAWK,
		name = "Tarantula Hawk",
		shortName = "Hawk",
		portraitElementName = PARTICIPANT_ID_TARANTULA_HAWK,
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_TARANTULA_HAWK),
		maxBodyPoints = 50,
		bodyPoints = 50
		};	
	}

	protected static EighthContinentParticipant CreateParticipant_tarantula_hawk_pair()
	{
		// The pair has its own deck and a plural portrait, with 60 body points against the single
		// hawk's 50.
		return new EighthContinentParticipant() {
		id = PARTICIPANT_ID_TARANTULA_HAWK_PAIR,
		name = "Tarantula Hawk Pair",
		shortName = "Hawks",
		portraitElementName = "tarantula_hawks",
		deck = EighthContinentDeck.GetInstance(PARTICIPANT_ID_TARANTULA_HAWK_PAIR),
		maxBodyPoints = 60,
		bodyPoints = 60
		};
	}	
	
}
