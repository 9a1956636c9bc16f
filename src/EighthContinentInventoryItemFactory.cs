/*
 * Maps item ID strings to newly built InventoryItem records. Each ID constant's value is also the
 * suffix of a protected static CreateItem_ method, and GetInstance finds that method by reflection
 * at run time, so no switch or table has to be kept in step. Adding an item means adding a
 * constant and a method whose name ends in exactly that value. Every call builds a fresh
 * InventoryItem through an object initializer, so callers never get a shared instance. The item
 * methods set only data: display name, description with embedded line breaks, icon name, flags,
 * stat effects and content paths.
 */
using UnityEngine;
using System;
using System.Reflection;

/// <summary>
/// Create and GetInstance end in the same lookup. Create serves code that holds the factory as an
/// InventoryItemFactory, while GetInstance can be called without an instance.
/// </summary>
public class EighthContinentInventoryItemFactory : InventoryItemFactory
{
    /// <summary>
    /// Holds no state; every lookup goes through static members, so any instance behaves the same.
    /// </summary>
    public EighthContinentInventoryItemFactory() {}

    /// <summary>
    /// Each ID value must match the suffix of its CreateItem_ method exactly, including case,
    /// because GetInstance builds the method name from it. For example, "aerial_photo" resolves to
    /// CreateItem_aerial_photo. The constant's own name plays no part in the lookup.
    /// </summary>
    public static String ITEM_ID_AERIAL_PHOTO = "aerial_photo";
    public static String ITEM_ID_ANONYMOUS_DIARY = "anonymous_diary";
    public static String ITEM_ID_ANTI_BULLYING_WRISTBAND = "anti_bullying_wristband";
    public static String ITEM_ID_BANDAGE = "bandage";
    public static String ITEM_ID_BAR_RAX_NOTE = "bar_rax_note";
    public static String ITEM_ID_BAR_RAX_VOUCHER = "bar_rax_voucher";
    public static String ITEM_ID_BATTERY = "battery";
    public static String ITEM_ID_BATTLE_TOTEM = "battle_totem";
    public static String ITEM_ID_BENS_TEDDY = "bens_teddy";
    public static String ITEM_ID_BLANKET = "blanket";
    public static String ITEM_ID_BOILED_SWEETS = "boiled_sweets";
    public static String ITEM_ID_BRIGADIERS_RECOMMENDATION = "brigadiers_recommendation";
    public static String ITEM_ID_CLEANERS_NOTE = "cleaners_note";
    public static String ITEM_ID_CROWBAR = "crowbar";
    public static String ITEM_ID_DADS_BINOCULARS = "dads_binoculars";
    public static String ITEM_ID_DEET_CREAM = "deet_cream";
    public static String ITEM_ID_DIAMOND_FRAGMENTS = "diamond_fragments";
    /// <summary>
    /// The value ds_transmitter, not the longer constant name, selects CreateItem_ds_transmitter.
    /// </summary>
    public static String ITEM_ID_DISTRESS_SIGNAL_TRANSMITTER = "ds_transmitter";
    public static String ITEM_ID_DOG_TAGS = "dog_tags";
    public static String ITEM_ID_DR_JASONS_AUTOGRAPH = "dr_jasons_autograph";
    public static String ITEM_ID_SILVERFISH_BRAIN = "silverfish_brain";
    public static String ITEM_ID_EARWIG_PINCER = "earwig_pincer";
    public static String ITEM_ID_EXPLOSIVES = "explosives";
    public static String ITEM_ID_FAN = "fan";
    public static String ITEM_ID_FIRST_AID_KIT = "first_aid_kit";
    public static String ITEM_ID_FOREMANS_NOTE = "foremans_note";
    public static String ITEM_ID_GARDEN_FORK = "garden_fork";
    public static String ITEM_ID_GUARDIAN_OBS = "guardian_obs";
    public static String ITEM_ID_HACK_METAL = "hack_metal";
    public static String ITEM_ID_HANDCUFFS = "handcuffs";
    public static String ITEM_ID_HARRIS_ORDERS = "harris_orders";
    public static String ITEM_ID_INSECT_PICK_N_MIX = "insect_pick_n_mix";
    public static String ITEM_ID_INSECT_REPELLENT = "insect_repellent";
    public static String ITEM_ID_JAMIES_FAREWELL = "jamies_farewell";
    public static String ITEM_ID_JAMIES_LETTERS = "jamies_letters";
    public static String ITEM_ID_KEATONS_NOTE = "keatons_note";
    public static String ITEM_ID_LAB_COAT = "lab_coat";
    public static String ITEM_ID_DR_GRAHAM_PAMPHLET = "dr_graham_pamphlet";
    public static String ITEM_ID_MILITANT_IMPERATIVE = "militant_imperative";
    public static String ITEM_ID_MILITANT_IMPERATIVE_COPY = "militant_imperative_copy";
    public static String ITEM_ID_MILITARY_OVERCOAT = "military_overcoat";
    public static String ITEM_ID_NECTAR = "nectar";
    public static String ITEM_ID_OLD_KEY = "old_key";
    public static String ITEM_ID_OS_MAP = "os_map";
    public static String ITEM_ID_OWL_WHISTLE = "owl_whistle";
    public static String ITEM_ID_PETERS_LETTER = "peters_letter";
    public static String ITEM_ID_POEM = "poem";
    /// <summary>
    /// The short value pass means GetInstance("pass") calls CreateItem_pass; renaming the value
    /// without renaming the method makes the lookup return null.
    /// </summary>
    public static String ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS = "pass";
    public static String ITEM_ID_PIN_BADGE = "pin_badge";
    public static String ITEM_ID_PROVISIONS = "provisions";
    public static String ITEM_ID_ROCK_MELTER = "rock_melter";
    public static String ITEM_ID_ROCK_MELTER_BLUEPRINTS = "rock_melter_blueprints";
    public static String ITEM_ID_ROPE = "rope";
    public static String ITEM_ID_ROXY_PETERS_REFLECTIVE_JOURNAL = "roxy_peters_reflective_journal";
    public static String ITEM_ID_ROXY_SCHOOL_REPORT = "roxy_school_report";
    public static String ITEM_ID_RUBBERISED_CLOTH = "rubberised_cloth";
    public static String ITEM_ID_SEAT_PADDING = "seat_padding";
    public static String ITEM_ID_SEISMIC_READINGS = "seismic_readings";
    public static String ITEM_ID_SHED_SKIN = "shed_skin";
    public static String ITEM_ID_SHOPPING_LIST = "shopping_list";
    public static String ITEM_ID_STETSONS_DEAL = "stetsons_deal";
    public static String ITEM_ID_STURDY_GLOVES = "sturdy_gloves";
    public static String ITEM_ID_TORCH = "torch";
    public static String ITEM_ID_TRIKE_KEY = "trike_key";
    public static String ITEM_ID_WHISKEY = "whiskey";
    public static String ITEM_ID_WIRE = "wire";
    /// <summary>
    /// Adds nothing to GetInstance and returns null for an unknown ID just as it does.
    /// </summary>
    public InventoryItem Create(String itemId)
    {
        return GetInstance (itemId);
    }

    /// <summary>
    /// Returns a new item for itemId, or null when this class declares no matching method. Trace:
    /// "bandage" becomes "CreateItem_bandage", which is found and invoked, giving a consumable with
    /// bodyPointEffect 15. "Bandage" with a capital B finds nothing, because the name match is
    /// case-sensitive, and yields null. A null itemId concatenates as an empty string, so the
    /// search is for "CreateItem_" alone, finds nothing and also returns null.
    /// </summary>
    public static InventoryItem GetInstance(String itemId)
    {
        InventoryItem item = null;
        // The type is fixed to this class rather than taken from the runtime instance. Without
        // FlattenHierarchy, static methods of base classes are not searched, so only CreateItem_
        // methods declared here can be found.
        Type t = typeof (EighthContinentInventoryItemFactory);
        // NonPublic is required because the item methods are protected, and reflection counts
        // protected members as non-public. A lookup with Public alone would find none of them.
        MethodInfo mi = t.GetMethod ("CreateItem_" + itemId, BindingFlags.Static | BindingFlags.NonPublic);
        if (mi != null) {
            // The target is null because the method is static, and the argument list is null
            // because it takes no parameters.
            item = (InventoryItem) mi.Invoke (null, null);
        }
        return item;
    }

    /// <summary>
    /// Stackable and carries an item_info path, but no readable flag or stat effects.
    /// </summary>
    protected static InventoryItem CreateItem_aerial_photo ()
    {
        return new InventoryItem () {
            id = ITEM_ID_AERIAL_PHOTO,
            name = "Aerial Photograph",
            description = "A fuzzy shot of some unknown\ncoastline.",
            iconReference = "aerial_photo",
            infoContentReference = "item_info/aerial_photo",
            isStackable = true
        };
    }

    /// <summary>
    /// Readable items pair isReadable with a readableContentReference under item_readable/ that
    /// ends in the item's own ID. Every readable item in this class follows that pattern, so the
    /// path can be predicted from the ID.
    /// </summary>
    protected static InventoryItem CreateItem_anonymous_diary ()
    {
        return new InventoryItem () {
            id = ITEM_ID_ANONYMOUS_DIARY,
            name = "Anonymous Diary",
            description = "Diary that a tradesman\nof The Chasm gave me.",
            iconReference = "anonymous_diary",
            isReadable = true,
            readableContentReference = "item_readable/anonymous_diary"
        };
    }

    /// <summary>
    /// The icon name differs from the ID, so iconReference has to be set on its own. No flags or
    /// content paths are set, leaving only display data.
    /// </summary>
    protected static InventoryItem CreateItem_anti_bullying_wristband ()
    {
        return new InventoryItem () {
            id = ITEM_ID_ANTI_BULLYING_WRISTBAND,
            name = "Anti-Bullying Band",
            description = "This pre-End-Day wristband reads\n'Stand up to bullying'.",
            iconReference = "bullying"
        };
    }

    /// <summary>
    /// A consumable whose bodyPointEffect carries the "+15 body" of its description.
    /// </summary>
    protected static InventoryItem CreateItem_bandage ()
    {
        // Pairs isStackable with isConsumable. Every item in this class that has a stat effect
        // uses this same pairing.
        return new InventoryItem () {
            id = ITEM_ID_BANDAGE,
            name = "Bandage",
            description = "Rough, home-made bandages. Useful\nfor patching up after a fight (+15 body).",
            isStackable = true,
            isConsumable = true,
            bodyPointEffect = 15,
            iconReference = "bandage"
        };
    }

    /// <summary>
    /// Readable note whose content path follows the item_readable/ plus ID pattern.
    /// </summary>
    protected static InventoryItem CreateItem_bar_rax_note ()
    {
        return new InventoryItem () {
            id = ITEM_ID_BAR_RAX_NOTE,
            name = "Bar Rax Note",
            description = "And I thought 'Bar Rax' was\na bad pun...",
            iconReference = "bar_rax_note",
            isReadable = true,
            readableContentReference = "item_readable/bar_rax_note"
        };
    }

    /// <summary>
    /// Readable despite being a voucher; nothing here marks it as spendable or consumable.
    /// </summary>
    protected static InventoryItem CreateItem_bar_rax_voucher ()
    {
        return new InventoryItem () {
            id = ITEM_ID_BAR_RAX_VOUCHER,
            name = "Bar Rax Voucher",
            description = "It's been used as a coaster\nbut might be redeemable.",
            iconReference = "bar_rax_voucher",
            isReadable = true,
            readableContentReference = "item_readable/bar_rax_voucher"
        };
    }

    /// <summary>
    /// Stackable but neither consumable nor readable, and it has no stat effect. The use named in
    /// the description is not encoded in any field set here.
    /// </summary>
    protected static InventoryItem CreateItem_battery ()
    {
        return new InventoryItem () {
            id = ITEM_ID_BATTERY,
            name = "Battery",
            description = "A 9v battery, essential for\nhacking and decrypting.",
            isStackable = true,
            iconReference = "battery"
        };
    }

    /// <summary>
    /// The icon is named totem, not the ID; an info path is attached.
    /// </summary>
    protected static InventoryItem CreateItem_battle_totem ()
    {
        return new InventoryItem () {
            id = ITEM_ID_BATTLE_TOTEM,
            name = "Battle Totem",
            description = "A symbol of the General's\nrespect.",
            iconReference = "totem",
            infoContentReference = "item_info/battle_totem"
        };
    }

    /// <summary>
    /// The icon name teddy differs from the ID; it has an info path and no flags.
    /// </summary>
    protected static InventoryItem CreateItem_bens_teddy ()
    {
        return new InventoryItem () {
            id = ITEM_ID_BENS_TEDDY,
            name = "Ben's Teddy",
            description = "Your little brother's teddy bear.",
            iconReference = "teddy",
            infoContentReference = "item_info/bens_teddy"
        };
    }

    /// <summary>
    /// No flags or content paths; only name, description and icon.
    /// </summary>
    protected static InventoryItem CreateItem_blanket ()
    {
        return new InventoryItem () {
            id = ITEM_ID_BLANKET,
            name = "Blanket",
            description = "A thick and warm blanket left for\nyou by Eliot.",
            iconReference = "blanket"
        };
    }

    protected static InventoryItem CreateItem_boiled_sweets ()
    {
        // Sets two effects at once, 1 body and 4 mind. The figures in the description are literal
        // text, not built from these fields, so they must be edited together.
        return new InventoryItem () {
            id = ITEM_ID_BOILED_SWEETS,
            name = "Boiled Sweets",
            isStackable = true,
            isConsumable = true,
            bodyPointEffect = 1,
            mindPointEffect = 4,
            description = "An energy boost and reminder\nof better times (+1 body, +4 mind).",
            iconReference = "boiled_sweets"
        };
    }

    /// <summary>
    /// Info item whose icon name matches its ID.
    /// </summary>
    protected static InventoryItem CreateItem_brigadiers_recommendation ()
    {
        return new InventoryItem () {
            id = ITEM_ID_BRIGADIERS_RECOMMENDATION,
            name = "Brigadier's Letter",
            description = "This recommendation is proof of\nBrigadier Harris's respect.",
            iconReference = "brigadiers_recommendation",
            infoContentReference = "item_info/brigadiers_recommendation"
        };
    }

    /// <summary>
    /// Shares the note icon with the poem, so both show the same picture.
    /// </summary>
    protected static InventoryItem CreateItem_cleaners_note ()
    {
        return new InventoryItem () {
            id = ITEM_ID_CLEANERS_NOTE,
            name = "Cleaner's Note",
            description = "Found in The Chasm Tower, this is\na mysterious cry for help.",
            iconReference = "note",
            isReadable = true,
            readableContentReference = "item_readable/cleaners_note"
        };
    }

    /// <summary>
    /// Not stackable, with an info path.
    /// </summary>
    protected static InventoryItem CreateItem_crowbar ()
    {
        return new InventoryItem () {
            id = ITEM_ID_CROWBAR,
            name = "Crowbar",
            description = "Better than nothing when in\na mesa.",
            iconReference = "crowbar",
            infoContentReference = "item_info/crowbar"
        };
    }

    /// <summary>
    /// The icon binoculars differs from the ID; it has an info path.
    /// </summary>
    protected static InventoryItem CreateItem_dads_binoculars ()
    {
        return new InventoryItem () {
            id = ITEM_ID_DADS_BINOCULARS,
            name = "Dad's Binoculars",
            description = "Your dad's old binoculars.",
            iconReference = "binoculars",
            infoContentReference = "item_info/dads_binoculars"
        };
    }

    /// <summary>
    /// Mixes signs: bodyPointEffect -1 lowers body while mindPointEffect 3 raises mind. The
    /// description quotes them in the opposite order.
    /// </summary>
    protected static InventoryItem CreateItem_deet_cream ()
    {
        return new InventoryItem () {
            id = ITEM_ID_DEET_CREAM,
            name = "DEET Cream",
            isStackable = true,
            isConsumable = true,
            bodyPointEffect = -1,
            mindPointEffect = 3,
            description = "Reeks, gives you a headache, but\nputs bugs off (+mind 3, -Body 1).",
            iconReference = "deet"
        };
    }

    /// <summary>
    /// Stackable with an info path, like the hack metal currency item.
    /// </summary>
    protected static InventoryItem CreateItem_diamond_fragments ()
    {
        return new InventoryItem () {
            id = ITEM_ID_DIAMOND_FRAGMENTS,
            name = "Diamond Fragments",
            isStackable = true,
            description = "Worth a fortune...\njust over a year ago.",
            iconReference = "diamond",
            infoContentReference = "item_info/diamond_fragments"
        };
    }

    /// <summary>
    /// The ID, method suffix and icon all use ds_transmitter, while the info path is written with
    /// an uppercase DS_transmitter.
    /// </summary>
    protected static InventoryItem CreateItem_ds_transmitter ()
    {
        return new InventoryItem () {
            id = ITEM_ID_DISTRESS_SIGNAL_TRANSMITTER,
            name = "DS Transmitter",
            description = "The single button is labelled\n'Distress Signal'.",
            iconReference = "ds_transmitter",
            infoContentReference = "item_info/DS_transmitter"
        };
    }

    /// <summary>
    /// The icon dogtags has no underscore, unlike the ID dog_tags.
    /// </summary>
    protected static InventoryItem CreateItem_dog_tags ()
    {
        return new InventoryItem () {
            id = ITEM_ID_DOG_TAGS,
            name = "Dog Tags",
            description = "Covert recording equipment,\ncourtesy of Harris.",
            iconReference = "dogtags",
            infoContentReference = "item_info/dog_tags"
        };
    }

    /// <summary>
    /// No flags or content paths; the icon dr_jason is shorter than the ID.
    /// </summary>
    protected static InventoryItem CreateItem_dr_jasons_autograph ()
    {
        return new InventoryItem () {
            id = ITEM_ID_DR_JASONS_AUTOGRAPH,
            name = "Dr. Jason's Autograph",
            description = "Penned with something of a flourish.",
            iconReference = "dr_jason"
        };
    }

    /// <summary>
    /// Info item; this method's position among the others does not matter to the name lookup.
    /// </summary>
    protected static InventoryItem CreateItem_silverfish_brain ()
    {
        return new InventoryItem () {
            id = ITEM_ID_SILVERFISH_BRAIN,
            name = "Silverfish Brain",
            description = "Extracted from a dead silverfish.",
            iconReference = "silverfish_brain",
            infoContentReference = "item_info/silverfish_brain"
        };
    }

    /// <summary>
    /// Info item whose icon name matches its ID.
    /// </summary>
    protected static InventoryItem CreateItem_earwig_pincer ()
    {
        return new InventoryItem () {
            id = ITEM_ID_EARWIG_PINCER,
            name = "Earwig Pincer Blade",
            description = "Pincer blade from an adult\ngiant earwig.",
            iconReference = "earwig_pincer",
            infoContentReference = "item_info/earwig_pincer"
        };
    }

    /// <summary>
    /// Stackable with no content path and no stat effect; the icon name is dynamite.
    /// </summary>
    protected static InventoryItem CreateItem_explosives ()
    {
        return new InventoryItem () {
            id = ITEM_ID_EXPLOSIVES,
            name = "Explosives",
            isStackable = true,
            description = "Bundles of dynamite with a\nsingle fuse.",
            iconReference = "dynamite"
        };
    }

    /// <summary>
    /// Stackable, with no content path; the icon name hand_fan differs from the ID.
    /// </summary>
    protected static InventoryItem CreateItem_fan ()
    {
        return new InventoryItem () {
            id = ITEM_ID_FAN,
            name = "Fan",
            description = "A busted hand fan, useless as\nit is.",
            iconReference = "hand_fan",
            isStackable = true
        };
    }

    /// <summary>
    /// Consumable with 10 body and 2 mind, matching the numbers written into its description.
    /// </summary>
    protected static InventoryItem CreateItem_first_aid_kit ()
    {
        return new InventoryItem () {
            id = ITEM_ID_FIRST_AID_KIT,
            name = "First Aid Kit",
            isStackable = true,
            isConsumable = true,
            bodyPointEffect = 10,
            mindPointEffect = 2,
            description = "Invaluable as it is rare\n(+body 10, +mind 2).",
            iconReference = "first_aid"
        };
    }

    /// <summary>
    /// Declared before foremans_note. The order of the CreateItem_ methods has no effect, since
    /// each is found by name.
    /// </summary>
    protected static InventoryItem CreateItem_garden_fork ()
    {
        return new InventoryItem () {
            id = ITEM_ID_GARDEN_FORK,
            name = "Garden Fork",
            description = "The broken-off head of a rusty\nold garden fork.",
            iconReference = "garden_fork"
        };
    }

    protected static InventoryItem CreateItem_foremans_note ()
    {
        return new InventoryItem () {
            id = ITEM_ID_FOREMANS_NOTE,
            name = "Foreman's Note",
            description = "A note found near the mines, on the\nforeman's desk.",
            iconReference = "foremans_note",
            isReadable = true,
            readableContentReference = "item_readable/foremans_note"
        };
    }

    /// <summary>
    /// Readable; content path guardian_obs matches the ID.
    /// </summary>
    protected static InventoryItem CreateItem_guardian_obs ()
    {
        return new InventoryItem () {
            id = ITEM_ID_GUARDIAN_OBS,
            name = "Guardian Obs",
            description = "Observations made about the\nso-called insect guardians.",
            iconReference = "guardian_obs",
            isReadable = true,
            readableContentReference = "item_readable/guardian_obs"
        };
    }

    /// <summary>
    /// Stackable with an info path and no stat effects.
    /// </summary>
    protected static InventoryItem CreateItem_hack_metal ()
    {
        return new InventoryItem () {
            id = ITEM_ID_HACK_METAL,
            name = "Hack Metal",
            isStackable = true,
            description = "Post End-Day currency.",
            iconReference = "hack_metal",
            infoContentReference = "item_info/hack_metal"
        };
    }

    /// <summary>
    /// Info item; not stackable.
    /// </summary>
    protected static InventoryItem CreateItem_handcuffs ()
    {
        return new InventoryItem () {
            id = ITEM_ID_HANDCUFFS,
            name = "Handcuffs",
            description = "Two metal loops clamp talon-like.",
            iconReference = "handcuffs",
            infoContentReference = "item_info/handcuffs"
        };
    }

    /// <summary>
    /// Readable, following the item_readable/ plus ID path pattern.
    /// </summary>
    protected static InventoryItem CreateItem_harris_orders ()
    {
        return new InventoryItem () {
            id = ITEM_ID_HARRIS_ORDERS,
            name = "Harris's Orders",
            description = "Penned by the General, the ink\nbarely dry.",
            iconReference = "harris_orders",
            isReadable = true,
            readableContentReference = "item_readable/harris_orders"
        };
    }

    /// <summary>
    /// Raises body by 4 and lowers mind by 2; a negative mindPointEffect is how a cost is
    /// expressed.
    /// </summary>
    protected static InventoryItem CreateItem_insect_pick_n_mix ()
    {
        return new InventoryItem () {
            id = ITEM_ID_INSECT_PICK_N_MIX,
            name = "Insect Pick'n'Mix",
            isStackable = true,
            isConsumable = true,
            bodyPointEffect = 4,
            mindPointEffect = -2,
            description = "This is why people call good\nfood 'grub' (+body 4, -mind 2).",
            iconReference = "picknmix"
        };
    }

    /// <summary>
    /// Stackable but not consumable, so it carries no stat effect, unlike the DEET cream.
    /// </summary>
    protected static InventoryItem CreateItem_insect_repellent ()
    {
        return new InventoryItem () {
            id = ITEM_ID_INSECT_REPELLENT,
            name = "Insect Repellent",
            isStackable = true,
            description = "Old but still potent.",
            iconReference = "insect_repellent"
        };
    }

    /// <summary>
    /// Readable; the display name uses lowercase farewell while the other letter items are
    /// title-cased.
    /// </summary>
    protected static InventoryItem CreateItem_jamies_farewell ()
    {
        return new InventoryItem () {
            id = ITEM_ID_JAMIES_FAREWELL,
            name = "Jamie's farewell",
            description = "Looks like this letter completes\nJamie's story.",
            iconReference = "jamies_farewell",
            isReadable = true,
            readableContentReference = "item_readable/jamies_farewell"
        };
    }

    protected static InventoryItem CreateItem_jamies_letters ()
    {
        // The only item here that sets isStackable and isConsumable to false explicitly; the
        // others omit them and keep InventoryItem's defaults. These two lines only make a
        // difference if those defaults are not false.
        return new InventoryItem () {
            id = ITEM_ID_JAMIES_LETTERS,
            name = "Jamie's Letters",
            isStackable = false,
            isConsumable = false,
            isReadable = true,
            readableContentReference = "item_readable/jamies_letters",
            description = "Jamie's final letters.",
            iconReference = "letters"
        };
    }

    /// <summary>
    /// Uses the peters_note icon, which is also used by Peters' Letter.
    /// </summary>
    protected static InventoryItem CreateItem_keatons_note ()
    {
        return new InventoryItem () {
            id = ITEM_ID_KEATONS_NOTE,
            name = "Keaton's Note",
            description = "Left on your bed at the\nTradestation.",
            iconReference = "peters_note",
            isReadable = true,
            readableContentReference = "item_readable/keatons_note"
        };
    }

    /// <summary>
    /// Stackable with no content path.
    /// </summary>
    protected static InventoryItem CreateItem_lab_coat ()
    {
        return new InventoryItem () {
            id = ITEM_ID_LAB_COAT,
            name = "Lab Coat",
            isStackable = true,
            description = "A slightly worn and\ndirty lab coat.",
            iconReference = "lab_coat"
        };
    }

    /// <summary>
    /// The display name contains single quotes inside the C# string; the info path follows the ID.
    /// </summary>
    protected static InventoryItem CreateItem_dr_graham_pamphlet ()
    {
        return new InventoryItem () {
            id = ITEM_ID_DR_GRAHAM_PAMPHLET,
            name = "'Believers' pamphlet",
            description = "Manifesto written by followers\nof Dr Graham.",
            iconReference = "pamphlet",
            infoContentReference = "item_info/dr_graham_pamphlet"
        };
    }

    /// <summary>
    /// Stackable with an info path; declared out of alphabetical order, which the lookup ignores.
    /// </summary>
    protected static InventoryItem CreateItem_nectar ()
    {
        return new InventoryItem () {
            id = ITEM_ID_NECTAR,
            name = "Nectar Chunk",
            description = "A huge lump of flower\nnectar.",
            iconReference = "nectar",
            infoContentReference = "item_info/nectar",
            isStackable = true
        };
    }

    /// <summary>
    /// Readable original whose ID and content path are distinct from the copy below, so the two are
    /// separate items.
    /// </summary>
    protected static InventoryItem CreateItem_militant_imperative ()
    {
        return new InventoryItem () {
            id = ITEM_ID_MILITANT_IMPERATIVE,
            name = "Militant Imperative",
            description = "The original, hand-written\ndeclaration of Chasm law.",
            iconReference = "militant_imperative",
            isReadable = true,
            readableContentReference = "item_readable/militant_imperative"
        };
    }

    /// <summary>
    /// Has its own ID, icon and readable path, so owning the copy is independent of owning the
    /// original.
    /// </summary>
    protected static InventoryItem CreateItem_militant_imperative_copy ()
    {
        return new InventoryItem () {
            id = ITEM_ID_MILITANT_IMPERATIVE_COPY,
            name = "Militant Imp. COPY",
            description = "A poorly made copy of the\nMilitant Imperative, Chasm law.",
            iconReference = "militant_imperative_copy",
            isReadable = true,
            readableContentReference = "item_readable/militant_imperative_copy"
        };
    }

    /// <summary>
    /// Stackable; the icon name greatcoat differs from the ID.
    /// </summary>
    protected static InventoryItem CreateItem_military_overcoat ()
    {
        return new InventoryItem () {
            id = ITEM_ID_MILITARY_OVERCOAT,
            name = "Military Overcoat",
            isStackable = true,
            description = "A thick and heavy\ngreatcoat.",
            iconReference = "greatcoat"
        };
    }

    /// <summary>
    /// Info item, not stackable.
    /// </summary>
    protected static InventoryItem CreateItem_old_key ()
    {
        return new InventoryItem () {
            id = ITEM_ID_OLD_KEY,
            name = "Old Key",
            description = "An old, rusty key for the Tower\nBasement in The Chasm.",
            iconReference = "old_key",
            infoContentReference = "item_info/old_key"
        };
    }

    /// <summary>
    /// No flags or content paths, only display data.
    /// </summary>
    protected static InventoryItem CreateItem_os_map ()
    {
        return new InventoryItem () {
            id = ITEM_ID_OS_MAP,
            name = "OS Map of London",
            description = "Battered pre-End-Day Ordnance\nSurvey map of London.",
            iconReference = "os_map"
        };
    }

    /// <summary>
    /// No flags or content paths; only name, description and icon.
    /// </summary>
    protected static InventoryItem CreateItem_owl_whistle ()
    {
        return new InventoryItem () {
            id = ITEM_ID_OWL_WHISTLE,
            name = "Owl Whistle",
            description = "Sounds eerily authentic.",
            iconReference = "owl_whistle"
        };
    }

    /// <summary>
    /// Readable, sharing the peters_note icon with Keaton's Note.
    /// </summary>
    protected static InventoryItem CreateItem_peters_letter ()
    {
        return new InventoryItem () {
            id = ITEM_ID_PETERS_LETTER,
            name = "Peters' Letter",
            description = "A glimpse into The Chasm's\nranking structure.",
            iconReference = "peters_note",
            isReadable = true,
            readableContentReference = "item_readable/peters_letter"
        };
    }

    /// <summary>
    /// Readable and shares the generic note icon with the cleaner's note.
    /// </summary>
    protected static InventoryItem CreateItem_poem ()
    {
        return new InventoryItem () {
            id = ITEM_ID_POEM,
            name = "Poem",
            description = "Anonymous and ominous.",
            iconReference = "note",
            isReadable = true,
            readableContentReference = "item_readable/poem"
        };
    }

    /// <summary>
    /// The method suffix is pass, taken from the constant's value. The item is stackable.
    /// </summary>
    protected static InventoryItem CreateItem_pass ()
    {
        return new InventoryItem () {
            id = ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS,
            name = "'Phalanx' Recruit Pass",
            isStackable = true,
            description = "A pass that signals that the wearer has been\ndeemed a potential Chasm Phalanx.",
            iconReference = "recruit_pass"
        };
    }

    /// <summary>
    /// The icon pinbadge has no underscore, unlike the ID.
    /// </summary>
    protected static InventoryItem CreateItem_pin_badge ()
    {
        return new InventoryItem () {
            id = ITEM_ID_PIN_BADGE,
            name = "Pin Badge",
            description = "This valuable badge bears The Chasm's\ninsignia, and seems rare.",
            iconReference = "pinbadge"
        };
    }

    /// <summary>
    /// Consumable that adds 5 body and sets no mindPointEffect.
    /// </summary>
    protected static InventoryItem CreateItem_provisions ()
    {
        return new InventoryItem () {
            id = ITEM_ID_PROVISIONS,
            name = "Provisions",
            isStackable = true,
            isConsumable = true,
            bodyPointEffect = 5,
            description = "Mixed rations (+5 body).",
            iconReference = "provisions"
        };
    }

    /// <summary>
    /// Info item; its blueprints are a separate item with their own ID.
    /// </summary>
    protected static InventoryItem CreateItem_rock_melter ()
    {
        return new InventoryItem () {
            id = ITEM_ID_ROCK_MELTER,
            name = "Rock Melter",
            description = "A perfect solution to all your\nrock-based problems.",
            iconReference = "rock_melter",
            infoContentReference = "item_info/rock_melter"
        };
    }

    /// <summary>
    /// Info item, distinct from the rock melter itself.
    /// </summary>
    protected static InventoryItem CreateItem_rock_melter_blueprints ()
    {
        return new InventoryItem () {
            id = ITEM_ID_ROCK_MELTER_BLUEPRINTS,
            name = "Rock Melter Blueprints",
            description = "A complex technical drawing\nnow falling apart along the folds.",
            iconReference = "rock_melter_blueprints",
            infoContentReference = "item_info/rock_melter_blueprints"
        };
    }

    /// <summary>
    /// No flags or content paths.
    /// </summary>
    protected static InventoryItem CreateItem_rope ()
    {
        return new InventoryItem () {
            id = ITEM_ID_ROPE,
            name = "Rope",
            description = "A length of nylon rope.",
            iconReference = "rope"
        };
    }

    /// <summary>
    /// Readable; the ID and content path use reflective_journal while the display name says Diary.
    /// </summary>
    protected static InventoryItem CreateItem_roxy_peters_reflective_journal ()
    {
        return new InventoryItem () {
            id = ITEM_ID_ROXY_PETERS_REFLECTIVE_JOURNAL,
            name = "Roxy Peters' Diary",
            description = "This is what they do\nfor literacy?",
            iconReference = "roxy_peters_diary",
            isReadable = true,
            readableContentReference = "item_readable/roxy_peters_reflective_journal"
        };
    }

    /// <summary>
    /// Readable, following the item_readable/ plus ID path pattern.
    /// </summary>
    protected static InventoryItem CreateItem_roxy_school_report ()
    {
        return new InventoryItem () {
            id = ITEM_ID_ROXY_SCHOOL_REPORT,
            name = "Roxy Peters' Report",
            description = "This school report was thrown away;\nit must've been a bad one.",
            iconReference = "roxy_peters_report",
            isReadable = true,
            readableContentReference = "item_readable/roxy_school_report"
        };
    }

    /// <summary>
    /// No flags or content paths; the icon is cloth.
    /// </summary>
    protected static InventoryItem CreateItem_rubberised_cloth ()
    {
        return new InventoryItem () {
            id = ITEM_ID_RUBBERISED_CLOTH,
            name = "Rubberised Cloth",
            description = "A foot square of material\ntorn from a seat covering.",
            iconReference = "cloth"
        };
    }

    /// <summary>
    /// No flags or content paths; the icon is seat_foam.
    /// </summary>
    protected static InventoryItem CreateItem_seat_padding ()
    {
        return new InventoryItem () {
            id = ITEM_ID_SEAT_PADDING,
            name = "Seat Padding",
            description = "Soft, absorbent sponge\nripped from a wheelie chair.",
            iconReference = "seat_foam"
        };
    }

    /// <summary>
    /// Info item; the icon name seismic differs from the ID.
    /// </summary>
    protected static InventoryItem CreateItem_seismic_readings ()
    {
        return new InventoryItem () {
            id = ITEM_ID_SEISMIC_READINGS,
            name = "Siesmic Readings",
            description = "Vital proof to back up Dr\nGraham's call to evacuate the city.",
            iconReference = "seismic",
            infoContentReference = "item_info/seismic_readings"
        };
    }

    /// <summary>
    /// Stackable with no content path.
    /// </summary>
    protected static InventoryItem CreateItem_shed_skin ()
    {
        return new InventoryItem () {
            id = ITEM_ID_SHED_SKIN,
            name = "Shed Skin",
            description = "A folded flap of limp insect hide.",
            iconReference = "shed_skin",
            isStackable = true
        };
    }

    /// <summary>
    /// Readable, following the item_readable/ plus ID path pattern.
    /// </summary>
    protected static InventoryItem CreateItem_shopping_list ()
    {
        return new InventoryItem () {
            id = ITEM_ID_SHOPPING_LIST,
            name = "Shopping List",
            description = "Found in a Chasm\nhomestead.",
            iconReference = "shopping_list",
            isReadable = true,
            readableContentReference = "item_readable/shopping_list"
        };
    }

    /// <summary>
    /// Readable, following the item_readable/ plus ID path pattern.
    /// </summary>
    protected static InventoryItem CreateItem_stetsons_deal ()
    {
        return new InventoryItem () {
            id = ITEM_ID_STETSONS_DEAL,
            name = "Stetson's Deal",
            description = "The Tradestation's infamous\ndoorman, up to no good.",
            iconReference = "stetsons_deal",
            isReadable = true,
            readableContentReference = "item_readable/stetsons_deal"
        };
    }

    /// <summary>
    /// Info item; the icon name gloves differs from the ID.
    /// </summary>
    protected static InventoryItem CreateItem_sturdy_gloves ()
    {
        return new InventoryItem () {
            id = ITEM_ID_STURDY_GLOVES,
            name = "Sturdy Gloves",
            description = "A decent pair of gardening\nmitts.",
            iconReference = "gloves",
            infoContentReference = "item_info/sturdy_gloves"
        };
    }

    /// <summary>
    /// Stackable, with no content path and no effect.
    /// </summary>
    protected static InventoryItem CreateItem_torch ()
    {
        return new InventoryItem () {
            id = ITEM_ID_TORCH,
            name = "Torch",
            description = "A broken torch, junk now.",
            iconReference = "torch",
            isStackable = true
        };
    }

    /// <summary>
    /// No flags or content paths.
    /// </summary>
    protected static InventoryItem CreateItem_trike_key ()
    {
        return new InventoryItem () {
            id = ITEM_ID_TRIKE_KEY,
            name = "Trike Key",
            description = "For Eliot's pride and joy.",
            iconReference = "trike_key"
        };
    }

    /// <summary>
    /// No flags or content paths.
    /// </summary>
    protected static InventoryItem CreateItem_wire ()
    {
        return new InventoryItem () {
            id = ITEM_ID_WIRE,
            name = "Wire",
            description = "A length of wire.",
            iconReference = "wire"
        };
    }

    /// <summary>
    /// The icon is spelled whisky while the ID is whiskey. The two strings are used separately, so
    /// changing one does not change the other.
    /// </summary>
    protected static InventoryItem CreateItem_whiskey ()
    {
        return new InventoryItem () {
            id = ITEM_ID_WHISKEY,
            name = "Bottle of Whiskey",
            description = "Useful for trade, perhaps.",
            iconReference = "whisky"
        };
    }
}
