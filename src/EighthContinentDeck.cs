/*
 * Builds named fight decks of EighthContinentCard objects, copies them, and writes or reads them
 * as lists of card ids. A caller passes a deck id to GetInstance, which finds the matching
 * protected static CreateDeck_ method by reflection and runs it. Each such method makes an empty
 * deck, fills it through EighthContinentCardFactory.GetInstance, and sometimes raises a card's
 * stats before adding it. CreateCardContainers is a separate step that gives each card already in
 * the deck its own EighthContinentCardSizedFContainer. Save and Load keep only card ids, so a
 * reloaded deck is rebuilt from the factory card by card.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class EighthContinentDeck : Deck {
	/// <summary>
	/// Deck ids; each value must equal the suffix of a CreateDeck_ method below, letter for letter
	/// and in the same case, because GetInstance appends it to "CreateDeck_" to find the builder.
	/// An id without a matching method makes GetInstance log and return null.
	/// </summary>
	public const string DECK_ID_KARATE						= "karate";
	public const string DECK_ID_KICKBOXING					= "kickboxing";
	public const string DECK_ID_STREET_FIGHTING				= "streetfighting";
	public const string DECK_ID_ELIOT						= "eliot";

	/// <summary>
	/// The velvet_mite and velvet_mite_group strings are the same ones EvadeTheFangsCard and
	/// FeelerSweepCard test in AppliesToOpponent, and the silverfish, cockroach and earwig ids are
	/// tested by the eye poke, light strike, go-for-the-gaps and insect repellent cards, so
	/// renaming a value here breaks those matches.
	/// </summary>
	public const string DECK_ID_VELVET_MITE					= "velvet_mite";
	public const string DECK_ID_VELVET_MITE_GROUP			= "velvet_mite_group";
	public const string DECK_ID_EARWIG_NYMPH				= "earwig_nymph";
	public const string DECK_ID_SILVERFISH					= "silverfish";
	public const string DECK_ID_COCKROACH_GROUP				= "cockroach_group";
	public const string DECK_ID_SILVERFISH_GROUP			= "silverfish_group";
	public const string DECK_ID_COCKROACH					= "cockroach";

	public const string DECK_ID_TWO_BOYS					= "two_boys";
	public const string DECK_ID_LEADER_BOY					= "leader_boy";
	public const string DECK_ID_LEADER_BOY_2				= "leader_boy_2";
	public const string DECK_ID_TOWER_LOBBY_GUARDS			= "tower_lobby_guards";
	public const string DECK_ID_STRANGER_IN_THE_SHADOWS		= "stranger_in_the_shadows";
	public const string DECK_ID_YOUNG_GUARD					= "young_guard";

	/// <summary>
	/// These three values are the exact ids GhostTheMachineCard accepts in AppliesToOpponent.
	/// </summary>
	public const string DECK_ID_AUTOMATON					= "automaton";
	public const string DECK_ID_WEAKENED_AUTOMATON			= "weakened_automaton";
	public const string DECK_ID_AUTOMATON_MARK_2			= "automaton_mark_2";

	public const string DECK_ID_GRAHAM						= "graham";
	public const string DECK_ID_HARRIS						= "harris";
	public const string DECK_ID_GRAHAM_CHIEF_FOLLOWER		= "graham_chief_follower";
	public const string DECK_ID_HARRIS_ELITE_GUARD			= "harris_elite_guard";

	/// <summary>
	/// Both tarantula hawk ids are accepted by InsectWranglerCard, GoForTheGapsCard and
	/// InsectRepellentCard.
	/// </summary>
	public const string DECK_ID_TARANTULA_HAWK				= "tarantula_hawk";
	public const string DECK_ID_TARANTULA_HAWK_PAIR			= "tarantula_hawk_pair";

	/// <summary>
	/// Every deck, including each one returned by a CreateDeck_ method or GetCopy, gets its own
	/// EighthContinentCardFactory in _cardFactory; the builders here still call the factory's
	/// static GetInstance rather than this field.
	/// </summary>
	public EighthContinentDeck() {
		_cardFactory = new EighthContinentCardFactory();
	}

	/// <summary>
	/// Instance shortcut to the static GetInstance; it neither reads nor changes this deck and
	/// returns a different, newly built deck or null.
	/// </summary>
	public EighthContinentDeck Create(string id) {
		return GetInstance(id);
	}

	/// <summary>
	/// Must run after the cards are in the deck: it walks the current _cardList once and assigns
	/// each card a new container, so cards added later get none from this call, and a second call
	/// gives every card another new container.
	/// </summary>
	public void CreateCardContainers() {
		for (int index = 0; index < _cardList.Count; index++) {
			// The cast throws InvalidCastException if any card in the list is not an
			// EighthContinentCard, stopping the loop part way with earlier cards already given
			// containers.
			EighthContinentCard card = (EighthContinentCard)_cardList[index];

			// Create a card container
			card.container = new EighthContinentCardSizedFContainer(card);
		}
	}

	/// <summary>
	/// Reflection-based lookup that hides the base Deck.GetInstance with new, so calls made through
	/// EighthContinentDeck reach this version. It returns null rather than throwing when no builder
	/// matches the id.
	/// </summary>
	public static new EighthContinentDeck GetInstance(string id) {
		EighthContinentDeck result = null;

		Type myType = typeof(EighthContinentDeck);

		// Only non-public static methods are searched, so a builder declared public would not be
		// found; the protected CreateDeck_ methods match because protected counts as NonPublic.
		BindingFlags staticProtected = BindingFlags.NonPublic | BindingFlags.Static;

		// For example, id "tarantula_hawk_pair" becomes the name CreateDeck_tarantula_hawk_pair;
		// the match is case-sensitive, so "Karate" finds nothing.
		MethodInfo creationMethod = myType.GetMethod("CreateDeck_" + id, staticProtected);

		if (creationMethod != null) {
			// The null target suits a static method, and the null argument array works only
			// because every builder takes no parameters; a builder with parameters would make
			// Invoke throw.
			result = (EighthContinentDeck)creationMethod.Invoke(null, null);
		}
		else {
			// An unknown id is only logged to the Unity console; the null result goes back to the
			// caller unchanged.
			Debug.Log("Couldn't create Deck " + id);
		}

		return result;
	}



	/// <summary>
	/// Four cards: the palm heel strike is one of the ids AgainstArmAttackEffectCondition matches,
	/// the side kick and hook kick are matched by AgainstLegAttackEffectCondition, and the
	/// close-handed block by neither.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_karate() {
		EighthContinentDeck result = new EighthContinentDeck();

		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_PALM_HEEL_STRIKE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_SIDE_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_CLOSE_HANDED_BLOCK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_HOOK_KICK));
		
		return result;
	}

	/// <summary>
	/// Same layout as the karate deck: the forward jab counts for the arm condition, the front kick
	/// and roundhouse for the leg condition, and the shin block for neither.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_kickboxing() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_FORWARD_JAB));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_FRONT_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_SHIN_BLOCK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_ROUNDHOUSE));
		
		return result;
	}

	/// <summary>
	/// The one-two meets the arm condition, the boot and flying kick meet the leg condition, and
	/// the wuss card matches neither list.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_streetfighting() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_ONE_TWO));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_BOOT));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_WUSS));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_FLYING_KICK));
		
		return result;
	}

	/// <summary>
	/// Five cards, of which only the gentle cuff and knuckle sandwich meet the arm condition; none
	/// of them meets the leg condition.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_eliot() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_GENTLE_CUFF));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_GRAPPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KNUCKLE_SANDWICH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_BODY_CHECK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_COVER_UP));

		return result;
	}



	/// <summary>
	/// Five cards; the velvet_mite_group builder uses these same five in the same order and inserts
	/// two more.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_velvet_mite() {
		EighthContinentDeck result = new EighthContinentDeck();

		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_QUICK_NIP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_GALLOPING_TRAMPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_BODY_SLAM));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_LEG_CHOMP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_BLOOD_SUCK));

		return result;
	}

	/// <summary>
	/// The five velvet_mite cards plus tip-and-trample and smothering swarm, seven in all.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_velvet_mite_group() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_QUICK_NIP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_GALLOPING_TRAMPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_TIP_AND_TRAMPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_BODY_SLAM));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_SMOTHERING_SWARM));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_LEG_CHOMP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_BLOOD_SUCK));
		
		return result;
	}



	/// <summary>
	/// Four cards; the quick nip and leg chomp also appear in both velvet mite decks, and the dodge
	/// in the young_guard and graham decks.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_earwig_nymph() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_QUICK_NIP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_PINCER_SWIPE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_LEG_CHOMP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_DODGE));
		
		return result;
	}

	/// <summary>
	/// Four cards; silverfish_group below adds the tip-and-trample card after the quick nip.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_silverfish() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_QUICK_NIP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_TAIL_BRISTLE_SWEEP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_ARMOUR_BASH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HARVESTER));
		
		return result;
	}

	/// <summary>
	/// The four cockroach cards plus tip-and-trample, which sits before the body slam here.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_cockroach_group() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_SAVAGE_BITE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_ARMOURED_HUNKER));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_INFECTIOUS_BITE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_TIP_AND_TRAMPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_BODY_SLAM));

		return result;
	}

	/// <summary>
	/// The silverfish deck with tip-and-trample inserted second, five cards in all.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_silverfish_group() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_QUICK_NIP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_TIP_AND_TRAMPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_TAIL_BRISTLE_SWEEP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_ARMOUR_BASH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HARVESTER));

		return result;
	}
	
	/// <summary>
	/// Four cards, matching the first three and the last card of cockroach_group.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_cockroach() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_SAVAGE_BITE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_ARMOURED_HUNKER));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_INFECTIOUS_BITE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_BODY_SLAM));
		
		return result;
	}



	/// <summary>
	/// Five cards; the wild punch and knuckle sandwich meet the arm condition, and
	/// tower_lobby_guards repeats the first four.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_two_boys() {
		EighthContinentDeck result = new EighthContinentDeck();

		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_WILD_PUNCH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_GRAPPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_PINCER_MOVEMENT));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_FIST_FLURRY));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KNUCKLE_SANDWICH));
		
		return result;
	}

	/// <summary>
	/// Wild punch and grapple followed by the full four-card kickboxing set, in the same order as
	/// CreateDeck_kickboxing.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_leader_boy() {
		EighthContinentDeck result = new EighthContinentDeck();

		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_WILD_PUNCH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_GRAPPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_FORWARD_JAB));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_FRONT_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_SHIN_BLOCK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_ROUNDHOUSE));
		
		return result;
	}

	/// <summary>
	/// Identical to leader_boy with the kickboxing sweep kick appended, which adds a third card
	/// matched by AgainstLegAttackEffectCondition.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_leader_boy_2() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_WILD_PUNCH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_GRAPPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_FORWARD_JAB));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_FRONT_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_SHIN_BLOCK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_ROUNDHOUSE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KICKBOXING_SWEEP_KICK));
		
		return result;
	}

	/// <summary>
	/// The first four two_boys cards with the spiteful kick in place of the knuckle sandwich; the
	/// spiteful kick is in neither attack condition's list.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_tower_lobby_guards() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_WILD_PUNCH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_GRAPPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_PINCER_MOVEMENT));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_FIST_FLURRY));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_SPITEFUL_KICK));
		
		return result;
	}

	/// <summary>
	/// Wild punch and grapple plus three cards found in no other builder here: slink in the dark,
	/// blind swipe and flailing kick.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_stranger_in_the_shadows() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_WILD_PUNCH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_GRAPPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_SLINK_IN_THE_DARK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_BLIND_SWIPE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_FLAILING_KICK));
		
		return result;
	}

	/// <summary>
	/// The full karate set with hail of junk in front and dodge at the end, six cards.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_young_guard() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HAIL_OF_JUNK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_PALM_HEEL_STRIKE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_SIDE_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_CLOSE_HANDED_BLOCK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_HOOK_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_DODGE));

		return result;
	}



	/// <summary>
	/// Five cards, each taken from the factory with no stat changes.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_automaton() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_ARM_CRUSH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_TORSO_PIVOT_STRIKE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_METAL_BLOCK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_CRUSHING_CLASP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HAMMER_TIME));
		
		return result;
	}

	/// <summary>
	/// The same five cards in the same order as CreateDeck_automaton, with no stat changes.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_weakened_automaton() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_ARM_CRUSH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_TORSO_PIVOT_STRIKE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_METAL_BLOCK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_CRUSHING_CLASP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HAMMER_TIME));
		
		return result;
	}

	/// <summary>
	/// Reuses the automaton's five cards in a new order, with hammer time and torso pivot strike
	/// boosted before they are added.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_automaton_mark_2() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_ARM_CRUSH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_METAL_BLOCK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_CRUSHING_CLASP));

		// The card is changed after the factory call and before Add; for example, a hammer time
		// that comes back with damage 4 and protection 2 enters this deck at 5 and 3. The changes
		// live only on this object, since Save, Load and GetCopy pass just the id back to the
		// factory.
		EighthContinentCard hammerTime = EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HAMMER_TIME);
		hammerTime.damage++;
		hammerTime.protection++;
		result.Add(hammerTime);

		// Only damage is raised on this card, by one; its protection stays as the factory set it.
		EighthContinentCard torsoPivotStrike = EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_TORSO_PIVOT_STRIKE);
		torsoPivotStrike.damage++;
		result.Add(torsoPivotStrike);


		return result;
	}



	/// <summary>
	/// The four karate cards plus dodge.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_graham() {
		EighthContinentDeck result = new EighthContinentDeck();

		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_PALM_HEEL_STRIKE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_SIDE_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_CLOSE_HANDED_BLOCK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_HOOK_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_DODGE));
		
		return result;
	}

	/// <summary>
	/// The four street fighting cards plus the dazing uppercut, giving two cards that meet the arm
	/// condition.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_harris() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_ONE_TWO));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_BOOT));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_WUSS));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_FLYING_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_DAZING_UPPERCUT));
		
		return result;
	}



	/// <summary>
	/// The four karate cards plus the yaritama throw, which neither attack condition lists.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_graham_chief_follower() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_PALM_HEEL_STRIKE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_SIDE_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_CLOSE_HANDED_BLOCK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_HOOK_KICK));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_KARATE_YARITAMA_THROW));
		
		return result;
	}

	/// <summary>
	/// Six cards; the wild punch and dazing uppercut meet the arm condition, the street fighting
	/// boot the leg condition, and the grapple, lumbering thump and head butt neither.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_harris_elite_guard() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_WILD_PUNCH));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_GRAPPLE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_LUMBERING_THUMP));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HEAD_BUTT));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_DAZING_UPPERCUT));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_BOOT));
		
		return result;
	}



	/// <summary>
	/// Five cards with no stat changes; tarantula_hawk_pair starts from these same five.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_tarantula_hawk() {
		EighthContinentDeck result = new EighthContinentDeck();
		
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_LEG_FLURRY));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STRAIGHT_LEG_JAB));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HOVERING_DODGE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_SAVAGE_STING));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HOOK_AND_FLIP));
		
		return result;
	}

	/// <summary>
	/// The tarantula hawk deck with hook and flip boosted and the wasp wingman added at the end,
	/// six cards.
	/// </summary>
	protected static EighthContinentDeck CreateDeck_tarantula_hawk_pair() {
		EighthContinentDeck result = new EighthContinentDeck();

		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_LEG_FLURRY));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_STRAIGHT_LEG_JAB));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HOVERING_DODGE));
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_SAVAGE_STING));
		// Damage rises by two before Add, so a hook and flip that comes back with damage 3 sits
		// here at 5; as with automaton_mark_2, only the id survives Save, Load or GetCopy.
		EighthContinentCard hookAndFlip = EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_HOOK_AND_FLIP);
		hookAndFlip.damage += 2;
		result.Add(hookAndFlip);
		result.Add(EighthContinentCardFactory.GetInstance(EighthContinentCardFactory.CARD_ID_WASP_WINGMAN));
		
		return result;
	}



	/// <summary>
	/// Builds a new deck by asking the factory for one card per id of the source, in the same order
	/// and including duplicates; the source deck is only read. Stats changed after creation, such
	/// as the automaton_mark_2 boosts, are not read here, and CreateCardContainers is not called on
	/// the copy.
	/// </summary>
	public static EighthContinentDeck GetCopy(EighthContinentDeck deckToCopy) {
		EighthContinentDeck result = new EighthContinentDeck();
		
		List<Card> cards = deckToCopy.GetCardList();
		for (int index = 0; index < cards.Count; index++) {
			result.Add(EighthContinentCardFactory.GetInstance(cards[index].id));
		}
		
		return result;
	}



	/// <summary>
	/// Collects each card's id in list order and stores the list through
	/// PlayerPrefsSerializationUtils under keyPrefix with the name cardIdList; every card is cast
	/// to EighthContinentCard first, so another card type in the list throws before anything is
	/// stored.
	/// </summary>
	public override void Save(string keyPrefix) {
		List<string> stringList = new List<string>();
		for (int index = 0; index < _cardList.Count; index++) {
			EighthContinentCard card = (EighthContinentCard)_cardList[index];
			stringList.Add(card.id);
		}
		PlayerPrefsSerializationUtils.SaveStringList(keyPrefix, "cardIdList", stringList);
	}

	/// <summary>
	/// Reverses Save: given the same keyPrefix, it reads the stored id list and replaces the whole
	/// card list with the cards the factory returns for those ids, in stored order.
	/// </summary>
	public override void Load(string keyPrefix) {
		List<string> stringList = new List<string>();
		
		// The list starts empty and is filled by the load call; whatever it holds afterwards
		// becomes the entire deck.
		PlayerPrefsSerializationUtils.LoadStringList(keyPrefix, "cardIdList", stringList);
		
		// Clearing happens after the read, so the old cards are dropped even when the stored list
		// comes back empty, leaving an empty deck.
		_cardList.Clear();
		for (int index = 0; index < stringList.Count; index++) {
			// Cards go straight into _cardList rather than through Add, and this method sets no
			// containers; CreateCardContainers has to run again if they are needed.
			_cardList.Add(EighthContinentCardFactory.GetInstance(stringList[index]));
		}
	}
}
