public partial class EighthContinentStory : Story {

	/// <summary>
	/// Builds the page reached by handing back the seismic readings. On visit it changes mind by 2,
	/// takes the readings out of inventory and adds 1 to the "followers" counter, then offers a
	/// menu whose middle entries depend on that counter. With 2187, 2188 and 2190 it forms a loop
	/// of gift pages that link to one another, so the player can keep offering items until the
	/// counter reaches the follow threshold.
	/// </summary>
	protected EighthContinentPage CreatePage_2185() {
		EighthContinentPage page = new EighthContinentPage ("2185");
		page.AddPageVisitAction (new AlterMindPageVisitAction (2));
		// After this removal the seismic-readings gift option on the sibling pages, which needs
		// the item held, cannot show again; its PageNotVisited("2185") test blocks it as well.
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		// Worked case: a first gift takes "followers" from 0 to 1, which still leaves the payment
		// options showing. A second gift, say the diamond fragments after this, takes it to 2 and
		// switches the menu to the follow options.
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("followers", 1));
		// The two follow options test more-than-1 and every payment option tests less-than-2. Read
		// as strict comparisons on a whole-number counter, these split all values, so the player
		// sees either the follow pair or the payment group, never both and never neither.
		page.AddOption ("\"Follow us!\" says their leader. Will you go?", "613", new CounterMoreThanOptionCondition("followers", 1));
		page.AddOption ("You want to consider other ways out first...", "2189", new CounterMoreThanOptionCondition("followers", 1));
		// The cash thresholds 4, 9 and 19 are each one below the 5, 10 and 20 Hack named in the
		// text. The three offers lead to different pages (627, 625, 626), and the 5 Hack offer
		// shares page 627 with the refusal option at the bottom.
		page.AddOption ("Not yet, it seems. Offer 5 Hack?", "627", new AndOptionCondition(new CashMoreThanOptionCondition(4), new CounterLessThanOptionCondition("followers", 2)));
		page.AddOption ("Offer 10 Hack?", "625", new AndOptionCondition(new CashMoreThanOptionCondition(9), new CounterLessThanOptionCondition("followers", 2)));
		page.AddOption ("Offer 20 Hack?", "626", new AndOptionCondition(new CashMoreThanOptionCondition(19), new CounterLessThanOptionCondition("followers", 2)));
		// Each item gift needs the item held, the counter still under 2 and its target page
		// unvisited, so a given gift page can be reached from here at most once.
		page.AddOption ("\"Look, I know this is valuable: the original copy of the Militant Imperative.\"", "2187", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE),new CounterLessThanOptionCondition("followers",2),new PageNotVisitedOptionCondition("2187")));
		page.AddOption ("Offer the copy of Militant Imperative as if it's the original?", "2190", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE_COPY),new CounterLessThanOptionCondition("followers",2),new PageNotVisitedOptionCondition("2190")));
		page.AddOption ("\"How about these precious stones?\"", "2188", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DIAMOND_FRAGMENTS),new CounterLessThanOptionCondition("followers",2),new PageNotVisitedOptionCondition("2188")));
		// This option has no condition, so the player always has a way out of this negotiation,
		// even with no cash, no gift items and a low counter.
		page.AddOption ("Tell them that you will proceed alone.", "619");
		// Shown only while the counter is under 2, so once enough has been given the player can no
		// longer refuse outright, though proceeding alone stays available.
		page.AddOption ("Tell them that their assistance is not worth payment of any kind.", "627", new CounterLessThanOptionCondition("followers", 2));
		return page;
	}

	/// <summary>
	/// Plays the elevator bell sound and offers a choice between trading (399) and returning to the
	/// lift page 210; it has no visit actions and no option conditions.
	/// </summary>
	protected EighthContinentPage CreatePage_2186() {
		EighthContinentPage page = new EighthContinentPage ("2186");
		page.AddSoundEffect ("sounds/elevator_bell", 0.5f, 1);
		page.AddOption ("Persuade the man to let you trade?", "399");
		page.AddOption ("Return to the lift?", "210");
		return page;
	}

	/// <summary>
	/// Gift page for the original Militant Imperative. It adds 3 to mind, removes the item and
	/// raises "followers" by 1, then builds the same follow-or-pay menu as 2185, with the seismic
	/// readings and diamond fragments as the remaining gift choices.
	/// </summary>
	protected EighthContinentPage CreatePage_2187() {
		EighthContinentPage page = new EighthContinentPage ("2187");
		page.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("followers", 1));
		page.AddOption ("\"Follow us!\" says their leader. Will you go?", "613", new CounterMoreThanOptionCondition("followers", 1));
		page.AddOption ("You want to consider other ways out first...", "2189", new CounterMoreThanOptionCondition("followers", 1));
		page.AddOption ("It seems they require more payment. Offer 5 Hack?", "627", new AndOptionCondition(new CashMoreThanOptionCondition(4), new CounterLessThanOptionCondition("followers", 2)));
		page.AddOption ("Offer 10 Hack?", "625", new AndOptionCondition(new CashMoreThanOptionCondition(9), new CounterLessThanOptionCondition("followers", 2)));
		page.AddOption ("Offer 20 Hack?", "626", new AndOptionCondition(new CashMoreThanOptionCondition(19), new CounterLessThanOptionCondition("followers", 2)));
		// Links back to 2185 only if that page was never visited and the readings are still held,
		// so a gift already made cannot be repeated by coming back through this page.
		page.AddOption ("\"What if I give these seismic readings back?\"", "2185", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS),new CounterLessThanOptionCondition("followers",2),new PageNotVisitedOptionCondition("2185")));
		page.AddOption ("\"How about these precious stones?\"", "2188", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DIAMOND_FRAGMENTS),new CounterLessThanOptionCondition("followers",2),new PageNotVisitedOptionCondition("2188")));
		page.AddOption ("Tell them that you will proceed alone.", "619");
		page.AddOption ("Tell them that their assistance is not worth payment of any kind.", "627", new CounterLessThanOptionCondition("followers", 2));
		return page;
	}

	/// <summary>
	/// Gift page for the diamond fragments. It adds 3 to mind, removes the fragments and raises
	/// "followers" by 1. It then builds the shared follow-or-pay menu, with the seismic readings
	/// and both versions of the Militant Imperative as the remaining gift choices.
	/// </summary>
	protected EighthContinentPage CreatePage_2188() {
		EighthContinentPage page = new EighthContinentPage ("2188");
		page.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_DIAMOND_FRAGMENTS));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("followers", 1));
		page.AddOption ("\"Follow us!\" says their leader. Will you go?", "613", new CounterMoreThanOptionCondition("followers", 1));
		page.AddOption ("You want to consider other ways out first...", "2189", new CounterMoreThanOptionCondition("followers", 1));
		page.AddOption ("But you haven't done quite enough yet. Offer 5 Hack too?", "627", new AndOptionCondition(new CashMoreThanOptionCondition(4), new CounterLessThanOptionCondition("followers", 2)));
		page.AddOption ("Offer 10 Hack?", "625", new AndOptionCondition(new CashMoreThanOptionCondition(9), new CounterLessThanOptionCondition("followers", 2)));
		page.AddOption ("Offer 20 Hack?", "626", new AndOptionCondition(new CashMoreThanOptionCondition(19), new CounterLessThanOptionCondition("followers", 2)));
		page.AddOption ("\"What if I give these seismic readings back?\"", "2185", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS),new CounterLessThanOptionCondition("followers",2),new PageNotVisitedOptionCondition("2185")));
		// The original and the copy are separate inventory items with separate target pages, so a
		// player holding both sees both options here until each target has been visited.
		page.AddOption ("\"Look, I know this is valuable: the original copy of the Militant Imperative.\"", "2187", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE),new CounterLessThanOptionCondition("followers",2),new PageNotVisitedOptionCondition("2187")));
		page.AddOption ("Offer the copy of Militant Imperative as if it's the original?", "2190", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE_COPY),new CounterLessThanOptionCondition("followers",2),new PageNotVisitedOptionCondition("2190")));
		page.AddOption ("Tell them that you will proceed alone.", "619");
		page.AddOption ("Tell them that their assistance is not worth payment of any kind.", "627", new CounterLessThanOptionCondition("followers", 2));
		return page;
	}

	/// <summary>
	/// Lists other exits, reached from the "other ways out" option of the gift pages. Each path is
	/// gated by inventory and by visited pages, and the two unconditional options at the end keep
	/// this menu from ever being empty.
	/// </summary>
	protected EighthContinentPage CreatePage_2189() {
		EighthContinentPage page = new EighthContinentPage ("2189");
		// Explosives and the Rock Melter lead to the same page 615. Both need 158 visited and 615
		// unvisited, so once either is used neither shows again; a player holding both items sees
		// two entries until then.
		page.AddOption ("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition ("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption ("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition ("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		// These three options share one label but go to 616, 617 or 618, depending on which of
		// 465, 466 or 467 was visited. All three are hidden once 097 has been visited, and each is
		// hidden after its own target has been seen.
		page.AddOption ("Look for Brigadier Harris and enlist his help.", "616", new AndOptionCondition(new PageVisitedOptionCondition ("465"), new PageNotVisitedOptionCondition ("616"), new PageNotVisitedOptionCondition ("097")));
		page.AddOption ("Look for Brigadier Harris and enlist his help.", "617", new AndOptionCondition(new PageVisitedOptionCondition ("466"), new PageNotVisitedOptionCondition ("617"), new PageNotVisitedOptionCondition ("097")));
		page.AddOption ("Look for Brigadier Harris and enlist his help.", "618", new AndOptionCondition(new PageVisitedOptionCondition ("467"), new PageNotVisitedOptionCondition ("618"), new PageNotVisitedOptionCondition ("097")));
		// This Harris option needs 098 visited and shows only until 2176 itself has been seen.
		page.AddOption ("Look for the defeated Brigadier Harris.", "2176", new AndOptionCondition(new PageNotVisitedOptionCondition ("2176"), new PageVisitedOptionCondition ("098")));
		page.AddOption ("Just head for the entrance and rely on your own quick-thinking...", "619");
		// Leads to the same page 613 as the follow option of the gift pages, but here without any
		// test on the "followers" counter.
		page.AddOption ("Go with the Followers after all!", "613");
		return page;
	}

	/// <summary>
	/// Gift page for the copied Militant Imperative. It changes mind by -7, removes the copy and
	/// lowers "followers" by 1 rather than raising it, so this gift sets the player back, for
	/// example from 1 to 0, which keeps the payment options showing.
	/// </summary>
	protected EighthContinentPage CreatePage_2190() {
		EighthContinentPage page = new EighthContinentPage ("2190");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-7));
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE_COPY));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("followers", -1));
		// The menu matches the other gift pages, and its remaining gifts are the original Militant
		// Imperative and the diamond fragments.
		page.AddOption ("\"Follow us!\" says their leader. Will you go?", "613", new CounterMoreThanOptionCondition("followers", 1));
		page.AddOption ("You want to consider other ways out first...", "2189", new CounterMoreThanOptionCondition("followers", 1));
		page.AddOption ("Not yet, it seems. Offer 5 Hack?", "627", new AndOptionCondition(new CashMoreThanOptionCondition(4), new CounterLessThanOptionCondition("followers", 2)));
		page.AddOption ("Offer 10 Hack?", "625", new AndOptionCondition(new CashMoreThanOptionCondition(9), new CounterLessThanOptionCondition("followers", 2)));
		page.AddOption ("Offer 20 Hack?", "626", new AndOptionCondition(new CashMoreThanOptionCondition(19), new CounterLessThanOptionCondition("followers", 2)));
		page.AddOption ("\"Look, I know this is valuable: the original copy of the Militant Imperative.\"", "2187", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE),new CounterLessThanOptionCondition("followers",2),new PageNotVisitedOptionCondition("2187")));
		page.AddOption ("\"How about these precious stones?\"", "2188", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DIAMOND_FRAGMENTS),new CounterLessThanOptionCondition("followers",2),new PageNotVisitedOptionCondition("2188")));
		page.AddOption ("Tell them that you will proceed alone.", "619");
		page.AddOption ("Tell them that their assistance is not worth payment of any kind.", "627", new CounterLessThanOptionCondition("followers", 2));
		return page;
	}

	/// <summary>
	/// Adds 2 to mind, then lets the player choose between persuasion (2194) and a fight (2212).
	/// </summary>
	protected EighthContinentPage CreatePage_2191() {
		EighthContinentPage page = new EighthContinentPage ("2191");
		page.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page.AddOption ("Persuade him that you belong here!", "2194");
		page.AddOption ("Fight him instead!", "2212");
		return page;
	}

	/// <summary>
	/// Changes mind by -6 and offers a single option, so the fight at 2212 is the only way on.
	/// </summary>
	protected EighthContinentPage CreatePage_2192() {
		EighthContinentPage page = new EighthContinentPage ("2192");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-6));
		page.AddOption ("Fight!", "2212");
		return page;
	}

	/// <summary>
	/// Adds 4 to mind and adds the "speedy_jab" combat card with the argument -1, then sends the
	/// player to the lift page 210.
	/// </summary>
	protected EighthContinentPage CreatePage_2193() {
		EighthContinentPage page = new EighthContinentPage ("2193");
		page.AddPageVisitAction (new AlterMindPageVisitAction (4));
		page.AddPageVisitAction (new AddCombatCardPageVisitAction ("speedy_jab", -1));
		page.AddOption ("The lift doors open.", "210");
		return page;
	}

	/// <summary>
	/// Adds 2 to mind and 1 to the "persuades_won" counter, then returns to the lift page 210, as
	/// 2193 does.
	/// </summary>
	protected EighthContinentPage CreatePage_2195() {
		EighthContinentPage page = new EighthContinentPage ("2195");
		page.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("persuades_won", 1));
		page.AddOption ("The lift doors open.", "210");
		return page;
	}

	/// <summary>
	/// Changes mind by -7, then offers a retry of the persuasion at 2194, which 2191 also leads to,
	/// or the fight at 2212.
	/// </summary>
	protected EighthContinentPage CreatePage_2196() {
		EighthContinentPage page = new EighthContinentPage ("2196");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-7));
		page.AddOption ("Try again to talk him down?", "2194");
		page.AddOption ("Oblige him with the fight he so clearly craves!", "2212");
		return page;
	}

	/// <summary>
	/// The only option leads to page 503.
	/// </summary>
	protected EighthContinentPage CreatePage_2197() {
		EighthContinentPage page = new EighthContinentPage ("2197");
		page.AddOption ("Your adventure is over.", "503");
		return page;
	}

	/// <summary>
	/// Adds 2 to mind, then offers trade and the boy's crafting ideas; each crafting option needs
	/// both of its ingredients held.
	/// </summary>
	protected EighthContinentPage CreatePage_2198() {
		EighthContinentPage page = new EighthContinentPage ("2198");
		page.AddPageVisitAction (new AlterMindPageVisitAction (2));
		// Exactly one of these two options shows. Before 073 is visited the player is sent to 050
		// to persuade; afterwards they go straight to 073 to trade again.
		page.AddOption ("Persuade the boy to trade with you.", "050", new PageNotVisitedOptionCondition("073"));
		page.AddOption ("Trade again, before leaving?", "073", new PageVisitedOptionCondition("073"));
		// Unlike the same options on 2199, 2200 and 2201, these have no page-visited guards, so
		// here they show whenever the items are held.
		page.AddOption ("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		page.AddOption ("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		// This option and the one above both use the insect repellent, and neither target page
		// removes it, so both can show here together when seat padding and rubberised cloth are
		// both held.
		page.AddOption ("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption ("Forget it. Time to get out of here.", "048");
		return page;
	}

	/// <summary>
	/// Result page for the nectar-and-gloves idea. It removes the nectar, adds the
	/// "insect_wrangler" combat card and raises "crafty_counter" by 1, then builds the shared
	/// scavenging menu. Pages 2200 and 2201 build the same menu and differ only in which crafting
	/// option is offered near the end.
	/// </summary>
	protected EighthContinentPage CreatePage_2199() {
		EighthContinentPage page = new EighthContinentPage ("2199");
		// Only the nectar is removed; the sturdy gloves stay in inventory.
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("insect_wrangler", -1));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("crafty_counter", 1));
		// The Range is scavenged in steps: 1333 first, then 1334 once 1333 has been seen, then
		// repeat visits to 2166 while 2164 has not been visited.
		page.AddOption ("Scavenge The Range for his badge, or anything else of use.", "1333", new PageNotVisitedOptionCondition ("1333"));
		page.AddOption ("Scavenge the rest of The Range first?", "1334", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageNotVisitedOptionCondition ("1334")));
		page.AddOption ("Scavenge The Range again?", "2166", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageVisitedOptionCondition ("1334"), new PageNotVisitedOptionCondition ("2164")));
		// Hacking the grille needs a battery and 1333 visited, and the option stops showing once
		// 2167 has been visited.
		page.AddOption ("Set about hacking the grille in The Range?", "2163", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageNotVisitedOptionCondition ("2167"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		// The lair options need 1333 and 2169 visited. 2171 shows first, then 2174 once 2171 has
		// been seen, and both disappear after 2172.
		page.AddOption ("Scavenge the silverfish lair you took such effort to clear out?", "2171", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageVisitedOptionCondition ("2169"), new PageNotVisitedOptionCondition ("2171"), new PageNotVisitedOptionCondition ("2172")));
		page.AddOption ("Scavenge the silverfish lair again?", "2174", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageVisitedOptionCondition ("2169"), new PageVisitedOptionCondition ("2171"), new PageNotVisitedOptionCondition ("2172")));
		// The trader options are gated by visits. The first needs 050 unvisited, the second needs
		// 050 visited and 073 unvisited, and the third shows whenever 073 has been visited.
		page.AddOption ("Persuade the trader to show you his wares?", "050", new PageNotVisitedOptionCondition ("050"));
		page.AddOption ("Try again to persuade the trader to show you his wares?", "050", new AndOptionCondition(new PageVisitedOptionCondition ("050"), new PageNotVisitedOptionCondition ("073")));
		page.AddOption ("Return to the trader?", "075", new PageVisitedOptionCondition("073"));
		// The two repellent uses exclude each other: each requires that neither 2200 nor 2201 has
		// been visited, so once one is made the other disappears from these menus. Both also need
		// 2198 visited.
		page.AddOption ("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new PageNotVisitedOptionCondition ("2200"), new PageNotVisitedOptionCondition("2201"), new PageVisitedOptionCondition ("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption ("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new PageNotVisitedOptionCondition ("2201"), new PageNotVisitedOptionCondition("2200"), new PageVisitedOptionCondition ("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		// This exit to 048 has no condition, so the menu is never empty, even when every
		// scavenging and crafting option has been used up.
		page.AddOption ("Forget this whole distraction. It's time to get out of The Chasm.", "048");
		return page;
	}

	/// <summary>
	/// Result page for the repellent on the seat padding. It changes body by -5, adds the
	/// "arthropod_armour" combat card and raises "crafty_counter" by 1, then builds the same
	/// scavenging menu as 2199.
	/// </summary>
	protected EighthContinentPage CreatePage_2200() {
		EighthContinentPage page = new EighthContinentPage ("2200");
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("arthropod_armour", -1));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("crafty_counter", 1));
		page.AddOption ("Scavenge The Range for his badge, or anything else of use.", "1333", new PageNotVisitedOptionCondition ("1333"));
		page.AddOption ("Scavenge the rest of The Range first?", "1334", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageNotVisitedOptionCondition ("1334")));
		page.AddOption ("Scavenge The Range again?", "2166", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageVisitedOptionCondition ("1334"), new PageNotVisitedOptionCondition ("2164")));
		page.AddOption ("Set about hacking the grille in The Range?", "2163", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageNotVisitedOptionCondition ("2167"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		page.AddOption ("Scavenge the silverfish lair you took such effort to clear out?", "2171", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageVisitedOptionCondition ("2169"), new PageNotVisitedOptionCondition ("2171"), new PageNotVisitedOptionCondition ("2172")));
		page.AddOption ("Scavenge the silverfish lair again?", "2174", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageVisitedOptionCondition ("2169"), new PageVisitedOptionCondition ("2171"), new PageNotVisitedOptionCondition ("2172")));
		page.AddOption ("Persuade the trader to show you his wares?", "050", new PageNotVisitedOptionCondition ("050"));
		page.AddOption ("Try again to persuade the trader to show you his wares?", "050", new AndOptionCondition(new PageVisitedOptionCondition ("050"), new PageNotVisitedOptionCondition ("073")));
		page.AddOption ("Return to the trader?", "075", new PageVisitedOptionCondition("073"));
		// The nectar option here adds guards that 2198 does not have: 2199 must be unvisited and
		// 2198 visited.
		page.AddOption ("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition ("2199"), new PageVisitedOptionCondition ("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		page.AddOption ("Forget this whole distraction. It's time to get out of The Chasm.", "048");
		return page;
	}

	/// <summary>
	/// Its actions and options are identical to those of 2200, so both crafting routes end in the
	/// same state. A change to either page's menu usually needs to be mirrored in the other page
	/// and in 2199.
	/// </summary>
	protected EighthContinentPage CreatePage_2201() {
		EighthContinentPage page = new EighthContinentPage ("2201");
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("arthropod_armour", -1));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("crafty_counter", 1));
		page.AddOption ("Scavenge The Range for his badge, or anything else of use.", "1333", new PageNotVisitedOptionCondition ("1333"));
		page.AddOption ("Scavenge the rest of The Range first?", "1334", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageNotVisitedOptionCondition ("1334")));
		page.AddOption ("Scavenge The Range again?", "2166", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageVisitedOptionCondition ("1334"), new PageNotVisitedOptionCondition ("2164")));
		page.AddOption ("Set about hacking the grille in The Range?", "2163", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageNotVisitedOptionCondition ("2167"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		page.AddOption ("Scavenge the silverfish lair you took such effort to clear out?", "2171", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageVisitedOptionCondition ("2169"), new PageNotVisitedOptionCondition ("2171"), new PageNotVisitedOptionCondition ("2172")));
		page.AddOption ("Scavenge the silverfish lair again?", "2174", new AndOptionCondition(new PageVisitedOptionCondition ("1333"), new PageVisitedOptionCondition ("2169"), new PageVisitedOptionCondition ("2171"), new PageNotVisitedOptionCondition ("2172")));
		page.AddOption ("Persuade the trader to show you his wares?", "050", new PageNotVisitedOptionCondition ("050"));
		page.AddOption ("Try again to persuade the trader to show you his wares?", "050", new AndOptionCondition(new PageVisitedOptionCondition ("050"), new PageNotVisitedOptionCondition ("073")));
		page.AddOption ("Return to the trader?", "075", new PageVisitedOptionCondition("073"));
		page.AddOption ("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition ("2199"), new PageVisitedOptionCondition ("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		page.AddOption ("Forget this whole distraction. It's time to get out of The Chasm.", "048");
		return page;
	}

	/// <summary>
	/// The only option leads to 1218.
	/// </summary>
	protected EighthContinentPage CreatePage_2202() {
		EighthContinentPage page = new EighthContinentPage ("2202");
		page.AddOption ("You finally settle down to rest.", "1218");
		return page;
	}

	/// <summary>
	/// Takes the trike key away on arrival, then offers cover (1088) or fighting (1090).
	/// </summary>
	protected EighthContinentPage CreatePage_2203() {
		EighthContinentPage page = new EighthContinentPage ("2203");
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_TRIKE_KEY));
		page.AddOption ("Dive for cover?", "1088");
		page.AddOption ("Raise your fists and defend yourself?", "1090");
		return page;
	}

	/// <summary>
	/// Offers three leads, each hidden once its target page has been visited. After 151, 152 and
	/// 153 have all been seen, this page offers no option.
	/// </summary>
	protected EighthContinentPage CreatePage_2204() {
		EighthContinentPage page = new EighthContinentPage ("2204");
		page.AddOption ("Do you want to see if anyone down in the mines knows where Ben could be?", "151", new PageNotVisitedOptionCondition("151"));
		page.AddOption ("Do you want to head for 'Bar Rax'?", "152", new PageNotVisitedOptionCondition("152"));
		page.AddOption ("Do you wish to approach the small gathering of people who just brushed past you?", "153", new PageNotVisitedOptionCondition("153"));
		return page;
	}

	/// <summary>
	/// Offers the same three leads as 2204 and also adds 1 to "document_counter" on arrival.
	/// </summary>
	protected EighthContinentPage CreatePage_2205() {
		EighthContinentPage page = new EighthContinentPage ("2205");
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("document_counter", 1));
		page.AddOption ("Do you want to see if anyone down in the mines knows where Ben could be?", "151", new PageNotVisitedOptionCondition("151"));
		page.AddOption ("Do you want to head for 'Bar Rax'?", "152", new PageNotVisitedOptionCondition("152"));
		page.AddOption ("Do you wish to approach the small gathering of people who just brushed past you?", "153", new PageNotVisitedOptionCondition("153"));
		return page;
	}

	/// <summary>
	/// Adds 1 to "floor0_counter" and 1 to mind, and registers five sounds: the elevator bell,
	/// three hack beeps and a door sound, added in ascending order of their second argument. It
	/// then offers the stairs (384) or the floors below (385).
	/// </summary>
	protected EighthContinentPage CreatePage_2206() {
		EighthContinentPage page = new EighthContinentPage ("2206");
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("floor0_counter", 1));
		page.AddSoundEffect ("sounds/elevator_bell", 0.5f, 1);
		// The same beep is added three times, with second arguments 3, 3.3 and 4, as three
		// separate entries.
		page.AddSoundEffect ("sounds/hack/hack_beep", 3, 1);
		page.AddSoundEffect ("sounds/hack/hack_beep", 3.3f, 1);
		page.AddSoundEffect ("sounds/hack/hack_beep", 4, 1);
		page.AddSoundEffect ("sounds/hack/sci_fi_space_door", 4.2f, 1);
		page.AddPageVisitAction (new AlterMindPageVisitAction (1));
		page.AddOption ("Are you feeling energetic enough to climb the staircase several floors?", "384");
		page.AddOption ("Or will you head down to the partially lit floors below?", "385");
		return page;
	}
}
