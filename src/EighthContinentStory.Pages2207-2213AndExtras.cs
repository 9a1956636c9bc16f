public partial class EighthContinentStory : Story {
	/// <summary>
	/// Builds page 2207. Each visit lowers mind by 5, plays the lift bell and adds 1 to
	/// floor0_counter. Its options are filtered by the bookmark's visited pages and inventory. The
	/// return to 210 has no condition, so the page always offers at least one choice.
	/// </summary>
	protected EighthContinentPage CreatePage_2207 () {
		EighthContinentPage p = new EighthContinentPage("2207");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		p.AddSoundEffect("sounds/elevator_bell", 0.5F, 1.0F);
		p.AddPageVisitAction(new AddToCounterPageVisitAction("floor0_counter", 1));
		p.AddOption("You will linger here not a moment longer, and return to the lift.", "210");
		// Shown only until page 385 has been visited. The lair option below then needs both 384
		// and 385, and hides itself once 403 is reached.
		p.AddOption("Or will you head down to the partially lit floors below, where their cages must be?", "385", new PageNotVisitedOptionCondition("385"));
		p.AddOption("You will brave the Guardians' lair again, and this time, see if you can disable them.", "403", new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageVisitedOptionCondition("385"), new PageNotVisitedOptionCondition("403")));
		// All four wire options share the same guards: 403 visited, none of 407 to 410 visited,
		// and wire held. They differ only in whether 404 and 406 were visited. Those four cases
		// are mutually exclusive, so at most one wire option shows. Neither page visited leads to
		// 408, and every other case leads to 407. Example: 404 visited and 406 not matches the
		// last wire option, which goes to 407.
		p.AddOption("Your coil of wire is perfect for securing their cage doors...", "408", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		p.AddOption("Your coil of wire is perfect for securing their cage doors...", "407", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		p.AddOption("Your coil of wire is perfect for securing their cage doors...", "407", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		p.AddOption("Your coil of wire is perfect for securing their cage doors...", "407", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		// The rope options use the same guards with the rope item. Three of the four 404/406 cases
		// lead to 409, and only the case where neither page was visited leads to 410. Holding both
		// wire and rope shows one wire option and one rope option.
		p.AddOption("Your rope isn't ideal, but could be used to tie up their cage doors...", "409", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		p.AddOption("Your rope isn't ideal, but could be used to tie up their cage doors...", "409", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		p.AddOption("Your rope isn't ideal, but could be used to tie up their cage doors...", "409", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		// Visiting any one of 407, 408, 409 or 410 hides all eight wire and rope options together,
		// because each option checks all four pages.
		p.AddOption("Your rope isn't ideal, but could be used to tie up their cage doors...", "410", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		// Offered only until 384 is visited. Page 384 is the gate for the General, lair and
		// unlocked-door options on this page.
		p.AddOption("Will you climb the staircase up several floors?", "384", new PageNotVisitedOptionCondition("384"));
		// There is no visited guard here, so this option is offered on every visit after 384 for
		// as long as the Rock Melter is held.
		p.AddOption("You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.", "396", new AndOptionCondition(new PageVisitedOptionCondition("384"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER)));
		// For the same door, page 232 decides which target shows: visited leads to 386, not
		// visited leads to 387. Each of these options hides once its own target page has been
		// seen.
		p.AddOption("Will you head back up two floors and go through the unlocked door?", "386", new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageVisitedOptionCondition("232"), new PageNotVisitedOptionCondition("386")));
		p.AddOption("Will you head back up two floors and go through the unlocked door?", "387", new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageNotVisitedOptionCondition("232"), new PageNotVisitedOptionCondition("387")));
		return p;

	}

	/// <summary>
	/// Builds page 2208. It has the same option set and conditions as page 2207, with slightly
	/// different wording. This visit raises mind by 5 instead of lowering it, and the counter
	/// action is added before the mind change.
	/// </summary>
	protected EighthContinentPage CreatePage_2208 () {
		EighthContinentPage p = new EighthContinentPage("2208");
		p.AddPageVisitAction(new AddToCounterPageVisitAction("floor0_counter", 1));
		p.AddPageVisitAction(new AlterMindPageVisitAction(5));
		p.AddSoundEffect("sounds/elevator_bell", 0.5F, 1.0F);
		p.AddOption("You will return to the lift. This place gives you the creeps.", "210");
		p.AddOption("Or will you head down to the partially lit floors below, where their cages must be?", "385", new PageNotVisitedOptionCondition("385"));
		p.AddOption("You will brave the Guardians' lair again, and this time, see if you can disable them.", "403", new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageVisitedOptionCondition("385"), new PageNotVisitedOptionCondition("403")));
		p.AddOption("Your coil of wire is perfect for securing their cage doors...", "408", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		p.AddOption("Your coil of wire is perfect for securing their cage doors...", "407", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		p.AddOption("Your coil of wire is perfect for securing their cage doors...", "407", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		p.AddOption("Your coil of wire is perfect for securing their cage doors...", "407", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		// The rope options are listed in a different order from page 2207, with 410 first. The
		// mapping from conditions to pages is the same, and the cases exclude each other, so order
		// does not change which rope option appears.
		p.AddOption("Your rope isn't ideal, but could be used to tie up their cage doors...", "410", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		p.AddOption("Your rope isn't ideal, but could be used to tie up their cage doors...", "409", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		p.AddOption("Your rope isn't ideal, but could be used to tie up their cage doors...", "409", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		p.AddOption("Your rope isn't ideal, but could be used to tie up their cage doors...", "409", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		p.AddOption("Climb the staircase up several floors?", "384", new PageNotVisitedOptionCondition("384"));
		// As on page 2207, this has no visited guard and stays available after 384 while the Rock
		// Melter is held.
		p.AddOption("You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.", "396", new AndOptionCondition(new PageVisitedOptionCondition("384"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER)));
		p.AddOption("Will you head back up two floors and go through the unlocked door?", "386", new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageVisitedOptionCondition("232"), new PageNotVisitedOptionCondition("386")));
		p.AddOption("Will you head back up two floors and go through the unlocked door?", "387", new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageNotVisitedOptionCondition("232"), new PageNotVisitedOptionCondition("387")));
		return p;

	}

	/// <summary>
	/// Page 2209 has no visit actions, and its only option leads back to page 020.
	/// </summary>
	protected EighthContinentPage CreatePage_2209 () {
		EighthContinentPage p = new EighthContinentPage("2209");
		p.AddOption("Return to the stall of unique items.", "020");
		return p;

	}

	/// <summary>
	/// Visiting adds 3 to mind, 1 to body and 1 to the fights_won counter.
	/// </summary>
	protected EighthContinentPage CreatePage_2210 () {
		EighthContinentPage p = new EighthContinentPage("2210");
		p.AddPageVisitAction(new AlterMindPageVisitAction(3));
		p.AddPageVisitAction(new AlterBodyPageVisitAction(1));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		p.AddOption("Check out the abandoned cabin that you spotted previously?", "030", new PageNotVisitedOptionCondition("030"));
		// This checks page 033 rather than its own target 034. So it keeps being offered after 034
		// has been seen, until 033 has been visited.
		p.AddOption("Now this area is safe, go and search the abandoned cabin once more?", "034", new AndOptionCondition(new PageVisitedOptionCondition("030"), new PageNotVisitedOptionCondition("033")));
		// This exit has no condition, so the page always has a way out.
		p.AddOption("Time to get out of here.", "1132");
		return p;

	}

	/// <summary>
	/// Page 2211 offers escape routes chosen by the items held and the pages visited earlier. The
	/// final option to 619 has no condition, so the list is never empty.
	/// </summary>
	protected EighthContinentPage CreatePage_2211 () {
		EighthContinentPage p = new EighthContinentPage("2211");
		p.AddOption("Blow the Owl Whistle.", "609", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE));
		// Both blast options lead to 615 and need page 158 visited. A player holding both
		// explosives and the Rock Melter sees both options.
		p.AddOption("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition(new PageVisitedOptionCondition("158"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES)));
		p.AddOption("Use the Rock Melter to shoot a way out the mines.", "615", new AndOptionCondition(new PageVisitedOptionCondition("158"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER)));
		// The three Harris options share the same text and all require that 097 has not been
		// visited. Which target shows (616, 617 or 618) depends on which of 465, 466 or 467 was
		// visited. More than one can show if several of those pages were visited.
		p.AddOption("Look for Brigadier Harris and enlist his help.", "616", new AndOptionCondition(new PageNotVisitedOptionCondition("097"), new PageVisitedOptionCondition("465")));
		p.AddOption("Look for Brigadier Harris and enlist his help.", "617", new AndOptionCondition(new PageNotVisitedOptionCondition("097"), new PageVisitedOptionCondition("466")));
		p.AddOption("Look for Brigadier Harris and enlist his help.", "618", new AndOptionCondition(new PageNotVisitedOptionCondition("097"), new PageVisitedOptionCondition("467")));
		// This option depends only on page 098, with no check on page 097.
		p.AddOption("Look for the defeated Brigadier Harris.", "2176", new PageVisitedOptionCondition("098"));
		p.AddOption("Just head straight for the entrance and rely on your own quick-thinking.", "619");
		return p;

	}

	/// <summary>
	/// Page 2213 raises mind by 5 on each visit. It offers dialogue options that mostly hide once
	/// their target page has been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_2213 () {
		EighthContinentPage p = new EighthContinentPage("2213");
		p.AddPageVisitAction(new AlterMindPageVisitAction(5));
		p.AddOption("\"Perhaps my family was let in to The Chasm?\"", "2084", new PageNotVisitedOptionCondition("2084"));
		p.AddOption("\"Do you think that The Chasm is building up an army to take on these bugs?\"", "1174", new PageNotVisitedOptionCondition("1174"));
		// These two differently worded options both lead to 1175. Both disappear together once
		// 1175 has been visited.
		p.AddOption("\"Then why are you so desperate to join such a civilisation?\"", "1175", new PageNotVisitedOptionCondition("1175"));
		p.AddOption("\"Why are you so desperate to join The Chasm's dwellers?\"", "1175", new PageNotVisitedOptionCondition("1175"));
		// These two follow-ups unlock only after 2084. The talk option below needs both 2085 and
		// 2086 visited, and has no visited guard of its own.
		p.AddOption("\"Would The Chasm have taken a baby? Just a baby?\"", "2086", new AndOptionCondition(new PageVisitedOptionCondition("2084"), new PageNotVisitedOptionCondition("2086")));
		p.AddOption("\"Perhaps my family is here after all, in your camp?\"", "2085", new AndOptionCondition(new PageVisitedOptionCondition("2084"), new PageNotVisitedOptionCondition("2085")));
		p.AddOption("Talk to Eliot about what to do.", "1176", new AndOptionCondition(new PageVisitedOptionCondition("2085"), new PageVisitedOptionCondition("2086")));
		return p;

	}

	/// <summary>
	/// The making-of pages form a chain: intro, then 001 through 008. Each page links to the next
	/// one and back to extras.
	/// </summary>
	protected EighthContinentPage CreatePage_making_of_001 () {
		EighthContinentPage p = new EighthContinentPage("making_of_001");
		p.AddOption("Return to Extras page", "extras");
		p.AddOption("2. Need for Speed", "making_of_002");
		return p;

	}

	protected EighthContinentPage CreatePage_making_of_002 () {
		EighthContinentPage p = new EighthContinentPage("making_of_002");
		p.AddOption("Return to Extras page", "extras");
		p.AddOption("3. It's All Backwards", "making_of_003");
		return p;

	}

	protected EighthContinentPage CreatePage_making_of_003 () {
		EighthContinentPage p = new EighthContinentPage("making_of_003");
		p.AddOption("Return to Extras page", "extras");
		p.AddOption("4. Big Brother", "making_of_004");
		return p;

	}

	protected EighthContinentPage CreatePage_making_of_004 () {
		EighthContinentPage p = new EighthContinentPage("making_of_004");
		p.AddOption("Return to Extras page", "extras");
		p.AddOption("5. Spill the Beans", "making_of_005");
		return p;

	}

	protected EighthContinentPage CreatePage_making_of_005 () {
		EighthContinentPage p = new EighthContinentPage("making_of_005");
		p.AddOption("Return to Extras page", "extras");
		p.AddOption("6. Pempamsie", "making_of_006");
		return p;

	}

	protected EighthContinentPage CreatePage_making_of_006 () {
		EighthContinentPage p = new EighthContinentPage("making_of_006");
		p.AddOption("Return to Extras page", "extras");
		p.AddOption("7. Hacks, Run a Bypass!", "making_of_007");
		return p;

	}

	protected EighthContinentPage CreatePage_making_of_007 () {
		EighthContinentPage p = new EighthContinentPage("making_of_007");
		p.AddOption("Return to Extras page", "extras");
		p.AddOption("8. Persuasion", "making_of_008");
		return p;

	}

	/// <summary>
	/// Page 008 ends the chain, so its only option returns to extras.
	/// </summary>
	protected EighthContinentPage CreatePage_making_of_008 () {
		EighthContinentPage p = new EighthContinentPage("making_of_008");
		p.AddOption("Return to Extras page", "extras");
		return p;

	}

	/// <summary>
	/// Entry point of the making-of chain, leading to page 001.
	/// </summary>
	protected EighthContinentPage CreatePage_making_of_intro () {
		EighthContinentPage p = new EighthContinentPage("making_of_intro");
		p.AddOption("Return to Extras page", "extras");
		p.AddOption("1. Break a Leg", "making_of_001");
		return p;

	}

	/// <summary>
	/// Unsets the autosave flag when visited. Its only option returns to the title page.
	/// </summary>
	protected EighthContinentPage CreatePage_stats_and_achievements () {
		EighthContinentPage p = new EighthContinentPage("stats_and_achievements");
		p.AddPageVisitAction(new UnsetFlagPageVisitAction("autosave"));
		p.AddOption("Return to title", "title");
		return p;

	}

}
