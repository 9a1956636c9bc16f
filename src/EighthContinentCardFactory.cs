/*
 * Builds Eighth Continent cards from string ids. GetInstance prefixes an id with "CreateCard_",
 * looks up a static non-public method with exactly that name on this class by reflection, and
 * invokes it, so each id constant's value has to match the suffix of one factory method. Create is
 * the instance entry point and only forwards to GetInstance. Every factory method returns a newly
 * constructed card: most fill an EighthContinentCard's fields (id, texts, damage, protection,
 * speed, cooldown, uses, sounds and effect slots), and some instantiate a dedicated card class. No
 * state is kept between calls, and an unknown id is logged and yields null.
 */
using System.Reflection;
using UnityEngine;

/// <summary>
/// Card factory for Eighth Continent
/// </summary>
public class EighthContinentCardFactory : CardFactory
{

    // kickboxing cards

    public const string CARD_ID_KICKBOXING_FORWARD_JAB = "kickboxing_forward_jab";
    /// <summary>
    /// Every id constant in this class has a CreateCard_ method whose name ends in the constant's
    /// value. For example, "kickboxing_front_kick" resolves to CreateCard_kickboxing_front_kick.
    /// Changing a value without renaming its method makes GetInstance log a failure and return null
    /// for that id.
    /// </summary>
    public const string CARD_ID_KICKBOXING_FRONT_KICK = "kickboxing_front_kick";
    public const string CARD_ID_KICKBOXING_SHIN_BLOCK = "kickboxing_shin_block";
    public const string CARD_ID_KICKBOXING_ROUNDHOUSE = "kickboxing_roundhouse";
    public const string CARD_ID_KICKBOXING_SWEEP_KICK = "kickboxing_sweep_kick";

    // karate cards
    public const string CARD_ID_KARATE_PALM_HEEL_STRIKE = "karate_palm_heel_strike";
    /// <summary>
    /// The reflective lookup uses the value, not the constant's name. GetInstance passes no
    /// IgnoreCase flag, so the match is case-sensitive, and the value has to keep exactly the
    /// lower-case, underscore spelling of its factory method.
    /// </summary>
    public const string CARD_ID_KARATE_SIDE_KICK = "karate_side_kick";
    public const string CARD_ID_KARATE_CLOSE_HANDED_BLOCK = "karate_close_handed_block";
    public const string CARD_ID_KARATE_HOOK_KICK = "karate_hook_kick";
    public const string CARD_ID_KARATE_YARITAMA_THROW = "karate_yaritama_throw";

    // street fighting cards
    public const string CARD_ID_STREET_FIGHTING_ONE_TWO = "street_fighting_one_two";
    /// <summary>
    /// The display names, such as "Boot in the Chops" for this id, are set only inside the factory
    /// methods. Editing card text never changes the lookup key.
    /// </summary>
    public const string CARD_ID_STREET_FIGHTING_BOOT = "street_fighting_boot";
    public const string CARD_ID_STREET_FIGHTING_WUSS = "street_fighting_wuss";
    public const string CARD_ID_STREET_FIGHTING_FLYING_KICK = "street_fighting_flying_kick";

    // general cards
    public const string CARD_ID_COVER_UP = "cover_up";
    /// <summary>
    /// These ids carry no school prefix, so their factory methods are named directly after them,
    /// for example CreateCard_cover_up.
    /// </summary>
    public const string CARD_ID_CATCH_BREATH = "catch_breath";
    public const string CARD_ID_WILD_PUNCH = "wild_punch";
    public const string CARD_ID_GRAPPLE = "grapple";
    public const string CARD_ID_KNUCKLE_SANDWICH = "knuckle_sandwich";
    public const string CARD_ID_AUTOMATON = "automaton";
    public const string CARD_ID_SPEEDY_JAB = "speedy_jab";


    // chosen entities

    // ant
    public const string CARD_ID_ARTHROPOD_STOMP = "arthropod_stomp"; // chosen entity; ants
    /// <summary>
    /// From CARD_ID_ARTHROPOD_STOMP through CARD_ID_ARTHROPOD_ARMOUR, the factory methods
    /// instantiate dedicated card classes instead of filling fields inline. From CARD_ID_WINSTON
    /// onward, cards are built inline again.
    /// </summary>
    public const string CARD_ID_GO_FOR_THE_GAPS = "go_for_the_gaps"; // chosen entity; ants
    public const string CARD_ID_INSECT_REPELLENT = "insect_repellent";      // chosen entity; ants
    public const string CARD_ID_EYE_POKE = "eye_poke";      // chosen entity; ants
    public const string CARD_ID_BLINDSIDE = "blindside";    // chosen entity; ants
    public const string CARD_ID_EVADE_THE_FANGS = "evade_the_fangs";    // chosen entity; ants
    public const string CARD_ID_FEELER_SWEEP = "feeler_sweep";    // chosen entity; ants
    public const string CARD_ID_LIGHT_STRIKE = "light_strike";    // chosen entity; ants
    public const string CARD_ID_GHOST_THE_MACHINE = "ghost_the_machine";        // chosen entity; ants
    public const string CARD_ID_CYCLOPS_BLINDED = "cyclops_blinded";    // chosen entity; ants
    public const string CARD_ID_INSECT_WRANGLER = "insect_wrangler";    // chosen entity; ants
    public const string CARD_ID_ARTHROPOD_ARMOUR = "arthropod_armour";    // chosen entity; ants
    /// <summary>
    /// This value is also reused as the card's iconElementName in CreateCard_winston. Changing it
    /// alters both the lookup key and the icon element name.
    /// </summary>
    public const string CARD_ID_WINSTON = "winston";    // chosen entity; dog
    public const string CARD_ID_BRICK_THROW = "brick_throw";    // chosen entity; eliot
    public const string CARD_ID_STONE_THROW = "stone_throw";    // chosen entity; eliot

    // sewer worm
    public const string CARD_ID_FETID_FLOW = "fetid_flow";    // chosen entity; worm
    public const string CARD_ID_PIPE_SLAM = "pipe_slam";    // chosen entity; worm

    // eliot
    public const string CARD_ID_KISS_THE_BUCKET = "kiss_the_bucket";    // chosen entity; eliot
    public const string CARD_ID_DAMPEN_THE_SPIRIT = "dampen_the_spirit";    // chosen entity; eliot
    public const string CARD_ID_WHAT_A_STUNNER = "what_a_stunner";    // chosen entity; eliot
    public const string CARD_ID_LIGHTEN_THE_SPIRIT = "lighten_the_spirit";    // chosen entity; eliot
    public const string CARD_ID_TRUE_GRIT = "true_grit";    // chosen entity; eliot

    // cricket
    public const string CARD_ID_TEA_OFF = "tea_off";
    /// <summary>
    /// The cricket ids resolve to enemy-school cards. Tea Off is the exception and is built as a
    /// venue card.
    /// </summary>
    public const string CARD_ID_GENTLE_CUFF = "gentle_cuff";
    public const string CARD_ID_BODY_CHECK = "body_check";

    // toad
    public const string CARD_ID_QUICK_NIP = "quick_nip";
    public const string CARD_ID_SAVAGE_BITE = "savage_bite";
    public const string CARD_ID_TIP_AND_TRAMPLE = "tip_and_trample";
    public const string CARD_ID_LUMBERING_THUMP = "lumbering_thump";

    // brute thug
    public const string CARD_ID_HEAD_BUTT = "head_butt";
    public const string CARD_ID_DAZING_UPPERCUT = "dazing_uppercut";
    public const string CARD_ID_DODGE = "dodge";

    // firefly workers
    public const string CARD_ID_PINCER_MOVEMENT = "pincer_movement";
    public const string CARD_ID_SLINK_IN_THE_DARK = "slink_in_the_dark";
    public const string CARD_ID_BLIND_SWIPE = "blind_swipe";
    public const string CARD_ID_FLAILING_KICK = "flailing_kick";
    public const string CARD_ID_BODY_SLAM = "body_slam";
    public const string CARD_ID_FIST_FLURRY = "fist_flurry";
    public const string CARD_ID_HAIL_OF_JUNK = "hail_of_junk";
    public const string CARD_ID_SPITEFUL_KICK = "spiteful_kick";
    public const string CARD_ID_GALLOPING_TRAMPLE = "galloping_trample";
    /// <summary>
    /// This id sits in this block, but its factory method is defined after the tarantula cards.
    /// Method order in the class has no effect on the reflective lookup.
    /// </summary>
    public const string CARD_ID_SMOTHERING_SWARM = "smothering_swarm";

    // silverfish
    public const string CARD_ID_LEG_CHOMP = "leg_chomp";
    public const string CARD_ID_BLOOD_SUCK = "blood_suck";
    public const string CARD_ID_PINCER_SWIPE = "pincer_swipe";
    public const string CARD_ID_TAIL_BRISTLE_SWEEP = "tail_bristle_sweep";
    public const string CARD_ID_ARMOUR_BASH = "armour_bash";
    /// <summary>
    /// The display name of this card matches its id ("Harvester"). Others, such as hail_of_junk
    /// shown as "Junk Hail", do not, and nothing requires them to.
    /// </summary>
    public const string CARD_ID_HARVESTER = "harvester";
    public const string CARD_ID_ARMOURED_HUNKER = "armoured_hunker";
    public const string CARD_ID_INFECTIOUS_BITE = "infectious_bite";

    // clunker
    public const string CARD_ID_ARM_CRUSH = "arm_crush";
    public const string CARD_ID_TORSO_PIVOT_STRIKE = "torso_pivot_strike";
    public const string CARD_ID_METAL_BLOCK = "metal_block";
    public const string CARD_ID_CRUSHING_CLASP = "crushing_clasp";
    public const string CARD_ID_HAMMER_TIME = "hammer_time";

    // Uncommon / rare guard
    public const string CARD_ID_LEG_FLURRY = "leg_flurry";
    /// <summary>
    /// Both ids in this group resolve to SCHOOL_ENEMY cards with afterHitEffects aimed at the
    /// opponent or the opponent's card.
    /// </summary>
    public const string CARD_ID_STRAIGHT_LEG_JAB = "straight_leg_jab";

    // Rare dodge
    public const string CARD_ID_HOVERING_DODGE = "hovering_dodge";

    // Uncommon tarantula
    public const string CARD_ID_SAVAGE_STING = "savage_sting";

    // Rare tarantula
    public const string CARD_ID_HOOK_AND_FLIP = "hook_and_flip";

    // Overpowered tarantula
    public const string CARD_ID_WASP_WINGMAN = "wasp_wingman";

    /// <summary>
    /// Create a card for the given ID.
    /// </summary>
    /// <param name="cardId"></param>
    /// <returns></returns>
    public Card Create(string cardId)
    {
        // Forwards to the static lookup. The EighthContinentCard is handed back as a Card, and a
        // null result for an unknown id passes through unchanged.
        return GetInstance(cardId);
    }

    /// <summary>
    /// Create an instance of the card with the given ID.
    /// </summary>
    public static EighthContinentCard GetInstance(string cardId)
    {
        // Stays null unless a matching factory method is found. The not-found path therefore
        // returns null instead of throwing.
        EighthContinentCard card = null;
        // Use reflection to call the factory method for the desired card by id
        System.Type t = (typeof(EighthContinentCardFactory));
        // Both flags are required. The factory methods are declared protected static, which counts
        // as non-public. With these flags, a public or an instance CreateCard_ method would not be
        // found.
        BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;
        // The method name is built by concatenation, so "pipe_slam" becomes
        // "CreateCard_pipe_slam". A null id concatenates as an empty string and gives
        // "CreateCard_", which matches no method. GetMethod throws AmbiguousMatchException if two
        // overloads share a name, so each factory method has to stay unique. The lookup is
        // repeated on every call, with nothing cached.
        MethodInfo mi = t.GetMethod("CreateCard_" + cardId, flags);
        if (mi != null)
        {
            // A null target works because the method is static, and the null argument array fits
            // its empty parameter list. The cast requires a return type of EighthContinentCard or
            // a subclass. An exception thrown inside a factory method surfaces wrapped in a
            // TargetInvocationException.
            card = (EighthContinentCard)mi.Invoke(null, null);
        }
        else
        {
            // An unknown id only writes to the Unity log. Callers receive null and must handle it
            // themselves.
            Debug.Log("Couldn't create Card " + cardId);
        }
        return card;
    }

    //
    // Factory methods for each card type. Define one for each in EighthContinentCardFactory.
    //

    protected static EighthContinentCard CreateCard_kickboxing_forward_jab()
    {
        // The jab sets no cooldown, maxUses or effect, so those keep EighthContinentCard's
        // defaults. It pairs SPEED_FASTEST with 2 damage and 1 protection and has only a hit
        // sound.
        return new EighthContinentCard
        {
            id = CARD_ID_KICKBOXING_FORWARD_JAB,
            name = "Forward Jab",
            description = "Punch with your first two knuckles, and\naim through the target.",
            damage = 2,
            protection = 1,
            speed = Card.SPEED_FASTEST,
            hitSoundEffectResourceId = "sounds/human_face_punch",
            school = EighthContinentCard.SCHOOL_KICKBOXING
        };
    }

    /// <summary>
    /// Compared with the jab, this card trades speed for damage: 6 damage at SPEED_MEDIUM, with a
    /// cooldown of 3 and no effect slot.
    /// </summary>
    protected static EighthContinentCard CreateCard_kickboxing_front_kick()
    {
        // The parentheses in new EighthContinentCard() are optional when an object initializer
        // follows. Both spellings used in this class construct the object the same way.
        return new EighthContinentCard()
        {
            id = CARD_ID_KICKBOXING_FRONT_KICK,
            name = "Front Kick",
            description = "Bring your knee up, before snapping forward\nto hit with the ball of your foot.",
            damage = 6,
            protection = 1,
            speed = Card.SPEED_MEDIUM,
            cooldown = 3,
            hitSoundEffectResourceId = "sounds/kick_2",
            school = EighthContinentCard.SCHOOL_KICKBOXING
        };
    }

    /// <summary>
    /// Pure defence, with 0 damage and 5 protection. Its afterHitEffect targets APPLIES_TO_OWN_CARD
    /// with an AlterCardProtectionEffectResult of -1 labelled "own", paired with a
    /// SlowerEffectCondition. The card's own protection is therefore what the result adjusts, and
    /// the condition class decides when that happens.
    /// </summary>
    protected static EighthContinentCard CreateCard_kickboxing_shin_block()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_KICKBOXING_SHIN_BLOCK,
            name = "Shin Block",
            description = "Raise your knee to your chest\nto block the incoming blow",
            damage = 0,
            protection = 5,
            speed = Card.SPEED_SLOW,
            cooldown = 1,
            school = EighthContinentCard.SCHOOL_KICKBOXING,
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OWN_CARD,
                result = new AlterCardProtectionEffectResult(-1, "own"),
                condition = new SlowerEffectCondition(),
            },
        };
    }

    /// <summary>
    /// The riskiest kickboxing card: 10 damage, protection -3, cooldown 5, and at most 3 uses. Its
    /// afterHitEffect applies a TakeDamageEffectResult of 2 to the card's user (APPLIES_TO_SELF)
    /// under a SlowerEffectCondition, and it plays its own fall sound separately from the hit
    /// sound.
    /// </summary>
    protected static EighthContinentCard CreateCard_kickboxing_roundhouse()
    {
        // TakeDamageEffectResult gets a noun phrase and a past-tense phrase ("falling over", "fell
        // over") ahead of the amount. The DealDamageEffectResult calls throughout this class
        // follow the same argument order.
        return new EighthContinentCard()
        {
            id = CARD_ID_KICKBOXING_ROUNDHOUSE,
            name = "Roundhouse",
            description = "Highly controlled, twisting from the\nhips to strike from the side.",
            damage = 10,
            protection = -3,
            speed = Card.SPEED_SLOW,
            cooldown = 5,
            maxUses = 3,
            hitSoundEffectResourceId = "sounds/kick_2",
            school = EighthContinentCard.SCHOOL_KICKBOXING,
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new TakeDamageEffectResult("falling over", "fell over", 2),
                condition = new SlowerEffectCondition(),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// Base damage is only 1, but the afterHitEffect attaches a DealDamageEffectResult of 5 aimed
    /// at the opponent. That effect is paired with AsFastAsEffectCondition("too slow") and a fall
    /// sound.
    /// </summary>
    protected static EighthContinentCard CreateCard_kickboxing_sweep_kick()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_KICKBOXING_SWEEP_KICK,
            name = "Sweep Kick",
            description = "Crouch, rotate 360 degress, sweeping\nyour leg to trip or stumble your opponent.",
            damage = 1,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            cooldown = 4,
            hitSoundEffectResourceId = "sounds/kick_2",
            school = EighthContinentCard.SCHOOL_KICKBOXING,
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("a take-down", "taken down", 5),
                condition = new AsFastAsEffectCondition("too slow"),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// Sets both description and cardDescription. The second breaks the text over more lines and
    /// words it slightly differently, so editing one does not change the other.
    /// </summary>
    protected static EighthContinentCard CreateCard_karate_palm_heel_strike()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_KARATE_PALM_HEEL_STRIKE,
            name = "Palm Heel Strike",
            description = "Targets are the nose, chin or throat,\npushing up hard with your palm.",
            cardDescription ="Targets the\nnose, chin and throat,\npushing up hard with\nyour palm.",
            damage = 2,
            protection = 2,
            speed = Card.SPEED_FAST,
            hitSoundEffectResourceId = "sounds/human_face_punch",
            school = EighthContinentCard.SCHOOL_KARATE
        };
    }

    /// <summary>
    /// Side Kick has 5 damage, 2 protection, SPEED_MEDIUM and cooldown 2. No effect slot is filled,
    /// so the card resolves on its base numbers alone.
    /// </summary>
    protected static EighthContinentCard CreateCard_karate_side_kick()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_KARATE_SIDE_KICK,
            name = "Side Kick",
            description = "Stand side on, knife-edge your foot,\nand strike upwards with the heel.",
            cardDescription = "Stand side on,\nknife-edge your foot,\nand strike upwards with\nthe heel.",
            damage = 5,
            protection = 2,
            speed = Card.SPEED_MEDIUM,
            cooldown = 2,
            hitSoundEffectResourceId = "sounds/kick_2",
            school = EighthContinentCard.SCHOOL_KARATE
        };
    }

    /// <summary>
    /// The only card in this class that fills beforeHitEffect. Its result and condition (own-card
    /// protection -1 under a SlowerEffectCondition) are the same as the shin block's
    /// afterHitEffect, so in that wiring the two differ by slot.
    /// </summary>
    protected static EighthContinentCard CreateCard_karate_close_handed_block()
    {
        // label holds the name split by a \n. name stays on one line, and name and label are set
        // independently.
        return new EighthContinentCard()
        {
            id = CARD_ID_KARATE_CLOSE_HANDED_BLOCK,
            name = "Close Handed Block",
            label = "Close Handed\nBlock",
            description = "Cut the impending blow out the air.",
            cardDescription = "Cut the\nimpending blow out\nof the air.",
            damage = 0,
            protection = 4,
            speed = Card.SPEED_MEDIUM,
            cooldown = 1,
            school = EighthContinentCard.SCHOOL_KICKBOXING,
            beforeHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OWN_CARD,
                result = new AlterCardProtectionEffectResult(-1, "own"),
                condition = new SlowerEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Uses duringHitEffect: a MissedEffectResult aimed at APPLIES_TO_OPPONENT under a
    /// SlowerEffectCondition, with a woosh sound. Five cards here use this same
    /// MissedEffectResult/SlowerEffectCondition pairing: this one, The Ol' One-Two, Wild Punch,
    /// Galloping Trample and Hammer Time.
    /// </summary>
    protected static EighthContinentCard CreateCard_karate_hook_kick()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_KARATE_HOOK_KICK,
            name = "Hook Kick",
            description = "High and hard, your foot sweeps\nacross your opponent's face.",
            damage = 8,
            protection = -1,
            speed = Card.SPEED_MEDIUM,
            cooldown = 4,
            hitSoundEffectResourceId = "sounds/roundhouse",
            school = EighthContinentCard.SCHOOL_KARATE,
            duringHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new MissedEffectResult(),
                condition = new SlowerEffectCondition(),
                soundEffectResourceId = "sounds/woosh_3",
            },
        };
    }

    /// <summary>
    /// Has 0 damage and 4 protection. Its afterHitEffect is a ReturnDamageEffectResult with the
    /// value 100, aimed at the opponent under AsFastAsEffectCondition("too slow"), with the fall
    /// sound that the take-down cards also use.
    /// </summary>
    protected static EighthContinentCard CreateCard_karate_yaritama_throw()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_KARATE_YARITAMA_THROW,
            name = "Yaritama Throw",
            description = "Turn inside an attack, seize your opponent and pull\n(while also lifting).",
            damage = 0,
            protection = 4,
            speed = Card.SPEED_MEDIUM,
            cooldown = 4,
            hitSoundEffectResourceId = "sounds/roundhouse",
            school = EighthContinentCard.SCHOOL_KARATE,
             afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new ReturnDamageEffectResult("a throw-down", "thrown down", 100),
                condition = new AsFastAsEffectCondition("too slow"),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// Uses the same during-hit miss wiring as the hook kick, but at SPEED_FAST with 4 damage,
    /// protection 0 and no cooldown set.
    /// </summary>
    protected static EighthContinentCard CreateCard_street_fighting_one_two()
    {
        // label adds a line break after "The Ol'" while name keeps the full single-line title.
        return new EighthContinentCard()
        {
            id = CARD_ID_STREET_FIGHTING_ONE_TWO,
            name = "The Ol' One-Two",
            label = "The Ol'\nOne-Two",
            description = "Give it a left, then a right, lovely jubly.",
            damage = 4,
            protection = 0,
            speed = Card.SPEED_FAST,
            hitSoundEffectResourceId = "sounds/human_face_punch",
            school = EighthContinentCard.SCHOOL_STREET_FIGHTING,
            duringHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new MissedEffectResult(),
                condition = new SlowerEffectCondition(),
                soundEffectResourceId = "sounds/woosh_3",
            },
        };
    }

    /// <summary>
    /// Fills no effect slot. The card is just 10 damage, -2 protection and cooldown 4, with a kick
    /// sound on hit.
    /// </summary>
    protected static EighthContinentCard CreateCard_street_fighting_boot()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_STREET_FIGHTING_BOOT,
            name = "Boot in the Chops",
            label = "Boot in\nthe Chops",
            description = "Best with steeltoe caps, more about\nweight than technique.",
            damage = 10,
            protection = -2,
            speed = Card.SPEED_MEDIUM,
            cooldown = 4,
            hitSoundEffectResourceId = "sounds/kick_1",
            school = EighthContinentCard.SCHOOL_STREET_FIGHTING
        };
    }

    /// <summary>
    /// A zero-damage defensive card with a counter. Its afterHitEffect is a DealDamageEffectResult
    /// of 2 aimed at the opponent, paired with FasterEffectCondition("too slow").
    /// </summary>
    protected static EighthContinentCard CreateCard_street_fighting_wuss()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_STREET_FIGHTING_WUSS,
            name = "Wuss Out",
            description = "There's no shame in bottling it,\nevery once in a while anyway.",
            damage = 0,
            protection = 2,
            speed = Card.SPEED_MEDIUM,
            cooldown = 1,
            school = EighthContinentCard.SCHOOL_STREET_FIGHTING,
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("a quick counterattack", "counterattacked", 2),
                condition = new FasterEffectCondition("too slow"),
                soundEffectResourceId = "sounds/thump",
            },
        };
    }

    /// <summary>
    /// Protection -4 is the lowest value in this class, shared only with Flailing Kick. Its
    /// afterHitEffect attaches a DealDamageEffectResult of 4 under a HigherDamageEffectCondition,
    /// which takes no constructor arguments.
    /// </summary>
    protected static EighthContinentCard CreateCard_street_fighting_flying_kick()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_STREET_FIGHTING_FLYING_KICK,
            name = "Flying Kick",
            description = "Step into a vertical jump, with both knees\nlifting, before lashing out with one foot.",
            damage = 8,
            protection = -4,
            speed = Card.SPEED_SLOW,
            cooldown = 4,
            hitSoundEffectResourceId = "sounds/roundhouse",
            school = EighthContinentCard.SCHOOL_STREET_FIGHTING,
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("a knock down", "knocked down", 4),
                condition = new HigherDamageEffectCondition(),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// Uses AlwaysEffectCondition, so the ReduceDamageEffectResult(50) on the user is not paired
    /// with any speed condition. This single-argument form passes no custom texts, unlike Speedy
    /// Jab's three-argument call with the same 50.
    /// </summary>
    protected static EighthContinentCard CreateCard_cover_up()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_COVER_UP,
            name = "Cover Up",
            description = "Discretion is the better part of valour, after all.",
            damage = 0,
            protection = 2,
            speed = Card.SPEED_FAST,
            school = EighthContinentCard.SCHOOL_GENERAL,
            duringHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(50),
                condition = new AlwaysEffectCondition(),
            },
        };
    }

    /// <summary>
    /// RecoverEffectResult takes a label and an amount, here 2. FasterEffectCondition is built here
    /// with no argument, but Wuss Out passes "too slow", so the class accepts both call forms.
    /// </summary>
    protected static EighthContinentCard CreateCard_catch_breath()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_CATCH_BREATH,
            name = "Catch Breath",
            description = "The tactical fighter engages at his own pace...",
            damage = 0,
            protection = 3,
            speed = Card.SPEED_FAST,
            cooldown = 4,
            school = EighthContinentCard.SCHOOL_GENERAL,
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new RecoverEffectResult("catching breath", 2),
                condition = new FasterEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Wild Punch has 3 damage, -1 protection and no cooldown. Its during-hit miss wiring matches
    /// the hook kick's.
    /// </summary>
    protected static EighthContinentCard CreateCard_wild_punch()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_WILD_PUNCH,
            name = "Wild Punch",
            description = "It'll hurt, but only if it lands.",
            damage = 3,
            protection = -1,
            speed = Card.SPEED_MEDIUM,
            hitSoundEffectResourceId = "sounds/human_face_punch",
            school = EighthContinentCard.SCHOOL_GENERAL,
            duringHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new MissedEffectResult(),
                condition = new SlowerEffectCondition(),
                soundEffectResourceId = "sounds/woosh_3",
            },
        };
    }

    /// <summary>
    /// The BlockFullAttackCondition is built with true. Leg Flurry builds the same class with the
    /// string "overpowered", so the class accepts both argument types. The paired result recovers
    /// 1, labelled "brief respite".
    /// </summary>
    protected static EighthContinentCard CreateCard_grapple()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_GRAPPLE,
            name = "Grapple",
            description = "If in doubt, closing in will buy you time.",
            damage = 0,
            protection = 3,
            speed = Card.SPEED_MEDIUM,
            cooldown = 2,
            school = EighthContinentCard.SCHOOL_GENERAL,
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new RecoverEffectResult("brief respite", 1),
                condition = new BlockFullAttackCondition(true),
            },
        };
    }

    /// <summary>
    /// maxUses 3 with cooldown 1. The afterHitEffect attaches a DealDamageEffectResult of 3 under
    /// AsFastAsEffectCondition("too slow"). Lumbering Thump reuses the same two result texts with
    /// an amount of 2.
    /// </summary>
    protected static EighthContinentCard CreateCard_knuckle_sandwich()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_KNUCKLE_SANDWICH,
            name = "Knuckle Sandwich",
            description = "A meal difficult to swallow, and which\nonly leaves the taste of blood.",
            label = "Knuckle\nSandwich",
            damage = 3,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            maxUses = 3,
            cooldown = 1,
            school = EighthContinentCard.SCHOOL_GENERAL,
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("a knock-down", "fell down", 3),
                condition = new AsFastAsEffectCondition("too slow"),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// Sets attackSoundEffectResourceId instead of a hit sound. Its ReduceDamageEffectResult(100,
    /// ...) is paired with AlwaysEffectCondition and passes two texts. maxUses 2 and cooldown 5
    /// limit how often it appears.
    /// </summary>
    protected static EighthContinentCard CreateCard_automaton()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_AUTOMATON,
            name = "Automaton",
            description = "Your personal guard robot steps in...",
            cardDescription = "Your personal guard\nrobot steps in...",
            damage = 8,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            maxUses = 2,
            cooldown = 5,
            school = EighthContinentCard.SCHOOL_GENERAL,
            attackSoundEffectResourceId = "sounds/Smooth_Machine_Pressure_Releaese_2",
            duringHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(100, "Keep safely out of the fray", "safely out of the fray"),
                condition = new AlwaysEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Pairs SPEED_FASTEST with a ReduceDamageEffectResult of 50 whose first text reads "Skip out
    /// of 50%". The number and the text must be changed together to stay consistent.
    /// </summary>
    protected static EighthContinentCard CreateCard_speedy_jab()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_SPEEDY_JAB,
            name = "Speedy Jab",
            description = "Flick out a jab and skip back out of trouble.",
            cardDescription = "Flick out a jab and\nskip back out of trouble.",
            damage = 2,
            protection = 0,
            speed = Card.SPEED_FASTEST,
            cooldown = 2,
            school = EighthContinentCard.SCHOOL_GENERAL,
            duringHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(50, "Skip out of 50%\nof the opponent's blow", "skip back out of trouble"),
                condition = new AlwaysEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Returns a dedicated card class built with no arguments. Its id, text and numbers all come
    /// from ArthropodStompCard, and this method does not reference the id constant.
    /// </summary>
    protected static EighthContinentCard CreateCard_arthropod_stomp()
    {
        return new ArthropodStompCard();
    }

    /// <summary>
    /// Like the other dedicated ant cards, this delegates every value to GoForTheGapsCard's own
    /// construction.
    /// </summary>
    protected static EighthContinentCard CreateCard_go_for_the_gaps()
    {
        return new GoForTheGapsCard();
    }

    /// <summary>
    /// Every value comes from InsectRepellentCard, and the factory adds nothing.
    /// </summary>
    protected static EighthContinentCard CreateCard_insect_repellent()
    {
        return new InsectRepellentCard();
    }

    /// <summary>
    /// Every value comes from EyePokeCard. GetInstance still casts the result to
    /// EighthContinentCard, which the return type already guarantees.
    /// </summary>
    protected static EighthContinentCard CreateCard_eye_poke()
    {
        return new EyePokeCard();
    }

    /// <summary>
    /// Delegates to BlindsideCard with no configuration.
    /// </summary>
    protected static EighthContinentCard CreateCard_blindside()
    {
        return new BlindsideCard();
    }

    /// <summary>
    /// Delegates to EvadeTheFangsCard with no configuration.
    /// </summary>
    protected static EighthContinentCard CreateCard_evade_the_fangs()
    {
        return new EvadeTheFangsCard();
    }

    /// <summary>
    /// Delegates to FeelerSweepCard with no configuration.
    /// </summary>
    protected static EighthContinentCard CreateCard_feeler_sweep()
    {
        return new FeelerSweepCard();
    }

    /// <summary>
    /// Delegates to LightStrikeCard with no configuration.
    /// </summary>
    protected static EighthContinentCard CreateCard_light_strike()
    {
        return new LightStrikeCard();
    }

    /// <summary>
    /// Delegates to GhostTheMachineCard with no configuration.
    /// </summary>
    protected static EighthContinentCard CreateCard_ghost_the_machine()
    {
        return new GhostTheMachineCard();
    }

    /// <summary>
    /// Delegates to CyclopsBlindedCard with no configuration.
    /// </summary>
    protected static EighthContinentCard CreateCard_cyclops_blinded()
    {
        return new CyclopsBlindedCard();
    }

    /// <summary>
    /// Delegates to InsectWranglerCard with no configuration.
    /// </summary>
    protected static EighthContinentCard CreateCard_insect_wrangler()
    {
        return new InsectWranglerCard();
    }

    /// <summary>
    /// Delegates to ArthropodArmourCard. It is the last dedicated-class factory, and the following
    /// methods build cards inline.
    /// </summary>
    protected static EighthContinentCard CreateCard_arthropod_armour()
    {
        return new ArthropodArmourCard();
    }

    /// <summary>
    /// A TYPE_VENUE card. The venue cards in this class set type and leave school unset. Its
    /// duringHitEffect attaches a DealDamageEffectResult of 4 aimed at the opponent under
    /// AsFastAsEffectCondition("too slow"), equal to its own base damage of 4. maxUses 3, cooldown
    /// 2.
    /// </summary>
    protected static EighthContinentCard CreateCard_winston()
    {
        // iconElementName reuses CARD_ID_WINSTON, unlike the other venue cards, which pass literal
        // icon names such as "brick" or "rubble".
        return new EighthContinentCard
        {
            id = CARD_ID_WINSTON,
            name = "Win",
            description = "Encourage Winston to bark,\nand take advantage of the distraction!",
            cardDescription = "Encourage Winston\nto bark, and take\nadvantage of\nthe distraction!",
            damage = 4,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            maxUses = 3,
            cooldown = 2,
            type = Card.TYPE_VENUE,
            iconElementName = CARD_ID_WINSTON,
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("an extra hit", "distracted", 4),
                condition = new AsFastAsEffectCondition("too slow"),
                soundEffectResourceId = "sounds/thump",
            },
        };
    }

    /// <summary>
    /// Same shape as Stone Throw below, differing in damage (4 vs 2), speed (MEDIUM vs FAST) and
    /// icon name. Both pair a ReduceDamageEffectResult of 100 on the thrower with
    /// FasterEffectCondition and the text "Keep well away;\navoid all damage".
    /// </summary>
    protected static EighthContinentCard CreateCard_brick_throw()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_BRICK_THROW,
            name = "Brick Throw",
            description = "A loose brick makes for a handy missile.",
            cardDescription = "A loose brick\nmakes for a handy\nmissile.",
            damage = 4,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            maxUses = 3,
            cooldown = 2,
            type = Card.TYPE_VENUE,
            iconElementName = "brick",
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(100, "Keep well away;\navoid all damage"),
                condition = new FasterEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Like Brick Throw, this card has three uses and cooldown 2. iconElementName is the literal
    /// "rubble", not an id constant.
    /// </summary>
    protected static EighthContinentCard CreateCard_stone_throw()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_STONE_THROW,
            name = "Stone Throw",
            description = "Scoop up a chunk of masonary...",
            cardDescription = "Scoop up a\nchunk of masonary...",
            damage = 2,
            protection = 0,
            speed = Card.SPEED_FAST,
            maxUses = 3,
            cooldown = 2,
            type = Card.TYPE_VENUE,
            iconElementName = "rubble",
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(100, "Keep well away;\navoid all damage"),
                condition = new FasterEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Targets APPLIES_TO_OPPONENTS_CARD with AlterCardDamageEffectResult(-1, "opponent's") under
    /// AlwaysEffectCondition. The string is "opponent's" here, where the own-card effects pass
    /// "own". Pipe Slam below has the same shape but alters speed.
    /// </summary>
    protected static EighthContinentCard CreateCard_fetid_flow()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_FETID_FLOW,
            name = "Fetid Flow",
            description = "Hold your opponent under\nthe sewer's fetid flow.",
            cardDescription = "Holding your\nopponent under the\nsewer's fetid flow should\nweaken them.",
            damage = 2,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            hitSoundEffectResourceId = "sounds/water_bubbles_002",
            maxUses = 2,
            cooldown = 2,
            type = Card.TYPE_VENUE,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD,
                result = new AlterCardDamageEffectResult(-1, "opponent's"),
                condition = new AlwaysEffectCondition(),
            },
        };
    }

    /// <summary>
    /// A two-use venue card. Its afterHitEffect applies AlterCardSpeedEffectResult(-1,
    /// "opponent's") to the opponent's card under AlwaysEffectCondition, with a metal-drum hit
    /// sound.
    /// </summary>
    protected static EighthContinentCard CreateCard_pipe_slam()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_PIPE_SLAM,
            name = "Pipe Slam",
            description = "Hammering your foe on the pipe\nshould leave them dazed and slow.",
            cardDescription = "Hammering your\nfoe on the pipe\nwill leave them dazed\nand groggy.",
            damage = 2,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            hitSoundEffectResourceId = "sounds/large_metal_drum_impact_version_2",
            maxUses = 2,
            cooldown = 2,
            type = Card.TYPE_VENUE,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD,
                result = new AlterCardSpeedEffectResult(-1, "opponent's"),
                condition = new AlwaysEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Single use (maxUses 1) with cooldown 0. Its duringHitEffect is a
    /// NullifyOpponentsAttackEffectResult, built with no arguments and applied to the user under
    /// AlwaysEffectCondition. What a Stunner uses the same effect with two uses.
    /// </summary>
    protected static EighthContinentCard CreateCard_kiss_the_bucket()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_KISS_THE_BUCKET,
            name = "Kiss the Bucket",
            label = "Kiss the\nBucket",
            description = "Use the nearby fire bucket as a club.",
            cardDescription = "Use the nearby\nfire bucket as a club.",
            damage = 4,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            maxUses = 1,
            cooldown = 0,
            type = Card.TYPE_VENUE,
            iconElementName = "fire_bucket",
            attackSoundEffectResourceId = "sounds/bucket_hit",
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new NullifyOpponentsAttackEffectResult(),
                condition = new AlwaysEffectCondition(),
            },
        };
    }

    /// <summary>
    /// AsFastAsEffectCondition is built here with no text, while several attacks pass "too slow",
    /// so both constructor forms exist. The ReduceDamageEffectResult of 100 carries the text "Slow
    /// them down;\navoid all damage".
    /// </summary>
    protected static EighthContinentCard CreateCard_dampen_the_spirit()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_DAMPEN_THE_SPIRIT,
            name = "Dampen the Spirit",
            label = "Dampen the\nSpirit",
            description = "A squirt of petrol should slow them shown.",
            cardDescription = "A squirt of petrol\nshould slow them down.",
            damage = 2,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            maxUses = 1,
            cooldown = 0,
            type = Card.TYPE_VENUE,
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(100, "Slow them down;\navoid all damage"),
                condition = new AsFastAsEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Reuses Kiss the Bucket's nullify effect under AlwaysEffectCondition. It differs with 3
    /// damage, maxUses 2, cooldown 2 and an "eliot" icon element.
    /// </summary>
    protected static EighthContinentCard CreateCard_what_a_stunner()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_WHAT_A_STUNNER,
            name = "What a Stunner",
            label = "What a\nStunner",
            description = "Attack your foe while it's stunned by Eliot.",
            cardDescription = "Attack your foe\nwhile it's stunned\nby Eliot.",
            damage = 3,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            maxUses = 2,
            cooldown = 2,
            type = Card.TYPE_VENUE,
            iconElementName = "eliot",
            attackSoundEffectResourceId = "sounds/thump",
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new NullifyOpponentsAttackEffectResult(),
                condition = new AlwaysEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Uses the same effect wiring and texts as Dampen the Spirit, but with 10 damage instead of 2,
    /// an icon element, and a lighter sound on attack. Both are single-use venue cards.
    /// </summary>
    protected static EighthContinentCard CreateCard_lighten_the_spirit()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_LIGHTEN_THE_SPIRIT,
            name = "Lighten the Spirit",
            label = "Lighten the\nSpirit",
            description = "A squirt of petrol should slow them shown, and Eliot's lighter will finish the job.",
            cardDescription = "A squirt of petrol\nshould slow them down,\nand Eliot's lighter will\nfinish the job.",
            damage = 10,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            maxUses = 1,
            cooldown = 0,
            type = Card.TYPE_VENUE,
            iconElementName = "eliot",
            attackSoundEffectResourceId = "sounds/lighter_ignite",
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(100, "Slow them down;\navoid all damage"),
                condition = new AsFastAsEffectCondition(),
            },
        };
    }

    /// <summary>
    /// A single-use venue card with zero damage. Its afterHitEffect recovers 3 under
    /// AsFastAsEffectCondition. Recover amounts in this class range from 1 (Grapple, Junk Hail) to
    /// 4 (Slink in the Dark, Blood Suck).
    /// </summary>
    protected static EighthContinentCard CreateCard_true_grit()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_TRUE_GRIT,
            name = "True Grit",
            description = "Flinging a handful of grit should keep\nthem off long enough for a quick breather.",
            cardDescription = "Flinging a handful\nof grit should keep\nthem off long enough\nfor a quick breather.",
            damage = 0,
            protection = 3,
            speed = Card.SPEED_FAST,
            maxUses = 1,
            cooldown = 0,
            type = Card.TYPE_VENUE,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new RecoverEffectResult("quick breather", 3),
                condition = new AsFastAsEffectCondition(),
            },
        };
    }

    /// <summary>
    /// A single-use venue card with 3 damage and 1 protection. Its afterHitEffect applies
    /// AlterCardSpeedEffectResult(-1) to the opponent's card under FasterEffectCondition, the same
    /// pairing as Dazing Uppercut.
    /// </summary>
    protected static EighthContinentCard CreateCard_tea_off()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_TEA_OFF,
            name = "Tea Off",
            description = "A well-placed kick will send a mug of tea flying at your opponent.",
            cardDescription = "A well-placed\nkick will send a\nmug of tea flying\nat your opponent.",
            damage = 3,
            protection = 1,
            speed = Card.SPEED_FAST,
            maxUses = 1,
            cooldown = 0,
            type = Card.TYPE_VENUE,
            attackSoundEffectResourceId = "sounds/dish_breaking_splash",
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD,
                result = new AlterCardSpeedEffectResult(-1, "opponent's"),
                condition = new FasterEffectCondition(),
            },
        };
    }

    /// <summary>
    /// A SCHOOL_ENEMY card with no effect and no cooldown: 1 damage at SPEED_FAST, with a punch
    /// sound on hit.
    /// </summary>
    protected static EighthContinentCard CreateCard_gentle_cuff()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_GENTLE_CUFF,
            name = "Gentle Cuff",
            description = "A half-hearted swipe, aimed at the opponent's ear!",
            cardDescription = "A half-hearted\nswipe, aimed at\nthe opponent's ear!",
            damage = 1,
            protection = 0,
            speed = Card.SPEED_FAST,
            hitSoundEffectResourceId = "sounds/human_face_punch",
            school = EighthContinentCard.SCHOOL_ENEMY
        };
    }

    /// <summary>
    /// Pairs ReduceDamageEffectResult(100) on the user with FasterEffectCondition, like the throw
    /// cards, but as an enemy card with 1 damage and a thump hit sound.
    /// </summary>
    protected static EighthContinentCard CreateCard_body_check()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_BODY_CHECK,
            name = "Body Check",
            description = "Using sheer weight to knock an opponent back.",
            cardDescription = "Using sheer weight\nto knock an opponent back.",
            damage = 1,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            hitSoundEffectResourceId = "sounds/thump",
            school = EighthContinentCard.SCHOOL_ENEMY,
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(100, "Nullify you opponent's attack;\navoid all damage"),
                condition = new FasterEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Has 8 damage, cooldown 3 and the during-hit miss wiring seen on the hook kick. Its id
    /// constant sits in the firefly block.
    /// </summary>
    protected static EighthContinentCard CreateCard_galloping_trample()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_GALLOPING_TRAMPLE,
            name = "Galloping Trample",
            label = "Galloping\nTrample",
            description = "A thundering charge, aimed at knocking down and trampling an opponent.",
            cardDescription = "A thundering charge,\naimed at knocking\ndown and trampling\nan opponent.",
            damage = 8,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            cooldown = 3,
            hitSoundEffectResourceId = "sounds/thump",
            school = EighthContinentCard.SCHOOL_ENEMY,
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new MissedEffectResult(),
                condition = new SlowerEffectCondition(),
                soundEffectResourceId = "sounds/woosh_3",
            },
        };
    }

    /// <summary>
    /// Repeats the sweep kick's afterHitEffect values exactly: 5 extra under
    /// AsFastAsEffectCondition("too slow"), with the same texts and fall sound. It adds a whip hit
    /// sound and the enemy school. Each call builds its own Effect and result objects, so the two
    /// cards never share an instance.
    /// </summary>
    protected static EighthContinentCard CreateCard_tail_bristle_sweep()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_TAIL_BRISTLE_SWEEP,
            name = "Tail Bristle Sweep",
            label = "Tail Bristle\nSweep",
            description = "Tail bristles sweep around and can take the legs from under an opponent.",
            cardDescription = "Tail bristles\nsweep around and\ncan take the legs\nfrom under an opponent.",
            damage = 1,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            cooldown = 4,
            hitSoundEffectResourceId = "sounds/whip",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("a take-down", "taken down", 5),
                condition = new AsFastAsEffectCondition("too slow"),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

   /// <summary>
   /// A balanced enemy card with 3 damage and 3 protection, cooldown 2 and no effect. Its hit sound
   /// id is "sounds/block".
   /// </summary>
   protected static EighthContinentCard CreateCard_armour_bash()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_ARMOUR_BASH,
            name = "Armour Bash",
            label = "Armour\nBash",
            description = "A silverfish's armour is formidable in defence and in attack!",
            cardDescription = "A silverfish's\narmour is formidable\nin defence and\nin attack!",
            damage = 3,
            protection = 3,
            speed = Card.SPEED_MEDIUM,
            cooldown = 2,
            hitSoundEffectResourceId = "sounds/block",
            school = EighthContinentCard.SCHOOL_ENEMY
        };
    }

    /// <summary>
    /// Has 8 damage and -3 protection at SPEED_SLOW, cooldown 3. No effect slot is filled.
    /// </summary>
    protected static EighthContinentCard CreateCard_harvester()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_HARVESTER,
            name = "Harvester",
            description = "Clothes or skin, the silverfish will single-mindedly harvest all.",
            cardDescription = "Clothes or\nskin, the silverfish\nwill single-mindedly\nharvest all.",
            damage = 8,
            protection = -3,
            speed = Card.SPEED_SLOW,
            cooldown = 3,
            hitSoundEffectResourceId = "sounds/bite_2",
            school = EighthContinentCard.SCHOOL_ENEMY
        };
    }

    /// <summary>
    /// At 8, this card has the highest protection in this class. It has 0 damage, cooldown 1 and no
    /// effect.
    /// </summary>
    protected static EighthContinentCard CreateCard_armoured_hunker()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_ARMOURED_HUNKER,
            name = "Armoured Hunker",
            label = "Armoured\nHunker",
            description = "Hunkered down, these armoured beasts seem invulnerable.",
            cardDescription = "Hunkered down,\nthese armoured beasts\nseem invulnerable.",
            damage = 0,
            protection = 8,
            speed = Card.SPEED_MEDIUM,
            cooldown = 1,
            school = EighthContinentCard.SCHOOL_ENEMY
        };
    }

    /// <summary>
    /// Sets no description or cardDescription, so both keep their defaults. Its afterHitEffect
    /// adjusts its own card's protection by -1 under LowerDamageEffectCondition, with a squirt
    /// sound. maxUses 3, cooldown 3.
    /// </summary>
    protected static EighthContinentCard CreateCard_infectious_bite()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_INFECTIOUS_BITE,
            name = "Infectious Bite",
            label = "Infectious\nBite",
            damage = 4,
            protection = 1,
            speed = Card.SPEED_MEDIUM,
            cooldown = 3,
            maxUses = 3,
            hitSoundEffectResourceId = "sounds/bite_1",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OWN_CARD,
                result = new AlterCardProtectionEffectResult(-1, "own"),
                condition = new LowerDamageEffectCondition(),
                soundEffectResourceId = "sounds/squirt",
            },
        };
    }

    /// <summary>
    /// A minimal card that sets only id, name, stats, a bite hit sound and school. SPEED_FASTEST
    /// with 2 damage.
    /// </summary>
    protected static EighthContinentCard CreateCard_quick_nip()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_QUICK_NIP,
            name = "Quick Nip",
            damage = 2,
            protection = 0,
            speed = Card.SPEED_FASTEST,
            hitSoundEffectResourceId = "sounds/bite_2",
            school = EighthContinentCard.SCHOOL_ENEMY
        };
    }

    /// <summary>
    /// Has 3 damage and 1 protection at SPEED_MEDIUM. There is no effect or cooldown, so the card
    /// can recur as often as the defaults allow.
    /// </summary>
    protected static EighthContinentCard CreateCard_savage_bite()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_SAVAGE_BITE,
            name = "Savage Bite",
            damage = 3,
            protection = 1,
            speed = Card.SPEED_MEDIUM,
            hitSoundEffectResourceId = "sounds/bite_2",
            school = EighthContinentCard.SCHOOL_ENEMY
        };
    }

    /// <summary>
    /// At SPEED_SLOW, the afterHitEffect attaches a DealDamageEffectResult of 2 under
    /// AsFastAsEffectCondition("too slow"). Its texts are the same as Knuckle Sandwich's, which
    /// uses 3.
    /// </summary>
    protected static EighthContinentCard CreateCard_lumbering_thump()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_LUMBERING_THUMP,
            name = "Lumbering Thump",
            label = "Lumbering\nThump",
            damage = 3,
            protection = 0,
            speed = Card.SPEED_SLOW,
            maxUses = 3,
            cooldown = 1,
            school = EighthContinentCard.SCHOOL_ENEMY,
            hitSoundEffectResourceId = "sounds/human_face_punch",
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("a knock-down", "fell down", 2),
                condition = new AsFastAsEffectCondition("too slow"),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// Has 8 damage, with a TakeDamageEffectResult of 2 on the user under
    /// TookDamageEffectCondition. Both texts are "seeing stars". soundEffectResourceId is not set
    /// on this effect.
    /// </summary>
    protected static EighthContinentCard CreateCard_head_butt()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_HEAD_BUTT,
            name = "Head Butt",
            damage = 8,
            protection = -2,
            speed = Card.SPEED_MEDIUM,
            maxUses = 3,
            cooldown = 2,
            hitSoundEffectResourceId = "sounds/kick_1",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new TakeDamageEffectResult("seeing stars", "seeing stars", 2),
                condition = new TookDamageEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Cooldown 5 is the highest in this class, shared with Roundhouse and Automaton. Its
    /// afterHitEffect applies a -1 speed change to the opponent's card under FasterEffectCondition.
    /// </summary>
    protected static EighthContinentCard CreateCard_dazing_uppercut()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_DAZING_UPPERCUT,
            name = "Dazing Uppercut",
            label = "Dazing\nUppercut",
            damage = 8,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            cooldown = 5,
            hitSoundEffectResourceId = "sounds/human_face_punch",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD,
                result = new AlterCardSpeedEffectResult(-1, "opponent's"),
                condition = new FasterEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Applies ReduceDamageEffectResult(100, "Dodge all damage", "dodged") to itself under
    /// FasterEffectCondition, with a woosh effect sound. Stats are 0 damage, 1 protection, cooldown
    /// 2.
    /// </summary>
    protected static EighthContinentCard CreateCard_dodge()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_DODGE,
            name = "Dodge",
            damage = 0,
            protection = 1,
            speed = Card.SPEED_FAST,
            cooldown = 2,
            school = EighthContinentCard.SCHOOL_ENEMY,
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(100, "Dodge all damage", "dodged"),
                condition = new FasterEffectCondition(),
                soundEffectResourceId = "sounds/woosh_3",
            },
        };
    }

    /// <summary>
    /// maxUses 2, and it sets an attack sound rather than a hit sound. Its afterHitEffect attaches
    /// a DealDamageEffectResult of 4 under an AsFastAsEffectCondition with no text.
    /// </summary>
    protected static EighthContinentCard CreateCard_pincer_movement()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_PINCER_MOVEMENT,
            name = "Pincer Movement",
            label = "Pincer\nMovement",
            description = "Synchronised attack; pin down and pummel.",
            cardDescription = "Synchronised\nattacks; pin\ndown and pummel.",
            damage = 4,
            protection = 2,
            speed = Card.SPEED_MEDIUM,
            cooldown = 3,
            maxUses = 2,
            school = EighthContinentCard.SCHOOL_ENEMY,
            attackSoundEffectResourceId = "sounds/kick_1",
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("pin down and pummel", "pinned and pummelled", 4),
                condition = new AsFastAsEffectCondition(),
                soundEffectResourceId = "sounds/thump",
            },
        };
    }

    /// <summary>
    /// Recovers 4 under FasterEffectCondition. Stats are 0 damage, 2 protection at SPEED_FAST and
    /// cooldown 4.
    /// </summary>
    protected static EighthContinentCard CreateCard_slink_in_the_dark()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_SLINK_IN_THE_DARK,
            name = "Slink in the Dark",
            label = "Slink in\nthe Dark",
            description = "Slink away into the safety of the darkness, and rally your strength.",
            cardDescription = "Slink away into\nthe safety of the\ndarkness, and rally\nyour strength.",
            damage = 0,
            protection = 2,
            speed = Card.SPEED_FAST,
            cooldown = 4,
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new RecoverEffectResult("take a rest", 4),
                condition = new FasterEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Cooldown is written before speed here, which changes nothing because each initializer
    /// assigns a different member. Stats are 6 damage and -3 protection, with no effect.
    /// </summary>
    protected static EighthContinentCard CreateCard_blind_swipe()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_BLIND_SWIPE,
            name = "Blind Swipe",
            description = "What it lacks in finesse it makes up for in sheer fenzy.",
            cardDescription = "What it lacks\nin finesse it makes up\nfor in sheer fenzy.",
            damage = 6,
            protection = -3,
            cooldown = 3,
            speed = Card.SPEED_MEDIUM,
            hitSoundEffectResourceId = "sounds/human_face_punch",
            school = EighthContinentCard.SCHOOL_ENEMY
        };
    }

    /// <summary>
    /// Its after-hit self damage of 2 under SlowerEffectCondition uses the same texts and sound as
    /// Roundhouse's. Stats are 10 damage, -4 protection, cooldown 4 and three uses.
    /// </summary>
    protected static EighthContinentCard CreateCard_flailing_kick()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_FLAILING_KICK,
            name = "Flailing Kick",
            label = "Flailing\nKick",
            description = "A wild kick with little direction, but with a strength derived from desparation.",
            cardDescription = "A wild kick with\nlittle direction, but\nwith a strength derived\nfrom desparation.",
            damage = 10,
            protection = -4,
            speed = Card.SPEED_MEDIUM,
            cooldown = 4,
            maxUses = 3,
            hitSoundEffectResourceId = "sounds/kick_2",
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new TakeDamageEffectResult("falling over", "fell over", 2),
                condition = new SlowerEffectCondition(),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// Has 3 damage, with a DealDamageEffectResult of 2 under HigherDamageEffectCondition. Fist
    /// Flurry uses the same wiring with 3.
    /// </summary>
    protected static EighthContinentCard CreateCard_body_slam()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_BODY_SLAM,
            name = "Body Slam",
            damage = 3,
            protection = -1,
            speed = Card.SPEED_MEDIUM,
            cooldown = 3,
            hitSoundEffectResourceId = "sounds/thump",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("a knock-down", "knocked down", 2),
                condition = new HigherDamageEffectCondition(),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// Sets both an attack sound and a hit sound, while most cards here set only one. Stats are 3
    /// damage and -3 protection, plus an extra 3 under HigherDamageEffectCondition.
    /// </summary>
    protected static EighthContinentCard CreateCard_fist_flurry()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_FIST_FLURRY,
            name = "Fist Flurry",
            damage = 3,
            protection = -3,
            speed = Card.SPEED_MEDIUM,
            cooldown = 3,
            attackSoundEffectResourceId = "sounds/kick_1",
            hitSoundEffectResourceId = "sounds/thump",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("a knock-down", "knocked down", 3),
                condition = new HigherDamageEffectCondition(),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// The display name is "Junk Hail" while the id is hail_of_junk, which lookup does not care
    /// about. A venue card with 3 uses and cooldown 1 that recovers 1 under
    /// AsFastAsEffectCondition.
    /// </summary>
    protected static EighthContinentCard CreateCard_hail_of_junk()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_HAIL_OF_JUNK,
            name = "Junk Hail",
            description = "Pelt your opponent with any old junk you find lying around!",
            cardDescription = "Pelt your opponent\nwith any old junk\nyou find lying around!",
            damage = 2,
            protection = 3,
            speed = Card.SPEED_FAST,
            maxUses = 3,
            cooldown = 1,
            type = Card.TYPE_VENUE,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new RecoverEffectResult("brief respite", 1),
                condition = new AsFastAsEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Pairs DealtDamageEffectCondition with AlterCardSpeedEffectResult(-1) on the opponent's card,
    /// with a bone-crunch sound. Three uses, cooldown 1.
    /// </summary>
    protected static EighthContinentCard CreateCard_spiteful_kick()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_SPITEFUL_KICK,
            name = "Spiteful Kick",
            description = "Aimed for the ribs, and intended to leave to target winded!",
            cardDescription = "Aimed for the\nribs, and intended\nto leave the\ntarget winded!",
            damage = 3,
            protection = 1,
            speed = Card.SPEED_FAST,
            maxUses = 3,
            cooldown = 1,
            afterHitEffect = new Effect()
            {
                appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD,
                result = new AlterCardSpeedEffectResult(-1, "opponent's"),
                condition = new DealtDamageEffectCondition(),
                soundEffectResourceId = "sounds/Game_Bone_Cruch",
            },
        };
    }

    /// <summary>
    /// Sets cardDescription but no description. Pairs AgainstArmAttackEffectCondition with a -1
    /// speed change on the opponent's card. Leg Chomp pairs AgainstLegAttackEffectCondition with a
    /// -1 damage change instead.
    /// </summary>
    protected static EighthContinentCard CreateCard_arm_crush()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_ARM_CRUSH,
            name = "Arm Crush",
            cardDescription = "The vicious\npincers seek\nto snap shut\non a nearby\narm.",
            damage = 2,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            cooldown = 2,
            maxUses = 2,
            attackSoundEffectResourceId = "sounds/Mechanical_Item_Sequence",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD,
                result = new AlterCardSpeedEffectResult(-1, "opponent's"),
                condition = new AgainstArmAttackEffectCondition(),
                soundEffectResourceId = "sounds/Game_Bone_Cruch",
            },
        };
    }

     /// <summary>
     /// Builds OpponentDefendEffectCondition with (0, null, null). Savage Sting passes 2 as the
     /// first argument, and both leave the other two null. The result is -1 protection on the
     /// opponent's card.
     /// </summary>
     protected static EighthContinentCard CreateCard_torso_pivot_strike()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_TORSO_PIVOT_STRIKE,
            name = "Torso Pivot Strike",
            label = "Torso Pivot\nStrike",
            cardDescription = "Spinning at the\nwaist, a heavy blow\nthat's hard to\nblock!",
            damage = 5,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            cooldown = 2,
            attackSoundEffectResourceId = "sounds/Smooth_Machine_Pressure_Releaese_2",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD,
                result = new AlterCardProtectionEffectResult(-1, "opponent's"),
                condition = new OpponentDefendEffectCondition(0, null, null),
                soundEffectResourceId = "sounds/Game_Bone_Cruch",
            },
        };
    }

    /// <summary>
    /// Builds OpponentAttackEffectCondition with the same (0, null, null) argument shape. Base
    /// damage is 0, but the afterHitEffect attaches a DealDamageEffectResult of 4 aimed at the
    /// opponent.
    /// </summary>
    protected static EighthContinentCard CreateCard_metal_block()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_METAL_BLOCK,
            name = "Metal Block",
            cardDescription = "Anyone striking\nthese upraised arms\nis likely to be hurt.",
            damage = 0,
            protection = 3,
            speed = Card.SPEED_FAST,
            cooldown = 1,
            attackSoundEffectResourceId = "sounds/Smooth_Machine_Pressure_Releaese",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("solid block", "hit solid metal", 4),
                condition = new OpponentAttackEffectCondition(0, null, null),
                soundEffectResourceId = "sounds/large_metal_drum_impact_version_2",
            },
        };
    }

      /// <summary>
      /// At 12, this card shares the highest damage in this class with Savage Sting. It runs at
      /// SPEED_SLOW with cooldown 3, no effect, and only an attack sound.
      /// </summary>
      protected static EighthContinentCard CreateCard_crushing_clasp()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_CRUSHING_CLASP,
            name = "Crushing Clasp",
            label = "Crushing\nClasp",
            cardDescription = "Both arms\nused to clasp\nan unwary foe in\na vice-like grip.",
            damage = 12,
            protection = 0,
            speed = Card.SPEED_SLOW,
            cooldown = 3,
            attackSoundEffectResourceId = "sounds/Smooth_Machine_Pressure_Releaese_4",
            school = EighthContinentCard.SCHOOL_ENEMY,
        };
    }

    /// <summary>
    /// No cooldown is set. It uses the during-hit miss wiring seen on the hook kick, with a servo
    /// attack sound.
    /// </summary>
    protected static EighthContinentCard CreateCard_hammer_time()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_HAMMER_TIME,
            name = "Hammer Time",
            label = "Hammer\nTime",
            cardDescription = "An uppercut\nthat hits like\na hammer.",
            damage = 3,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            attackSoundEffectResourceId = "sounds/Mech_Power_Servo_Movement",
            school = EighthContinentCard.SCHOOL_ENEMY,
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new MissedEffectResult(),
                condition = new SlowerEffectCondition(),
                soundEffectResourceId = "sounds/woosh_3",
            },
        };
    }

     /// <summary>
     /// Builds BlockFullAttackCondition("overpowered"), compared with Grapple's true, paired with a
     /// DealDamageEffectResult of 3 on the opponent. Two uses, cooldown 4.
     /// </summary>
     protected static EighthContinentCard CreateCard_leg_flurry()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_LEG_FLURRY,
            name = "Leg Flurry",
            damage = 3,
            protection = 2,
            speed = Card.SPEED_FAST,
            cooldown = 4,
            maxUses = 2,
            hitSoundEffectResourceId = "sounds/whip",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("an extra strike", "struck", 3),
                condition = new BlockFullAttackCondition("overpowered"),
                soundEffectResourceId = "sounds/thump",
            },
        };
    }

     /// <summary>
     /// Applies -1 protection to the opponent's card under FasterEffectCondition. This is the same
     /// result as Hook and Flip, but with no fall sound.
     /// </summary>
     protected static EighthContinentCard CreateCard_straight_leg_jab()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_STRAIGHT_LEG_JAB,
            name = "Straight Leg Jab",
            label = "Straight\nLeg Jab",
            damage = 3,
            protection = 1,
            speed = Card.SPEED_MEDIUM,
            hitSoundEffectResourceId = "sounds/roundhouse",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD,
                result = new AlterCardProtectionEffectResult(-1, "opponent's"),
                condition = new FasterEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Applies ReduceDamageEffectResult(100) with no texts, under AsFastAsEffectCondition. Stats
    /// are 0 damage, 2 protection, cooldown 1.
    /// </summary>
    protected static EighthContinentCard CreateCard_hovering_dodge()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_HOVERING_DODGE,
            name = "Hovering Dodge",
            label = "Hovering\nDodge",
            damage = 0,
            protection = 2,
            speed = Card.SPEED_MEDIUM,
            cooldown = 1,
            attackSoundEffectResourceId = "sounds/bee_fly_by",
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(100),
                condition = new AsFastAsEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Its duringHitEffect applies a ReduceDamageDealtEffectResult of 10 to the opponent under
    /// OpponentDefendEffectCondition(2, null, null). The text says damage is reduced by 10, so
    /// against the card's 12 base damage the text's figure leaves 2. The number and the text must
    /// be changed together.
    /// </summary>
    protected static EighthContinentCard CreateCard_savage_sting()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_SAVAGE_STING,
            name = "Savage Sting",
            label = "Savage\nSting",
            damage = 12,
            protection = 0,
            speed = Card.SPEED_FAST,
            cooldown = 4,
            maxUses = 2,
            attackSoundEffectResourceId = "sounds/insect_stab_attack_with_stinger",
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new ReduceDamageDealtEffectResult(10, "Block sting venom,\nreducing damage by 10", "blocked venom"),
                condition = new OpponentDefendEffectCondition(2, null, null),
                soundEffectResourceId = "sounds/block",
            },
        };
    }

    /// <summary>
    /// Has 6 damage, 2 protection and three uses. Its afterHitEffect applies -1 protection to the
    /// opponent's card under FasterEffectCondition, with a fall sound.
    /// </summary>
    protected static EighthContinentCard CreateCard_hook_and_flip()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_HOOK_AND_FLIP,
            name = "Hook and Flip",
            cardDescription = "Tarantula Hawks\nflip their opponents\nover to make\nstinging easier.",
            label = "Hook and\nFlip",
            damage = 6,
            protection = 2,
            speed = Card.SPEED_MEDIUM,
            cooldown = 4,
            maxUses = 3,
            attackSoundEffectResourceId = "sounds/insect_stab_attack_with_stinger",
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD,
                result = new AlterCardProtectionEffectResult(-1, "opponent's"),
                condition = new FasterEffectCondition(),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// A stat-only card with no effect: 10 damage, 4 protection, cooldown 4, two uses, and a fly-by
    /// attack sound.
    /// </summary>
    protected static EighthContinentCard CreateCard_wasp_wingman()
    {
        return new EighthContinentCard
        {
            id = CARD_ID_WASP_WINGMAN,
            name = "Wasp Wingman",
            damage = 10,
            protection = 4,
            speed = Card.SPEED_MEDIUM,
            cooldown = 4,
            maxUses = 2,
            attackSoundEffectResourceId = "sounds/bee_fly_by",
        };
    }

    /// <summary>
    /// Pairs ReduceDamageEffectResult(50) with AlwaysEffectCondition and the text "damage reduced
    /// by 50%". Stats are 6 damage and -3 protection.
    /// </summary>
    protected static EighthContinentCard CreateCard_smothering_swarm()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_SMOTHERING_SWARM,
            name = "Smothering Swarm",
            label = "Smothering\nSwarm",
            damage = 6,
            protection = -3,
            speed = Card.SPEED_MEDIUM,
            cooldown = 2,
            hitSoundEffectResourceId = "sounds/thump",
            school = EighthContinentCard.SCHOOL_ENEMY,
            duringHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new ReduceDamageEffectResult(50, "Too close; damage\nreduced by 50%"),
                condition = new AlwaysEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Applies AlterCardDamageEffectResult(-1) to the opponent's card under
    /// AgainstLegAttackEffectCondition. No effect sound is given.
    /// </summary>
    protected static EighthContinentCard CreateCard_leg_chomp()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_LEG_CHOMP,
            name = "Leg Chomp",
            damage = 2,
            protection = -1,
            speed = Card.SPEED_FAST,
            cooldown = 1,
            hitSoundEffectResourceId = "sounds/bite_2",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD,
                result = new AlterCardDamageEffectResult(-1, "opponent's"),
                condition = new AgainstLegAttackEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Recovers 4 under AlwaysEffectCondition. Stats are 2 damage, two uses, cooldown 4 and no hit
    /// sound.
    /// </summary>
    protected static EighthContinentCard CreateCard_blood_suck()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_BLOOD_SUCK,
            name = "Blood Suck",
            damage = 2,
            protection = 0,
            speed = Card.SPEED_FAST,
            cooldown = 4,
            maxUses = 2,
            school = EighthContinentCard.SCHOOL_GENERAL,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_SELF,
                result = new RecoverEffectResult("feeding on blood", 4),
                condition = new AlwaysEffectCondition(),
            },
        };
    }

    /// <summary>
    /// Has 4 damage at SPEED_SLOW, with a DealDamageEffectResult of 2 under
    /// HigherDamageEffectCondition. It uses the same texts as Lumbering Thump.
    /// </summary>
    protected static EighthContinentCard CreateCard_pincer_swipe()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_PINCER_SWIPE,
            name = "Pincer Swipe",
            damage = 4,
            protection = 0,
            speed = Card.SPEED_SLOW,
            cooldown = 2,
            hitSoundEffectResourceId = "sounds/roundhouse",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("a knock-down", "fell down", 2),
                condition = new HigherDamageEffectCondition(),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }

    /// <summary>
    /// Attaches a DealDamageEffectResult of 4 under AsFastAsEffectCondition("too slow"), with the
    /// texts "a trampling" and "trampled". Its id constant is in the toad block, while this method
    /// is defined last.
    /// </summary>
    protected static EighthContinentCard CreateCard_tip_and_trample()
    {
        return new EighthContinentCard()
        {
            id = CARD_ID_TIP_AND_TRAMPLE,
            name = "Tip and Trample",
            label = "Tip and\nTrample",
            damage = 4,
            protection = 0,
            speed = Card.SPEED_MEDIUM,
            cooldown = 3,
            hitSoundEffectResourceId = "sounds/thump",
            school = EighthContinentCard.SCHOOL_ENEMY,
            afterHitEffect = new Effect
            {
                appliesTo = Effect.APPLIES_TO_OPPONENT,
                result = new DealDamageEffectResult("a trampling", "trampled", 4),
                condition = new AsFastAsEffectCondition("too slow"),
                soundEffectResourceId = "sounds/fall_down_1",
            },
        };
    }
}
