public partial class EighthContinentStory : Story
{
	/// <summary>
	/// Docks six from mind and six from body on arrival, then offers up to three exits. The door
	/// and Rock Melter choices each depend on a held item, while the walk back to 600 has no
	/// condition, so the page keeps at least one way out even with neither item held.
	/// </summary>
	protected EighthContinentPage CreatePage_497()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("497");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		eighthContinentPage.AddPageVisitAction(new AlterBodyPageVisitAction(-6));
		// The same sound key is added three times, with different values in each float pair; these
		// three calls are repeated exactly in CreatePage_499.
		eighthContinentPage.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
		eighthContinentPage.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
		eighthContinentPage.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
		eighthContinentPage.AddOption("Use the key to open the door?", "496", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY));
		eighthContinentPage.AddOption("Use the Rock Melter?", "498", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER));
		eighthContinentPage.AddOption("You have to accept that the man cannot now be rescued; you make your way back up to the street alone.", "600");
		return eighthContinentPage;
	}

	/// <summary>
	/// Reached from the Rock Melter option on page 497, so the player can arrive here only while
	/// holding that item, under that option's condition.
	/// </summary>
	protected EighthContinentPage CreatePage_498()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("498");
		// A body death page id is set here because this page has the largest body loss in this
		// range (forty points). CreatePage_519 and CreatePage_536 set a mind death page instead,
		// both to "2016".
		eighthContinentPage.SetBodyDeathPageId("2015");
		eighthContinentPage.AddPageVisitAction(new AlterBodyPageVisitAction(-40));
		eighthContinentPage.AddSoundEffect("sounds/rock_melter", 1f, 1f);
		// This sound is added after one whose first float is 1f, even though its own first float
		// is 0f. The order of the calls does not follow the order of those values.
		eighthContinentPage.AddSoundEffect("sounds/smooth_machine_pressure_releaese_4", 0f, 1f);
		eighthContinentPage.AddSoundEffect("sounds/squirt", 1.5f, 1f);
		eighthContinentPage.AddSoundEffect("sounds/water_bubbles_002", 1.5f, 1f);
		eighthContinentPage.AddSoundEffect("sounds/bucket_hit", 1.3f, 1f);
		// After the body loss, "Continue." is the only option, so every route through this page
		// leads to 608.
		eighthContinentPage.AddOption("Continue.", "608");
		return eighthContinentPage;
	}

	/// <summary>
	/// Grants the nectar item on arrival, before offering a choice between 601 and 602. Neither
	/// choice has a condition.
	/// </summary>
	protected EighthContinentPage CreatePage_499()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("499");
		eighthContinentPage.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR));
		eighthContinentPage.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
		eighthContinentPage.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
		eighthContinentPage.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
		eighthContinentPage.AddOption("Will you hear the secret?", "601");
		eighthContinentPage.AddOption("Or will you asked to be spared such knowledge?", "602");
		return eighthContinentPage;
	}

	/// <summary>
	/// This page and CreatePage_502 are identical apart from their ids. Each has a single
	/// unconditional option to the epilogue page 503, so both routes end in the same place.
	/// </summary>
	protected EighthContinentPage CreatePage_501()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("501");
		eighthContinentPage.AddOption("Your adventure is over.", "503");
		return eighthContinentPage;
	}

	protected EighthContinentPage CreatePage_502()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("502");
		eighthContinentPage.AddOption("Your adventure is over.", "503");
		return eighthContinentPage;
	}

	/// <summary>
	/// The epilogue offers no options; its content offers the continue slot's checkpoint, if any.
	/// It sets the "deathepilogue" flag for code outside this class to read.
	/// </summary>
	protected EighthContinentPage CreatePage_503()
	{
		// The epilogue has no option list, so it is a dead end within this class. It only shows a
		// popup, adds a sound and sets a flag when visited.
		EighthContinentPage eighthContinentPage = new EighthContinentPage("503");
		eighthContinentPage.SetPopupMessage("Epilogue");
		eighthContinentPage.AddSoundEffect("sounds/glory_and_wind", 0f, 1f);
		eighthContinentPage.AddPageVisitAction(new SetFlagPageVisitAction("deathepilogue"));
		return eighthContinentPage;
	}

	/// <summary>
	/// This page and CreatePage_505 offer the same two targets, 506 and 507. They differ in wording
	/// and in their mind change: six points lost here against two gained there.
	/// </summary>
	protected EighthContinentPage CreatePage_504()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("504");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		eighthContinentPage.AddOption("\"I'll show you how much of a pacifist I am, worm!\"", "506");
		eighthContinentPage.AddOption("\"How can I help exactly?\"", "507");
		return eighthContinentPage;
	}

	protected EighthContinentPage CreatePage_505()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("505");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(2));
		eighthContinentPage.AddOption("\"You've got that right... would you like proof, worm?!\"", "506");
		eighthContinentPage.AddOption("\"Right. So how can I help exactly?\"", "507");
		return eighthContinentPage;
	}

	/// <summary>
	/// Part of a confrontation loop. From here, 508 leads on to the fight at 513, while 509 offers
	/// alternatives.
	/// </summary>
	protected EighthContinentPage CreatePage_506()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("506");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddOption("Say, \"Bring it on, losers!\"", "508");
		eighthContinentPage.AddOption("Attempt to reason with them for a moment?", "509");
		return eighthContinentPage;
	}

	/// <summary>
	/// Offers a way back to 506, so the player can circle between 506 and 507 before committing.
	/// Each visit applies another plus one to mind.
	/// </summary>
	protected EighthContinentPage CreatePage_507()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("507");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddOption("\"What am I doing? I'm about to teach a brainless twerp a lesson he won't soon forget!\"", "506");
		eighthContinentPage.AddOption("\"I'm searching for my brother. I think he's been kidnapped and brought here.\"", "510");
		eighthContinentPage.AddOption("\"Calm down. You're scaring your little friends...\"", "511");
		return eighthContinentPage;
	}

	protected EighthContinentPage CreatePage_508()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("508");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		eighthContinentPage.AddOption("Fight the two boys!", "513");
		return eighthContinentPage;
	}

	/// <summary>
	/// Two options depend on items: boiled sweets lead to 520 and the recruit pass leads to 521.
	/// Both unconditional options lead to 508, so without either item every choice here ends in the
	/// same place.
	/// </summary>
	protected EighthContinentPage CreatePage_509()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("509");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddOption("Throw a packet of boiled sweets behind them, in the hope that it will distract one or all of them.", "520", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS));
		eighthContinentPage.AddOption("Say, \"You're simply indoctrinated. Fighting me just shows that you're slaves to the system!\"", "508");
		eighthContinentPage.AddOption("Show them the Prospective Phalanx Pass, to justify your presence here.", "521", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS));
		eighthContinentPage.AddOption("Say, \"Come on. Let's all just count to ten.\"", "508");
		return eighthContinentPage;
	}

	/// <summary>
	/// Routes to the first-punch branch at 512, the taunt at 506, or the calming line at 511, with
	/// no conditions on any of them.
	/// </summary>
	protected EighthContinentPage CreatePage_510()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("510");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddOption("Will you throw the first punch?", "512");
		eighthContinentPage.AddOption("Will you say, \"Bring it on, clowns!\"", "506");
		eighthContinentPage.AddOption("Or will you say, \"Calm down. You're scaring your little friends...\"", "511");
		return eighthContinentPage;
	}

	/// <summary>
	/// The second and third options share their text and differ only in target (517 or 523) and in
	/// a missing or present condition on the same wristband item id. If those conditions are
	/// complementary, the player sees one "scrap" option whose outcome depends on whether the
	/// wristband is held.
	/// </summary>
	protected EighthContinentPage CreatePage_511()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("511");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		eighthContinentPage.AddOption("Will you try and talk him down?", "516");
		eighthContinentPage.AddOption("Or will you resign yourself to a scrap, and get stuck in?", "517", new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		eighthContinentPage.AddOption("Or will you resign yourself to a scrap, and get stuck in?", "523", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		return eighthContinentPage;
	}

	/// <summary>
	/// Gives plus one mind and plus two body. It then leads to the accomplices line at 522 or back
	/// into the fight at 508.
	/// </summary>
	protected EighthContinentPage CreatePage_512()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("512");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddPageVisitAction(new AlterBodyPageVisitAction(2));
		eighthContinentPage.AddOption("Say to the two accomplices, \"Are you both sure you want a piece of that?\"", "522");
		eighthContinentPage.AddOption("Say to them all, \"Bring it on, losers!\"", "508");
		return eighthContinentPage;
	}

	/// <summary>
	/// Records a won fight by adding one to the "fights_won" counter. It then uses the same
	/// wristband pair as CreatePage_511 to split the next fight between 517 and 523.
	/// </summary>
	protected EighthContinentPage CreatePage_514()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("514");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		eighthContinentPage.AddOption("You square up to him.", "517", new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		eighthContinentPage.AddOption("You square up to him.", "523", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		return eighthContinentPage;
	}

	/// <summary>
	/// Counts as a lost fight. It costs four mind and four cash and adds one to "fights_lost".
	/// </summary>
	protected EighthContinentPage CreatePage_515()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("515");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		eighthContinentPage.AddPageVisitAction(new AlterCashPageVisitAction(-4));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("fights_lost", 1));
		eighthContinentPage.AddSoundEffect("sounds/coins", 0f, 1f);
		// The forfeit option has no condition. The two "take him on" options repeat the wristband
		// split, so the player always has at least the forfeit route.
		eighthContinentPage.AddOption("Will you forfeit the fight, before you get injured anymore?", "519");
		eighthContinentPage.AddOption("Or will you steel yourself once again and take him on?", "517", new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		eighthContinentPage.AddOption("Or will you steel yourself once again and take him on?", "523", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		return eighthContinentPage;
	}

	/// <summary>
	/// Talking him down costs four body, yet every option still leads to the wristband split
	/// between 517 and 523.
	/// </summary>
	protected EighthContinentPage CreatePage_516()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("516");
		eighthContinentPage.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
		eighthContinentPage.AddOption("The time for talk is over...", "517", new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		eighthContinentPage.AddOption("The time for talk is over...", "523", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		return eighthContinentPage;
	}

	/// <summary>
	/// Builds a page with only its id: no visit actions, sounds or options. Any routing away from
	/// 517 is not set up in this method.
	/// </summary>
	protected EighthContinentPage CreatePage_517()
	{
		return new EighthContinentPage("517");
	}

	/// <summary>
	/// Counts a won fight and offers three questions plus a search that changes with visit history.
	/// </summary>
	protected EighthContinentPage CreatePage_518()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("518");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		eighthContinentPage.AddOption("\"Have you seen... heard anything about people... babies perhaps... being brought here recently?\"", "525");
		eighthContinentPage.AddOption("\"How did you end up here, in The Chasm?\"", "526");
		eighthContinentPage.AddOption("\"You get rewarded for kicking some newbie's head in or something?\"", "527");
		// The frisk and search options take turns. Before 533 is visited, only "frisk" (to 533)
		// shows. Once 533 is visited but 535 is not, only "search again" (to 1223) shows. Once
		// both are visited, neither shows. For example, a player returning here after 533 but
		// before 535 sees only the 1223 option.
		eighthContinentPage.AddOption("Or will you first frisk him for anything of value?", "533", new PageNotVisitedOptionCondition("533"));
		eighthContinentPage.AddOption("Or will you search him again?", "1223", new AndOptionCondition(new PageVisitedOptionCondition("533"), new PageNotVisitedOptionCondition("535")));
		return eighthContinentPage;
	}

	/// <summary>
	/// The harshest loss in this range: ten mind and six cash lost, five body gained, and one added
	/// to "fights_lost". A mind death page is set to "2016" because of the mind loss.
	/// </summary>
	protected EighthContinentPage CreatePage_519()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("519");
		eighthContinentPage.SetMindDeathPageId("2016");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-10));
		eighthContinentPage.AddPageVisitAction(new AlterBodyPageVisitAction(5));
		eighthContinentPage.AddPageVisitAction(new AlterCashPageVisitAction(-6));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("fights_lost", 1));
		eighthContinentPage.AddSoundEffect("sounds/coins", 0f, 1f);
		// The target id is the literal string "041" with a leading zero. Since ids are passed as
		// strings, the zero is part of the key.
		eighthContinentPage.AddOption("Persuade him to listen to you?", "041");
		eighthContinentPage.AddOption("It's not worth the risk. Let him leave.", "531");
		return eighthContinentPage;
	}

	/// <summary>
	/// Reached by throwing the boiled sweets from page 509, and it removes that item on arrival.
	/// This means the sweets option in 509, which requires the item, cannot be used twice.
	/// </summary>
	protected EighthContinentPage CreatePage_520()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("520");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		// The item is removed here rather than when the option is chosen, so the removal happens
		// only if this page is actually visited.
		eighthContinentPage.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS));
		eighthContinentPage.AddOption("Will you try and talk him down?", "516");
		eighthContinentPage.AddOption("Or will you resign yourself to a scrap, and get stuck in?", "517", new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		eighthContinentPage.AddOption("Or will you resign yourself to a scrap, and get stuck in?", "523", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		return eighthContinentPage;
	}

	/// <summary>
	/// Shares its options with CreatePage_520 and CreatePage_522. Unlike 520, it keeps the item
	/// that led here (the recruit pass from 509).
	/// </summary>
	protected EighthContinentPage CreatePage_521()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("521");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		eighthContinentPage.AddOption("Will you try and talk him down?", "516");
		eighthContinentPage.AddOption("Or will you resign yourself to a scrap, and get stuck in?", "517", new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		eighthContinentPage.AddOption("Or will you resign yourself to a scrap, and get stuck in?", "523", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		return eighthContinentPage;
	}

	protected EighthContinentPage CreatePage_522()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("522");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		eighthContinentPage.AddOption("Will you try and talk him down?", "516");
		eighthContinentPage.AddOption("Or will you resign yourself to a scrap, and get stuck in?", "517", new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		eighthContinentPage.AddOption("Or will you resign yourself to a scrap, and get stuck in?", "523", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		return eighthContinentPage;
	}

	/// <summary>
	/// The wristband branch of every fight split above ends here. It gives four mind and four body,
	/// and its single option leads to 524.
	/// </summary>
	protected EighthContinentPage CreatePage_523()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("523");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(4));
		eighthContinentPage.AddPageVisitAction(new AlterBodyPageVisitAction(4));
		eighthContinentPage.AddOption("Now it is he who is unsure about a fight after all!", "524");
		return eighthContinentPage;
	}

	/// <summary>
	/// The interrogation hub. Each visit adds one to "completionist_counter". The options for 526
	/// and 527 hide once those pages are visited, and the exit to 531 is always present.
	/// </summary>
	protected EighthContinentPage CreatePage_525()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("525");
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		// The arm lock threat (528) and the frisk and search options all need page 518, where the
		// fight was won, to have been visited. If the player arrived here without winning that
		// fight, only the question options and the exit remain.
		eighthContinentPage.AddOption("\"I suppose you might tell me because, if you don't, I'll tighten this arm lock a little more?\"", "528", new PageVisitedOptionCondition("518"));
		eighthContinentPage.AddOption("\"Ok, forget it. But how did you end up here, in The Chasm?\"", "526", new PageNotVisitedOptionCondition("526"));
		eighthContinentPage.AddOption("\"You get rewarded for kicking some newbie's head in or something?\"", "527", new PageNotVisitedOptionCondition("527"));
		eighthContinentPage.AddOption("Frisk him for anything of value?", "533", new AndOptionCondition(new PageNotVisitedOptionCondition("533"), new PageVisitedOptionCondition("518")));
		// This condition passes three sub-conditions to AndOptionCondition where other calls pass
		// two. It needs 533 and 518 visited and 535 not visited.
		eighthContinentPage.AddOption("Search him again?", "1223", new AndOptionCondition(new PageVisitedOptionCondition("533"), new PageVisitedOptionCondition("518"), new PageNotVisitedOptionCondition("535")));
		eighthContinentPage.AddOption("You've heard enough. Time to go.", "531");
		return eighthContinentPage;
	}

	/// <summary>
	/// Same hub pattern as CreatePage_525. The 525 question hides once visited, and the "Humour me"
	/// follow-up to 529 is unconditional, so it can be asked again.
	/// </summary>
	protected EighthContinentPage CreatePage_526()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("526");
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		eighthContinentPage.AddOption("\"Humour me... it might be important?\"", "529");
		eighthContinentPage.AddOption("\"Have you heard anything about babies being brought here recently?\"", "525", new PageNotVisitedOptionCondition("525"));
		eighthContinentPage.AddOption("\"You get rewarded for kicking some newbie's head in or something?\"", "527", new PageNotVisitedOptionCondition("527"));
		eighthContinentPage.AddOption("Frisk him for anything of value?", "533", new AndOptionCondition(new PageNotVisitedOptionCondition("533"), new PageVisitedOptionCondition("518")));
		eighthContinentPage.AddOption("Search him again?", "1223", new AndOptionCondition(new PageVisitedOptionCondition("533"), new PageVisitedOptionCondition("518"), new PageNotVisitedOptionCondition("535")));
		eighthContinentPage.AddOption("You've heard enough. Time to go.", "531");
		return eighthContinentPage;
	}

	/// <summary>
	/// Adds one to "completionist_counter" and one to mind. "Drop the act" (530) has no condition,
	/// while the other questions hide once their pages are visited.
	/// </summary>
	protected EighthContinentPage CreatePage_527()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("527");
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddOption("\"Drop the act...\"", "530");
		eighthContinentPage.AddOption("\"Have you heard anything about babies being brought here recently?\"", "525", new PageNotVisitedOptionCondition("525"));
		eighthContinentPage.AddOption("\"Ok, forget it. But how did you end up here, in The Chasm?\"", "526", new PageNotVisitedOptionCondition("526"));
		eighthContinentPage.AddOption("Frisk him for anything of value?", "533", new AndOptionCondition(new PageNotVisitedOptionCondition("533"), new PageVisitedOptionCondition("518")));
		eighthContinentPage.AddOption("Search him again?", "1223", new AndOptionCondition(new PageVisitedOptionCondition("533"), new PageVisitedOptionCondition("518"), new PageNotVisitedOptionCondition("535")));
		eighthContinentPage.AddOption("You've heard enough. Time to go.", "531");
		return eighthContinentPage;
	}

	/// <summary>
	/// Reachable only through the 518-gated option in CreatePage_525. It gives three mind and
	/// offers the remaining questions, each hidden once asked.
	/// </summary>
	protected EighthContinentPage CreatePage_528()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("528");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		eighthContinentPage.AddOption("\"So how did you end up here, in The Chasm?\"", "526", new PageNotVisitedOptionCondition("526"));
		eighthContinentPage.AddOption("\"And just now... You get rewarded for kicking some newbie's head in or something?\"", "527", new PageNotVisitedOptionCondition("527"));
		eighthContinentPage.AddOption("Will you frisk him for anything of value?", "533", new AndOptionCondition(new PageNotVisitedOptionCondition("533"), new PageVisitedOptionCondition("518")));
		eighthContinentPage.AddOption("Will you search him again?", "1223", new AndOptionCondition(new PageVisitedOptionCondition("533"), new PageVisitedOptionCondition("518"), new PageNotVisitedOptionCondition("535")));
		eighthContinentPage.AddOption("You've heard enough. Time to go.", "531");
		return eighthContinentPage;
	}

	/// <summary>
	/// Same option list as CreatePage_528, except the 525 question replaces the 526 one. Since 529
	/// is reached from 526, asking 526 again would be pointless.
	/// </summary>
	protected EighthContinentPage CreatePage_529()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("529");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(2));
		eighthContinentPage.AddOption("\"Have you heard anything about babies being brought here recently?\"", "525", new PageNotVisitedOptionCondition("525"));
		eighthContinentPage.AddOption("\"And just now... You get rewarded for kicking some newbie's head in or something?\"", "527", new PageNotVisitedOptionCondition("527"));
		eighthContinentPage.AddOption("Will you frisk him for anything of value?", "533", new AndOptionCondition(new PageNotVisitedOptionCondition("533"), new PageVisitedOptionCondition("518")));
		eighthContinentPage.AddOption("Will you search him again?", "1223", new AndOptionCondition(new PageVisitedOptionCondition("533"), new PageVisitedOptionCondition("518"), new PageNotVisitedOptionCondition("535")));
		eighthContinentPage.AddOption("You've heard enough. Time to go.", "531");
		return eighthContinentPage;
	}

	/// <summary>
	/// Costs seven mind. It then offers the 525 and 526 questions, hidden once asked, along with
	/// the frisk and search options and the unconditional exit.
	/// </summary>
	protected EighthContinentPage CreatePage_530()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("530");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		eighthContinentPage.AddOption("\"Have you heard anything about babies being brought here recently?\"", "525", new PageNotVisitedOptionCondition("525"));
		eighthContinentPage.AddOption("\"So how did you end up here, in The Chasm?\"", "526", new PageNotVisitedOptionCondition("526"));
		eighthContinentPage.AddOption("Will you frisk him for anything of value?", "533", new AndOptionCondition(new PageNotVisitedOptionCondition("533"), new PageVisitedOptionCondition("518")));
		eighthContinentPage.AddOption("Search him again?", "1223", new AndOptionCondition(new PageVisitedOptionCondition("533"), new PageVisitedOptionCondition("518"), new PageNotVisitedOptionCondition("535")));
		eighthContinentPage.AddOption("You've heard enough. Time to go.", "531");
		return eighthContinentPage;
	}

	/// <summary>
	/// Every "Time to go" exit in the interrogation pages leads here. It gives one mind and leads
	/// straight to the chapter page 532.
	/// </summary>
	protected EighthContinentPage CreatePage_531()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("531");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddOption("You take a moment to look around.", "532");
		return eighthContinentPage;
	}

	/// <summary>
	/// Starts a new chapter. It sets a checkpoint name as a field rather than through a setter,
	/// shows a popup with an embedded line break, adds a sound and sets the "ch_6" flag.
	/// </summary>
	protected EighthContinentPage CreatePage_532()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("532");
		eighthContinentPage.checkpointName = "Chapter 6";
		eighthContinentPage.SetPopupMessage("Chapter 6:\nNight Time Recon");
		eighthContinentPage.AddSoundEffect("sounds/glory_and_wind", 0f, 1f);
		eighthContinentPage.AddPageVisitAction(new SetFlagPageVisitAction("ch_6"));
		// The three chapter-opening options have no conditions, so each target (151, 152, 153) can
		// be reached from here.
		eighthContinentPage.AddOption("Do you want to see if anyone down in the mines knows where Ben could be?", "151");
		eighthContinentPage.AddOption("Do you want to head for 'Bar Rax'?", "152");
		eighthContinentPage.AddOption("Or do you wish to approach the small gathering of men who've been watching you?", "153");
		return eighthContinentPage;
	}

	/// <summary>
	/// Costs six mind and four body. Unlike the hub pages, its "search again" option to 1223 has no
	/// condition, so the player can keep searching from here without limit.
	/// </summary>
	protected EighthContinentPage CreatePage_534()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("534");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		eighthContinentPage.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
		eighthContinentPage.AddOption("Will you search again?", "1223");
		eighthContinentPage.AddOption("\"Have you heard anything about babies being brought here recently?\"", "525", new PageNotVisitedOptionCondition("525"));
		eighthContinentPage.AddOption("\"So how did you end up here, in The Chasm?\"", "526", new PageNotVisitedOptionCondition("526"));
		eighthContinentPage.AddOption("\"And just now... You get rewarded for kicking some newbie's head in or something?\"", "527", new PageNotVisitedOptionCondition("527"));
		eighthContinentPage.AddOption("You've searched enough and conversed enough. Time to go.", "531");
		return eighthContinentPage;
	}

	/// <summary>
	/// Records a successful scavenge by adding one to "scavenges_won". It then branches on whether
	/// page 133 was ever visited.
	/// </summary>
	protected EighthContinentPage CreatePage_535()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("535");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		// The three options split on page 133. If 133 was visited, only 538 is shown. If not, only
		// "take" (536) and "put back" (537) are shown. Page 538 then offers the same
		// take-or-return pair, so both routes reach the same decision.
		eighthContinentPage.AddOption("Then you remember something...", "538", new PageVisitedOptionCondition("133"));
		eighthContinentPage.AddOption("Take it?", "536", new PageNotVisitedOptionCondition("133"));
		eighthContinentPage.AddOption("Put it back in his pocket?", "537", new PageNotVisitedOptionCondition("133"));
		return eighthContinentPage;
	}

	/// <summary>
	/// Taking the item adds the pin badge but costs eight mind. That is why a mind death page
	/// ("2016") is set here.
	/// </summary>
	protected EighthContinentPage CreatePage_536()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("536");
		eighthContinentPage.SetMindDeathPageId("2016");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		eighthContinentPage.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE));
		// After the badge is taken, the frisk and search options are no longer offered, only the
		// questions not yet asked and the exit to 531.
		eighthContinentPage.AddOption("\"Have you heard anything about babies being brought here recently?\"", "525", new PageNotVisitedOptionCondition("525"));
		eighthContinentPage.AddOption("\"So how did you end up here, in The Chasm?\"", "526", new PageNotVisitedOptionCondition("526"));
		eighthContinentPage.AddOption("\"And just now... You get rewarded for kicking some newbie's head in or something?\"", "527", new PageNotVisitedOptionCondition("527"));
		eighthContinentPage.AddOption("You've conversed enough. Time to go.", "531");
		return eighthContinentPage;
	}

	/// <summary>
	/// The counterpart of CreatePage_536. Returning the item gives two mind, adds no item and
	/// offers the same follow-up options.
	/// </summary>
	protected EighthContinentPage CreatePage_537()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("537");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(2));
		eighthContinentPage.AddOption("\"Have you heard anything about babies being brought here recently?\"", "525", new PageNotVisitedOptionCondition("525"));
		eighthContinentPage.AddOption("\"So how did you end up here, in The Chasm?\"", "526", new PageNotVisitedOptionCondition("526"));
		eighthContinentPage.AddOption("\"And just now... You get rewarded for kicking some newbie's head in or something?\"", "527", new PageNotVisitedOptionCondition("527"));
		eighthContinentPage.AddOption("You've conversed enough. Time to go.", "531");
		return eighthContinentPage;
	}

	protected EighthContinentPage CreatePage_538()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("538");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddOption("Take it?", "536");
		eighthContinentPage.AddOption("Put it back in his pocket?", "537");
		return eighthContinentPage;
	}

	/// <summary>
	/// This page and CreatePage_555 share two mutually exclusive options keyed on page 1251. If
	/// 1251 was not visited, the player can ask about Dad there. Once it has been visited, only the
	/// 2202 option remains. The two pages differ only in mind change, plus two here and minus five
	/// there.
	/// </summary>
	protected EighthContinentPage CreatePage_554()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("554");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(2));
		eighthContinentPage.AddOption("\"Did you discover anything about Dad?\"", "1251", new PageNotVisitedOptionCondition("1251"));
		eighthContinentPage.AddOption("\"Which means there's no time to waste!\"", "2202", new PageVisitedOptionCondition("1251"));
		return eighthContinentPage;
	}

	protected EighthContinentPage CreatePage_555()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("555");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		eighthContinentPage.AddOption("\"Did you discover anything about Dad?\"", "1251", new PageNotVisitedOptionCondition("1251"));
		eighthContinentPage.AddOption("\"Which means there's no time to waste!\"", "2202", new PageVisitedOptionCondition("1251"));
		return eighthContinentPage;
	}

	protected EighthContinentPage CreatePage_556()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("556");
		eighthContinentPage.AddOption("You settle down to sleep.", "1336");
		return eighthContinentPage;
	}

	/// <summary>
	/// Adds one to "socialite_counter" and defines no options. Any way forward from 558 is not set
	/// up in this method.
	/// </summary>
	protected EighthContinentPage CreatePage_558()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("558");
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
		return eighthContinentPage;
	}

	protected EighthContinentPage CreatePage_562()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("562");
		eighthContinentPage.AddOption("Persuade the man that he can.", "2130");
		eighthContinentPage.AddOption("Leave the man and return to the lift.", "210");
		return eighthContinentPage;
	}

	/// <summary>
	/// Costs seven mind. The battery options split on whether a battery is held.
	/// </summary>
	protected EighthContinentPage CreatePage_564()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("564");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		// Without a battery, only the first option shows, leading to defeat at 283. With one, both
		// the retry (280) and a second route to 283 show. The player can therefore give up even
		// while holding a battery, and each of the two cases leaves at least one option.
		eighthContinentPage.AddOption("Out of batteries, you have to accept defeat.", "283", new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		eighthContinentPage.AddOption("You can use another battery to try again.", "280", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		eighthContinentPage.AddOption("Not wishing to waste any more of your valuable equipment, you decide to accept defeat.", "283", new InventoryItemPresentOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		return eighthContinentPage;
	}

	/// <summary>
	/// The drainpipe option (304) has no condition. Each grapnel option needs two items and shares
	/// the rope requirement. For example, a player with the rope, the garden fork and the earwig
	/// pincer sees all three options, while one with the rope alone sees only 304.
	/// </summary>
	protected EighthContinentPage CreatePage_566()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("566");
		eighthContinentPage.AddOption("You must attempt to pull the drainpipe from its loosened moorings, and thereby span the gap with it.", "304");
		eighthContinentPage.AddOption("Or you could take your rope and metal garden fork end, and fashion a grapnel instead?", "303", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_GARDEN_FORK)));
		eighthContinentPage.AddOption("Will you take your rope and Earwig Pincer Blade, and fashion a grapnel?", "911", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EARWIG_PINCER)));
		return eighthContinentPage;
	}

	protected EighthContinentPage CreatePage_567()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("567");
		eighthContinentPage.AddOption("Continue.", "424");
		return eighthContinentPage;
	}

	/// <summary>
	/// Adds one to "socialite_counter". Both warning lines need either page 165 or page 193 to have
	/// been visited, while the demand for the brother (426) is always offered.
	/// </summary>
	protected EighthContinentPage CreatePage_568()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("568");
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
		eighthContinentPage.AddOption("\"I've come here to warn you of a grave danger to your people!\"", "433", new OrOptionCondition(new PageVisitedOptionCondition("165"), new PageVisitedOptionCondition("193")));
		eighthContinentPage.AddOption("\"I come to warn you that there is a secret society scheming against you.\"", "440", new OrOptionCondition(new PageVisitedOptionCondition("165"), new PageVisitedOptionCondition("193")));
		eighthContinentPage.AddOption("\"I'm here to collect my baby brother... and I understand that you have him.\"", "426");
		return eighthContinentPage;
	}

	/// <summary>
	/// Adds one to "completionist_counter" and one to mind. The 570 question hides once asked,
	/// while 571 is always available.
	/// </summary>
	protected EighthContinentPage CreatePage_569()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("569");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		eighthContinentPage.AddOption("\"Are all the children here kidnapped?\"", "570", new PageNotVisitedOptionCondition("570"));
		eighthContinentPage.AddOption("\"Who brought my brother here?\"", "571");
		return eighthContinentPage;
	}

	/// <summary>
	/// Costs five body and adds one to "completionist_counter". Its two options are complementary
	/// on page 569.
	/// </summary>
	protected EighthContinentPage CreatePage_570()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("570");
		eighthContinentPage.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		// If 569 was already visited, only 571 is offered. Otherwise only 569 is offered, and 569
		// then hides its own 570 question because 570 is now visited. Either order therefore
		// reaches 571.
		eighthContinentPage.AddOption("\"So who brought my brother here?\"", "571", new PageVisitedOptionCondition("569"));
		eighthContinentPage.AddOption("\"And is my brother here?\"", "569", new PageNotVisitedOptionCondition("569"));
		return eighthContinentPage;
	}

	/// <summary>
	/// The Hazmat line to 574 shows only if page 528, the arm lock threat, was visited. The other
	/// three questions have no conditions.
	/// </summary>
	protected EighthContinentPage CreatePage_571()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("571");
		eighthContinentPage.AddOption("\"Someone's whose followers need to wear Hazmat suits?!\"", "574", new PageVisitedOptionCondition("528"));
		eighthContinentPage.AddOption("\"So you won't actually tell me who that is?\"", "575");
		eighthContinentPage.AddOption("\"Will you at least tell me who kidnapped my brother in the first place?\"", "572");
		eighthContinentPage.AddOption("\"Were my parents also imprisoned here?\"", "573");
		return eighthContinentPage;
	}

	/// <summary>
	/// This page and CreatePage_573 form a pair. Each offers the other's question until that page
	/// is visited, then switches to 576. For example, going 572 then 573 means 573 sees 572 as
	/// visited and offers only 576.
	/// </summary>
	protected EighthContinentPage CreatePage_572()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("572");
		eighthContinentPage.AddOption("\"Were my parents also imprisoned here?\"", "573", new PageNotVisitedOptionCondition("573"));
		eighthContinentPage.AddOption("\"But why were my brother and parents separated?\"", "576", new PageVisitedOptionCondition("573"));
		return eighthContinentPage;
	}

	/// <summary>
	/// Mirrors CreatePage_572 with the roles of 572 and 573 swapped, so 576 becomes available after
	/// both questions are asked, in either order.
	/// </summary>
	protected EighthContinentPage CreatePage_573()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("573");
		eighthContinentPage.AddOption("\"Who kidnapped my brother in the first place?\"", "572", new PageNotVisitedOptionCondition("572"));
		eighthContinentPage.AddOption("\"But why were my brother and parents separated?\"", "576", new PageVisitedOptionCondition("572"));
		return eighthContinentPage;
	}
}
