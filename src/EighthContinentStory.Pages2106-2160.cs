/*
 * Builds the story pages numbered 2106 to 2160 as factory methods on the partial Story subclass.
 * Each method creates an EighthContinentPage whose id string matches its method suffix. It then
 * registers visit actions (mind and body changes, inventory additions and removals, named counter
 * increments, one combat card) and options that point to other page ids, some gated by condition
 * objects. Pages share state only through these id strings, the visited status of pages and named
 * counters such as "gathering", "bar_rax" and "mines", which the conditions read to switch a page
 * between its normal choices and its out-of-time choices. Many exits end in the same three-way
 * chain: the first return goes to page 160, the second to 2145 and the third to 2146.
 */
using UnityEngine;

public partial class EighthContinentStory : Story {
	/// <summary>
	/// Pairs a body change of -5 with a choice between scavenging again at 2107 and moving on to
	/// 2112. 2112 is also where the success page 2109 leads, so both outcomes of this scavenge meet
	/// there.
	/// </summary>
	protected EighthContinentPage CreatePage_2106() {
		EighthContinentPage p = new EighthContinentPage("2106");
		p.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		p.AddOption("Scavenge again?", "2107");
		p.AddOption("Move on with what you've garnered so far?", "2112");
		return p;
	}


	/// <summary>
	/// Success page: a mind gain, the foreman's note item, and increments to scavenges_won and
	/// document_counter. Counter names are plain strings shared with other pages and conditions, so
	/// they must be spelled exactly as those places use them.
	/// </summary>
	protected EighthContinentPage CreatePage_2109() {
		EighthContinentPage p = new EighthContinentPage("2109");
		p.AddPageVisitAction(new AlterMindPageVisitAction(2));
		p.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_FOREMANS_NOTE));
p.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		p.AddOption("Time to explore the mines.", "2112");
		return p;
	}


	/// <summary>
	/// Same shape as 2106 but costs mind (-7) rather than body, and its retry goes to 2111, not
	/// 2107, so each failure page has its own retry target.
	/// </summary>
	protected EighthContinentPage CreatePage_2110() {
		EighthContinentPage p = new EighthContinentPage("2110");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		p.AddOption("Scavenge again?", "2111");
		p.AddOption("Move on with what you've garnered so far?", "2112");
		return p;
	}



	/// <summary>
	/// Meeting point for 2106, 2109 and 2110, and each visit adds one to socialite_counter.
	/// </summary>
	protected EighthContinentPage CreatePage_2112() {
		EighthContinentPage p = new EighthContinentPage("2112");
		p.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
		// The PageNotVisitedOptionCondition on 154 hides this question once page 154 has been
		// visited, so it can be asked only once. The Nursery question at 155 has no condition and
		// is always offered.
		p.AddOption("\"The General condones the conscription of babies?!\"", "154", new PageNotVisitedOptionCondition("154"));
		p.AddOption("\"How can I get into this... Nursery?\"", "155");
		return p;
	}


	/// <summary>
	/// Persuasion success: mind +5, the anonymous diary, and three counters (document_counter,
	/// completionist_counter, persuades_won), then on to the shop at 137, which the failure page
	/// 2115 can also reach directly.
	/// </summary>
	protected EighthContinentPage CreatePage_2114() {
		EighthContinentPage p = new EighthContinentPage("2114");
		p.AddPageVisitAction(new AlterMindPageVisitAction(5));
		p.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_ANONYMOUS_DIARY));
p.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
p.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
p.AddPageVisitAction(new AddToCounterPageVisitAction("persuades_won", 1));
		p.AddOption("You finally peruse his wares.", "137");
		return p;
	}


	/// <summary>
	/// Failure counterpart of 2114: mind -7, then either a retry at 2113 or going straight to 137.
	/// </summary>
	protected EighthContinentPage CreatePage_2115() {
		EighthContinentPage p = new EighthContinentPage("2115");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		p.AddOption("Try again to persuade him to open up?", "2113");
		p.AddOption("Ask him to open up the shop instead?", "137");
		return p;
	}


	/// <summary>
	/// Costs mind yet still counts toward completionist_counter. Searching leads to 2118 and
	/// leaving leads to 2117.
	/// </summary>
	protected EighthContinentPage CreatePage_2116() {
		EighthContinentPage p = new EighthContinentPage("2116");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		p.AddOption("You could search this fetid nest.", "2118");
		p.AddOption("Or you could get going.", "2117");
		return p;
	}


	/// <summary>
	/// Pass-through page with one unconditional option to 1294. 2116, 2119 and 2120 all exit
	/// through it.
	/// </summary>
	protected EighthContinentPage CreatePage_2117() {
		EighthContinentPage p = new EighthContinentPage("2117");
		p.AddOption("Miles and hours pass by quickly.", "1294");
		return p;
	}


	/// <summary>
	/// Registers only a completionist_counter increment and adds no options.
	/// </summary>
	protected EighthContinentPage CreatePage_2118() {
		EighthContinentPage p = new EighthContinentPage("2118");
		p.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		return p;
	}


	/// <summary>
	/// Scavenge success: adds the light_strike combat card with the second argument -1 as given,
	/// increments scavenges_won and completionist_counter, then exits via 2117.
	/// </summary>
	protected EighthContinentPage CreatePage_2119() {
		EighthContinentPage p = new EighthContinentPage("2119");
		p.AddPageVisitAction(new AddCombatCardPageVisitAction("light_strike", -1));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		p.AddOption("Onwards.", "2117");
		return p;
	}


	/// <summary>
	/// Failure page with a body change of -7, offering a retry at 2121 or an exit through 2117.
	/// </summary>
	protected EighthContinentPage CreatePage_2120() {
		EighthContinentPage p = new EighthContinentPage("2120");
		p.AddPageVisitAction(new AlterBodyPageVisitAction(-7));
		p.AddOption("Scavenge again?", "2121");
		p.AddOption("Get out of here!", "2117");
		return p;
	}


	/// <summary>
	/// Differs from 2123 only in its mind change, -5 here against +1 there. Both continue to 1080
	/// with the same option text.
	/// </summary>
	protected EighthContinentPage CreatePage_2122() {
		EighthContinentPage p = new EighthContinentPage("2122");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		p.AddOption("\"Let's get this beast going!\"", "1080");
		return p;
	}


	protected EighthContinentPage CreatePage_2123() {
		EighthContinentPage p = new EighthContinentPage("2123");
		p.AddPageVisitAction(new AlterMindPageVisitAction(1));
		p.AddOption("\"Let's get this beast going!\"", "1080");
		return p;
	}


	/// <summary>
	/// No actions or conditions, so both choices are always offered. 210 is also the return target
	/// of 2132.
	/// </summary>
	protected EighthContinentPage CreatePage_2124() {
		EighthContinentPage p = new EighthContinentPage("2124");
		p.AddOption("Try some smooth talking?", "399");
		p.AddOption("Get back into the lift?", "210");
		return p;
	}


	/// <summary>
	/// Mind +2, then a choice between opening the case at 1109 and leaving it to the group's leader
	/// at 1110.
	/// </summary>
	protected EighthContinentPage CreatePage_2125() {
		EighthContinentPage p = new EighthContinentPage("2125");
		p.AddPageVisitAction(new AlterMindPageVisitAction(2));
		p.AddOption("Will you lift the lid?", "1109");
		p.AddOption("Or will you leave the group's leader to examine the contents?", "1110");
		return p;
	}


	/// <summary>
	/// The target "002" keeps its leading zeros. Page ids are strings, so "002" and "2" would name
	/// different pages.
	/// </summary>
	protected EighthContinentPage CreatePage_2126() {
		EighthContinentPage p = new EighthContinentPage("2126");
		p.AddOption("Continue...", "002");
		return p;
	}


	protected EighthContinentPage CreatePage_2127() {
		EighthContinentPage p = new EighthContinentPage("2127");
		p.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// The two options to 026 have complementary conditions, not visited and visited. Exactly
		// one of them shows: the first wording before 026 has been seen, the "again" wording
		// after.
		p.AddOption("Persuade them to let you try and open it?", "026", new PageNotVisitedOptionCondition("026"));
		p.AddOption("Try to persuade them again to let you try and open it?", "026", new PageVisitedOptionCondition("026"));
		p.AddOption("Advise the travellers that the case is best left unopened?", "1105");
		return p;
	}


	/// <summary>
	/// Capture page: increments the "caught" counter and costs mind -7 and body -40.
	/// </summary>
	protected EighthContinentPage CreatePage_2128() {
		EighthContinentPage p = new EighthContinentPage("2128");
		// Sets 688 as this page's body-death page id. It sits beside the -40 body change below,
		// the largest body loss among these pages.
		p.SetBodyDeathPageId("688");
		p.AddPageVisitAction(new AddToCounterPageVisitAction("caught", 1));
		p.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		p.AddPageVisitAction(new AlterBodyPageVisitAction(-40));
		p.AddOption("You're going to have to find another way in.", "229");
		return p;
	}


	/// <summary>
	/// Three unconditional responses, each leading to its own page (368, 369, 370).
	/// </summary>
	protected EighthContinentPage CreatePage_2129() {
		EighthContinentPage p = new EighthContinentPage("2129");
		p.AddOption("Say, \"Keep your hands where I can see them.\"", "368");
		p.AddOption("Wait for him to get whatever he's reaching for?", "369");
		p.AddOption("Grab his arm before he can retrieve whatever is in his pocket?", "370");
		return p;
	}


	/// <summary>
	/// Persuasion success: mind +2 and persuades_won, then three unconditional answers to the man
	/// at 380, 381 and 382.
	/// </summary>
	protected EighthContinentPage CreatePage_2131() {
		EighthContinentPage p = new EighthContinentPage("2131");
		p.AddPageVisitAction(new AlterMindPageVisitAction(2));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("persuades_won", 1));
		p.AddOption("Will you tell the man that you intend to return here, when your business is done?", "380");
		p.AddOption("Will you tell the man that his secret will need to be supplemented with some other form of payment if he really wishes to be freed?", "381");
		p.AddOption("Will you tell the man that you cannot risk helping him?", "382");
		return p;
	}


	/// <summary>
	/// Failure counterpart of 2131: mind -7, then a retry at 2130 or a return to the lift at 210.
	/// </summary>
	protected EighthContinentPage CreatePage_2132() {
		EighthContinentPage p = new EighthContinentPage("2132");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		p.AddOption("Try again to persuade him of your good intentions?", "2130");
		p.AddOption("Leave the man be, and return to the lift?", "210");
		return p;
	}


	/// <summary>
	/// Single exit to 130. 2135 and 2136 both lead here.
	/// </summary>
	protected EighthContinentPage CreatePage_2133() {
		EighthContinentPage p = new EighthContinentPage("2133");
		p.AddOption("You decide to head straight outside to the fresh air.", "130");
		return p;
	}


	/// <summary>
	/// Scavenge success: adds the diamond fragments and increments scavenges_won, then continues to
	/// 2133.
	/// </summary>
	protected EighthContinentPage CreatePage_2135() {
		EighthContinentPage p = new EighthContinentPage("2135");
		p.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_DIAMOND_FRAGMENTS));
p.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		p.AddOption("Happy with your find, you press on up the tunnel.", "2133");
		return p;
	}


	/// <summary>
	/// Failure costs both mind (-7) and body (-6). The retry goes to 2137, and giving up goes to
	/// 2133.
	/// </summary>
	protected EighthContinentPage CreatePage_2136() {
		EighthContinentPage p = new EighthContinentPage("2136");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		p.AddPageVisitAction(new AlterBodyPageVisitAction(-6));
		p.AddOption("Scavenge again?", "2137");
		p.AddOption("Give up and get going?", "2133");
		return p;
	}


	/// <summary>
	/// Mind +1, the Bar Rax note, and the document and completionist counters. It adds no options.
	/// </summary>
	protected EighthContinentPage CreatePage_2138() {
		EighthContinentPage p = new EighthContinentPage("2138");
		p.AddPageVisitAction(new AlterMindPageVisitAction(1));
		p.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BAR_RAX_NOTE));
p.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
p.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		return p;
	}


	/// <summary>
	/// Scavenge success that adds the Bar Rax voucher plus three counters, then leads to the bar at
	/// 2142, where the voucher unlocks an extra option.
	/// </summary>
	protected EighthContinentPage CreatePage_2139() {
		EighthContinentPage p = new EighthContinentPage("2139");
		p.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BAR_RAX_VOUCHER));
p.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
p.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
p.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		p.AddOption("Your search complete, you gravitate towards the bar.", "2142");
		return p;
	}


	/// <summary>
	/// Failure costs mind -6 and body -5. The retry is at 2141, and the bar at 2142 is the
	/// alternative.
	/// </summary>
	protected EighthContinentPage CreatePage_2140() {
		EighthContinentPage p = new EighthContinentPage("2140");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		p.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		p.AddOption("Scavenge again?", "2141");
		p.AddOption("Forget this, and approach the bar?", "2142");
		return p;
	}


	/// <summary>
	/// Bar menu. Every option except the last is gated, either by the voucher or by cash.
	/// </summary>
	protected EighthContinentPage CreatePage_2142() {
		EighthContinentPage p = new EighthContinentPage("2142");
		p.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
		// Shown only while the voucher is in the inventory. Among these pages, 2139 is the one
		// that adds it.
		p.AddOption("Trade in the voucher you just found?", "2178", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BAR_RAX_VOUCHER));
		// The cash threshold is one less than the price. Read as a strict more-than test, two Hack
		// passes 2 > 1 for the two-Hack drinks but fails 2 > 2 for 'Come Down', which needs three.
		p.AddOption("Try 'Pumped!' for two Hack.", "178", new CashMoreThanOptionCondition(1));
		p.AddOption("Try 'No Messin' for two Hack.", "179", new CashMoreThanOptionCondition(1));
		p.AddOption("Try 'Come Down' for three Hack.", "230", new CashMoreThanOptionCondition(2));
		// Unconditional fallback, so the page always has at least one option even with no cash and
		// no voucher.
		p.AddOption("Pass the time instead simply observing the place.", "231");
		return p;
	}


	/// <summary>
	/// One step of a timed reading sequence that alternates with 2147. Each visit adds to
	/// "gathering" and costs mind -8, and this page also grants the seismic readings.
	/// </summary>
	protected EighthContinentPage CreatePage_2143() {
		EighthContinentPage p = new EighthContinentPage("2143");
		p.AddPageVisitAction(new AddToCounterPageVisitAction("gathering", 1));
p.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		p.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
p.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		// Options come in two bands keyed on "gathering": the first five need it more than 3, and
		// the last two need it less than 4. For an integer counter, 4 or more gives the
		// out-of-time set and 3 or less gives the normal set, never both.
		p.AddOption("This is as much time as you wanted to allow yourself here. You'll head back to the square.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageNotVisitedOptionCondition("160")));
		// The late offer to read 2147 is gated on page 166 not being visited, not on 2147 itself.
		// Reading 166 through the normal band therefore removes this late choice as well.
		p.AddOption("At the cost of precious seconds you can ill afford, will you read the page entitled 'How we'll get you out afterwards'?", "2147", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageNotVisitedOptionCondition("166")));
		// Has no condition beyond the band, so once out of time the stash search at 2144 is always
		// available.
		p.AddOption("Forget the time pressure: go and search for the stash!", "2144", new CounterMoreThanOptionCondition("gathering", 3));
		// These two options, with the 160 option above, form the return chain. Visited states of
		// 160 and 2145 pick exactly one: 160 first, then 2145, then 2146.
		p.AddOption("Time is pressing once again. You will return to the square, as you originally planned.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		p.AddOption("Time's up for on this, your third foray into the night. At last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		// Normal band: offers 166 until it has been seen, and the stash at 168 always.
		p.AddOption("Will you read 'How we'll get you out afterwards'?", "166", new AndOptionCondition(new CounterLessThanOptionCondition("gathering", 4), new PageNotVisitedOptionCondition("166")));
		p.AddOption("Or will you go and search the stash?", "168", new CounterLessThanOptionCondition("gathering", 4));
		return p;
	}


	/// <summary>
	/// Late stash search: mind -8 and completionist_counter, then scavenging at 1933.
	/// </summary>
	protected EighthContinentPage CreatePage_2144() {
		EighthContinentPage p = new EighthContinentPage("2144");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		p.AddOption("You scavenge inside.", "1933");
		return p;
	}


	/// <summary>
	/// Second return to the square. Going to the Watchtower at 180 is unconditional.
	/// </summary>
	protected EighthContinentPage CreatePage_2145() {
		EighthContinentPage p = new EighthContinentPage("2145");
		p.AddOption("You will head there at last.", "180");
		// The label says Mind 30, but the threshold passed is 29, so a mind of exactly 30 passes a
		// more-than test. Each detour also hides itself once its page (151, 152, 153) has been
		// visited.
		p.AddOption("[Mind 30] You will postpone the Watchtower, to explore the mines.", "151", new AndOptionCondition(new MindMoreThanOptionCondition(29), new PageNotVisitedOptionCondition("151")));
		p.AddOption("[Mind 30] The Watchtower can wait. Go to 'Bar Rax' first.", "152", new AndOptionCondition(new MindMoreThanOptionCondition(29), new PageNotVisitedOptionCondition("152")));
		p.AddOption("[Mind 30] The Watchtower isn't going anywhere; the group by the cannon may be.", "153", new AndOptionCondition(new MindMoreThanOptionCondition(29), new PageNotVisitedOptionCondition("153")));
		return p;
	}


	/// <summary>
	/// Third and final return: mind +6 and body -5, then a single option to the Watchtower at 180.
	/// </summary>
	protected EighthContinentPage CreatePage_2146() {
		EighthContinentPage p = new EighthContinentPage("2146");
		p.AddPageVisitAction(new AlterMindPageVisitAction(6));
		p.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		p.AddOption("Finally, you stride towards the Watchtower.", "180");
		return p;
	}


	/// <summary>
	/// Mirror of 2143: increments "gathering" and costs mind -8, with the same band split at more
	/// than 3 and less than 4, but no item.
	/// </summary>
	protected EighthContinentPage CreatePage_2147() {
		EighthContinentPage p = new EighthContinentPage("2147");
		p.AddPageVisitAction(new AddToCounterPageVisitAction("gathering", 1));
p.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		p.AddOption("This is as much time as you wanted to allow yourself here. You'll head back to the square.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageNotVisitedOptionCondition("160")));
		// The late offer to go back to 2143 is gated on page 167 not being visited, so reading 167
		// in the normal band removes it.
		p.AddOption("At the expense of your peace of mind, you could read the section called 'How to break this news to the General'.", "2143", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageNotVisitedOptionCondition("167")));
		p.AddOption("Forget the time pressure: go and search for the stash!", "2144", new CounterMoreThanOptionCondition("gathering", 3));
		p.AddOption("Time is pressing once again. You will return to the square, as you originally planned.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		p.AddOption("Time's up for on this, your third foray into the night. At last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("gathering", 3), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		// Needs three things at once: the normal band, 2143 not yet visited, and 167 not yet
		// visited. Reaching this page from 2143 therefore hides this reading.
		p.AddOption("Will you read the section called 'How to break this news to the General'?", "167", new AndOptionCondition(new CounterLessThanOptionCondition("gathering", 4), new PageNotVisitedOptionCondition("2143"), new PageNotVisitedOptionCondition("167")));
		p.AddOption("Or will you go and search the stash?", "168", new CounterLessThanOptionCondition("gathering", 4));
		return p;
	}


	/// <summary>
	/// Costs mind -8 and adds no options.
	/// </summary>
	protected EighthContinentPage CreatePage_2148() {
		EighthContinentPage p = new EighthContinentPage("2148");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		return p;
	}


	/// <summary>
	/// Mind -8, then the same return chain as elsewhere. The option text is identical for all
	/// three, and only the target changes with the visited state of 160 and 2145.
	/// </summary>
	protected EighthContinentPage CreatePage_2149() {
		EighthContinentPage p = new EighthContinentPage("2149");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		p.AddOption("Bidding the Brigadier goodbye, you leave 'Bar Rax', and head back towards the town square.", "160", new PageNotVisitedOptionCondition("160"));
		p.AddOption("Bidding the Brigadier goodbye, you leave 'Bar Rax', and head back towards the town square.", "2145", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		p.AddOption("Bidding the Brigadier goodbye, you leave 'Bar Rax', and head back towards the town square.", "2146", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		return p;
	}


	/// <summary>
	/// Conversation step at the bar, counted in "bar_rax". Its band split is more than 4 and less
	/// than 5, so 5 or more visits switch to the out-of-time options.
	/// </summary>
	protected EighthContinentPage CreatePage_2150() {
		EighthContinentPage p = new EighthContinentPage("2150");
		p.AddPageVisitAction(new AddToCounterPageVisitAction("bar_rax", 1));
p.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		p.AddOption("It seems a shame that you didn't interject sooner, as perhaps you'd have longer to talk to this man. As it is, it is time to head back to the square, bidding the Brigadier goodbye.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageNotVisitedOptionCondition("160")));
		// Both persuasion routes, 2148 when late and 044 in the normal band, disappear once page
		// 045 has been visited.
		p.AddOption("This is too important to worry about the ticking clock: persuade the man against his violent philosophy?", "2148", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageNotVisitedOptionCondition("045")));
		// Unconditional within the late band, so asking about the dog tags stays open however the
		// visited pages stand.
		p.AddOption("You have no time for this, but you just have to ask what the Dog Tags are for?", "2149", new CounterMoreThanOptionCondition("bar_rax", 4));
		p.AddOption("It seems a shame that you didn't interject sooner, as perhaps you'd have longer to talk to this man. As it is, it is time to head back to the square, bidding the Brigadier goodbye.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		p.AddOption("Time's up for on this, your third foray into the night. Leave the Brigadier behind and, at last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		// In the normal band, the dog-tags question also needs page 172 to have been visited.
		p.AddOption("Ask him what the dog tags are for?", "174", new AndOptionCondition(new PageVisitedOptionCondition("172"), new CounterLessThanOptionCondition("bar_rax", 5)));
		p.AddOption("Interrupt him and instead try to persuade the man to give up his violent philosophy?", "044", new AndOptionCondition(new CounterLessThanOptionCondition("bar_rax", 5), new PageNotVisitedOptionCondition("045")));
		return p;
	}


	/// <summary>
	/// Same "bar_rax" step and band split as 2150, and it also adds the dog tags item. Late, it
	/// offers 2150 and, normally, 173 for the question about what he wants.
	/// </summary>
	protected EighthContinentPage CreatePage_2151() {
		EighthContinentPage p = new EighthContinentPage("2151");
		p.AddPageVisitAction(new AddToCounterPageVisitAction("bar_rax", 1));
p.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		p.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
p.AddOption("It seems a shame that you didn't interject sooner, as perhaps you'd have longer to talk to this man. As it is, it is time to head back to the square, bidding the Brigadier goodbye.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageNotVisitedOptionCondition("160")));
		p.AddOption("You may regret tarrying here any longer... but persuade the man against the violent philosophy that he clearly lives by?", "2148", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageNotVisitedOptionCondition("045")));
		p.AddOption("This will cost you precious seconds you cannot spare, but ask him what he wants you to do?", "2150", new CounterMoreThanOptionCondition("bar_rax", 4));
		p.AddOption("It seems a shame that you didn't interject sooner, as perhaps you'd have longer to talk to this man. As it is, it is time to head back to the square, bidding the Brigadier goodbye.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		p.AddOption("Time's up for on this, your third foray into the night. Leave the Brigadier behind and, at last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("bar_rax", 4), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		p.AddOption("Ask him what he wants you to do?", "173", new CounterLessThanOptionCondition("bar_rax", 5));
		p.AddOption("Try to persuade the Brigadier to give up the violent philosophy that he clearly lives by?", "044", new AndOptionCondition(new CounterLessThanOptionCondition("bar_rax", 5), new PageNotVisitedOptionCondition("045")));
		return p;
	}


	/// <summary>
	/// Mind +2 and completionist_counter, then the standard three-way return chain with identical
	/// wording.
	/// </summary>
	protected EighthContinentPage CreatePage_2152() {
		EighthContinentPage p = new EighthContinentPage("2152");
		p.AddPageVisitAction(new AlterMindPageVisitAction(2));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		p.AddOption("Bidding the Brigadier goodbye, you leave 'Bar Rax', and head back towards the town square.", "160", new PageNotVisitedOptionCondition("160"));
		p.AddOption("Bidding the Brigadier goodbye, you leave 'Bar Rax', and head back towards the town square.", "2145", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		p.AddOption("Bidding the Brigadier goodbye, you leave 'Bar Rax', and head back towards the town square.", "2146", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		return p;
	}


	/// <summary>
	/// Conversation step with the miner, counted in "mines" and costing mind -6. Options split at
	/// more than 4 against less than 5, so the fifth visit switches to the out-of-time set.
	/// </summary>
	protected EighthContinentPage CreatePage_2153() {
		EighthContinentPage p = new EighthContinentPage("2153");
		p.AddPageVisitAction(new AddToCounterPageVisitAction("mines", 1));
p.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		p.AddOption("You've run out of time. You'll make your apologies and leave.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageNotVisitedOptionCondition("160")));
		// Gated on page 157 not being visited, so once the normal-band question about the General
		// has been asked, this late version is no longer offered.
		p.AddOption("Why go beyond your allotted time? On the other hand, this is your last chance to ask this man how to get to talk to the General...", "2155", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageNotVisitedOptionCondition("157")));
		p.AddOption("It's well and truly time to go, yet this man is a vital resource: quickly ask if he has any final advice?", "2154", new CounterMoreThanOptionCondition("mines", 4));
p.AddOption("Yet again, you've run out of time. You'll make your apologies and leave.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
p.AddOption("Time's up for on this, your third foray into the night. At last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		// Both normal-band questions are unconditional apart from the band, so either can be asked
		// on any visit below the threshold.
		p.AddOption("\"But how can I get to talk to the General?\"", "157", new CounterLessThanOptionCondition("mines", 5));
		p.AddOption("\"Any final tips?\"", "159", new CounterLessThanOptionCondition("mines", 5));
		return p;
	}


	/// <summary>
	/// Mind -6 and completionist_counter, then the return chain. Here each target has its own
	/// wording for the first, second and third return.
	/// </summary>
	protected EighthContinentPage CreatePage_2154() {
		EighthContinentPage p = new EighthContinentPage("2154");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		p.AddOption("You thank the miner once more, before heading back towards the town square.", "160", new PageNotVisitedOptionCondition("160"));
		p.AddOption("You thank the miner and, once again, head back towards the town square.", "2145", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		p.AddOption("You thank the miner and, for the third time, head back towards the town square.", "2146", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		return p;
	}


	/// <summary>
	/// Same "mines" step as 2153, with the increment registered after the mind change rather than
	/// before.
	/// </summary>
	protected EighthContinentPage CreatePage_2155() {
		EighthContinentPage p = new EighthContinentPage("2155");
		p.AddPageVisitAction(new AlterMindPageVisitAction(-8));
p.AddPageVisitAction(new AddToCounterPageVisitAction("mines", 1));
		p.AddOption("You've run out of time. You'll make your apologies and leave.", "160", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageNotVisitedOptionCondition("160")));
		// Late choices depend on page 158: before it has been seen, the exit-strategies question
		// via 2153 is offered, and after it, final advice via 2154. Exactly one of the two shows.
		p.AddOption("Time is ticking and you feel rising panic... but you could quickly ask about exit strategies?", "2153", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageNotVisitedOptionCondition("158")));
		p.AddOption("It's well and truly time to go, yet this man is a vital resource: quickly ask if he has any final advice?", "2154", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageVisitedOptionCondition("158")));
p.AddOption("Yet again, you've run out of time. You'll make your apologies and leave.", "2145", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
p.AddOption("Time's up for on this, your third foray into the night. At last, head for the Watchtower?", "2146", new AndOptionCondition(new CounterMoreThanOptionCondition("mines", 4), new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		// In the normal band, the same 158 switch picks between asking about the way out and
		// asking for final tips, so the two questions come in a fixed order.
		p.AddOption("\"Even if I find my brother and convince the General, what's the best way out of here?\"", "158", new AndOptionCondition(new CounterLessThanOptionCondition("mines", 5), new PageNotVisitedOptionCondition("158")));
		p.AddOption("\"Any final tips?\"", "159", new AndOptionCondition(new CounterLessThanOptionCondition("mines", 5), new PageVisitedOptionCondition("158")));
		return p;
	}


	/// <summary>
	/// Mind +5, then a coat choice: keeping the military overcoat leads to 2158, tearing it off to
	/// 2162, and neither to 2160.
	/// </summary>
	protected EighthContinentPage CreatePage_2156() {
		EighthContinentPage p = new EighthContinentPage("2156");
		p.AddPageVisitAction(new AlterMindPageVisitAction(5));
		p.AddOption("Keep the military overcoat on, as a gesture of support for Harris?", "2158");
		p.AddOption("Tear the overcoat off, as a gesture of support for Dr Graham?", "2162");
		p.AddOption("Forget the coat, for your allegiance lies with neither.", "2160");
		return p;
	}


	/// <summary>
	/// Counterpart of 2156 for the lab coat: keeping it leads to 2161, removing it to 2159, and
	/// neither to the shared 2160.
	/// </summary>
	protected EighthContinentPage CreatePage_2157() {
		EighthContinentPage p = new EighthContinentPage("2157");
		p.AddPageVisitAction(new AlterMindPageVisitAction(5));
		p.AddOption("Keep the lab coat on, as a gesture of support for Graham?", "2161");
		p.AddOption("Tear the overcoat off, as a gesture of support for Harris?", "2159");
		p.AddOption("Forget the coat, for your allegiance lies with neither.", "2160");
		return p;
	}


	/// <summary>
	/// Mind +5 and one increment to the "harris" counter, then three unconditional answers leading
	/// to 465, 466 and 467.
	/// </summary>
	protected EighthContinentPage CreatePage_2158() {
		EighthContinentPage p = new EighthContinentPage("2158");
		p.AddPageVisitAction(new AlterMindPageVisitAction(5));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("harris", 1));
		p.AddOption("\"Then again, perhaps Graham is right. An immediate evacuation secures our assets, intact.\"", "465");
		p.AddOption("\"Yes. Harris is right. We should stay put.\"", "466");
		p.AddOption("\"It would only be democratic to ask the people and call a vote.\"", "467");
		return p;
	}


	/// <summary>
	/// Like 2158, adding to "harris", but it also removes the lab coat item from the inventory. The
	/// options and targets are the same as 2158.
	/// </summary>
	protected EighthContinentPage CreatePage_2159() {
		EighthContinentPage p = new EighthContinentPage("2159");
		p.AddPageVisitAction(new AlterMindPageVisitAction(5));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("harris", 1));
		p.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT));
		p.AddOption("\"Then again, perhaps Graham is right. An immediate evacuation secures our assets, intact.\"", "465");
		p.AddOption("\"Yes. Harris is right. We should stay put.\"", "466");
		p.AddOption("\"It would only be democratic to ask the people and call a vote.\"", "467");
		return p;
	}


	/// <summary>
	/// The neutral choice: mind +5 and the "both" counter instead of "harris". It uses the same
	/// three targets, 465, 466 and 467, with firmer wording.
	/// </summary>
	protected EighthContinentPage CreatePage_2160() {
		EighthContinentPage p = new EighthContinentPage("2160");
		p.AddPageVisitAction(new AlterMindPageVisitAction(5));
		p.AddPageVisitAction(new AddToCounterPageVisitAction("both", 1));
		p.AddOption("\"I'm certain. Graham is right. You must order an immediate evacuation.\"", "465");
		p.AddOption("\"Harris is right. The insects. We should stay put.\"", "466");
		p.AddOption("\"It would only be democratic to ask the people and call a vote.\"", "467");
		return p;
	}
}
