/*
 * Builds fight setups by id: GetInstance finds a non-public static method named "CreateFight_"
 * plus the id by reflection, invokes it, then adjusts the player's deck before returning the
 * fight. Each factory fills the inherited player, opponent and venue from participant and venue
 * ids and attaches a ThinkingFightAI built from an integer and an attitude constant. Every factory
 * shown asks for participant "morgan" as the player. Each FIGHT_ID constant has a factory whose
 * name ends in exactly that string, and many factories reuse the same string as the opponent id.
 */
using System.Reflection;
using UnityEngine;

public class EighthContinentFight : Fight {
	/// <summary>
	/// GetInstance matches these values against method names by string at run time, so changing a
	/// value without renaming its CreateFight_ method breaks lookup, and the compiler cannot catch
	/// the mismatch.
	/// </summary>
	public const string FIGHT_ID_ELIOT = "eliot";
	public const string FIGHT_ID_VELVET_MITE = "velvet_mite";
	public const string FIGHT_ID_VELVET_MITES = "velvet_mites";
	public const string FIGHT_ID_EARWIG_NYMPH = "earwig_nymph";
	public const string FIGHT_ID_SILVERFISH_AT_PETROL_STATION = "silverfish_at_petrol_station";
	public const string FIGHT_ID_COCKROACH_AT_PETROL_STATION = "cockroach_at_petrol_station";
	public const string FIGHT_ID_SILVERFISH_GROUP_AT_PETROL_STATION = "silverfish_group_at_petrol_station";
	public const string FIGHT_ID_COCKROACH_GROUP_AT_PETROL_STATION = "cockroach_group_at_petrol_station";
	public const string FIGHT_ID_COCKROACHES_IN_SEWER = "cockroaches_in_sewer";
	public const string FIGHT_ID_TWO_BOYS = "two_boys";
	public const string FIGHT_ID_LEADER_BOY = "leader_boy";
	public const string FIGHT_ID_WEAKENED_LEADER_BOY = "weakened_leader_boy";
	public const string FIGHT_ID_TOWER_LOBBY_GUARDS = "tower_lobby_guards";
	public const string FIGHT_ID_STRANGER_IN_THE_SHADOWS = "stranger_in_the_shadows";
	public const string FIGHT_ID_YOUNG_GUARD_IN_MESS = "young_guard_in_mess";
	public const string FIGHT_ID_AUTOMATON = "automaton";
	public const string FIGHT_ID_WEAKENED_AUTOMATON = "weakened_automaton";
	public const string FIGHT_ID_AUTOMATON_MARK_2 = "automaton_mark_2";
	public const string FIGHT_ID_GRAHAM = "graham";
	public const string FIGHT_ID_HARRIS = "harris";
	public const string FIGHT_ID_GRAHAM_CHIEF_FOLLOWER = "graham_chief_follower";
	public const string FIGHT_ID_HARRIS_ELITE_GUARD = "harris_elite_guard";
	public const string FIGHT_ID_LEADER_BOY_2 = "leader_boy_2";
	public const string FIGHT_ID_WEAKENED_LEADER_BOY_2 = "weakened_leader_boy_2";
	public const string FIGHT_ID_TARANTULA_HAWK = "tarantula_hawk";
	public const string FIGHT_ID_TARANTULA_HAWK_PAIR = "tarantula_hawk_pair";
	public const string FIGHT_ID_SILVERFISH_GROUP_AT_RANGE = "silverfish_group_at_range";

	/// <summary>
	/// Filled by every factory and handed to callers through opponentAI; GetInstance does not read
	/// it.
	/// </summary>
	protected FightAI _opponentAI;

	/// <summary>
	/// Leaves player, opponent, venue and AI unset; the factories fill them in, and GetInstance
	/// dereferences player, opponent and venue without checking.
	/// </summary>
	public EighthContinentFight() {
	}

	public FightAI opponentAI {
		get { return _opponentAI; }
		set { _opponentAI = value; }
	}

	/// <summary>
	/// Wrapper over GetInstance; it builds a new fight and leaves the instance it is called on
	/// untouched.
	/// </summary>
	public EighthContinentFight Create(string id) {
		return GetInstance(id);
	}
		
	/// <summary>
	/// Returns a new fight for the id, or null when no factory of that name exists.
	/// </summary>
	public static EighthContinentFight GetInstance(string id) {
		EighthContinentFight instance = null;
		var type = typeof(EighthContinentFight);
		// NonPublic | Static matches the protected static factories; a public method or an
		// instance method with the right name would not be found, and two static methods sharing a
		// name would make GetMethod throw an ambiguous-match exception.
		MethodInfo method = type.GetMethod("CreateFight_" + id, BindingFlags.NonPublic | BindingFlags.Static);

		if (method != null) {
			// Invoke passes no arguments, so a factory must take none; an exception thrown inside
			// a factory reaches the caller wrapped in TargetInvocationException.
			instance = (EighthContinentFight)method.Invoke(null, null);

			// NOTE: Remove cards that are not applicable.
			if (instance.player.id == "morgan") {
				// Runs before the venue cards are added, so cards that come from the venue are
				// never filtered against the opponent.
				instance.player.deck.RemoveCardsThatDoNotApplyToOpponent(instance.opponent.id);
			}

			// NOTE: Add venue specific cards.
			instance.venue.AddVenueSpecificCards(instance.player.deck);
		} else {
			// An unknown id only logs, so callers must check the result for null before using it.
			Debug.Log("Couldn't create Fight " + id);
		}

		return instance;
	}

	/// <summary>
	/// Every factory below has this shape: new fight, player, opponent, venue, AI. A new fight
	/// needs a FIGHT_ID constant and a protected static parameterless method named CreateFight_
	/// plus that constant's value.
	/// </summary>
	static protected EighthContinentFight CreateFight_eliot() {
		EighthContinentFight instance = new EighthContinentFight();
		// Every factory asks for "morgan", the id GetInstance checks before trimming the deck.
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_ELIOT);
		// Overrides the body points the participant came with; this is the only factory here that
		// changes a participant value after fetching it.
		instance.opponent.bodyPoints = 20;
		instance.venue = EighthContinentVenue.GetInstance("default");
		instance.opponentAI = new ThinkingFightAI(80, ThinkingFightAI.ATTACKING_ATTITUDE_RANDOM);

		return instance;
	}

	static protected EighthContinentFight CreateFight_velvet_mite() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_VELVET_MITE);
		// Both velvet mite fights use venue "winston"; they differ in opponent and in the attitude
		// passed to the AI.
		instance.venue = EighthContinentVenue.GetInstance("winston");
		instance.opponentAI = new ThinkingFightAI(50, ThinkingFightAI.ATTACKING_ATTITUDE_DEFENSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_velvet_mites() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		// The group opponent id differs from the fight id, which only serves to select this
		// method.
		instance.opponent = EighthContinentParticipant.GetInstance("velvet_mite_group");
		instance.venue = EighthContinentVenue.GetInstance("winston");
		instance.opponentAI = new ThinkingFightAI(50, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		return instance;
	}

	static protected EighthContinentFight CreateFight_earwig_nymph() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_EARWIG_NYMPH);
		instance.venue = EighthContinentVenue.GetInstance("petrol_station_kiosk");
		instance.opponentAI = new ThinkingFightAI(50, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		return instance;
	}

	static protected EighthContinentFight CreateFight_silverfish_at_petrol_station() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		// The opponent id is the bare "silverfish". The single-opponent petrol station fights use
		// venue "petrol_station_eliot", while the group fights use "petrol_station".
		instance.opponent = EighthContinentParticipant.GetInstance("silverfish");
		instance.venue = EighthContinentVenue.GetInstance("petrol_station_eliot");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		return instance;
	}

	static protected EighthContinentFight CreateFight_cockroach_at_petrol_station() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance("cockroach");
		instance.venue = EighthContinentVenue.GetInstance("petrol_station_eliot");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		return instance;
	}

	static protected EighthContinentFight CreateFight_silverfish_group_at_petrol_station() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance("silverfish_group");
		instance.venue = EighthContinentVenue.GetInstance("petrol_station");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		return instance;
	}

	static protected EighthContinentFight CreateFight_cockroach_group_at_petrol_station() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance("cockroach_group");
		instance.venue = EighthContinentVenue.GetInstance("petrol_station");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_AGGRESSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_cockroaches_in_sewer() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		// Same opponent and AI settings as the petrol station cockroach group; only the venue
		// differs.
		instance.opponent = EighthContinentParticipant.GetInstance("cockroach_group");
		instance.venue = EighthContinentVenue.GetInstance("sewer");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_AGGRESSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_two_boys() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_TWO_BOYS);
		// The two_boys fight and both leader_boy variants share venue "grit"; the weakened variant
		// differs from leader_boy only in opponent and a defensive attitude.
		instance.venue = EighthContinentVenue.GetInstance("grit");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_DEFENSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_leader_boy() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_LEADER_BOY);
		instance.venue = EighthContinentVenue.GetInstance("grit");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_AGGRESSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_weakened_leader_boy() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_WEAKENED_LEADER_BOY);
		instance.venue = EighthContinentVenue.GetInstance("grit");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_DEFENSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_tower_lobby_guards() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_TOWER_LOBBY_GUARDS);
		instance.venue = EighthContinentVenue.GetInstance("default");
		// At 20, the lowest first AI argument among these factories apart from harris's 0.
		instance.opponentAI = new ThinkingFightAI(20, ThinkingFightAI.ATTACKING_ATTITUDE_AGGRESSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_stranger_in_the_shadows() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_STRANGER_IN_THE_SHADOWS);
		instance.venue = EighthContinentVenue.GetInstance("default");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_AGGRESSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_young_guard_in_mess() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		// Both the opponent id "young_guard" and the venue "mess" differ from the fight id.
		instance.opponent = EighthContinentParticipant.GetInstance("young_guard");
		instance.venue = EighthContinentVenue.GetInstance("mess");
		instance.opponentAI = new ThinkingFightAI(40, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		return instance;
	}

	static protected EighthContinentFight CreateFight_automaton() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_AUTOMATON);
		// The venue id is the same string as the fight id; automaton_mark_2 reuses this venue,
		// while weakened_automaton asks for a venue named after itself.
		instance.venue = EighthContinentVenue.GetInstance(FIGHT_ID_AUTOMATON);
		instance.opponentAI = new ThinkingFightAI(40, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		return instance;
	}

	static protected EighthContinentFight CreateFight_weakened_automaton() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_WEAKENED_AUTOMATON);
		instance.venue = EighthContinentVenue.GetInstance(FIGHT_ID_WEAKENED_AUTOMATON);
		instance.opponentAI = new ThinkingFightAI(40, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		return instance;
	}

	static protected EighthContinentFight CreateFight_automaton_mark_2() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_AUTOMATON_MARK_2);
		instance.venue = EighthContinentVenue.GetInstance(FIGHT_ID_AUTOMATON);
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_AGGRESSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_graham() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_GRAHAM);
		instance.venue = EighthContinentVenue.GetInstance("default");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_DEFENSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_harris() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_HARRIS);
		instance.venue = EighthContinentVenue.GetInstance("default");
		// The only factory here that passes 0 as the first ThinkingFightAI argument, paired with
		// the random attitude that eliot also uses.
		instance.opponentAI = new ThinkingFightAI(0, ThinkingFightAI.ATTACKING_ATTITUDE_RANDOM);

		return instance;
	}

	static protected EighthContinentFight CreateFight_graham_chief_follower() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_GRAHAM_CHIEF_FOLLOWER);
		instance.venue = EighthContinentVenue.GetInstance("default");
		instance.opponentAI = new ThinkingFightAI(60, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		return instance;
	}

	static protected EighthContinentFight CreateFight_harris_elite_guard() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_HARRIS_ELITE_GUARD);
		instance.venue = EighthContinentVenue.GetInstance("default");
		instance.opponentAI = new ThinkingFightAI(40, ThinkingFightAI.ATTACKING_ATTITUDE_AGGRESSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_leader_boy_2() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_LEADER_BOY_2);
		// Unlike leader_boy at venue "grit", this second fight uses "default" and 80; its weakened
		// variant below differs only in opponent and a defensive attitude.
		instance.venue = EighthContinentVenue.GetInstance("default");
		instance.opponentAI = new ThinkingFightAI(80, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		return instance;
	}

	static protected EighthContinentFight CreateFight_weakened_leader_boy_2() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_WEAKENED_LEADER_BOY_2);
		instance.venue = EighthContinentVenue.GetInstance("default");
		instance.opponentAI = new ThinkingFightAI(80, ThinkingFightAI.ATTACKING_ATTITUDE_DEFENSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_tarantula_hawk() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_TARANTULA_HAWK);
		instance.venue = EighthContinentVenue.GetInstance("default");
		instance.opponentAI = new ThinkingFightAI(80, ThinkingFightAI.ATTACKING_ATTITUDE_AGGRESSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_tarantula_hawk_pair() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		// Identical to the single tarantula hawk fight except for the opponent id.
		instance.opponent = EighthContinentParticipant.GetInstance(FIGHT_ID_TARANTULA_HAWK_PAIR);
		instance.venue = EighthContinentVenue.GetInstance("default");
		instance.opponentAI = new ThinkingFightAI(80, ThinkingFightAI.ATTACKING_ATTITUDE_AGGRESSIVE);

		return instance;
	}

	static protected EighthContinentFight CreateFight_silverfish_group_at_range() {
		EighthContinentFight instance = new EighthContinentFight();
		instance.player = EighthContinentParticipant.GetInstance("morgan");
		// The second silverfish group, with more health than the petrol station's, at the default
		// venue.
		instance.opponent = EighthContinentParticipant.GetInstance("silverfish_group_2");
		instance.venue = EighthContinentVenue.GetInstance("default");
		// The same AI settings as both tarantula hawk fights.
		instance.opponentAI = new ThinkingFightAI(80, ThinkingFightAI.ATTACKING_ATTITUDE_AGGRESSIVE);

		return instance;
	}
}
