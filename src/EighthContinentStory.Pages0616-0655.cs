public partial class EighthContinentStory : Story {
	protected EighthContinentPage CreatePage_616() {
		EighthContinentPage page = new EighthContinentPage("616");
		page.AddOption("You have a battery, and can just about manoeuvre it for a hack attempt.", "639", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page.AddOption("Search the floor for something to pick the lock?", "640");
		page.AddOption("Shout to get help from someone nearby?", "641");
		return page;
	}

	/// <summary>
	/// Visiting this page adds 2 to mind, puts the Recommendation into the inventory and adds 1 to
	/// "document_counter". That counter is a named tally that other pages can also raise through
	/// AddToCounterPageVisitAction. After that, it offers the same set of exits as page 618.
	/// </summary>
	protected EighthContinentPage CreatePage_617() {
		EighthContinentPage page = new EighthContinentPage("617");
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// This page and page 618 lead to the same exits. Only this one grants the item and raises
		// the counter, so choose between the two to decide whether the player leaves with the
		// Recommendation.
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BRIGADIERS_RECOMMENDATION));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		// This is the only option without a condition, so the page always has at least one way
		// forward even when the player has no escape items.
		page.AddOption("You will head back towards the entrance, with the Recommendation in hand.", "619");
		// The whistle option is hidden once page 609 is among the visited pages. It also needs the
		// Owl Whistle in the inventory. The AndOptionCondition requires both tests to pass.
		page.AddOption("Blow the Owl Whistle.", "609", new AndOptionCondition(new PageNotVisitedOptionCondition("609"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)));
		// Both blast options lead to 615, and both test that 615 is unvisited, so reaching 615 by
		// either one hides both. Each option also needs its own item plus an earlier visit to 158.
		// A player holding explosives and the Rock Melter sees two options with the same target.
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		return page;
	}

	/// <summary>
	/// Builds the same exits as page 617, but only adds 2 to mind. It grants no item and changes no
	/// counter.
	/// </summary>
	protected EighthContinentPage CreatePage_618() {
		EighthContinentPage page = new EighthContinentPage("618");
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddOption("You will head back towards the entrance.", "619");
		page.AddOption("Blow the Owl Whistle.", "609", new AndOptionCondition(new PageNotVisitedOptionCondition("609"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)));
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		return page;
	}

	/// <summary>
	/// Each of the two options is shown only when its own earlier page has been visited: 518 for
	/// the route to 661, and 519 for the route to 662. The two checks are independent of each
	/// other.
	/// </summary>
	protected EighthContinentPage CreatePage_619() {
		EighthContinentPage page = new EighthContinentPage("619");
		page.AddOption("You have vanquished this group before. You can do it again.", "661", new PageVisitedOptionCondition("518"));
		page.AddOption("Last time, they came out on top...", "662", new PageVisitedOptionCondition("519"));
		return page;
	}

	/// <summary>
	/// Visiting this page adds 3 to mind and adds 1 to the shared "fights_won" counter. It then
	/// offers the full set of mine exits: blasting out, three ways to seek help, a visit to the
	/// defeated figure, or the unconditional walk to 619.
	/// </summary>
	protected EighthContinentPage CreatePage_620() {
		EighthContinentPage page = new EighthContinentPage("620");
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		// The three enlist options have the same text, but each is keyed to a different earlier
		// page (465, 466 or 467) and leads to a matching page (616, 617 or 618). Each is hidden
		// once its own target has been visited. All three vanish once 097 has been visited, and
		// 097 is the fight that page 622 leads to.
		page.AddOption("Look for Brigadier Harris and enlist his help.", "616", new AndOptionCondition(new PageVisitedOptionCondition("465"), new PageNotVisitedOptionCondition("616"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "617", new AndOptionCondition(new PageVisitedOptionCondition("466"), new PageNotVisitedOptionCondition("617"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "618", new AndOptionCondition(new PageVisitedOptionCondition("467"), new PageNotVisitedOptionCondition("618"), new PageNotVisitedOptionCondition("097")));
		// This option appears only after page 098 has been visited, and disappears once 2176
		// itself has been visited, so it can be followed at most once.
		page.AddOption("Look for the defeated Brigadier Harris.", "2176", new AndOptionCondition(new PageNotVisitedOptionCondition("2176"), new PageVisitedOptionCondition("098")));
		page.AddOption("Just head for the entrance and rely on your own quick-thinking...", "619");
		return page;
	}

	/// <summary>
	/// Visiting this page adds 2 to mind and grants a first aid kit. Its only option leads to page
	/// 624, which several escape pages share.
	/// </summary>
	protected EighthContinentPage CreatePage_621() {
		EighthContinentPage page = new EighthContinentPage("621");
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_FIRST_AID_KIT));
		page.AddOption("You have escaped!", "624");
		return page;
	}

	/// <summary>
	/// The only option leads to page 097. Once 097 has been visited, every enlist option on these
	/// pages is hidden, because each of them requires 097 to be unvisited.
	/// </summary>
	protected EighthContinentPage CreatePage_622() {
		EighthContinentPage page = new EighthContinentPage("622");
		page.AddOption("Fight!", "097");
		return page;
	}

	/// <summary>
	/// Visiting this page takes 6 from mind. It then joins the other escapes at page 624.
	/// </summary>
	protected EighthContinentPage CreatePage_623() {
		EighthContinentPage page = new EighthContinentPage("623");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		page.AddOption("You have escaped!", "624");
		return page;
	}

	/// <summary>
	/// Page 624 is the shared escape page that pages 621, 623, 635 and 638 all lead to, and
	/// visiting it adds 5 to mind. The two options carry the same text and are split by which
	/// earlier pages were seen.
	/// </summary>
	protected EighthContinentPage CreatePage_624() {
		EighthContinentPage page = new EighthContinentPage("624");
		page.AddPageVisitAction(new AlterMindPageVisitAction(5));
		// The two conditions are exact complements: the Or needs any of 408, 407 or 410 visited,
		// and the And needs all three unvisited. So exactly one "whirl" option is shown. For
		// example, a path that passed through 407 alone goes to 1329, and a path that touched none
		// of the three goes to 1330.
		page.AddOption("You whirl to face it!", "1329", new OrOptionCondition(new PageVisitedOptionCondition("408"), new PageVisitedOptionCondition("407"), new PageVisitedOptionCondition("410")));
		page.AddOption("You whirl to face it!", "1330", new AndOptionCondition(new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("410")));
		return page;
	}

	/// <summary>
	/// Visiting this page adds 1 to mind, takes 10 cash and plays the coin sound. Apart from
	/// "Follow them", the exits match those on page 620. Page 626 is built the same way but adds 2
	/// to mind and takes 20 cash.
	/// </summary>
	protected EighthContinentPage CreatePage_625() {
		EighthContinentPage page = new EighthContinentPage("625");
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddPageVisitAction(new AlterCashPageVisitAction(-10));
		page.AddSoundEffect("sounds/coins", 0f, 1f);
		page.AddOption("Follow them.", "613");
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "616", new AndOptionCondition(new PageVisitedOptionCondition("465"), new PageNotVisitedOptionCondition("616"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "617", new AndOptionCondition(new PageVisitedOptionCondition("466"), new PageNotVisitedOptionCondition("617"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "618", new AndOptionCondition(new PageVisitedOptionCondition("467"), new PageNotVisitedOptionCondition("618"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for the defeated Brigadier Harris.", "2176", new AndOptionCondition(new PageNotVisitedOptionCondition("2176"), new PageVisitedOptionCondition("098")));
		page.AddOption("Just head for the entrance and rely on your own quick-thinking...", "619");
		return page;
	}

	/// <summary>
	/// This is the costlier twin of page 625. It adds 2 to mind and takes 20 cash instead of 10,
	/// and all exits and conditions are the same.
	/// </summary>
	protected EighthContinentPage CreatePage_626() {
		EighthContinentPage page = new EighthContinentPage("626");
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddPageVisitAction(new AlterCashPageVisitAction(-20));
		page.AddSoundEffect("sounds/coins", 0f, 1f);
		page.AddOption("Follow them.", "613");
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "616", new AndOptionCondition(new PageVisitedOptionCondition("465"), new PageNotVisitedOptionCondition("616"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "617", new AndOptionCondition(new PageVisitedOptionCondition("466"), new PageNotVisitedOptionCondition("617"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "618", new AndOptionCondition(new PageVisitedOptionCondition("467"), new PageNotVisitedOptionCondition("618"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for the defeated Brigadier Harris.", "2176", new AndOptionCondition(new PageNotVisitedOptionCondition("2176"), new PageVisitedOptionCondition("098")));
		page.AddOption("Just head for the entrance and rely on your own quick-thinking...", "619");
		return page;
	}

	/// <summary>
	/// Visiting this page takes 8 from mind, and the only way on is the attack at page 1975.
	/// </summary>
	protected EighthContinentPage CreatePage_627() {
		EighthContinentPage page = new EighthContinentPage("627");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		page.AddOption("He attacks!", "1975");
		return page;
	}

	/// <summary>
	/// Visiting this page adds 3 to mind and adds 1 to the shared "hacks_won" counter. Page 643
	/// raises the same counter.
	/// </summary>
	protected EighthContinentPage CreatePage_630() {
		EighthContinentPage page = new EighthContinentPage("630");
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("hacks_won", 1));
		page.AddOption("You're through and soon making your way deeper into the darkness.", "632");
		return page;
	}

	/// <summary>
	/// Visiting this page takes 7 from mind, then offers a retry or the rubble search, depending on
	/// whether a battery is held and whether page 629 has been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_631() {
		EighthContinentPage page = new EighthContinentPage("631");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		// Retrying is possible as long as any battery remains. With a battery and 629 not yet
		// visited, this option appears together with the option on the next line.
		page.AddOption("Try decoding the padlock again.", "628", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		// The four conditions cover every case. Battery held and 629 unvisited shows a retry plus
		// this option. Battery held and 629 visited shows only the retry. No battery and 629
		// unvisited shows the next option. No battery and 629 visited shows the "again" option to
		// 1225.
		page.AddOption("Save a battery, and search the rubble pile.", "629", new AndOptionCondition(new PageNotVisitedOptionCondition("629"), new InventoryItemPresentOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		page.AddOption("You must search the rubble pile.", "629", new AndOptionCondition(new PageNotVisitedOptionCondition("629"), new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		// This option is reached only once the single search at 629 has been used up and no
		// battery is left.
		page.AddOption("You must search the rubble pile again.", "1225", new AndOptionCondition(new PageVisitedOptionCondition("629"), new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		return page;
	}

	/// <summary>
	/// Each of the two ways through needs its own item in the inventory. A player carrying both
	/// explosives and the Rock Melter sees both options.
	/// </summary>
	protected EighthContinentPage CreatePage_632() {
		EighthContinentPage page = new EighthContinentPage("632");
		page.AddOption("You will set up the explosives here.", "634", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES));
		page.AddOption("The Rock Melter is about to have its moment.", "635", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER));
		return page;
	}

	/// <summary>
	/// Visiting this page adds 3 to mind and adds 1 to the shared "scavenges_won" counter. It then
	/// leads to page 632, as page 630 does.
	/// </summary>
	protected EighthContinentPage CreatePage_633() {
		EighthContinentPage page = new EighthContinentPage("633");
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		page.AddOption("Either way, you're through and soon making your way deeper into the darkness.", "632");
		return page;
	}

	/// <summary>
	/// Visiting this page uses up one bundle of explosives. Its options cover priming, placing any
	/// remaining bundles, switching to the Rock Melter, retreating, or seeking help.
	/// </summary>
	protected EighthContinentPage CreatePage_634() {
		EighthContinentPage page = new EighthContinentPage("634");
		// The second argument is the number of explosive bundles removed. Page 1938, reached from
		// the next-but-one option, is what page 637 later checks to choose its outcome.
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES, 1));
		page.AddOption("Prime the explosive.", "636");
		// Both operands of this And test the same item, so in effect the only gate on this option
		// is whether explosives are still present.
		page.AddOption("You've got more than one bundle of explosives. Place the rest here before lighting?", "1938", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES)));
		page.AddOption("Use the Rock Melter instead.", "635", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER));
		// This retreat option has no condition, so the page keeps a way out even without any other
		// item.
		page.AddOption("Don't do this after all, and instead head back towards the entrance.", "619");
		page.AddOption("Blow the Owl Whistle.", "609", new AndOptionCondition(new PageNotVisitedOptionCondition("609"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "616", new AndOptionCondition(new PageVisitedOptionCondition("465"), new PageNotVisitedOptionCondition("616"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "617", new AndOptionCondition(new PageVisitedOptionCondition("466"), new PageNotVisitedOptionCondition("617"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for Brigadier Harris and enlist his help.", "618", new AndOptionCondition(new PageVisitedOptionCondition("467"), new PageNotVisitedOptionCondition("618"), new PageNotVisitedOptionCondition("097")));
		page.AddOption("Look for the defeated Brigadier Harris.", "2176", new AndOptionCondition(new PageNotVisitedOptionCondition("2176"), new PageVisitedOptionCondition("098")));
		return page;
	}

	/// <summary>
	/// Visiting this page adds 5 to mind and queues five sound effects, each with its own pair of
	/// float arguments. It then leads to the shared escape page 624.
	/// </summary>
	protected EighthContinentPage CreatePage_635() {
		EighthContinentPage page = new EighthContinentPage("635");
		page.AddPageVisitAction(new AlterMindPageVisitAction(5));
		page.AddSoundEffect("sounds/rock_melter", 1f, 1f);
		page.AddSoundEffect("sounds/smooth_machine_pressure_releaese_4", 0f, 1f);
		page.AddSoundEffect("sounds/squirt", 1.5f, 1f);
		page.AddSoundEffect("sounds/water_bubbles_002", 1.5f, 1f);
		page.AddSoundEffect("sounds/bucket_hit", 1.3f, 1f);
		page.AddOption("You have escaped!", "624");
		return page;
	}

	/// <summary>
	/// Visiting this page takes 40 from body, and registers 2017 as this page's body-death page.
	/// Its only option leads to 637.
	/// </summary>
	protected EighthContinentPage CreatePage_636() {
		EighthContinentPage page = new EighthContinentPage("636");
		page.SetBodyDeathPageId("2017");
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-40));
		page.AddOption("From where you lie, you feel a low rumbling, mounting, shaking the very floor.", "637");
		return page;
	}

	/// <summary>
	/// Visiting this page takes 15 from mind and 7 from body, with 2018 registered as its
	/// mind-death page. The two options are complements on page 1938. If the remaining bundles were
	/// placed at 634, the player goes to 1939; otherwise the player goes to 638.
	/// </summary>
	protected EighthContinentPage CreatePage_637() {
		EighthContinentPage page = new EighthContinentPage("637");
		page.SetMindDeathPageId("2018");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-15));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-7));
		page.AddOption("Only Ben screaming in your ear encourages you to stagger onward.", "638", new PageNotVisitedOptionCondition("1938"));
		page.AddOption("Only Ben screaming in your ear encourages you to stagger onward.", "1939", new PageVisitedOptionCondition("1938"));
		return page;
	}

	/// <summary>
	/// Visiting this page adds 2 to mind and leads to the shared escape page 624.
	/// </summary>
	protected EighthContinentPage CreatePage_638() {
		EighthContinentPage page = new EighthContinentPage("638");
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddOption("Nevertheless, you have escaped!", "624");
		return page;
	}

	/// <summary>
	/// Visiting this page takes 5 from mind and 10 cash. It then returns to the choices from page
	/// 616: a hack that needs a battery, a floor search, or a second call for help that needs cash.
	/// </summary>
	protected EighthContinentPage CreatePage_641() {
		EighthContinentPage page = new EighthContinentPage("641");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		page.AddPageVisitAction(new AlterCashPageVisitAction(-10));
		page.AddSoundEffect("sounds/coins", 0f, 1f);
		page.AddOption("Try hacking the lock after all?", "639", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page.AddOption("Search the floor for something to pick the lock?", "640");
		// This second call for help is allowed only when CashMoreThanOptionCondition(1) holds. The
		// page it leads to takes another 5 cash.
		page.AddOption("Shout again for help, hoping it'll be someone a little more philanthropic?", "642", new CashMoreThanOptionCondition(1));
		return page;
	}

	/// <summary>
	/// Visiting this page takes 5 cash and grants handcuffs. Each of the three replies leads to one
	/// of pages 652, 653 or 654, and those pages offer the same exits.
	/// </summary>
	protected EighthContinentPage CreatePage_642() {
		EighthContinentPage page = new EighthContinentPage("642");
		page.AddPageVisitAction(new AlterCashPageVisitAction(-5));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_HANDCUFFS));
		page.AddSoundEffect("sounds/coins", 0f, 1f);
		page.AddOption("\"For what's its worth, I'm getting out of here right now.\"", "652");
		page.AddOption("\"If my family were here, I'd stay.\"", "653");
		page.AddOption("\"This whole mess... it's nothing to do with reality. It's all politics.\"", "654");
		return page;
	}

	/// <summary>
	/// Visiting this page adds 3 to mind, grants handcuffs and adds 1 to "hacks_won". It offers
	/// another confrontation at 645, a retreat to 619, or the whistle and blast escapes.
	/// </summary>
	protected EighthContinentPage CreatePage_643() {
		EighthContinentPage page = new EighthContinentPage("643");
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_HANDCUFFS));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("hacks_won", 1));
		page.AddOption("Follow Harris into the bar, and demand help from him once again?", "645");
		page.AddOption("Give up on Harris, and just head back towards the entrance, relying on your own quick-thinking.", "619");
		page.AddOption("Blow the Owl Whistle.", "609", new AndOptionCondition(new PageNotVisitedOptionCondition("609"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)));
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		return page;
	}

	/// <summary>
	/// Visiting this page takes 5 from mind and adds 1 to "socialite_counter". Page 647 is built
	/// the same way, with the same four choices.
	/// </summary>
	protected EighthContinentPage CreatePage_644() {
		EighthContinentPage page = new EighthContinentPage("644");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
		// The two bribe options have the same text, and their cash thresholds of 9 and 10 split
		// the player's cash between them. Under strict comparisons on whole-number cash, cash of
		// 10 or more goes to 648 and cash of 9 or less goes to 649, so only one bribe option is
		// shown.
		page.AddOption(new Option("Try bribing him?", "648", new CashMoreThanOptionCondition(9)));
		page.AddOption(new Option("Try bribing him?", "649", new CashLessThanOptionCondition(10)));
		page.AddOption("Attack?", "650");
		page.AddOption("Allow yourself to be taken?", "658");
		return page;
	}

	/// <summary>
	/// Visiting this page adds 2 to mind. Two of the three replies lead to 584, and only the
	/// "proven myself" reply leads to 585.
	/// </summary>
	protected EighthContinentPage CreatePage_645() {
		EighthContinentPage page = new EighthContinentPage("645");
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddOption("\"Help me Harris, or you're a dead man!\"", "584");
		page.AddOption("\"I've proven myself now Brigadier. Now will you help us?\"", "585");
		page.AddOption("\"So much for your feeble attempt to get me arrested...\"", "584");
		return page;
	}

	/// <summary>
	/// Visiting this page takes 5 from body, grants handcuffs and adds 1 to "scavenges_won". It
	/// then offers the same exits as pages 648 and 652.
	/// </summary>
	protected EighthContinentPage CreatePage_646() {
		EighthContinentPage page = new EighthContinentPage("646");
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_HANDCUFFS));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		page.AddOption("You will make for the entrance, determined to rely on your own quick-thinking.", "619");
		page.AddOption("Blow the Owl Whistle.", "609", new AndOptionCondition(new PageNotVisitedOptionCondition("609"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)));
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		return page;
	}

	/// <summary>
	/// This page is identical to page 644: the same mind change, counter increment and bribe split
	/// at 10 cash.
	/// </summary>
	protected EighthContinentPage CreatePage_647() {
		EighthContinentPage page = new EighthContinentPage("647");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
		page.AddOption(new Option("Try bribing him?", "648", new CashMoreThanOptionCondition(9)));
		page.AddOption(new Option("Try bribing him?", "649", new CashLessThanOptionCondition(10)));
		page.AddOption("Attack?", "650");
		page.AddOption("Allow yourself to be taken?", "658");
		return page;
	}

	/// <summary>
	/// This page is the affordable bribe. It takes 10 cash, which matches the gate on the option
	/// that leads here, so a player arriving with exactly 10 is left with 0.
	/// </summary>
	protected EighthContinentPage CreatePage_648() {
		EighthContinentPage page = new EighthContinentPage("648");
		page.AddPageVisitAction(new AlterCashPageVisitAction(-10));
		page.AddSoundEffect("sounds/coins", 0f, 1f);
		page.AddOption("You will make for the entrance, determined to rely on your own quick-thinking.", "619");
		page.AddOption("Blow the Owl Whistle.", "609", new AndOptionCondition(new PageNotVisitedOptionCondition("609"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)));
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		return page;
	}

	/// <summary>
	/// This page is the unaffordable bribe. Whatever cash is held is set to 0, and the only exit is
	/// page 658, the same page that "Allow yourself to be taken?" leads to.
	/// </summary>
	protected EighthContinentPage CreatePage_649() {
		EighthContinentPage page = new EighthContinentPage("649");
		page.AddPageVisitAction(new SetCashPageVisitAction(0));
		page.AddOption("The guard leads you and Ben through the streets.", "658");
		return page;
	}

	/// <summary>
	/// This page's only option leads to the guard fight at page 1976.
	/// </summary>
	protected EighthContinentPage CreatePage_650() {
		EighthContinentPage page = new EighthContinentPage("650");
		page.AddOption("Fight Harris's Elite Guard.", "1976");
		return page;
	}

	/// <summary>
	/// This page's only option leads to page 1253.
	/// </summary>
	protected EighthContinentPage CreatePage_651() {
		EighthContinentPage page = new EighthContinentPage("651");
		page.AddOption("Head to the Tradestation first?", "1253");
		return page;
	}

	/// <summary>
	/// Pages 652, 653 and 654 are the three results of the replies on page 642. They differ only in
	/// their mind change (-4, +1 and -4), and all offer the same exits.
	/// </summary>
	protected EighthContinentPage CreatePage_652() {
		EighthContinentPage page = new EighthContinentPage("652");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		page.AddOption("You will make for the entrance, determined to rely on your own quick-thinking.", "619");
		page.AddOption("Blow the Owl Whistle.", "609", new AndOptionCondition(new PageNotVisitedOptionCondition("609"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)));
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		return page;
	}

	/// <summary>
	/// This reply page is the only one of the three with a positive mind change: it adds 1.
	/// </summary>
	protected EighthContinentPage CreatePage_653() {
		EighthContinentPage page = new EighthContinentPage("653");
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddOption("You will make for the entrance, determined to rely on your own quick-thinking.", "619");
		page.AddOption("Blow the Owl Whistle.", "609", new AndOptionCondition(new PageNotVisitedOptionCondition("609"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)));
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		return page;
	}

	/// <summary>
	/// This page has the same effect as page 652: it takes 4 from mind and leads to the same exits.
	/// </summary>
	protected EighthContinentPage CreatePage_654() {
		EighthContinentPage page = new EighthContinentPage("654");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		page.AddOption("You will make for the entrance, determined to rely on your own quick-thinking.", "619");
		page.AddOption("Blow the Owl Whistle.", "609", new AndOptionCondition(new PageNotVisitedOptionCondition("609"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)));
		page.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES), new PageVisitedOptionCondition("158")));
		page.AddOption("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition(new PageNotVisitedOptionCondition("615"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER), new PageVisitedOptionCondition("158")));
		return page;
	}

	/// <summary>
	/// Visiting this page takes 12 from mind, and both replies lead to page 492. Page 481 is
	/// registered as this page's mind-death page.
	/// </summary>
	protected EighthContinentPage CreatePage_655() {
		EighthContinentPage page = new EighthContinentPage("655");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-12));
		page.AddOption("\"How much Hack for you to turn a blind eye, let me go?\"", "492");
		page.AddOption("\"If I have to go through you to get out of here, that's fine by me!\"", "492");
		page.SetMindDeathPageId("481");
		return page;
	}
}
