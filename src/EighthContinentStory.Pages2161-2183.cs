public partial class EighthContinentStory : Story {
	/// <summary>
	/// Builds page 2161. Each visit raises mind by 5 and adds one to the "graham" counter. It then
	/// offers three choices with no conditions, leading to 465, 466 and 467. CreatePage_2162 builds
	/// the same page with one extra visit action, so a change to these choices or effects usually
	/// has to be made in both methods.
	/// </summary>
	protected EighthContinentPage CreatePage_2161() {
		EighthContinentPage page = new EighthContinentPage("2161");
		page.AddPageVisitAction(new AlterMindPageVisitAction(5));
		// This counter also goes up on page 2162, so arriving at either page adds one to "graham".
		// The two pages differ only in whether the overcoat is taken.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("graham", 1));
		page.AddOption("\"I'm certain. Graham is right. You must order an immediate evacuation.\"", "465");
		page.AddOption("\"Harris is right. The insects. We should stay put.\"", "466");
		page.AddOption("\"It would only be democratic to ask the people and call a vote.\"", "467");
		return page;
	}

	/// <summary>
	/// Builds page 2162. It has 2161's effects and options, plus one extra visit action that takes
	/// the military overcoat out of the inventory.
	/// </summary>
	protected EighthContinentPage CreatePage_2162() {
		EighthContinentPage page = new EighthContinentPage("2162");
		page.AddPageVisitAction(new AlterMindPageVisitAction(5));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("graham", 1));
		// After this removal, options that check ITEM_ID_MILITARY_OVERCOAT fail their inventory
		// test unless the item is added again. One example is the soldier disguise on pages 2182
		// and 2183.
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT));
		page.AddOption("\"I'm certain. Graham is right. You must order an immediate evacuation.\"", "465");
		page.AddOption("\"Harris is right. The insects. We should stay put.\"", "466");
		page.AddOption("\"It would only be democratic to ask the people and call a vote.\"", "467");
		return page;
	}

	/// <summary>
	/// Builds page 2163, where the grille hack and "Hack again?" options lead. Its only visit
	/// action adds one to completionist_counter, and this method adds no options.
	/// </summary>
	protected EighthContinentPage CreatePage_2163() {
		EighthContinentPage page = new EighthContinentPage("2163");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		return page;
	}

	/// <summary>
	/// Builds page 2164, a won scavenge that grants explosives, costs 4 mind and adds one to
	/// scavenges_won. The options below form the Chasm hub menu. Pages 2165, 2168, 2169, 2172 and
	/// 2173 repeat it in whole or in part, so an edit to one copy usually belongs in all of them.
	/// The final 048 exit has no condition, so the menu always has at least one choice.
	/// </summary>
	protected EighthContinentPage CreatePage_2164() {
		EighthContinentPage page = new EighthContinentPage("2164");
		// Holding explosives is one of the checks behind the blast option on page 2176, together
		// with a visit to 158.
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		// The grille hack needs the battery in the inventory. It stays on offer only until page
		// 2167 has been visited.
		page.AddOption("Set about Hacking the grille here?", "2163", new AndOptionCondition(new PageNotVisitedOptionCondition("2167"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		// The two silverfish lair options form a sequence. Both need 2169, the won fight, and both
		// are closed by 2172. After 2169 only, this one shows and leads to 2171. Once 2171 is also
		// visited, the next one shows instead and leads to 2174. Once 2172 is visited, neither
		// shows.
		page.AddOption("Scavenge the silverfish lair you took such effort to clear out?", "2171", new AndOptionCondition(new PageVisitedOptionCondition("2169"), new PageNotVisitedOptionCondition("2171"), new PageNotVisitedOptionCondition("2172")));
		page.AddOption("Scavenge the silverfish lair again?", "2174", new AndOptionCondition(new PageVisitedOptionCondition("2169"), new PageVisitedOptionCondition("2171"), new PageNotVisitedOptionCondition("2172")));
		// The trader options depend on visits to 050, 073 and 069. First comes 050, then retries
		// of 050 until 073 has been reached. After that comes 075 or 076, split on whether 069 has
		// been visited, so only one of the two "Return to the trader?" lines can appear.
		page.AddOption("Persuade the trader to show you his wares?", "050", new PageNotVisitedOptionCondition("050"));
		page.AddOption("Try again to persuade the trader to show you his wares?", "050", new AndOptionCondition(new PageVisitedOptionCondition("050"), new PageNotVisitedOptionCondition("073")));
		page.AddOption("Return to the trader?", "075", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageVisitedOptionCondition("069")));
		page.AddOption("Return to the trader?", "076", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageNotVisitedOptionCondition("069")));
		// The pin badge offer is available once, and only while the badge is in the inventory.
		// Visiting 069 opens the 2198 option and switches the trader return from 076 to 075.
		page.AddOption("Offer to the trader the pin badge that you have.", "069", new AndOptionCondition(new PageNotVisitedOptionCondition("069"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE)));
		// The Guardians talk at 2198 is offered once, after 069. A visit to it is required by all
		// three item-combination options that follow.
		page.AddOption("Finally go and listen to what the trader has to say about the Guardians?", "2198", new AndOptionCondition(new PageVisitedOptionCondition("069"), new PageNotVisitedOptionCondition("2198")));
		// This option needs both nectar and sturdy gloves in the inventory, and it closes after
		// 2199 is visited.
		page.AddOption("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition("2199"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		// 2200 and 2201 each require that neither page has been visited, so the insect repellent
		// goes into only one carrier: the seat padding or the rubberised cloth. A player holding
		// both carriers sees both lines until one is picked.
		page.AddOption("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new PageNotVisitedOptionCondition("2200"), new PageNotVisitedOptionCondition("2201"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new PageNotVisitedOptionCondition("2201"), new PageNotVisitedOptionCondition("2200"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("Forget this whole distraction. It's time to get out of The Chasm.", "048");

		return page;
	}

	/// <summary>
	/// Builds page 2165, a failed scavenge that costs 7 mind. It puts an unconditional retry to
	/// 2166 ahead of the same hub menu as page 2164, but without 2164's explosives or its
	/// scavenges_won increment.
	/// </summary>
	protected EighthContinentPage CreatePage_2165() {
		EighthContinentPage page = new EighthContinentPage("2165");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		// Nothing checks earlier visits here, so this retry is offered on every arrival at 2165,
		// and each arrival costs 7 mind again.
		page.AddOption("Try scavenging here just a little longer?", "2166");
		page.AddOption("Set about Hacking the grille here?", "2163", new AndOptionCondition(new PageNotVisitedOptionCondition("2167"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		page.AddOption("Scavenge the silverfish lair you took such effort to clear out?", "2171", new AndOptionCondition(new PageVisitedOptionCondition("2169"), new PageNotVisitedOptionCondition("2171"), new PageNotVisitedOptionCondition("2172")));
		page.AddOption("Scavenge the silverfish lair again?", "2174", new AndOptionCondition(new PageVisitedOptionCondition("2169"), new PageVisitedOptionCondition("2171"), new PageNotVisitedOptionCondition("2172")));
		page.AddOption("Persuade the trader to show you his wares?", "050", new PageNotVisitedOptionCondition("050"));
		page.AddOption("Try again to persuade the trader to show you his wares?", "050", new AndOptionCondition(new PageVisitedOptionCondition("050"), new PageNotVisitedOptionCondition("073")));
		page.AddOption("Return to the trader?", "075", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageVisitedOptionCondition("069")));
		page.AddOption("Return to the trader?", "076", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageNotVisitedOptionCondition("069")));
		page.AddOption("Offer to the trader the pin badge that you have.", "069", new AndOptionCondition(new PageNotVisitedOptionCondition("069"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE)));
		page.AddOption("Finally go and listen to what the trader has to say about the Guardians?", "2198", new AndOptionCondition(new PageVisitedOptionCondition("069"), new PageNotVisitedOptionCondition("2198")));
		page.AddOption("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition("2199"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		page.AddOption("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new PageNotVisitedOptionCondition("2200"), new PageNotVisitedOptionCondition("2201"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new PageNotVisitedOptionCondition("2201"), new PageNotVisitedOptionCondition("2200"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("Forget this whole distraction. It's time to get out of The Chasm.", "048");

		return page;
	}

	/// <summary>
	/// Builds page 2167, with no options added in this method. The "Hack again?" option on 2168
	/// does not test for this page; it checks only the battery.
	/// </summary>
	protected EighthContinentPage CreatePage_2167() {
		EighthContinentPage page = new EighthContinentPage("2167");
		// Adds 2 mind and one to hacks_won. Visiting this page also closes the grille hack option
		// on the Chasm menus.
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("hacks_won", 1));
		return page;
	}

	/// <summary>
	/// Builds page 2168, a failed hack that costs 6 mind. Unlike the hub on 2164, it offers "Hack
	/// again?" with only a battery check. It also replaces the lair options with The Range arena
	/// options.
	/// </summary>
	protected EighthContinentPage CreatePage_2168() {
		EighthContinentPage page = new EighthContinentPage("2168");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		// There is no 2167 test here, unlike the grille options on 2164 and 2165. Repeated hacks
		// from this page depend only on still holding the battery.
		page.AddOption("Hack again?", "2163", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		// The Range arena options send the player to 1334 on the first try. After that, retries go
		// to 2166 until 2164 has been visited, and then both options close. For example, with 1334
		// visited but not 2164, "Try scavenging" shows; with both visited, neither shows.
		page.AddOption("Scavenge The Range arena instead?", "1334", new PageNotVisitedOptionCondition("1334"));
		page.AddOption("Try scavenging The Range arena again?", "2166", new AndOptionCondition(new PageVisitedOptionCondition("1334"), new PageNotVisitedOptionCondition("2164")));
		page.AddOption("Persuade the trader to show you his wares?", "050", new PageNotVisitedOptionCondition("050"));
		page.AddOption("Try again to persuade the trader to show you his wares?", "050", new AndOptionCondition(new PageVisitedOptionCondition("050"), new PageNotVisitedOptionCondition("073")));
		page.AddOption("Return to the trader?", "075", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageVisitedOptionCondition("069")));
		page.AddOption("Return to the trader?", "076", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageNotVisitedOptionCondition("069")));
		page.AddOption("Offer to the trader the pin badge that you have.", "069", new AndOptionCondition(new PageNotVisitedOptionCondition("069"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE)));
		page.AddOption("Go and listen to what the trader has to say about the Guardians?", "2198", new AndOptionCondition(new PageVisitedOptionCondition("069"), new PageNotVisitedOptionCondition("2198")));
		page.AddOption("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition("2199"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		page.AddOption("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new PageNotVisitedOptionCondition("2200"), new PageNotVisitedOptionCondition("2201"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new PageNotVisitedOptionCondition("2201"), new PageNotVisitedOptionCondition("2200"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("Forget this whole distraction. It's time to get out of The Chasm.", "048");

		return page;
	}


	/// <summary>
	/// Builds page 2169, the won silverfish fight, which gives 5 mind and adds one to fights_won. A
	/// visit to this page is what the lair scavenge options on the hub pages require.
	/// </summary>
	protected EighthContinentPage CreatePage_2169() {
		EighthContinentPage page = new EighthContinentPage("2169");
		page.AddPageVisitAction(new AlterMindPageVisitAction(5));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		// Here the lair scavenge has no condition. The hub copies of this option add the 2169,
		// 2171 and 2172 checks.
		page.AddOption("Scavenge the silverfish lair?", "2171");
		page.AddOption("Scavenge The Range arena instead?", "1334", new PageNotVisitedOptionCondition("1334"));
		page.AddOption("Try scavenging The Range arena again instead?", "2166", new AndOptionCondition(new PageVisitedOptionCondition("1334"), new PageNotVisitedOptionCondition("2164")));
		// From here down, the menu matches the hub on 2164 apart from wording, so keep the
		// conditions in step with the other copies.
		page.AddOption("Go and persuade the trader to show you his wares?", "050", new PageNotVisitedOptionCondition("050"));
		page.AddOption("Try again to persuade the trader to show you his wares?", "050", new AndOptionCondition(new PageVisitedOptionCondition("050"), new PageNotVisitedOptionCondition("073")));
		page.AddOption("Return to the trader?", "075", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageVisitedOptionCondition("069")));
		page.AddOption("Return to the trader?", "076", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageNotVisitedOptionCondition("069")));
		page.AddOption("Offer to the trader the pin badge that you have.", "069", new AndOptionCondition(new PageNotVisitedOptionCondition("069"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE)));
		page.AddOption("First go and listen to what the trader has to say about the Guardians?", "2198", new AndOptionCondition(new PageVisitedOptionCondition("069"), new PageNotVisitedOptionCondition("2198")));
		page.AddOption("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition("2199"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		page.AddOption("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new PageNotVisitedOptionCondition("2200"), new PageNotVisitedOptionCondition("2201"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new PageNotVisitedOptionCondition("2201"), new PageNotVisitedOptionCondition("2200"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("Forget this whole distraction. It's time to get out of The Chasm.", "048");

		return page;
	}

	/// <summary>
	/// Builds page 2170, with no visit actions and a single unconditional option that leads to 503.
	/// </summary>
	protected EighthContinentPage CreatePage_2170() {
		EighthContinentPage page = new EighthContinentPage("2170");
		page.AddOption("You adventure is over.", "503");
		return page;
	}

	/// <summary>
	/// Builds page 2171, whose only effect is one added to completionist_counter. Visiting it moves
	/// the hub's lair option from 2171 to 2174.
	/// </summary>
	protected EighthContinentPage CreatePage_2171() {
		EighthContinentPage page = new EighthContinentPage("2171");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		return page;
	}

	/// <summary>
	/// Builds page 2172, the successful lair scavenge. It adds the pin badge, costs 4 body, and
	/// adds one each to scavenges_won and completionist_counter. Visiting it closes both lair
	/// options on the hub pages, and its own menu has no lair option.
	/// </summary>
	protected EighthContinentPage CreatePage_2172() {
		EighthContinentPage page = new EighthContinentPage("2172");
		// Granting the pin badge here lets the 069 offer below pass its inventory check, as long
		// as 069 has not yet been visited.
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		// The Range arena pair takes the place of the lair options in this menu, with the same
		// 1334 and 2164 gating as on page 2168.
		page.AddOption("Scavenge The Range arena now?", "1334", new PageNotVisitedOptionCondition("1334"));
		page.AddOption("Try scavenging The Range arena again now?", "2166", new AndOptionCondition(new PageVisitedOptionCondition("1334"), new PageNotVisitedOptionCondition("2164")));
		page.AddOption("Go and persuade the trader to show you his wares?", "050", new PageNotVisitedOptionCondition("050"));
		page.AddOption("Try again to persuade the trader to show you his wares?", "050", new AndOptionCondition(new PageVisitedOptionCondition("050"), new PageNotVisitedOptionCondition("073")));
		page.AddOption("Return to the trader?", "075", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageVisitedOptionCondition("069")));
		page.AddOption("Return to the trader?", "076", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageNotVisitedOptionCondition("069")));
		page.AddOption("Offer to the trader the pin badge that you just found!", "069", new AndOptionCondition(new PageNotVisitedOptionCondition("069"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE)));
		page.AddOption("Finally go and listen to what the trader has to say about the Guardians?", "2198", new AndOptionCondition(new PageVisitedOptionCondition("069"), new PageNotVisitedOptionCondition("2198")));
		page.AddOption("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition("2199"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		page.AddOption("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new PageNotVisitedOptionCondition("2200"), new PageNotVisitedOptionCondition("2201"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new PageNotVisitedOptionCondition("2201"), new PageNotVisitedOptionCondition("2200"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("Forget this whole distraction. It's time to get out of The Chasm.", "048");

		return page;
	}

	/// <summary>
	/// Builds page 2173, a failed lair scavenge that costs 6 mind and 6 body. It offers an
	/// unconditional retry to 2174, then the hub menu with The Range arena options in place of the
	/// lair ones.
	/// </summary>
	protected EighthContinentPage CreatePage_2173() {
		EighthContinentPage page = new EighthContinentPage("2173");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-6));
		// The retry has no visit check, so each return to 2173 offers it again, at the cost of 6
		// mind and 6 body each time.
		page.AddOption("Scavenge again anyway?", "2174");
		page.AddOption("Scavenge The Range arena instead?", "1334", new PageNotVisitedOptionCondition("1334"));
		page.AddOption("Try scavenging The Range arena again instead?", "2166", new AndOptionCondition(new PageVisitedOptionCondition("1334"), new PageNotVisitedOptionCondition("2164")));
		page.AddOption("Go and persuade the trader to show you his wares?", "050", new PageNotVisitedOptionCondition("050"));
		page.AddOption("Try again to persuade the trader to show you his wares?", "050", new AndOptionCondition(new PageVisitedOptionCondition("050"), new PageNotVisitedOptionCondition("073")));
		page.AddOption("Return to the trader?", "075", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageVisitedOptionCondition("069")));
		page.AddOption("Return to the trader?", "076", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageNotVisitedOptionCondition("069")));
		page.AddOption("Offer to the trader the pin badge that you have.", "069", new AndOptionCondition(new PageNotVisitedOptionCondition("069"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE)));
		page.AddOption("Go and listen to what the trader has to say about the Guardians?", "2198", new AndOptionCondition(new PageVisitedOptionCondition("069"), new PageNotVisitedOptionCondition("2198")));
		page.AddOption("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition("2199"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		page.AddOption("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new PageNotVisitedOptionCondition("2200"), new PageNotVisitedOptionCondition("2201"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new PageNotVisitedOptionCondition("2201"), new PageNotVisitedOptionCondition("2200"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption("Forget this whole distraction. It's time to get out of The Chasm.", "048");

		return page;
	}

	/// <summary>
	/// Builds page 2175, which costs 7 mind and adds one to socialite_counter. Its single option
	/// forces the path to 1975.
	/// </summary>
	protected EighthContinentPage CreatePage_2175() {
		EighthContinentPage page = new EighthContinentPage("2175");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));

		page.AddOption("He attacks!", "1975");

		return page;
	}

	/// <summary>
	/// Builds page 2176, which has no visit actions. Pursuit (2177) and retreat (619) are always
	/// offered. The other three options can each be used only once.
	/// </summary>
	protected EighthContinentPage CreatePage_2176() {
		EighthContinentPage page = new EighthContinentPage("2176");
		page.AddOption("Pursue Harris?", "2177");
		page.AddOption("Let Harris go, instead heading back towards the entrance.", "619");
		// The owl whistle option needs the whistle in the inventory and closes after 609 is
		// visited.
		page.AddOption("Blow the Owl Whistle.", "609", new AndOptionCondition(new PageNotVisitedOptionCondition("609"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)));
		// Both blast options lead to 615, need a visit to 158, and close once 615 is visited, so
		// only one blast is ever taken. A player holding both the explosives and the Rock Melter
		// sees both lines until then.
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		return page;
	}

	/// <summary>
	/// Builds page 2177, which costs 7 mind. Only the battery hack (639) has a condition. Searching
	/// (640) and shouting (641) are always offered, so the page always has choices.
	/// </summary>
	protected EighthContinentPage CreatePage_2177() {
		EighthContinentPage page = new EighthContinentPage("2177");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page.AddOption("You have a battery, and can just about manoeuvre it for a hack attempt.", "639", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page.AddOption("Search the floor for something to pick the lock?", "640");
		page.AddOption("Shout to get help from someone nearby?", "641");
		return page;
	}

	/// <summary>
	/// Builds page 2178, a drinks page that gives 2 mind and 3 body and offers further drinks
	/// priced in Hack.
	/// </summary>
	protected EighthContinentPage CreatePage_2178() {
		EighthContinentPage page = new EighthContinentPage("2178");
		// This is the only page built in this group that calls SetTimeUnits. Here it passes 0.
		page.SetTimeUnits(0);
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(3));

		// The cash thresholds sit one below the stated prices: 1 for the two-Hack drink and 2 for
		// the three-Hack one. If CashMoreThanOptionCondition is a strict greater-than test, a
		// player with 2 cash sees only the first drink.
		page.AddOption("Try 'Pumped!' now, for two Hack.", "178", new CashMoreThanOptionCondition(1));
		page.AddOption("Try 'Come Down' for three Hack.", "230", new CashMoreThanOptionCondition(2));
		// This option has no condition, so a player short of cash still has a way onward.
		page.AddOption("No more drinks. Just soak up the ambience.", "231");

		return page;
	}

	/// <summary>
	/// Builds page 2179, which gives 1 mind and adds one to completionist_counter. It then offers
	/// three unconditional choices: the Archivist at 2180, shopping at 065, or the lift at 210.
	/// </summary>
	protected EighthContinentPage CreatePage_2179() {
		EighthContinentPage page = new EighthContinentPage("2179");
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));

		page.AddOption("See what you can offer the Archivist?", "2180");
		page.AddOption("Resume shopping instead?", "065");
		page.AddOption("Maybe later. For now, return to the lift.", "210");

		return page;
	}

	/// <summary>
	/// Builds page 2180, which adds one to completionist_counter and offers shopping (065) or the
	/// lift (210). Both options have no condition.
	/// </summary>
	protected EighthContinentPage CreatePage_2180() {
		EighthContinentPage page = new EighthContinentPage("2180");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));

		page.AddOption("Enough of the archives. Resume shopping.", "065");
		page.AddOption("You might return with more later, but for now, make for the lift.", "210");

		return page;
	}


	/// <summary>
	/// Builds page 2182, a won scavenge that adds the Roxy school report item and one each to
	/// scavenges_won and document_counter. Its menu is repeated on 2183, so an edit to one usually
	/// belongs in both.
	/// </summary>
	protected EighthContinentPage CreatePage_2182() {
		EighthContinentPage page = new EighthContinentPage("2182");
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_ROXY_SCHOOL_REPORT));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		// The door hack has only a battery check, with no visit guard, so it is offered on every
		// arrival while the battery is held.
		page.AddOption("Hack the lock of that side door?", "280", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		// Each disguise is offered once, and only before the camera is unplugged at 284. Visiting
		// 281 or 282 closes that disguise, and visiting 284 closes both. For example, with both
		// coats and no visits, both disguises and the unplug option show; after 284, only the hack
		// and lift options can remain.
		page.AddOption("You could put on your military overcoat and then, masquerading as a soldier, attempt to address whoever is at the other end of the CCTV camera feed?", "281", new AndOptionCondition(new PageNotVisitedOptionCondition("281"), new PageNotVisitedOptionCondition("284"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT)));
		page.AddOption("You could put on your lab coat and then, masquerading as a scientist, attempt to address whoever is at the other end of the CCTV camera feed?", "282", new AndOptionCondition(new PageNotVisitedOptionCondition("282"), new PageNotVisitedOptionCondition("284"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT)));
		// Unplugging is offered only until 284 has been visited. That same visit shuts both
		// disguise options above.
		page.AddOption("You reach up and unplug the camera.", "284", new PageNotVisitedOptionCondition("284"));
		// This option is unconditional, so the lift at 210 is always available from this menu.
		page.AddOption("Get back into the lift.", "210");

		return page;
	}



	/// <summary>
	/// Builds page 2183, a failed scavenge that costs 7 mind. It puts an unconditional retry to
	/// 2184 ahead of the 2182 menu, but without that page's item or counter increments.
	/// </summary>
	protected EighthContinentPage CreatePage_2183() {
		EighthContinentPage page = new EighthContinentPage("2183");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		// The retry has no visit check, so every arrival at 2183 offers it and costs another 7
		// mind.
		page.AddOption("Try scavenging again anyway?", "2184");
		page.AddOption("Hack the lock of that side door?", "280", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page.AddOption("You could put on your military overcoat and then, masquerading as a soldier, attempt to address whoever is at the other end of the CCTV camera feed?", "281", new AndOptionCondition(new PageNotVisitedOptionCondition("281"), new PageNotVisitedOptionCondition("284"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT)));
		page.AddOption("You could put on your lab coat and then, masquerading as a scientist, attempt to address whoever is at the other end of the CCTV camera feed?", "282", new AndOptionCondition(new PageNotVisitedOptionCondition("282"), new PageNotVisitedOptionCondition("284"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT)));
		page.AddOption("You reach up and unplug the camera.", "284", new PageNotVisitedOptionCondition("284"));
		page.AddOption("Get back into the lift.", "210");
		return page;
	}
}
