/*
 * Builds the pages of an interactive story on demand, turning a page id into a populated
 * EighthContinentPage. GetPage finds a creator method by reflection, naming it "CreatePage_" plus
 * the id, and falls back to an empty page of that id when none matches. Each creator sets up one
 * page: an optional checkpoint, popup and sounds, then visit actions that change flags, counters,
 * inventory, cash, mind or combat cards, then options that point at other page ids. Many options
 * carry conditions built from page-visited, counter and inventory checks, combined with And and
 * Or. These let hub pages such as 016, 020 and 048 offer changing choices as the player explores.
 */
using System;

public partial class EighthContinentStory : Story {

	public EighthContinentStory()
	{
		// The id must match a creator suffix exactly: "001" resolves to CreatePage_001, the
		// prologue page.
		SetStartPageId("001");
	}
	
	// Can override this method to customise Page creation
	public override Page GetPage(string pageId)
	{
		EighthContinentPage page = null;	
		// GetType returns the runtime type, so a subclass that declares further protected
		// CreatePage_ methods has them found here too.
		System.Type type = GetType();
		// NonPublic | Instance is needed because every creator is declared protected; without
		// NonPublic the lookup returns null and every page would be the empty fallback. The match
		// is on the exact string: GetPage("5") looks for CreatePage_5 and does not reach
		// CreatePage_005.
		System.Reflection.MethodInfo method = type.GetMethod ("CreatePage_" + pageId, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
	
		// An id with no matching creator still yields a page, but one with no options, actions or
		// sounds.
		if (method != null)
		{
			// Creators take no parameters, hence the null argument array. The cast requires the
			// creator to return an EighthContinentPage. Anything thrown inside a creator comes
			// back from Invoke wrapped in a TargetInvocationException.
			page = (EighthContinentPage)method.Invoke(this, null);
		}
		else
		{
			// No scripted story page exists
			page = new EighthContinentPage(pageId);
		}
		return page;
	}

	/// <summary>
	/// Ids need not be numeric: "new_game" resolves here through the same string concatenation in
	/// GetPage.
	/// </summary>
	protected EighthContinentPage CreatePage_new_game()
	{
		EighthContinentPage page = new EighthContinentPage("new_game");
		
		page.AddOption("Choose your bookmark slot...", "choose_bookmark_slot");
		
		return page;
	}
	
	// This is a helper page that introduces Book 2
	protected EighthContinentPage CreatePage_001()
	{
		EighthContinentPage page = new EighthContinentPage("001");
		
		// Sets a checkpoint name on this page. Page 005 sets "Chapter 1" the same way.
		page.checkpointName = "Prologue";
		
		// Passes "stop" as the loop sound resource id, where other pages pass nothing.
		page.SetLoopSoundResourceId("stop");
		
		page.SetPopupMessage("Prologue");
		page.AddSoundEffect ("sounds/glory_and_wind", 0.0f, 1.0f);

		// Sets the "autosave" flag when the page is visited. Page 005 uses the same action to set
		// "ch_1".
		page.AddPageVisitAction(new SetFlagPageVisitAction("autosave"));		
		
		// The recap jumps to page 2126. Pages 002 to 004 form a separate linear chain that also
		// ends at 005.
		page.AddOption("Recap Book 1?", "2126");	

		// Goes straight to the Chapter 1 page.
		page.AddOption("Start Book 2 straight away?", "005");
	
		return page;
	}

	protected EighthContinentPage CreatePage_002()
	{
		EighthContinentPage page = new EighthContinentPage("002");
		// Each of 002, 003 and 004 offers one option to the next page, so the chain has no
		// branches.
		page.AddOption("Continue...", "003");

		return page;
	
	}
	
	protected EighthContinentPage CreatePage_003()
	{
		EighthContinentPage page = new EighthContinentPage("003");
		page.AddOption("Continue...", "004");

		return page;
		
	}
	
	protected EighthContinentPage CreatePage_004()
	{
		EighthContinentPage page = new EighthContinentPage("004");
		page.AddOption("Today, your journey recommences.", "005");

		return page;
		
	}
	
	protected EighthContinentPage CreatePage_005()
	{
		EighthContinentPage page = new EighthContinentPage("005");
		
		page.checkpointName = "Chapter 1";
		
		// The embedded newline puts the chapter title on a second line of the popup.
		page.SetPopupMessage("Chapter 1:\nDawn");
		page.AddSoundEffect ("sounds/glory_and_wind", 0.0f, 1.0f);
		
		page.AddPageVisitAction(new SetFlagPageVisitAction("ch_1"));
				
		// Leads to the persuasion at 006; 007 and 008 are its two outcomes.
		page.AddOption("Persuade Mum you'll be ok!","006");
		
		return page;
	}
		
	protected EighthContinentPage CreatePage_007()
	{
		EighthContinentPage page = new EighthContinentPage("007");

		// Persuading Mum is recorded only here. Page 009 reaches the same page 010 without
		// incrementing persuades_won.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("persuades_won",1));

		page.AddOption("You give Mum's hand one final squeeze.","010");
	
		return page;
	}
	
		protected EighthContinentPage CreatePage_008()
	{
		EighthContinentPage page = new EighthContinentPage("008");

		// Loops back to 006 so the persuasion can be retried.
		page.AddOption("Try some other persuasive arguments? (Play again?!)","006");
		
		page.AddOption("Leave your mother as she is.","009");                                 
                                       
		return page;
	}
	
	
	protected EighthContinentPage CreatePage_009()
	{
		EighthContinentPage page = new EighthContinentPage("009");

		// Same text and target as the option on 007. Only the counter increment on 007 differs.
		page.AddOption("You give Mum's hand one final squeeze.","010");
	
		return page;
	}
	
	protected EighthContinentPage CreatePage_010()
	{
		EighthContinentPage page = new EighthContinentPage("010");

		// Visiting 010 sets the "pda" flag and places two items in the inventory, one action each.
		page.AddPageVisitAction(new SetFlagPageVisitAction("pda"));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BENS_TEDDY));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_KEATONS_NOTE));
		
		page.AddOption("Finished looking through your bag?","011");

		return page;
	}

	protected EighthContinentPage CreatePage_011()
	{
		EighthContinentPage page = new EighthContinentPage("011");

		// The six replies split two ways: the first and last go to 012, and the other four go to
		// 013. Both pages then lead to 014.
		page.AddOption("\"No more surprises, please...\"","012");
		page.AddOption("\"If it's not edible, I'm not interested.\"", "013");
		page.AddOption("\"You've decided to become a pacifist?\"", "013");
		page.AddOption("\"Let me guess: the insects learnt how to power down the electrified Barrier?\"", "013");
		page.AddOption("\"You're not coming with me?\"", "013");
		page.AddOption("\"Eliot. Just tell me. Time is short.\"", "012");
		
		return page;
	}

	protected EighthContinentPage CreatePage_012()
	{
		EighthContinentPage page = new EighthContinentPage("012");

		// Page 012 lowers mind by 4, while 013 raises it by 3. This is the only lasting difference
		// between the dialogue branches.
		page.AddPageVisitAction(new AlterMindPageVisitAction(-4));

		page.AddOption("\"Eliot. The surprise?\"","014");
		
		return page;
	}

	
	protected EighthContinentPage CreatePage_013()
	{
		EighthContinentPage page = new EighthContinentPage("013");

		page.AddPageVisitAction(new AlterMindPageVisitAction(3));

		page.AddOption("\"Eliot. The surprise?\"","014");
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_014()
	{
		EighthContinentPage page = new EighthContinentPage("014");

		// Adds 50 cash, with a coin sound effect on the same visit.
		page.AddPageVisitAction(new AlterCashPageVisitAction(50));

	
		
		page.AddSoundEffect ("sounds/coins", 0.0f, 1.0f);		

		// The first visit to the hub: sparring, trading and salvaging. Pages 016, 019, 020, 022,
		// 023 and 024 later re-offer whichever of these are still open.
		page.AddOption("Spar with Eliot, just for practice, and to teach him a lesson?", "015");
		
		page.AddOption("Go straight to the vendors, and spend, spend, spend?", "016");
		
		page.AddOption("See if you can salvage anything else at the entrance?", "017");
		
		return page;

	}
	
	protected EighthContinentPage CreatePage_015()
	{
		EighthContinentPage page = new EighthContinentPage("015");

		// Each deck page (594 to 596) leads toward 051 to 053. Those pages add four cards of one
		// style and all continue to the fight at 054.
		page.AddOption("Look at the kick-boxing starter deck?","594");
		
		page.AddOption("Look at the karate deck?","595");
		
		page.AddOption("Look at the street-fighting deck?","596");
		
		return page;
	}

	protected EighthContinentPage CreatePage_016()
	{
		EighthContinentPage page = new EighthContinentPage("016");

		page.AddOption("Ask Eliot what's happened to Slayne?","019");
		
		page.AddOption("Look at what's for sale?","020");
		
		// A PageNotVisited condition hides the option once that page has been seen, so each side
		// activity is offered only until it is done.
		page.AddOption("Spar with Eliot?","015", new PageNotVisitedOptionCondition("015"));
		
		page.AddOption("See if you can salvage anything at the entrance?","017",new PageNotVisitedOptionCondition("017"));

		// A retry of the scavenge is offered only after the first attempt at 017 and until page
		// 022, the scavenge success, has been visited.
		page.AddOption("Try scavenging the area outside the North Gate again?","025", new AndOptionCondition(new PageVisitedOptionCondition("017"),new PageNotVisitedOptionCondition("022")));

		// Leaving requires all three of 016, 017 and 015 to have been visited, so the player must
		// trade, salvage and spar before heading north. The same condition is repeated verbatim on
		// 019, 020, 022, 023 and 024.
		page.AddOption("You've put it off for long enough. Time to head north.","1206", new AndOptionCondition(new PageVisitedOptionCondition("016"),new PageVisitedOptionCondition("017"),new PageVisitedOptionCondition("015")));
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_017()
	{
		EighthContinentPage page = new EighthContinentPage("017");

		// Lowers mind by 4 before the first scavenge at 018.
		page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		
		page.AddOption("Scavenge!","018");
		
		return page;
	}

	protected EighthContinentPage CreatePage_019()
	{
		EighthContinentPage page = new EighthContinentPage("019");

		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		
		// Pages 019, 020, 024, 030, 031, 045 and 047 each add 1 to completionist_counter when
		// visited.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter",1));
		
		page.AddOption("Look at what's for sale?","020");
		
		page.AddOption("Spar with Eliot?","015", new PageNotVisitedOptionCondition("015"));
		
		page.AddOption("See if you can salvage anything at the entrance?","017",new PageNotVisitedOptionCondition("017"));

		page.AddOption("Try scavenging the area outside the North Gate again?","025", new AndOptionCondition(new PageVisitedOptionCondition("017"),new PageNotVisitedOptionCondition("022")));

		page.AddOption("You've put it off for long enough. Time to head north.","1206", new AndOptionCondition(new PageVisitedOptionCondition("016"),new PageVisitedOptionCondition("017"),new PageVisitedOptionCondition("015")));
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_020()
	{
		EighthContinentPage page = new EighthContinentPage("020");

		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter",1));
		
		page.AddOption("Browse the stall of consumables?","2209");
		
		// Page 020 offers 019 only if it is unvisited, while page 019 does not offer itself at
		// all.
		page.AddOption("Ask Eliot what's happened to Slayne?","019", new PageNotVisitedOptionCondition("019"));
		
		page.AddOption("Spar with Eliot?","015", new PageNotVisitedOptionCondition("015"));
		
		page.AddOption("See if you can salvage anything at the entrance?","017",new PageNotVisitedOptionCondition("017"));

		page.AddOption("Try scavenging the area outside the North Gate again?","025", new AndOptionCondition(new PageVisitedOptionCondition("017"),new PageNotVisitedOptionCondition("022")));

		page.AddOption("You've put it off for long enough. Time to head north.","1206", new AndOptionCondition(new PageVisitedOptionCondition("016"),new PageVisitedOptionCondition("017"),new PageVisitedOptionCondition("015")));
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_021()
	{
		EighthContinentPage page = new EighthContinentPage("021");

		// A failed search lowers mind by 5 and offers a retry at 029 or giving up at 210.
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));

		page.AddOption("Will you search again?","029");
		
		page.AddOption("Give up on this?","210");
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_022()
	{
		EighthContinentPage page = new EighthContinentPage("022");

		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_ROPE));
		// Visiting 022 both counts the scavenge win and, through the 022 check on the hubs,
		// removes the retry option that leads to 025.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won",1));
		
		page.AddOption("Spar with Eliot?","015", new PageNotVisitedOptionCondition("015"));
		
		page.AddOption("Check out the trading floor?","016",new PageNotVisitedOptionCondition("016"));

		// Re-offers the trading list only when the trading floor at 016 has already been seen.
		// Otherwise the option above offers 016 itself.
		page.AddOption("Look at what's for sale again?","020", new PageVisitedOptionCondition("016"));

		page.AddOption("You've put it off for long enough. Time to head north.","1206", new AndOptionCondition(new PageVisitedOptionCondition("016"),new PageVisitedOptionCondition("017"),new PageVisitedOptionCondition("015")));
		
		return page;
	}

	protected EighthContinentPage CreatePage_023()
	{
		EighthContinentPage page = new EighthContinentPage("023");

		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		
		// After a failed scavenge the retry to 025 is unconditional here, unlike on the hubs.
		page.AddOption("Scavenge again?","025");
		
		page.AddOption("Spar with Eliot?","015", new PageNotVisitedOptionCondition("015"));
		
		page.AddOption("Check out the trading floor?","016",new PageNotVisitedOptionCondition("016"));

		page.AddOption("Look at what's for sale again?","020", new PageVisitedOptionCondition("016"));

		page.AddOption("You've put it off for long enough. Time to head north.","1206", new AndOptionCondition(new PageVisitedOptionCondition("016"),new PageVisitedOptionCondition("017"),new PageVisitedOptionCondition("015")));
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_024()
	{
		EighthContinentPage page = new EighthContinentPage("024");

		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter",1));
		
		// Reached from the sparring win at 056, this adds the "knuckle_sandwich" card.
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("knuckle_sandwich",-1));
		
		page.AddOption("Check out the trading floor?","016",new PageNotVisitedOptionCondition("016"));

		page.AddOption("Look at what's for sale again?","020", new PageVisitedOptionCondition("016"));
		
		page.AddOption("See if you can salvage anything at the entrance?","017",new PageNotVisitedOptionCondition("017"));

		page.AddOption("Try scavenging the area outside the North Gate again?","025", new AndOptionCondition(new PageVisitedOptionCondition("017"),new PageNotVisitedOptionCondition("022")));

		page.AddOption("You've put it off for long enough. Time to head north.","1206", new AndOptionCondition(new PageVisitedOptionCondition("016"),new PageVisitedOptionCondition("017"),new PageVisitedOptionCondition("015")));
		
		return page;
	}

	protected EighthContinentPage CreatePage_027()
	{
	 	EighthContinentPage page = new EighthContinentPage("027");

		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		
		page.AddPageVisitAction(new AddToCounterPageVisitAction("persuades_won",1));
		
		page.AddOption("You will try to answer the riddle.","1101");
		
		// Each alternative to the riddle appears only while its item is held: a battery for
		// hacking, a crowbar for forcing.
		page.AddOption("Simply hack the lock?","1102",new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));

		page.AddOption("Instead, bring your crowbar to bear?","2125",new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_CROWBAR));
		
		return page;
	}

	protected EighthContinentPage CreatePage_028()
	{
	 	EighthContinentPage page = new EighthContinentPage("028");

		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
				
		// A failed persuasion at 028 costs 6 mind. It loops back to 026 or ends at 1105.
		page.AddOption("Try another series of arguments to sway them to your point of view?","026");
		
		page.AddOption("Advise the travellers that the case is best left unopened?","1105");
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_030()
	{
	
	 	EighthContinentPage page = new EighthContinentPage("030");

		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter",1));
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		
		page.AddOption("Scavenge?","031");
		
		// The pump option needs 1113 and four other pages (1320, 1318, 2210, 1324) all unvisited.
		// The service-station option needs only those four unvisited. "Get going" is an Or of the
		// same four visited, so it appears exactly when the service-station option disappears.
		// Pages 032 and 033 repeat this trio.
		page.AddOption("Forget the cabin. Go outside and check out the pump instead?","1113",new AndOptionCondition(new PageNotVisitedOptionCondition("1113"),new PageNotVisitedOptionCondition("1320"),new PageNotVisitedOptionCondition("1318"),new PageNotVisitedOptionCondition("2210"),new PageNotVisitedOptionCondition("1324")));
		
		page.AddOption("Leave the cabin, and instead explore the service station?","1114",new AndOptionCondition(new PageNotVisitedOptionCondition("1320"),new PageNotVisitedOptionCondition("1318"),new PageNotVisitedOptionCondition("2210"),new PageNotVisitedOptionCondition("1324")));
		
		page.AddOption("On second thoughts, you'd rather just get going?","1132",new OrOptionCondition(new PageVisitedOptionCondition("1320"),new PageVisitedOptionCondition("1318"),new PageVisitedOptionCondition("2210"),new PageVisitedOptionCondition("1324")));
		
		return page;
	}

	protected EighthContinentPage CreatePage_031()
	{
	
	 	EighthContinentPage page = new EighthContinentPage("031");

		// Only the counter is added. This page offers no options of its own.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter",1));

		return page;
	}
	
	protected EighthContinentPage CreatePage_032()
	{
	
	 	EighthContinentPage page = new EighthContinentPage("032");

		// Same exits as 030, but the scavenge retry goes to 034.
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));

		page.AddOption("Scavenge again nevertheless?","034");
		
		page.AddOption("Forget the cabin. Go outside and check out the pump instead?","1113",new AndOptionCondition(new PageNotVisitedOptionCondition("1113"),new PageNotVisitedOptionCondition("1320"),new PageNotVisitedOptionCondition("1318"),new PageNotVisitedOptionCondition("2210"),new PageNotVisitedOptionCondition("1324")));
		
		page.AddOption("Leave the cabin, and instead explore the service station?","1114",new AndOptionCondition(new PageNotVisitedOptionCondition("1320"),new PageNotVisitedOptionCondition("1318"),new PageNotVisitedOptionCondition("2210"),new PageNotVisitedOptionCondition("1324")));
		
		page.AddOption("On second thoughts, you'd rather just get going?","1132",new OrOptionCondition(new PageVisitedOptionCondition("1320"),new PageVisitedOptionCondition("1318"),new PageVisitedOptionCondition("2210"),new PageVisitedOptionCondition("1324")));
		
		return page;
	}

	protected EighthContinentPage CreatePage_033()
	{
	
	 	EighthContinentPage page = new EighthContinentPage("033");

		// A successful cabin scavenge gives the letters item and adds to both document_counter and
		// scavenges_won.
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_LETTERS));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter",1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won",1));

				
		page.AddOption("Time to go outside and check out the pump.","1113",new AndOptionCondition(new PageNotVisitedOptionCondition("1113"),new PageNotVisitedOptionCondition("1320"),new PageNotVisitedOptionCondition("1318"),new PageNotVisitedOptionCondition("2210"),new PageNotVisitedOptionCondition("1324")));
		
		page.AddOption("Or explore the service station instead?","1114",new AndOptionCondition(new PageNotVisitedOptionCondition("1320"),new PageNotVisitedOptionCondition("1318"),new PageNotVisitedOptionCondition("2210"),new PageNotVisitedOptionCondition("1324")));
		
		page.AddOption("Time to be on your way.","1132",new OrOptionCondition(new PageVisitedOptionCondition("1320"),new PageVisitedOptionCondition("1318"),new PageVisitedOptionCondition("2210"),new PageVisitedOptionCondition("1324")));
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_036()
	{
		EighthContinentPage page = new EighthContinentPage("036");
		
		// Successful persuasion of the guard raises mind by 8 and counts a persuasion win.
		page.AddPageVisitAction(new AlterMindPageVisitAction(8));

		page.AddPageVisitAction(new AddToCounterPageVisitAction("persuades_won",1));

		page.AddOption("You step forward, past the guard.","037");
	
		return page;
	}
	
	protected EighthContinentPage CreatePage_037()
	{
		EighthContinentPage page = new EighthContinentPage("037");

		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		
		page.AddOption("Do you play along with the stranger's ruse?","111");
		
		// This reply is offered only if page 106 was visited earlier.
		page.AddOption("Do you ignore the stranger's gabbling, and say that you're here to attend the parade?","123",new PageVisitedOptionCondition("106"));
		
		page.AddOption("Or will you use the distraction to attempt to rush past the guards?","125");
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_038()
	{
		EighthContinentPage page = new EighthContinentPage("038");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));

		// Visiting 038 adds 1 to met_graham.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_graham",1));
		
		page.AddOption("Continue...","130");
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_039()
	{
		EighthContinentPage page = new EighthContinentPage("039");
		
		page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter",1));

		// Pages 039 and 047 add to socialite_counter. Here trading ends by way of 040, which
		// continues to 087.
		page.AddOption("Finished trading?","040");
		
		return page;
	}
	
		protected EighthContinentPage CreatePage_040()
	{
		EighthContinentPage page = new EighthContinentPage("040");

		page.AddOption("Continue.","087");
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_042()
	{
		EighthContinentPage page = new EighthContinentPage("042");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));

		page.AddPageVisitAction(new AddToCounterPageVisitAction("persuades_won",1));

		// Three follow-up questions open once the persuasion succeeds. Each leads to its own page.
		page.AddOption("\"Have you seen... heard anything about people... babies perhaps... being brought here recently?\"","525");

		page.AddOption("\"How did you end up here, in The Chasm?\"","526");

		page.AddOption("\"You get rewarded for kicking some newbie's head in or something?\"","527");

		return page;
	}
	
	protected EighthContinentPage CreatePage_043()
	{
		EighthContinentPage page = new EighthContinentPage("043");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));

		// On failure, retry at 041 or let the boy go at 531.
		page.AddOption("Try another tack?","041");
		
		page.AddOption("Let the boy go and be on your way.","531");
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_045()
	{
		EighthContinentPage page = new EighthContinentPage("045");

		page.AddPageVisitAction(new AlterMindPageVisitAction(5));

		// Visiting 045 gives the orders item and increments three counters at once.
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_HARRIS_ORDERS));
		
		page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter",1));
		
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter",1));

		page.AddPageVisitAction(new AddToCounterPageVisitAction("persuades_won",1));

		// The options split on bar_rax. Read by their names, CounterLessThan 5 and CounterMoreThan
		// 4 cover every integer without overlap, so 4 selects only the first two options and 5
		// only the rest. Below the threshold the player hears 172 and then asks about the tags at
		// 174. For example, with 172 visited and 174 not, only 174 is offered.
		page.AddOption("Ask to know what the dog tags are for.","174", new AndOptionCondition(new CounterLessThanOptionCondition("bar_rax",5),new PageVisitedOptionCondition("172"),new PageNotVisitedOptionCondition("174")));

		page.AddOption("Let the man speak.","172",new AndOptionCondition(new CounterLessThanOptionCondition("bar_rax",5),new PageNotVisitedOptionCondition("172")));
		
		// Three excuses share this text but advance by visit: 160 first, then 2145 once 160 is
		// seen, then 2146 once 2145 is seen. 2146 has no not-visited guard, so it stays available.
		page.AddOption("You would like to hear what this man has to say, but time is short. You make your excuses and return to the square.","160",new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax",4),new PageNotVisitedOptionCondition("160")));

		// At 5 or more, hearing the man goes to 2151 and asking about the tags goes to 2152. These
		// mirror 172 and 174 under the same visited checks. Example: bar_rax 5, 160 and 2145
		// visited, 172 not visited gives 2151 and 2146.
		page.AddOption("You're running late, and it might cost you... but you want to hear more from this man!","2151",new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax",4),new PageNotVisitedOptionCondition("172")));

		page.AddOption("It will cost you dearly in angst, for the clock is ticking, but you'll hang on for long enough to ask what the dog tags are for.","2152",new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax",4),new PageVisitedOptionCondition("172"),new PageNotVisitedOptionCondition("174")));
		
		page.AddOption("You would like to hear what this man has to say, but time is short. You make your excuses and return to the square.","2145",new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax",4),new PageVisitedOptionCondition("160"),new PageNotVisitedOptionCondition("2145")));
		
		page.AddOption("You would like to hear what this man has to say, but time is short. You make your excuses and return to the square.","2146",new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax",4),new PageVisitedOptionCondition("160"),new PageVisitedOptionCondition("2145")));

		return page;
	}
	
	protected EighthContinentPage CreatePage_046()
	{
		EighthContinentPage page = new EighthContinentPage("046");

		page.AddPageVisitAction(new AlterMindPageVisitAction(3));

		page.AddOption("You must attempt to pull the drainpipe from its loosened moorings, and thereby span the gap with it.","304");

		// Each grapnel option needs the rope plus one hook item, both present. The drainpipe
		// option at 304 needs nothing.
		page.AddOption("Or you could take your rope and metal garden fork end, and fashion a grapnel instead?","303",new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_GARDEN_FORK)));

		page.AddOption("Will you take your rope and Earwig Pincer Blade, and fashion a grapnel?","911",new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EARWIG_PINCER)));

		return page;
	}

	protected EighthContinentPage CreatePage_047()
	{
		EighthContinentPage page = new EighthContinentPage("047");

		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter",1));

		page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter",1));

		// Offered only while the pin badge is in the inventory.
		page.AddOption("Offer him the pin badge that you have.","069",new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE));

		page.AddOption("Scavenge The Range for his badge, or anything else of use.","1333");

		page.AddOption("Persuade the boy to trade.","050");

		// Leads to the hub at 048, which re-offers the trader and the Range activities.
		page.AddOption("Leave this boy well alone, and focus on escaping.","048");

		return page;
	}

	protected EighthContinentPage CreatePage_048() {
	 	EighthContinentPage page = new EighthContinentPage("048");

	 	// Offered until the trader page 047 has been seen. The options below that involve the
	 	// trader require 047 visited.
	 	page.AddOption("On second thoughts, check out the trader?","047",new PageNotVisitedOptionCondition("047"));

		// The same target 050 under two texts: the first before 050 is visited, the retry after
		// it, until 073 is reached.
		page.AddOption("Try to persuade the trader to show you his wares?","050",new AndOptionCondition(new PageVisitedOptionCondition("047"),new PageNotVisitedOptionCondition("050")));

	 	page.AddOption("Try again to persuade the trader to show you his wares?","050",new AndOptionCondition(new PageVisitedOptionCondition("050"),new PageNotVisitedOptionCondition("073")));

	 	page.AddOption("Offer him the pin badge that you have.","069",new AndOptionCondition(new PageVisitedOptionCondition("047"),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE),new PageNotVisitedOptionCondition("069")));

	 	// Opens after the badge trade at 069 and is offered once.
	 	page.AddOption("Finally listen to what the trader has to say about the Guardians?","2198",new AndOptionCondition(new PageVisitedOptionCondition("069"),new PageNotVisitedOptionCondition("2198")));

	 	page.AddOption("You just have time to smear your nectar over the sturdy gloves, as the boy suggested?","2199",new AndOptionCondition(new PageNotVisitedOptionCondition("2199"),new PageVisitedOptionCondition("2198"),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));

	 	// Each repellent option requires the other's page unvisited, so after either one is taken
	 	// neither is offered again.
	 	page.AddOption("Take a moment to pour the insect repellent over the seat padding, the boy's idea?","2200",new AndOptionCondition(new PageNotVisitedOptionCondition("2200"),new PageNotVisitedOptionCondition("2201"),new PageVisitedOptionCondition("2198"),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));

	 	page.AddOption("Your last chance to soak your rubberised cloth in insect repellent?","2201",new AndOptionCondition(new PageNotVisitedOptionCondition("2201"),new PageNotVisitedOptionCondition("2200"),new PageVisitedOptionCondition("2198"),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));

	 	// The Range scavenges run in order: 1333 first, then 1334, then repeated searches at 2166
	 	// until 2164 has been visited.
	 	page.AddOption("Scavenge The Range for his badge, or anything else of use.","1333",new AndOptionCondition(new PageVisitedOptionCondition("047"),new PageNotVisitedOptionCondition("1333")));

	 	page.AddOption("Scavenge the rest of The Range first?","1334",new AndOptionCondition(new PageVisitedOptionCondition("1333"),new PageNotVisitedOptionCondition("1334")));

	 	page.AddOption("Scavenge The Range again?","2166",new AndOptionCondition(new PageVisitedOptionCondition("1333"),new PageVisitedOptionCondition("1334"),new PageNotVisitedOptionCondition("2164")));

	 	// Needs a battery and closes once 2167 has been visited.
	 	page.AddOption("Set about hacking the grille in The Range?","2163",new AndOptionCondition(new PageVisitedOptionCondition("1333"),new PageNotVisitedOptionCondition("2167"),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));

	 	// After the lair is cleared at 2169, the first search goes to 2171 and later ones to 2174.
	 	// Both close once 2172 is visited.
	 	page.AddOption("Scavenge the silverfish lair you took such effort to clear out?","2171",new AndOptionCondition(new PageVisitedOptionCondition("1333"),new PageVisitedOptionCondition("2169"),new PageNotVisitedOptionCondition("2171"),new PageNotVisitedOptionCondition("2172")));

	 	page.AddOption("Scavenge the silverfish lair again?","2174",new AndOptionCondition(new PageVisitedOptionCondition("1333"),new PageVisitedOptionCondition("2169"),new PageVisitedOptionCondition("2171"),new PageNotVisitedOptionCondition("2172")));

	 	// Unconditional, so the hub can always be left.
	 	page.AddOption("You're more than ready. It's time to get out of here!","2211");

		return page;
	}
	
	protected EighthContinentPage CreatePage_051()
	{
		EighthContinentPage page = new EighthContinentPage("051");
		
		// Each deck page adds its four cards with the same second argument, 0, and continues to
		// the fight at 054.
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("kickboxing_roundhouse",0));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("kickboxing_front_kick",0));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("kickboxing_shin_block",0));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("kickboxing_forward_jab",0));

		page.AddOption("Fight!","054");
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_052()
	{
		EighthContinentPage page = new EighthContinentPage("052");
		
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("karate_hook_kick",0));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("karate_side_kick",0));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("karate_close_handed_block",0));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("karate_palm_heel_strike",0));

		page.AddOption("Fight!","054");
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_053()
	{
		EighthContinentPage page = new EighthContinentPage("053");
		
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("street_fighting_flying_kick",0));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("street_fighting_boot",0));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("street_fighting_wuss",0));
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("street_fighting_one_two",0));


		page.AddOption("Fight!","054");
		
		return page;
	}
	
	protected EighthContinentPage CreatePage_055()
	{
		EighthContinentPage page = new EighthContinentPage("055");

		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		// A lost test fight costs 5 mind and counts a loss. The player may change specialism at
		// 057 or move on at 058.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_lost",1));

		page.AddOption("You lost that test fight... Perhaps you should review your fighting specialism?","057");
		
		page.AddOption("Or will you dust off and get moving?","058");
			
		return page;
	}
	
		protected EighthContinentPage CreatePage_056()
	{
		EighthContinentPage page = new EighthContinentPage("056");

		// A win counts toward fights_won and adds a third choice: the new attack at 024, besides
		// the same 057 and 058 exits as the loss.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won",1));

		page.AddOption("Will you learn the new attack from Eliot?","024");
		
		page.AddOption("Will you instead use this time to change your fighting specialism?","057");
			
		page.AddOption("Or will you dust off and get moving?","058");
			
		return page;
	}


}
