public partial class EighthContinentStory : Story {
    /// <summary>
    /// Builds page 157, a question put to the miner. Each visit adds one to the "mines" counter,
    /// which 158 also raises, so both pages draw on one question budget. The options fall into two
    /// groups on that counter: CounterMoreThanOptionCondition with 4 gives the time-out choices,
    /// and CounterLessThanOptionCondition with 5 gives the in-time questions. Read as strict
    /// comparisons, as the names say, an integer count falls in exactly one group. For example, a
    /// count of 5 shows only the time-out group, and a count of 4 shows only the in-time group.
    /// </summary>
    protected EighthContinentPage CreatePage_157() {
		EighthContinentPage page = new EighthContinentPage ("157");
		// Counted on every visit, so looping between 157 and 158 uses up the budget. If the
		// counter starts at zero and each visit is counted before the options are tested, the
		// fifth combined visit is the first to reach the time-out group.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("mines", amount: 1));
		// The three time-out exits form a chain based on which return pages have already been
		// seen. 160 comes first, 2145 once 160 is visited, and 2146 once both are. The visited and
		// not-visited pairs rule each other out, so at most one of the three exits appears.
		page.AddOption ("You've run out of time. You'll make your apologies and leave.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageNotVisitedOptionCondition("160")));
        // Guarded on 158 not being visited, while the next option needs 158 visited. So once time
        // is up, exactly one late question sits beside the exit: the way out if not yet asked,
        // otherwise final advice.
        page.AddOption("Time is ticking and you feel rising panic... but you could quickly ask about exit strategies?", "2153", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageNotVisitedOptionCondition("158")));
        page.AddOption("It's well and truly time to go, yet this man is a vital resource: quickly ask if he has any final advice?", "2154", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageVisitedOptionCondition("158")));
		page.AddOption ("Yet again, you've run out of time. You'll make your apologies and leave.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("Time's up for on this, your third foray into the night. At last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		// The in-time way-out question hides once 158 is seen. Final tips (159) appear only after
		// 158, so the way out is always asked before the closing tips.
		page.AddOption ("\"Even if I find my brother and convince the General, what's the best way out of here?\"", "158", new AndOptionCondition(new CounterLessThanOptionCondition("mines", 5), new PageNotVisitedOptionCondition("158")));
		page.AddOption ("\"Any final tips?\"", "159", new AndOptionCondition(new CounterLessThanOptionCondition("mines", 5), new PageVisitedOptionCondition("158")));
		return page;
	}
	/// <summary>
	/// Builds page 158, the miner's answer about the way out. It shares the "mines" budget with 157
	/// and also adds one to mind on each visit. Its late options mirror 157's, except that the late
	/// final-advice choice has no visited-page guard.
	/// </summary>
	protected EighthContinentPage CreatePage_158() {
		EighthContinentPage page = new EighthContinentPage ("158");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("mines", amount: 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(amount: 1));
		page.AddOption ("You've run out of time. You'll make your apologies and leave.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageNotVisitedOptionCondition("160")));
        // Offered only if 157 was never visited, so a late question about reaching the General can
        // still be asked once.
        page.AddOption("Why go beyond your allotted time? On the other hand, this is your last chance to ask this man how to get to talk to the General...", "2155", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageNotVisitedOptionCondition("157")));
        // Unlike the same choice on 157, this has no visited check, so it shows whenever the
        // counter is over the threshold.
        page.AddOption("It's well and truly time to go, yet this man is a vital resource: quickly ask if he has any final advice?", "2154", new CounterMoreThanOptionCondition("mines", 4));
		page.AddOption ("Yet again, you've run out of time. You'll make your apologies and leave.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("Time's up for on this, your third foray into the night. At last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		// Neither in-time question has a visited guard. The player can go back to 157 more than
		// once, and each round trip adds two to "mines".
		page.AddOption ("\"But how can I get to talk to the General?\"", "157", new CounterLessThanOptionCondition("mines", 5));
		page.AddOption ("\"Any final tips?\"", "159", new CounterLessThanOptionCondition("mines", 5));
		return page;
	}
	/// <summary>
	/// Builds page 159, which closes the miner conversation. It adds three to mind and gives
	/// completionist credit using the counter action's default amount. The exit chain here has no
	/// counter guard, so the player leaves through 160, 2145 or 2146 depending only on which of
	/// those have been seen.
	/// </summary>
	protected EighthContinentPage CreatePage_159() {
		EighthContinentPage page = new EighthContinentPage ("159");
		page.AddPageVisitAction(new AlterMindPageVisitAction(amount: 3));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter"));
		page.AddOption ("You thank the miner once more, before heading back towards the town square.", "160", new PageNotVisitedOptionCondition("160"));
		page.AddOption ("You thank the miner and, once again, head back towards the town square.", "2145", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("You thank the miner and, for the third time, head back towards the town square.", "2146", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		return page;
	}
	/// <summary>
	/// Builds page 160, the town-square hub. The trader route is unconditional. The mines, bar and
	/// gathering routes each disappear after their page is visited, so once all three are seen only
	/// 161 is left.
	/// </summary>
	protected EighthContinentPage CreatePage_160() {
		EighthContinentPage page = new EighthContinentPage ("160");
		page.AddOption ("Return to the trader.", "161");
		page.AddOption ("Do you want to see if anyone down in the mines knows where Ben could be?", "151", new PageNotVisitedOptionCondition("151"));
		page.AddOption ("Do you want to head for 'Bar Rax'?", "152", new PageNotVisitedOptionCondition("152"));
		page.AddOption ("Do you wish to approach the small gathering of people who just brushed past you?", "153", new PageNotVisitedOptionCondition("153"));
		return page;
	}
	/// <summary>
	/// Builds page 161, the trader. It gives completionist credit and always leads on to 164.
	/// </summary>
	protected EighthContinentPage CreatePage_161() {
		EighthContinentPage page = new EighthContinentPage ("161");
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter"));
		page.AddOption ("Finished trading?", "164");
		return page;
	}
	/// <summary>
	/// Builds page 162, where the pamphlet is picked up. It adds one gathering step and two mind,
	/// adds the pamphlet item, and counts it in document_counter. These are visit actions, so the
	/// item is added whichever option follows, including the discard route to 145.
	/// </summary>
	protected EighthContinentPage CreatePage_162() {
		EighthContinentPage page = new EighthContinentPage ("162");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("gathering", amount: 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(amount: 2));
		page.AddPageVisitAction (new AddInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_DR_GRAHAM_PAMPHLET));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter"));
		page.AddOption ("Will you read on?", "165");
		page.AddOption ("Or will you discard the booklet and go back to the square?", "145");
		return page;
	}
	/// <summary>
	/// Builds page 163, a detour before the pamphlet that costs six mind and one gathering step.
	/// Arriving at 162 from here leaves "gathering" one step higher than going there directly.
	/// </summary>
	protected EighthContinentPage CreatePage_163() {
		EighthContinentPage page = new EighthContinentPage ("163");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("gathering", amount: 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(amount: -6));
		page.AddOption ("Now to retrieve the book...", "162");
		page.AddOption ("Or will you forget the booklet and go back to the square?", "145");
		return page;
	}
	/// <summary>
	/// Builds page 164, after trading. It adds one to mind, then routes on the poem item. The
	/// missing and present conditions on the same item leave exactly one "Continue." visible: 2204
	/// without the poem, 2205 with it.
	/// </summary>
	protected EighthContinentPage CreatePage_164() {
		EighthContinentPage page = new EighthContinentPage ("164");
		page.AddPageVisitAction (new AlterMindPageVisitAction (1));
		page.AddOption ("Continue.", "2204", new InventoryItemMissingOptionCondition_PlainOptionButton (EighthContinentInventoryItemFactory.ITEM_ID_POEM));
		page.AddOption ("Continue.", "2205", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_POEM));
		return page;
	}
	/// <summary>
	/// Builds page 165, which opens the pamphlet. It adds a gathering step and completionist
	/// credit, then offers the two sections, 167 and 166, in either order.
	/// </summary>
	protected EighthContinentPage CreatePage_165() {
		EighthContinentPage page = new EighthContinentPage ("165");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("gathering", amount: 1));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter"));
		page.AddOption ("Will you read the section called 'How to break this news to the General'?", "167");
		page.AddOption ("Will you read 'How we'll get you out afterwards'?", "166");
		return page;
	}
	/// <summary>
	/// Builds page 166, the section on getting out, with time-outs set by "gathering" at thresholds
	/// 3 and 4. Assume the counter starts at zero and each visit is counted first. Then 162, 165,
	/// 166 gives 1, 2, 3 and the in-time options show. Going 163, 162, 165, 166 gives 4, and the
	/// time-out group shows instead.
	/// </summary>
	protected EighthContinentPage CreatePage_166() {
		EighthContinentPage page = new EighthContinentPage ("166");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("gathering", amount: 1));
		// The same 160, 2145, 2146 exit chain as on the miner pages, keyed on "gathering" instead
		// of "mines".
		page.AddOption ("This is as much time as you wanted to allow yourself here. You'll head back to the square.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageNotVisitedOptionCondition("160")));
		// Late reading of the General section, offered only while 167 is unseen. 2143 acts as
		// 167's over-time form.
		page.AddOption ("At the expense of your peace of mind, you could read the section called 'How to break this news to the General'.", "2143", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageNotVisitedOptionCondition("167")));
		// Late stash search, shown whenever the counter is over the threshold. 2144 stands in for
		// 168 once time is up.
		page.AddOption ("Forget the time pressure: go and search for the stash!", "2144", new CounterMoreThanOptionCondition("gathering", 3));
		page.AddOption ("Time is pressing once again. You will return to the square, as you originally planned.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("Time's up for on this, your third foray into the night. At last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		// Hidden once 167 or its late form 2143 has been seen, so the General section is offered
		// again only if neither has been read.
		page.AddOption ("Will you read the section called 'How to break this news to the General'?", "167", new AndOptionCondition(new CounterLessThanOptionCondition("gathering", 4), new PageNotVisitedOptionCondition("2143"), new PageNotVisitedOptionCondition("167")));
		page.AddOption ("Or will you go and search the stash?", "168", new CounterLessThanOptionCondition("gathering", 4));
		return page;
	}
	/// <summary>
	/// Builds page 167, the General section, which mirrors 166. It adds a gathering step, the
	/// seismic readings item and a document_counter credit. 2147 is the over-time form of reading
	/// 166.
	/// </summary>
	protected EighthContinentPage CreatePage_167() {
		EighthContinentPage page = new EighthContinentPage ("167");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("gathering", amount: 1));
		page.AddPageVisitAction (new AddInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter"));
		page.AddOption ("This is as much time as you wanted to allow yourself here. You'll head back to the square.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageNotVisitedOptionCondition("160")));
		page.AddOption ("At the cost of precious seconds you can ill afford, will you read the page entitled 'How we'll get you out afterwards'?", "2147", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageNotVisitedOptionCondition("166")));
		page.AddOption ("Forget the time pressure: go and search for the stash!", "2144", new CounterMoreThanOptionCondition("gathering", 3));
		page.AddOption ("Time is pressing once again. You will return to the square, as you originally planned.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("Time's up for on this, your third foray into the night. At last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		// Offered only while 166 is unseen, so moving from 167 to 166 never loops back to an
		// already read section.
		page.AddOption ("Will you read 'How we'll get you out afterwards'?", "166", new AndOptionCondition(new CounterLessThanOptionCondition("gathering", 4), new PageNotVisitedOptionCondition("166")));
		page.AddOption ("Or will you go and search the stash?", "168", new CounterLessThanOptionCondition("gathering", 4));
		return page;
	}
	/// <summary>
	/// Builds page 168, the stash. It adds two mind and completionist credit, and its single option
	/// always leads to 1933.
	/// </summary>
	protected EighthContinentPage CreatePage_168() {
		EighthContinentPage page = new EighthContinentPage ("168");
		page.AddPageVisitAction (new AlterMindPageVisitAction(amount: 2));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter"));
		page.AddOption ("You scavenge inside.", "1933");
		return page;
	}
	/// <summary>
	/// Builds page 169, watching the argument in Bar Rax. It adds one to "bar_rax". The pacifist
	/// remark leads to 170 and is offered only while 170 is unseen; the "clenched fists" line to
	/// 175 is always there.
	/// </summary>
	protected EighthContinentPage CreatePage_169() {
		EighthContinentPage page = new EighthContinentPage ("169");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("bar_rax", amount: 1));
		page.AddOption ("You interrupt by saying that Dr Graham simply sounds like what people used to call a pacifist.", "170", new PageNotVisitedOptionCondition("170"));
		page.AddOption ("Say: \"Surely it is ludicrous to discuss such a question by means of trading clenched fists!?\"", "175");
		return page;
	}
	/// <summary>
	/// Builds page 170, which costs seven mind and adds a bar_rax step. It offers 169 only while
	/// 169 is unseen, so each of the two pages is seen at most once before both lead to 175.
	/// </summary>
	protected EighthContinentPage CreatePage_170() {
		EighthContinentPage page = new EighthContinentPage ("170");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("bar_rax", amount: 1));
		page.AddPageVisitAction (new AlterMindPageVisitAction(amount: -7));
		page.AddOption ("Continue to observe?", "169", new PageNotVisitedOptionCondition("169"));
		page.AddOption ("Say: \"Surely it is ludicrous to discuss such a question by means of trading clenched fists!?\"", "175");
		return page;
	}
	/// <summary>
	/// Builds page 171, the cordon check. Each visit adds one to "cordon" and removes the pin badge
	/// item. Below 2, the explanation, pass, dog-tags and run choices show. Above 1, only the
	/// forced pass to 682 shows, besides the item options that have no cordon guard.
	/// </summary>
	protected EighthContinentPage CreatePage_171() {
		EighthContinentPage page = new EighthContinentPage ("171");
		page.AddPageVisitAction (new AlterMindPageVisitAction (amount: 3));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("cordon", amount: 1));
		page.AddPageVisitAction (new RemoveInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE));
		// Both spoken explanations, here and two options down, lead to 684.
		page.AddOption ("Explain that you are an assistant to Dr Graham and have been here reporting to the General?", "684", new CounterLessThanOptionCondition("cordon", 2));
		// The pass and dog-tags options each need the item held, their follow-up page unseen and
		// "cordon" below 2.
		page.AddOption ("Will you show them your Prospective Phalanx Recruit Pass?", "675", new AndOptionCondition (new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS), new PageNotVisitedOptionCondition ("675"), new CounterLessThanOptionCondition("cordon", 2)));
		page.AddOption ("Show them the dog tags?", "676", new AndOptionCondition(new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS), new PageNotVisitedOptionCondition ("676"), new CounterLessThanOptionCondition("cordon", 2)));
        // The Battle Totem and Brigadier's Recommendation options check only the item. They can
        // appear on any visit, including next to the forced pass.
        page.AddOption("Show them the Battle Totem that the General awarded you?", "677", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTLE_TOTEM));
        page.AddOption ("Show them the Brigadier's Recommendation?", "679", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_BRIGADIERS_RECOMMENDATION));
		page.AddOption ("Try to explain that you have no more identification because you were only here visiting?", "684", new CounterLessThanOptionCondition("cordon", 2));
		page.AddOption ("Make a run for it?", "681", new CounterLessThanOptionCondition("cordon", 2));
		page.AddOption ("But before you can act, the soldier is saying, \"What you've provided is sufficient. Lead on.\"", "682", new CounterMoreThanOptionCondition("cordon", 1));
		return page;
	}
	/// <summary>
	/// Builds page 172, the Brigadier's speech. It adds a bar_rax step and gives the dog tags item.
	/// Its time-out split at 4 and 5 shares the "bar_rax" counter with 169, 170, 173, 175 and 177.
	/// Counting from zero, 169, 175, 172 gives 3 and 173 gives 4, still in time. Going 169, 170,
	/// 175, 172, 173 reaches 5 on 173, so the late choices show there.
	/// </summary>
	protected EighthContinentPage CreatePage_172() {
		EighthContinentPage page = new EighthContinentPage ("172");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("bar_rax", amount: 1));
		page.AddPageVisitAction (new AddInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
		page.AddOption ("It seems a shame that you didn't interject sooner, as perhaps you'd have longer to talk to this man. As it is, it is time to head back to the square, bidding the Brigadier goodbye.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageNotVisitedOptionCondition("160")));
        // Persuasion, late here or in time further down, is gated on page "045" being unseen. The
        // in-time route leads to 044.
        page.AddOption("You may regret tarrying here any longer... but persuade the man against the violent philosophy that he clearly lives by?", "2148", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageNotVisitedOptionCondition("045")));
        // Late form of the question on 173, shown whenever the counter is over the threshold.
        page.AddOption ("This will cost you precious seconds you cannot spare, but ask him what he wants you to do?", "2150", new CounterMoreThanOptionCondition("bar_rax", 4));
		page.AddOption ("It seems a shame that you didn't interject sooner, as perhaps you'd have longer to talk to this man. As it is, it is time to head back to the square, bidding the Brigadier goodbye.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("Time's up for on this, your third foray into the night. Leave the Brigadier behind and, at last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		page.AddOption ("Ask him what he wants you to do?", "173", new CounterLessThanOptionCondition("bar_rax", 5));
		page.AddOption ("Try to persuade the Brigadier to give up the violent philosophy that he clearly lives by?", "044", new AndOptionCondition(new CounterLessThanOptionCondition("bar_rax", 5), new PageNotVisitedOptionCondition("045")));
		return page;
	}
	/// <summary>
	/// Builds page 173, asking what the Brigadier wants. It follows the same bar_rax split as 172.
	/// The in-time dog-tags question needs 172 visited, the page that gives the tags.
	/// </summary>
	protected EighthContinentPage CreatePage_173() {
		EighthContinentPage page = new EighthContinentPage ("173");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("bar_rax", amount: 1));
		page.AddOption ("It seems a shame that you didn't interject sooner, as perhaps you'd have longer to talk to this man. As it is, it is time to head back to the square, bidding the Brigadier goodbye.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageNotVisitedOptionCondition("160")));
		page.AddOption ("This is too important to worry about the ticking clock: persuade the man against his violent philosophy?", "2148", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageNotVisitedOptionCondition("045")));
		// Late dog-tags question, 2149. Unlike its in-time form, it has no 172 visited check.
		page.AddOption ("You have no time for this, but you just have to ask what the Dog Tags are for?", "2149", new CounterMoreThanOptionCondition("bar_rax", 4));
		page.AddOption ("It seems a shame that you didn't interject sooner, as perhaps you'd have longer to talk to this man. As it is, it is time to head back to the square, bidding the Brigadier goodbye.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("Time's up for on this, your third foray into the night. Leave the Brigadier behind and, at last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		page.AddOption ("Ask him what the dog tags are for?", "174", new AndOptionCondition(new PageVisitedOptionCondition("172"), new CounterLessThanOptionCondition("bar_rax", 5)));
		page.AddOption ("Interrupt him and instead try to persuade the man to give up his violent philosophy?", "044", new AndOptionCondition(new CounterLessThanOptionCondition("bar_rax", 5), new PageNotVisitedOptionCondition("045")));
		return page;
	}
	/// <summary>
	/// Builds page 174, which closes the Bar Rax thread with four mind and completionist credit.
	/// All three exits share one label, so the chain step from 160 to 2145 to 2146 depends only on
	/// pages already visited.
	/// </summary>
	protected EighthContinentPage CreatePage_174() {
		EighthContinentPage page = new EighthContinentPage ("174");
		page.AddPageVisitAction (new AlterMindPageVisitAction(amount: 4));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter"));
		page.AddOption ("Bidding the Brigadier goodbye, you leave 'Bar Rax', and head back towards the town square.", "160", new PageNotVisitedOptionCondition("160"));
		page.AddOption ("Bidding the Brigadier goodbye, you leave 'Bar Rax', and head back towards the town square.", "2145", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("Bidding the Brigadier goodbye, you leave 'Bar Rax', and head back towards the town square.", "2146", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		return page;
	}
	/// <summary>
	/// Builds page 175, which adds a bar_rax step and two mind. It always offers hearing the
	/// Brigadier out at 172 or persuading him at 044.
	/// </summary>
	protected EighthContinentPage CreatePage_175() {
		EighthContinentPage page = new EighthContinentPage ("175");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("bar_rax", amount: 1));
		page.AddPageVisitAction (new AlterMindPageVisitAction(amount: 2));
		page.AddOption ("Will you hear him out?", "172");
		page.AddOption ("Or will you try to persuade the Brigadier to give up the violent philosophy that he clearly lives by?", "044");
		return page;
	}
	/// <summary>
	/// Builds page 176, with one unconditional route to 605.
	/// </summary>
	protected EighthContinentPage CreatePage_176() {
		EighthContinentPage page = new EighthContinentPage ("176");
		page.AddOption ("Fight!", "605");
		return page;
	}
	/// <summary>
	/// Builds page 177, after a failed persuasion, which costs six mind and adds a bar_rax step.
	/// Trying again at 044 has no guard, so it stays available even over time.
	/// </summary>
	protected EighthContinentPage CreatePage_177() {
		EighthContinentPage page = new EighthContinentPage ("177");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("bar_rax", amount: 1));
		page.AddPageVisitAction (new AlterMindPageVisitAction(amount: -6));
		page.AddOption ("Try to persuade him again?", "044");
		// Needs 172 heard and 174 unseen. Its late counterpart, 2152, uses the same page checks.
		page.AddOption ("Apologise and ask to know what the dog tags are for.", "174", new AndOptionCondition(new CounterLessThanOptionCondition("bar_rax", 5), new PageVisitedOptionCondition("172"), new PageNotVisitedOptionCondition("174")));
        // Shown only while 172 is unseen. 2151 is its over-time form.
        page.AddOption("Let the man speak.", "172", new AndOptionCondition(new CounterLessThanOptionCondition("bar_rax", 5), new PageNotVisitedOptionCondition("172")));
		page.AddOption ("You would like to hear what this man has to say, but time is short. You make your excuses and return to the square.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageNotVisitedOptionCondition("160")));
        page.AddOption("You're running late, and it might cost you... but you want to hear more from this man!", "2151", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageNotVisitedOptionCondition("172")));
        page.AddOption ("It will cost you dearly in angst, for the clock is ticking, but you'll hang on for long enough to ask what the dog tags are for.", "2152", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("172"), new PageNotVisitedOptionCondition("174")));
        page.AddOption ("You would like to hear what this man has to say, but time is short. You make your excuses and return to the square.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("You would like to hear what this man has to say, but time is short. You make your excuses and return to the square.", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		return page;
	}
	/// <summary>
	/// Builds page 178, which sets its time units to zero and trades two cash for five body, with
	/// the coin sound. The only option moves on to 231.
	/// </summary>
	protected EighthContinentPage CreatePage_178() {
		EighthContinentPage page = new EighthContinentPage ("178");
		page.SetTimeUnits (0);
		page.AddPageVisitAction (new AlterBodyPageVisitAction(amount: 5));
		page.AddPageVisitAction(new AlterCashPageVisitAction(amount: -2));
		page.AddSoundEffect ("sounds/coins", 0f, 1f);
		page.AddOption ("Something is happening across the room...", "231");
		return page;
	}
	/// <summary>
	/// Builds page 179, which costs the same two cash as 178 but gives two mind and three body
	/// instead of five body. It also leads to 231.
	/// </summary>
	protected EighthContinentPage CreatePage_179() {
		EighthContinentPage page = new EighthContinentPage ("179");
		page.SetTimeUnits (0);
		page.AddPageVisitAction (new AlterMindPageVisitAction(amount: 2));
		page.AddPageVisitAction (new AlterBodyPageVisitAction(amount: 3));
		page.AddPageVisitAction(new AlterCashPageVisitAction(amount: -2));
		page.AddSoundEffect ("sounds/coins", 0f, 1f);
		page.AddOption ("Something is happening across the room...", "231");
		return page;
	}
	/// <summary>
	/// Builds page 180, which branches on whether page 111 was visited. The two pairs use opposite
	/// conditions, so exactly one pair of choices shows. 254 is also reachable from 184.
	/// </summary>
	protected EighthContinentPage CreatePage_180() {
		EighthContinentPage page = new EighthContinentPage ("180");
		page.AddOption ("Dr Graham has remembered the appointment. Do you say that you've come as requested?", "181", new PageVisitedOptionCondition("111"));
		page.AddOption ("This is an appointment that you'd rather not keep. You ignore her.", "182", new PageVisitedOptionCondition("111"));
		page.AddOption ("Will you approach this hooded figure?", "254", new PageNotVisitedOptionCondition("111"));
		page.AddOption ("Or will you get away from this stranger as soon as possible?", "184", new PageNotVisitedOptionCondition("111"));
		return page;
	}
	/// <summary>
	/// Builds page 181, which gives completionist credit. Having read 165 (the pamphlet) leads to
	/// 183; otherwise the player asks to be told, at 193. Going straight to the Watchtower at 256
	/// is always offered.
	/// </summary>
	protected EighthContinentPage CreatePage_181() {
		EighthContinentPage page = new EighthContinentPage ("181");
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter"));
		page.AddOption ("\"I know all about the earthquake prediction. You want me to talk to the General. I just need to know how to get inside the Watchtower.\"", "183", new PageVisitedOptionCondition("165"));
		page.AddOption ("\"Ok. Tell me. And then explain how to get into the Watchtower.\"", "193", new PageNotVisitedOptionCondition("165"));
        page.AddOption("Bid her farewell and go straight to the Watchtower?", "256");
        return page;
	}
	/// <summary>
	/// Builds page 182, where ignoring her still adds five cash with the coin sound, then leads
	/// back to 181.
	/// </summary>
	protected EighthContinentPage CreatePage_182() {
		EighthContinentPage page = new EighthContinentPage ("182");
		page.AddPageVisitAction(new AlterCashPageVisitAction(amount: 5));
		page.AddSoundEffect ("sounds/coins", 0f, 1f);
		page.AddOption ("You will at least hear her out.", "181");
		return page;
	}
	/// <summary>
	/// Builds page 183, which adds four mind. Each question comes in a pair keyed on whether 167 or
	/// 166 was read, and the wording switches to a reminder once the section is seen.
	/// </summary>
	protected EighthContinentPage CreatePage_183() {
		EighthContinentPage page = new EighthContinentPage ("183");
		page.AddPageVisitAction (new AlterMindPageVisitAction(amount: 4));
		page.AddOption ("\"How on earth do I explain this horrific prediction to the General?\"", "190", new PageNotVisitedOptionCondition("167"));
		page.AddOption ("\"Remind me: how on earth do I explain this horrific prediction to the General?\"", "191", new PageVisitedOptionCondition("167"));
		page.AddOption ("\"How do I escape The Chasm after I've talked to the General?\"", "187", new PageNotVisitedOptionCondition("166"));
		page.AddOption ("\"Refresh my memory: how do I escape The Chasm after I've talked to the General?\"", "189", new PageVisitedOptionCondition("166"));
		// The three stash options cover every case where 166, 167 or both were visited, and each
		// also needs 1934 unvisited. The cases rule each other out, so at most one shows, and none
		// if neither section was read.
		page.AddOption ("\"I didn't manage to retrieve what was in the stash... what did I miss?\"", "188", new AndOptionCondition(new PageVisitedOptionCondition("166"), new PageNotVisitedOptionCondition("167"), new PageNotVisitedOptionCondition("1934")));
		page.AddOption ("\"I didn't manage to retrieve what was in the stash... what did I miss?\"", "188", new AndOptionCondition(new PageNotVisitedOptionCondition("166"), new PageVisitedOptionCondition("167"), new PageNotVisitedOptionCondition("1934")));
		page.AddOption ("\"I didn't manage to retrieve what was in the stash... what did I miss?\"", "188", new AndOptionCondition(new PageVisitedOptionCondition("166"), new PageVisitedOptionCondition("167"), new PageNotVisitedOptionCondition("1934")));
		page.AddOption ("Bid her farewell and go straight to the Watchtower?", "192");
		return page;
	}
	/// <summary>
	/// Builds page 184, fleeing the stranger, which adds one mind and offers three responses.
	/// Facing the person leads to the same 254 as approaching from 180.
	/// </summary>
	protected EighthContinentPage CreatePage_184() {
		EighthContinentPage page = new EighthContinentPage ("184");
		page.AddPageVisitAction (new AlterMindPageVisitAction(amount: 1));
		page.AddOption ("Stamp on the toes of your pursuer, and run for it?", "252");
		page.AddOption ("Stop, and face the person?", "254");
		page.AddOption ("Shout, \"Get away!\" and run?", "255");
		return page;
	}
	/// <summary>
	/// Builds page 185, which adds four mind and offers four combinations of taking or refusing the
	/// Hack and staying or leaving.
	/// </summary>
	protected EighthContinentPage CreatePage_185() {
		EighthContinentPage page = new EighthContinentPage ("185");
		page.AddPageVisitAction (new AlterMindPageVisitAction(amount: 4));
		page.AddOption ("Will you take the Hack, and hear her out?", "258");
		page.AddOption ("Will you refuse the Hack, instead saying that all you want is the truth?", "259");
		page.AddOption ("Will you refuse the Hack... and refuse to listen to her any longer?", "260");
		page.AddOption ("Will you take the Hack, but then leave anyway?", "261");
		return page;
	}
	/// <summary>
	/// Builds page 186. It uses the same paired pattern on 166 and 167 as 183, with reminder
	/// wording once a section is read. The farewell route to 192 is unconditional.
	/// </summary>
	protected EighthContinentPage CreatePage_186() {
		EighthContinentPage page = new EighthContinentPage ("186");
        page.AddOption("\"Never mind that. I need to know how to escape The Chasm after I've talked to the General.\"", "196", new PageNotVisitedOptionCondition("166"));
        page.AddOption("\"Never mind that. How will I escape The Chasm? Run me through that escape plan again.\"", "195", new PageVisitedOptionCondition("166"));
		page.AddOption ("\"My question is more important. How on earth do I explain this horrific prediction to the General?\"", "197", new PageNotVisitedOptionCondition("167"));
		page.AddOption ("\"My question is more important. Remind me: how on earth do I explain this horrific prediction to the General?\"", "199", new PageVisitedOptionCondition("167"));
		page.AddOption ("Bid her farewell and go straight to the Watchtower while there's still time?", "192");
		return page;
	}
	/// <summary>
	/// Builds page 187. Its stash options use the same three-way split on 166, 167 and 1934 as 183,
	/// leading to 194, and the General questions pair on 167.
	/// </summary>
	protected EighthContinentPage CreatePage_187() {
		EighthContinentPage page = new EighthContinentPage ("187");
		page.AddOption ("\"Forget it. I need to check out that stash.\"", "194", new AndOptionCondition(new PageVisitedOptionCondition("166"), new PageNotVisitedOptionCondition("167"), new PageNotVisitedOptionCondition("1934")));
		page.AddOption ("\"Forget it. I need to check out that stash.\"", "194", new AndOptionCondition(new PageNotVisitedOptionCondition("166"), new PageVisitedOptionCondition("167"), new PageNotVisitedOptionCondition("1934")));
		page.AddOption ("\"Forget it. I need to check out that stash.\"", "194", new AndOptionCondition(new PageVisitedOptionCondition("166"), new PageVisitedOptionCondition("167"), new PageNotVisitedOptionCondition("1934")));
		page.AddOption ("\"My question is more important. How on earth do I explain this horrific prediction to the General?\"", "197", new PageNotVisitedOptionCondition("167"));
		page.AddOption ("\"My question is more important. Remind me: how on earth do I explain this horrific prediction to the General?\"", "199", new PageVisitedOptionCondition("167"));
		page.AddOption ("Bid her farewell and go straight to the Watchtower while there's still time?", "192");
		return page;
	}
}
