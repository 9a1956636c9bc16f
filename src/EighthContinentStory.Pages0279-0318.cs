public partial class EighthContinentStory : Story
{
	/// <summary>
	/// Builds the page reached when the lift opens on floor 4. Both visit actions add 1 on every
	/// visit, so re-entering the page also re-counts it in "completionist_counter" and
	/// "floor4_counter". The options offer the dustbin, the side door, the two disguises, the
	/// camera or the lift.
	/// </summary>
	protected EighthContinentPage CreatePage_279()
	{
		EighthContinentPage page = new EighthContinentPage("279");

		page.AddPageVisitAction ( new AddToCounterPageVisitAction("completionist_counter", 1));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction("floor4_counter", 1));

		page.AddSoundEffect ( "sounds/elevator_bell", 0.5f, 1.0f);

		// The dustbin route to 2181 is offered only after page 352 has been visited. On this page
		// it has no guard against 2181 having been seen already, unlike the matching options on
		// 283 and 284.
		page.AddOption("Here is the dustbin into which Roxy says she threw her school report. Scavenge?", "2181", new PageVisitedOptionCondition("352"));
		// Hacking the side door needs the battery. Page 284 is one place that grants it, so
		// unplugging the camera first can unlock this route on the later pages that offer 280.
		page.AddOption("You can try hacking the side door lock?", "280", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ));
		page.AddOption("You could put on your military overcoat and then, masquerading as a soldier, attempt to address whoever is at the other end of the CCTV camera feed?", "281", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT ));
		page.AddOption("You could put on your lab coat and then, masquerading as a scientist, attempt to address whoever is at the other end of the CCTV camera feed?", "282", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT ));

		// Unplugging the camera has no condition here. Pages 283 and 296 hide it once 284 has been
		// visited.
		page.AddOption("You could instead reach up and unplug the camera?", "284");

		// This unconditional exit to 210 keeps the page from offering no options at all when the
		// player holds none of the gating items.
		page.AddOption("Alternatively, you could simply get back into the lift?", "210");

		return page;
	}

	/// <summary>
	/// Builds the soldier-disguise outcome. It costs 7 mind and removes the military overcoat, so
	/// the disguise can be used only once.
	/// </summary>
	protected EighthContinentPage CreatePage_281()
	{
		EighthContinentPage page = new EighthContinentPage("281");

		// The overcoat is removed on arrival. Any later page that checks ITEM_ID_MILITARY_OVERCOAT
		// will see it as missing after this visit.
		page.AddPageVisitAction ( new AlterMindPageVisitAction(-7));
		page.AddPageVisitAction ( new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT));

		// The "caught" counter chooses where the Mess leads. Pages 297 and 295 each add 1 to it.
		// Traced: the first capture happens with caught 0 and goes to 297, which raises it to 1.
		// The next capture goes to 295, which raises it to 2. The one after that offers only 300.
		page.AddOption("Go to the Mess, as you've been asked?", "295", new CounterEqualToOptionCondition("caught", 1));
        // This is the caught == 0 branch. It shares its text with the option above, so the player
        // sees one "Mess" button whose target depends on the counter.
        page.AddOption("Go to the Mess, as you've been asked?", "297", new CounterEqualToOptionCondition("caught", 0));
        // At caught == 2 this is the only route offered, because the "Drop the act" option below
        // requires the counter to be below 2.
        page.AddOption("This time, when the guards take hold of you, you know you are headed direct to the General...", "300", new CounterEqualToOptionCondition("caught", 2));
		// Escaping to 296 is allowed only while caught is 0 or 1. A third capture cannot be talked
		// out of.
		page.AddOption("Drop the act, but stay on this floor?", "296", new CounterLessThanOptionCondition("caught", 2 ));

		return page;
	}

	/// <summary>
	/// Builds the lab-coat outcome. It costs 5 mind and removes the lab coat. Which Mess page
	/// follows depends on page history rather than on the "caught" counter used by 281.
	/// </summary>
	protected EighthContinentPage CreatePage_282()
	{
		EighthContinentPage page = new EighthContinentPage("282");

		// The visit costs 5 mind, two less than the soldier version on 281.
		page.AddPageVisitAction ( new AlterMindPageVisitAction(-5));
		page.AddPageVisitAction ( new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT));

		// Any one of the four visits is enough to route to 295.
		page.AddOption("Go to the Mess, as you've been asked?", "295", new OrOptionCondition ( new PageVisitedOptionCondition ( "227" ), new PageVisitedOptionCondition ( "228" ), new PageVisitedOptionCondition ( "275" ), new PageVisitedOptionCondition ( "297" ) ));
        // The complement of the option above: none of the four pages visited.
        page.AddOption("Go to the Mess, as you've been asked?", "297", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "227" ), new PageNotVisitedOptionCondition ( "228" ), new PageNotVisitedOptionCondition ( "275" ), new PageNotVisitedOptionCondition ( "297" ) ));
        // Staying on the floor is unconditional here. On 281 the same choice is limited by the
        // caught counter.
        page.AddOption("Drop the act, but stay on this floor?", "296");

		return page;
	}

	/// <summary>
	/// Builds a floor-4 hub with a 5 mind penalty. Every option except the lift is guarded, so that
	/// choices already used are not offered again.
	/// </summary>
	protected EighthContinentPage CreatePage_283()
	{
		EighthContinentPage page = new EighthContinentPage("283");

		page.AddPageVisitAction ( new AlterMindPageVisitAction(-5));

		// The first search of the bin needs 352 visited and 2181 not yet visited. Page 279 offers
		// the same target without the not-visited check.
		page.AddOption("Scavenge the dustbin for Roxy's school report?", "2181", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "2181" ), new PageVisitedOptionCondition ( "352" )));
        // A second search goes to 2184. It is offered after 2181 and withdrawn once 2182 has been
        // visited.
        page.AddOption("Scavenge through the dustbin again?", "2184", new AndOptionCondition ( new PageVisitedOptionCondition ( "2181" ), new PageNotVisitedOptionCondition ( "2182" )));
        // Three conditions must all hold: the overcoat disguise has not been tried (281), the
        // camera has not been unplugged (284), and the overcoat is held. With the camera
        // unplugged, there is nobody on the feed to address.
        page.AddOption("You could put on your military overcoat and then, masquerading as a soldier, attempt to address whoever is at the other end of the CCTV camera feed?", "281", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "281" ), new PageNotVisitedOptionCondition ( "284" ), new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT )));
		page.AddOption("You could put on your lab coat and then, masquerading as a scientist, attempt to address whoever is at the other end of the CCTV camera feed?", "282", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "282" ), new PageNotVisitedOptionCondition ( "284" ), new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT )));
		// The camera can be unplugged only once. After 284 this option disappears and only the
		// remaining guarded choices and the lift are offered.
		page.AddOption("You reach up and unplug the camera.", "284", new PageNotVisitedOptionCondition ( "284" ));
		page.AddOption("You simply get back into the lift.", "210");

		return page;
	}

	/// <summary>
	/// Builds the result of unplugging the camera. It gives +1 mind, the battery and a
	/// completionist point, and opens the dustbin and side-door routes.
	/// </summary>
	protected EighthContinentPage CreatePage_284()
	{
		EighthContinentPage page = new EighthContinentPage("284");

		page.AddPageVisitAction ( new AlterMindPageVisitAction(1));
		// Granting the battery here is what makes the option to 280 further down available.
		page.AddPageVisitAction ( new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction("completionist_counter", 1));

		// This and the next option are mutually exclusive on page 352. The text changes with
		// whether Roxy's report is known, but both lead to 2181, and both vanish once 2181 has
		// been visited.
		page.AddOption("In fumbling with the CCTV, you knocked over the nearby dustbin. Scavenge through the spilled contents?", "2181", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "352" ), new PageNotVisitedOptionCondition ( "2181" )));
        page.AddOption("Scavenge the dustbin for Roxy's school report?", "2181", new AndOptionCondition ( new PageVisitedOptionCondition ( "352" ), new PageNotVisitedOptionCondition ( "2181" )));
		// This uses the same re-scavenge rule as page 283: 2181 visited, 2182 not yet visited.
		page.AddOption("Scavenge through the dustbin again?", "2184", new AndOptionCondition ( new PageVisitedOptionCondition ( "2181" ), new PageNotVisitedOptionCondition ( "2182" )));

		// The battery check mirrors the item added in this page's visit actions. The route to 280
		// is offered as long as the battery is still held.
		page.AddOption("You will use the battery to hack the lock of that side door!", "280", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ));
		// This unconditional lift option is the fallback once both dustbin options have been used
		// up.
		page.AddOption("You will simply get back into the lift.", "210");

		return page;
	}

	/// <summary>
	/// Builds a successful hack screen. It adds 1 to "hacks_won" and to the completionist count,
	/// and lets the player continue into 1285 or retreat to 210.
	/// </summary>
	protected EighthContinentPage CreatePage_285()
	{
		EighthContinentPage page = new EighthContinentPage("285");

		page.AddPageVisitAction ( new AlterMindPageVisitAction (1));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ("hacks_won", 1));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ("completionist_counter", 1));

		// 1285 is also the "Try again?" target on page 287, so this option and a retry reach the
		// same page.
		page.AddOption("Will you hack your way in?", "1285");
		page.AddOption("Or will you leave immediately?", "210");

		return page;
	}

	/// <summary>
	/// Builds the prize page after a successful print-out. It plays the printer sound, grants
	/// ITEM_ID_GUARDIAN_OBS, adds 1 to "document_counter", and leaves through the lift hub 210.
	/// </summary>
	protected EighthContinentPage CreatePage_286()
	{
		EighthContinentPage page = new EighthContinentPage("286");

		page.AddSoundEffect("sounds/printer_printing_document_epson_stylus_sx235w", 1.0f, 1.0f);

		page.AddPageVisitAction ( new AlterMindPageVisitAction(5));
		// Each visit runs this add again. The item is not guarded against being collected twice by
		// anything on this page.
		page.AddPageVisitAction ( new AddInventoryItemPageVisitAction ( EighthContinentInventoryItemFactory.ITEM_ID_GUARDIAN_OBS ));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "document_counter", 1 ));

		page.AddOption("You've made it with your prize.", "210");

		return page;
	}

	/// <summary>
	/// Builds a failed-hack page that costs 5 mind. Whether a retry is offered depends on still
	/// holding the battery.
	/// </summary>
	protected EighthContinentPage CreatePage_287()
	{
		EighthContinentPage page = new EighthContinentPage("287");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( -5 ));

		// This option and the next are complements on the battery. With it the player sees "Try
		// again?"; without it they see only the forced give-up.
		page.AddOption("Try again?", "1285", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ));
        page.AddOption("You will have to give up... and you were so close!", "1288", new InventoryItemMissingOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ));
        // The _PlainOptionButton variant also requires the battery. With the battery both a retry
        // and a plain give-up appear, while without it only the give-up from the line above
        // appears. Both give-up options lead to 1288.
        page.AddOption("Give up, and leave the room?", "1288", new InventoryItemPresentOptionCondition_PlainOptionButton ( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ) );

		return page;
	}

	/// <summary>
	/// Builds the floor-3 arrival page, the counterpart of 279 on floor 4, adding to
	/// "floor3_counter" instead.
	/// </summary>
	protected EighthContinentPage CreatePage_288()
	{
		EighthContinentPage page = new EighthContinentPage("288");

		page.AddPageVisitAction ( new AddToCounterPageVisitAction("completionist_counter", 1));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction("floor3_counter", 1));

		page.AddSoundEffect("sounds/elevator_bell", 0.5f, 1.0f);

		// The bench search goes straight to "066". The leading zero is part of the page id string,
		// and 290, 291 and 292 test visits with that same "066" form.
		page.AddOption("Will you scavenge the nearby, cluttered bench?", "066");
		page.AddOption("Will you sneak closer to the glass partition, to see if there is a way into the test chamber?", "289");
		// Each disguise option is offered only while its item is held. Pages 290 and 291 do not
		// remove it, unlike 281 and 282.
		page.AddOption("Will you put on the lab coat before you do anything else?", "290", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT ));
		page.AddOption("Will you put on the Military overcoat before you do anything else?", "291", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT ));
		page.AddOption("Will you get straight back into the lift and leave?", "210");

		return page;
	}

	/// <summary>
	/// Builds the page at the glass partition. Sneaking up costs 5 body. The disguise options are
	/// offered only if neither disguise has already been put on at 290 or 291.
	/// </summary>
	protected EighthContinentPage CreatePage_289()
	{
		EighthContinentPage page = new EighthContinentPage("289");

		page.AddPageVisitAction ( new AlterBodyPageVisitAction ( -5 ));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "completionist_counter", 1));

		page.AddOption("Carefully and slowly peek into the room?", "298");
        // Both 290 and 291 block this, so a player already wearing either outfit is not offered a
        // second one. The option below uses the same two checks in the opposite order.
        page.AddOption("Quickly put on the lab coat?", "293", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "290" ), new PageNotVisitedOptionCondition ( "291" ), new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT )));
        page.AddOption("Quickly put on the military overcoat?", "294", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "291" ), new PageNotVisitedOptionCondition ( "290" ), new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT )));
        // Both the sneak-back option (299) and the knock option (314) later branch on whether 290
        // or 291 was visited, to reflect the outfit worn.
        page.AddOption("Attempt to sneak back to the lift, to get out of here?", "299");
        page.AddOption("Confidently knock on the glass, and make it clear that you want to come inside?", "314");

		return page;
	}

	/// <summary>
	/// Builds the page for putting on the lab coat. It gives +2 mind and costs 4 body. Page 291
	/// builds the same options for the overcoat.
	/// </summary>
	protected EighthContinentPage CreatePage_290()
	{
		EighthContinentPage page = new EighthContinentPage("290");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 2 ));
		page.AddPageVisitAction ( new AlterBodyPageVisitAction ( -4 ));

		page.AddOption("You could quickly scavenge the nearby bench.", "066", new PageNotVisitedOptionCondition ( "066" ));
		// A second bench search (068) needs 066 visited and is withdrawn after 292. Traced: a
		// first visit here offers 066; after 066 the option to 068 appears; once 292 is reached it
		// stops.
		page.AddOption("You could scavenge from the bench once more.", "068", new AndOptionCondition ( new PageVisitedOptionCondition ( "066" ), new PageNotVisitedOptionCondition ( "292" )));
		page.AddOption("You sneak closer to the glass partition, to see if there is a way into the test chamber.", "289");

		return page;
	}

	/// <summary>
	/// Mirrors 290 with the same stat changes and bench and partition options. Only the page id
	/// differs, and pages 299, 314 and 317 use that id to tell the overcoat apart from the lab
	/// coat.
	/// </summary>
	protected EighthContinentPage CreatePage_291()
	{
		EighthContinentPage page = new EighthContinentPage("291");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 2 ));
		page.AddPageVisitAction ( new AlterBodyPageVisitAction ( -4 ));
		page.AddOption("You could quickly scavenge the nearby bench.", "066", new PageNotVisitedOptionCondition ( "066" ));
		page.AddOption("You could scavenge from the bench once more.", "068", new AndOptionCondition ( new PageVisitedOptionCondition ( "066" ), new PageNotVisitedOptionCondition ( "292" )));
		page.AddOption("You sneak closer to the glass partition, to see if there is a way into the test chamber.", "289");

		return page;
	}

	/// <summary>
	/// Builds the bench-search success. It grants the rock melter blueprints and adds 1 each to
	/// "scavenges_won", "document_counter" and "completionist_counter". Visiting it closes the
	/// repeat-search option on 290 and 291.
	/// </summary>
	protected EighthContinentPage CreatePage_292()
	{
		EighthContinentPage page = new EighthContinentPage("292");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 1 ));
		page.AddPageVisitAction ( new AddInventoryItemPageVisitAction ( EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER_BLUEPRINTS ));
		// Three separate counters are incremented, so this one find counts as a scavenge, a
		// document and a completion step.
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "scavenges_won", 1 ));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "document_counter", 1));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "completionist_counter", 1));

		page.AddOption("Will you sneak closer to the glass partition, to see if there is a way into the test chamber?", "289");
        // This uses the same disguise gate as 289: not already dressed via 290 or 291, and the
        // item held.
        page.AddOption("Will you put on the lab coat before you do anything else?", "290", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "290" ), new PageNotVisitedOptionCondition ( "291" ), new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT )));
        page.AddOption("Will you put on the military overcoat before you do anything else?", "291", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "291" ), new PageNotVisitedOptionCondition ( "290" ), new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT )));
		page.AddOption("Will you get straight back into the lift and leave?", "210");

		return page;
	}

	/// <summary>
	/// Builds the hurried lab-coat attempt, which costs 7 mind. Visiting 293 is what later tells
	/// page 306 to continue to the scientist version, 308.
	/// </summary>
	protected EighthContinentPage CreatePage_293()
	{
		EighthContinentPage page = new EighthContinentPage("293");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( -7 ));

		page.AddOption("Will you sprint for the lift?", "299");
		// The overcoat page 294 also leads to 306. Page 306 separates the two by checking which of
		// 293 and 294 was visited.
		page.AddOption("Will you finish putting on the lab coat before going through to the chamber?", "306");
		page.AddOption("Give up on the charade, and take off your disguise as you go to talk to the scientist?", "311");

		return page;
	}

	/// <summary>
	/// Mirrors 293 for the military overcoat. It marks the path so that 306 continues to the
	/// soldier page, 309.
	/// </summary>
	protected EighthContinentPage CreatePage_294()
	{
		EighthContinentPage page = new EighthContinentPage("294");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( -7 ));

		page.AddOption("Will you sprint for the lift?", "299");
		page.AddOption("Will you finish putting on the military overcoat before going through to the chamber?", "306");
		page.AddOption("Give up on the charade, and take off your disguise as you go to talk to the scientist?", "311");

		return page;
	}

	/// <summary>
	/// Builds a capture at the Mess. It adds 1 to "caught", costs 11 mind and 4 body, and offers a
	/// bribe, surrender, or the recruit pass if held.
	/// </summary>
	protected EighthContinentPage CreatePage_295()
	{
		EighthContinentPage page = new EighthContinentPage("295");

		// If the mind loss here empties the mind stat, the story is routed to 690 instead of this
		// page's options. Page 297 uses the same id.
		page.SetMindDeathPageId("690");

		// Raising "caught" here is what moves page 281's next capture from the 295 branch (caught
		// == 1) to the forced 300 branch (caught == 2).
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "caught", 1 ));
		page.AddPageVisitAction ( new AlterMindPageVisitAction ( -11 ));
		page.AddPageVisitAction ( new AlterBodyPageVisitAction ( -4 ));

		page.AddOption("Will you take the hint, and offer a bribe for your release?", "301");
		page.AddOption("Will you admit defeat and let them take you straight away?", "300");
		page.AddOption("Will you show them the Prospective Phalanx Recruit Pass that you have, to prove that you are on their side after all?", "307", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS ));

		return page;
	}

	/// <summary>
	/// Builds the "drop the act" page with +2 mind. It offers the side door if the battery is held,
	/// the camera if 284 has not been visited, and the lift.
	/// </summary>
	protected EighthContinentPage CreatePage_296()
	{
		EighthContinentPage page = new EighthContinentPage("296");

		page.AddPageVisitAction ( new AlterMindPageVisitAction(2));

		// This uses the same battery gate as page 279's side-door option.
		page.AddOption("You can try hacking the side door lock?", "280", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ));
		page.AddOption("You reach up and unplug the camera.", "284", new PageNotVisitedOptionCondition ( "284" ));
		page.AddOption("You will simply get back into the lift.", "210");

		return page;
	}

	/// <summary>
	/// Builds the harsher first capture: 16 mind and 5 body lost. It counts a meeting with the
	/// watchtower guards and continues only to 229.
	/// </summary>
	protected EighthContinentPage CreatePage_297()
	{
		EighthContinentPage page = new EighthContinentPage("297");

		page.SetMindDeathPageId("690");

		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "caught", 1 ));
		page.AddPageVisitAction ( new AlterMindPageVisitAction ( -16 ));
		page.AddPageVisitAction ( new AlterBodyPageVisitAction ( -5 ));
		// Visiting 297 also affects page 282, where having seen 297 routes later Mess choices to
		// 295.
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "met_watchtower_guards_counter", 1 ));

		page.AddOption("Continue.", "229");

		return page;
	}

	/// <summary>
	/// Builds a 6 mind penalty page whose only route is the conversation at 311.
	/// </summary>
	protected EighthContinentPage CreatePage_298()
	{
		EighthContinentPage page = new EighthContinentPage("298");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( -6 ));

		page.AddOption("You must go and talk to the man.", "311");

		return page;
	}

	/// <summary>
	/// Builds the failed escape to the lift, which costs 7 mind. The outfit worn, known from
	/// whether 290 or 291 was visited, chooses which conversation follows.
	/// </summary>
	protected EighthContinentPage CreatePage_299()
	{
		EighthContinentPage page = new EighthContinentPage("299");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( -7 ));

		// If both 290 and 291 have been visited, both disguise options are shown. The not-visited
		// fallback appears only when neither has been.
		page.AddOption("With the lab coat on, perhaps you have a chance of rescuing this situation.", "308", new PageVisitedOptionCondition ( "290" ));
		page.AddOption("With the military overcoat on, perhaps you have a chance of rescuing this situation.", "309", new PageVisitedOptionCondition ( "291" ));
        // This is the complement of the two options above, so the player always has at least one
        // way forward.
        page.AddOption("Your predicament seems somewhat hopeless; nonetheless, you must talk to the man.", "311", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "290" ), new PageNotVisitedOptionCondition ( "291" )));

		return page;
	}

	/// <summary>
	/// Builds the surrender page: 6 body lost and a single route to 418. Page 281 forces this page
	/// on a third capture.
	/// </summary>
	protected EighthContinentPage CreatePage_300()
	{
		EighthContinentPage page = new EighthContinentPage("300");

		page.AddPageVisitAction ( new AlterBodyPageVisitAction ( -6 ));

		page.AddOption("You slowly turn to the survey the hallway...", "418");

		return page;
	}

	/// <summary>
	/// Builds the bribe menu. Each offer is gated on holding the item named in its text. The final
	/// surrender option has no condition and leads to 300.
	/// </summary>
	protected EighthContinentPage CreatePage_301()
	{
		EighthContinentPage page = new EighthContinentPage("301");

		page.AddOption("The whiskey, explaining that it could make a good gift for someone, perhaps to curry favour?", "262", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_WHISKEY ));
		// This is the one option built from an explicit Option object. It needs cash more than 4,
		// so with a whole-number balance 5 or more offers the "Five Hack" bribe.
		page.AddOption(new Option("Five Hack?", "263", new CashMoreThanOptionCondition ( 4 )));
		page.AddOption("The seismic readings?", "264", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS ));
		page.AddOption("The Owl whistle?", "265", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE ));
		// Both items must be held; either one alone does not unlock this bribe.
		page.AddOption("Some provisions and boiled sweets, for these greedy little men?", "266", new AndOptionCondition ( new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS ), new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS )));
		// This unconditional option keeps the menu usable when the player holds none of the bribe
		// items or cash.
		page.AddOption("You're not convinced that anything that you're willing to part with will actually get you anywhere. Time to go quietly.", "300");

		return page;
	}

	/// <summary>
	/// Builds a fall that costs 25 body. If that empties the body stat, 694 is shown instead of
	/// continuing to 566.
	/// </summary>
	protected EighthContinentPage CreatePage_302()
	{
		EighthContinentPage page = new EighthContinentPage("302");

		// This is set through the body setter, while the capture pages 295 and 297 use the mind
		// setter.
		page.SetBodyDeathPageId("694");

		page.AddPageVisitAction ( new AlterBodyPageVisitAction ( -25 ));

		page.AddOption("You slam to the gravel, hard.", "566");

		return page;
	}

	/// <summary>
	/// Builds a successful, crafty entry with +3 mind and a "crafty_counter" point. It picks the
	/// next stairwell by whether 2206 has been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_303()
	{
		EighthContinentPage page = new EighthContinentPage("303");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 3 ));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "crafty_counter", 1 ));

		// The first time the player enters, before 2206, it leads to the stairwell page 305. After
		// 2206 it leads to "070", whose text calls it familiar.
		page.AddOption("You find yourself in a stairwell.", "305", new PageNotVisitedOptionCondition ( "2206" ));
		page.AddOption("At last inside, you find yourself in a very familiar stairwell.", "070", new PageVisitedOptionCondition ( "2206" ));

		return page;
	}

	/// <summary>
	/// Builds the rough entry: 6 mind and 6 body lost, with the same 2206 split as 303, so both
	/// ways in reach the same stairwells.
	/// </summary>
	protected EighthContinentPage CreatePage_304()
	{
		EighthContinentPage page = new EighthContinentPage("304");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( -6 ));
		page.AddPageVisitAction ( new AlterBodyPageVisitAction ( -6 ));

		page.AddOption("You find yourself in a stairwell.", "305", new PageNotVisitedOptionCondition ( "2206" ));
		page.AddOption("At last inside, you find yourself in a very familiar stairwell.", "070", new PageVisitedOptionCondition ( "2206" ));

		return page;
	}

	/// <summary>
	/// Builds the stairwell choice. Hacking the door to 383 needs the battery, while climbing (384)
	/// and descending (385) have no condition.
	/// </summary>
	protected EighthContinentPage CreatePage_305()
	{
		EighthContinentPage page = new EighthContinentPage("305");

		page.AddOption("Will you hack the door right away, to gain access to the entrance level?", "383", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ));
		page.AddOption("Are you feeling energetic enough to climb the staircase several floors?", "384");
		page.AddOption("Or will you head down to the partially lit floors below?", "385");

		return page;
	}

	/// <summary>
	/// Builds the page for finishing putting on the disguise, with +1 mind. It has no option of its
	/// own without a condition and depends on 293 or 294 having been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_306()
	{
		EighthContinentPage page = new EighthContinentPage("306");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 1 ));

		// Routing uses the earlier hurried page: 293, the lab coat, leads to 308 and 294, the
		// overcoat, leads to 309. Both 293 and 294 link only here, so one of these options is
		// normally shown.
		page.AddOption("Being recognised as another scientist could prove useful...", "308", new PageVisitedOptionCondition ( "293" ));
		page.AddOption("Being a soldier now could prove advantageous...", "309", new PageVisitedOptionCondition ( "294" ));

		return page;
	}

	/// <summary>
	/// Builds the outcome of showing the recruit pass: +3 mind, the pass removed, and a return to
	/// the lift hub 210.
	/// </summary>
	protected EighthContinentPage CreatePage_307()
	{
		EighthContinentPage page = new EighthContinentPage("307");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 3 ));
		// The pass is used up, so the pass options on 295 and 311 are not offered again after this
		// visit.
		page.AddPageVisitAction ( new RemoveInventoryItemPageVisitAction ( EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS ));

		page.AddOption("You get back into the lift and don't turn around until the doors are firmly shut.", "210");

		return page;
	}

	/// <summary>
	/// Builds the scientist-disguise conversation opener, adding a social point and +1 mind. The
	/// Silvio introduction requires page "037" to have been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_308()
	{
		EighthContinentPage page = new EighthContinentPage("308");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 1 ));
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "socialite_counter", 1));

		page.AddOption("\"Hello Dr Jason. What are you working on here?\"", "312");
		page.AddOption("\"Yes yes Doctor. I've been sent to reclaim the weapon. Please hand it over.\"", "313");
		// Pages 312 and 313 also lead to 324 behind the same "037" check.
		page.AddOption("\"I'm Silvio, Doctor Graham's Research Assistant. Surely you were told to prepare for our inspection?\"", "324", new PageVisitedOptionCondition ( "037" ));

		return page;
	}

	/// <summary>
	/// Builds the soldier-disguise conversation opener. There is no mind change here, unlike 308.
	/// Three rank claims lead to separate pages, 325 to 327.
	/// </summary>
	protected EighthContinentPage CreatePage_309()
	{
		EighthContinentPage page = new EighthContinentPage("309");
		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "socialite_counter", 1));

		page.AddOption("\"Shut up, and hand over that device.\"", "317");
		page.AddOption("\"I'm Private Smith, here to collect that weapon.\"", "325");
		page.AddOption("\"I'm Lieutenant Smith, here to collect that weapon.\"", "326");
		page.AddOption("\"I'm Captain Smith, here to collect that weapon.\"", "327");
		// Only this line checks for the seismic readings. It leads to 323, the soldier
		// reading-readings page that 317 also reaches.
		page.AddOption("\"In all honesty, I'm no soldier. But I do have some Seismic readings that I think will interest you...\"", "323", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS ));

		return page;
	}

	/// <summary>
	/// Builds a hack-or-flee page with +1 mind. The battery check and its complement make sure
	/// exactly one option is shown.
	/// </summary>
	protected EighthContinentPage CreatePage_310()
	{
		EighthContinentPage page = new EighthContinentPage("310");

		page.AddPageVisitAction ( new AlterMindPageVisitAction(1));

		// This leads to 1283, another page than the 1285 target reached from 285 and 287.
		page.AddOption("You begin your hack.", "1283", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ));
		page.AddOption("But you don't have a battery! Abandoning the plan, you rush for the door instead!", "419", new InventoryItemMissingOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ));

		return page;
	}

	/// <summary>
	/// Builds the undisguised conversation opener with a social point. It is reached from 293, 294,
	/// 298, 299 and 314.
	/// </summary>
	protected EighthContinentPage CreatePage_311()
	{
		EighthContinentPage page = new EighthContinentPage("311");

		page.AddPageVisitAction ( new AddToCounterPageVisitAction ( "socialite_counter", 1 ));

		page.AddOption("\"Hold on. I'm here to warn you... You're in danger.\"", "335");
		page.AddOption("\"Tread carefully Doctor, and maybe you'll get out of this alive...\"", "342");
		// The "biggest fan" line is offered only if the player first peeked from 298.
		page.AddOption("\"What? I'm not an intruder, I'm your biggest fan! I've risked everything just to sneak up here and meet you!\"", "339", new PageVisitedOptionCondition ( "298" ));
		page.AddOption("\"Look at this Phalanx Recruit Pass... I'm supposed to be here.\"", "315", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS ));

		return page;
	}

	/// <summary>
	/// Builds the follow-up to greeting Dr Jason, with +1 mind. It offers a trade, persuasion, a
	/// threat, and the Silvio claim if "037" has been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_312()
	{
		EighthContinentPage page = new EighthContinentPage("312");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 1 ));

		// The trade requires the diamond fragments. The next option leads to 318 without checking
		// for the readings, while page 317 guards that route with ITEM_ID_SEISMIC_READINGS.
		page.AddOption("Considering he has said he can make more Rock Melters, offer to trade your diamond fragments for the weapon itself.", "336", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_DIAMOND_FRAGMENTS ));
		page.AddOption("You show him the seismic readings, and try to convince him that, as a fellow scientist, he should try to help you in whatever way he can.", "318");
		page.AddOption("Change tack, and start to threaten that if the Doctor doesn't hand over the Rock Melter right away, you'll report him to the General.", "322");
		page.AddOption("\"I'm surprised that you still haven't recognised me... Perhaps the passion for your work keeps you somewhat distracted. I'm Silvio, Dr Graham's Research Assistant. Surely you were told to prepare for our inspection?\"", "324", new PageVisitedOptionCondition ( "037" ));

		return page;
	}

	/// <summary>
	/// Builds the weapon-claim question. Two wrong answers and the dismissive reply all lead to
	/// 317, and naming the Rock Melter leads to 316.
	/// </summary>
	protected EighthContinentPage CreatePage_313()
	{
		EighthContinentPage page = new EighthContinentPage("313");

		page.AddOption("\"Don't waste my time with ridiculous questions!\"", "317");
		page.AddOption("\"The Rock Melter.\"", "316");
		page.AddOption("\"The Mind Bender.\"", "317");
		page.AddOption("\"What a preposterous question to ask me, Silvio, Dr Graham's Research Assistant! Surely you were told to prepare for our inspection?\"", "324", new PageVisitedOptionCondition ( "037" ));

		return page;
	}

	/// <summary>
	/// Builds the knock-on-glass page with +1 mind. It picks the conversation by outfit: 291 leads
	/// to 309, 290 leads to 308, and neither leads to 311.
	/// </summary>
	protected EighthContinentPage CreatePage_314()
	{
		EighthContinentPage page = new EighthContinentPage("314");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 1 ));

		page.AddOption("Enacting the swagger of a soldier, you proceed into the test chamber.", "309", new PageVisitedOptionCondition ( "291" ));
		page.AddOption("Aping the gait of a scientist, you proceed into the test chamber.", "308", new PageVisitedOptionCondition ( "290" ));
		// This is the fallback when neither disguise page has been visited. If both were visited,
		// the two options above are shown instead.
		page.AddOption("You proceed into the test chamber.", "311", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "291" ), new PageNotVisitedOptionCondition ( "290" )));

		return page;
	}

	/// <summary>
	/// Builds the reply after showing the recruit pass. It offers bluster, the readings if held,
	/// the assignment story (313), or a retreat to the lift.
	/// </summary>
	protected EighthContinentPage CreatePage_315()
	{
		EighthContinentPage page = new EighthContinentPage("315");

		page.AddOption("You say, \"I'm permitted to explore wherever I please. Please move aside, old man.\"", "342");
		page.AddOption("You explain, \"I've got these seismic readings... I think you may want to look at them... \"", "319", new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS ));
		page.AddOption("You explain that you've been sent on an assignment, to see if you're worthy of being in the Phalanx. You're to retrieve the device in this test chamber.", "313");
		// This exit has no condition, so the page keeps a way out regardless of inventory.
		page.AddOption("You apologise and head back to the lift before he questions you any further.", "210");

		return page;
	}

	/// <summary>
	/// Builds the success for naming the Rock Melter: +3 mind, the battery granted, and on to the
	/// device at 329.
	/// </summary>
	protected EighthContinentPage CreatePage_316()
	{
		EighthContinentPage page = new EighthContinentPage("316");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 3 ));
		// This grants the battery that the hack routes check for. Page 318 grants it the same way.
		page.AddPageVisitAction ( new AddInventoryItemPageVisitAction ( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ));

		page.AddOption("You thank Dr Jason, and step over to the device.", "329");

		return page;
	}

	/// <summary>
	/// Builds the doctor's rebuff with 6 mind lost. Six options split the reply by outfit (308
	/// scientist, 309 soldier, or neither) and by holding the seismic readings.
	/// </summary>
	protected EighthContinentPage CreatePage_317()
	{
		EighthContinentPage page = new EighthContinentPage("317");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( -6 ));

		// Traced: the player arrived through 309 holding the readings, so this and the next option
		// are hidden and 323 and 320 are shown. Without the readings, only 320 is shown.
		page.AddOption("You show him the seismic readings, and try to convince him that, as a fellow scientist, he should try to help you in whatever way he can.", "318", new AndOptionCondition ( new PageVisitedOptionCondition ( "308" ), new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS )));
		page.AddOption("Hoping that being dressed as a scientist doesn't undermine the attempt, you threaten the Doctor that you'll report him to the General if he continues to hinder you.", "322", new PageVisitedOptionCondition ( "308" ));
		page.AddOption("Being dressed as a soldier takes away the legitimacy of the seismic readings that you now show the Doctor; nevertheless, you try to convince him that he should try to help you in, whatever way he can.", "323", new AndOptionCondition ( new PageVisitedOptionCondition ( "309" ), new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS )));
		page.AddOption("Sensing that being dressed as a soldier is likely to add weight to your words, you begin to threaten the Doctor: you'll report him to the General if he continues to hinder you.", "320", new PageVisitedOptionCondition ( "309" ));
		page.AddOption("Having the appearance of a mere civilian may take away the legitimacy of the seismic readings if you show him them; nevertheless, you will try to convince him that he should help!", "319", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "308" ), new PageNotVisitedOptionCondition ( "309" ), new InventoryItemPresentOptionCondition ( EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS )));
		// The civilian threat has no item check. A player who reached neither 308 nor 309 still
		// has at least this option.
		page.AddOption("Despite your ramshackle appearance, and conscious that to him, you are a mere civilian, you threaten to report the Doctor to the General if he continues to hinder you.", "321", new AndOptionCondition ( new PageNotVisitedOptionCondition ( "308" ), new PageNotVisitedOptionCondition ( "309" )));

		return page;
	}

	/// <summary>
	/// Builds the persuasion success. It gives +1 mind and grants the battery, then continues to
	/// the Rock Melter at 329, the same page 316 leads to.
	/// </summary>
	protected EighthContinentPage CreatePage_318()
	{
		EighthContinentPage page = new EighthContinentPage("318");

		page.AddPageVisitAction ( new AlterMindPageVisitAction ( 1 ));
		// This runs on each visit, the same as on page 316.
		page.AddPageVisitAction ( new AddInventoryItemPageVisitAction ( EighthContinentInventoryItemFactory.ITEM_ID_BATTERY ));

		page.AddOption("Dr Jason remaining absorbed, you move towards the Rock Melter...", "329");

		return page;
	}
}
