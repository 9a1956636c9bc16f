/*
 * Builds the pages with ids 225 to 278 of EighthContinentStory, one protected factory method per
 * page, each returning a configured EighthContinentPage. Each method creates the page from its id
 * string. It may then register visit actions that change Mind, Body or Cash, bump named counters,
 * or add and remove inventory items, and may attach sound effects and a death page id. Finally it
 * adds options that name a target page id. Options can carry conditions on visited pages, stat
 * thresholds or held items, and many pages pair two options with opposite conditions so that one
 * or the other shows. Pages refer to each other only by these id strings, so renumbering a page
 * means updating every string that targets it.
 */
using System.Linq;
using UnityEngine;


public partial class EighthContinentStory : Story
{
	/// <summary>
	/// Page 225 is the guard-confrontation hub: 274's "come clean" option and 276's "say nothing"
	/// option both lead here, and each visit lowers Mind by 8. Attacking (1936) is unconditional,
	/// and one of the two running options always qualifies. The player therefore keeps at least two
	/// choices without the readings or the required history.
	/// </summary>
	protected EighthContinentPage CreatePage_225()
	{
		EighthContinentPage page  = new EighthContinentPage("225");
		// Every guard-encounter page in this file adds 1 to met_watchtower_guards_counter on its
		// visit, so the count accumulates along a route; 274 → 225 → 226 → 277 adds 4.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter", 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		// Shown only while the Seismic readings item is held. 226 then offers trading them (277)
		// or refusing (275), and both of those pages remove the readings.
		page.AddOption("Will you try and show the men the Seismic readings, to prove that protocol is worth breaking, in order to save The Chasm's people?",
					   "226",
					   new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		// Hidden as soon as any of 274, 276, 223 or 224 has been visited, and it also requires 037
		// to have been visited. From this page the claim can therefore be taken at most once.
		page.AddOption(
			"Will you say, \"Listen, I've no appointment because I work here. I only came today. My name is Silvio. Please direct me to the General immediately,\"?",
			"223",
			new AndOptionCondition(
				new PagesNotVisitedOptionCondition(new string[] { "274", "276", "223", "224" }),
				new PageVisitedOptionCondition("037")));
		// Shares the same not-visited list as the option above, so taking either bluff closes
		// both. The label says Mind 20 while the threshold passed is 19; if the check is strictly
		// greater, Mind 20 is the lowest value that shows it and Mind 19 is not.
		page.AddOption(
			"[Mind 20] Will you say, \"I'm only goofing around. I'm the new caretaker, you dumbos.\"",
			"224",
			new AndOptionCondition(
				new MindMoreThanOptionCondition(19),
				new PagesNotVisitedOptionCondition(new string[] { "274", "276", "223", "224" })));
		// This pair splits on whether 125 has been visited, so one running option or the other
		// appears. Their targets, 227 and 228, apply identical penalties.
		page.AddOption("Will you run for it?", "227", new PageNotVisitedOptionCondition ("125"));
		page.AddOption("You've tried it before... maybe this time you'll be luckier: will you run for it?", "228", new PageVisitedOptionCondition ("125"));
		page.AddOption("Will you attack?", "1936");
		return page;
	}

	/// <summary>
	/// 225 offers this page only while the readings are held. It raises Mind by 1 and counts
	/// another guard meeting before the trade decision.
	/// </summary>
	protected EighthContinentPage CreatePage_226()
	{
		EighthContinentPage page  = new EighthContinentPage("226");
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter", 1));
		// Leads to 277, which removes the Seismic readings and opens the interior options.
		page.AddOption("Will you take the man up on his offer, and trade the Readings for ingress?",
					   "277");
		// Refusing leads to 275, which also removes one Seismic readings item but costs 12 Mind
		// and 5 Body, so the readings are lost on both branches.
		page.AddOption("Or will you refuse this offer?", 
					   "275");
		return page;
	}

	/// <summary>
	/// 227 and 228 build the same action list and the same single exit to 229; only the id and the
	/// incoming option text differ. 272 repeats the list with an extra fights_lost increment.
	/// </summary>
	protected EighthContinentPage CreatePage_227()
	{
		EighthContinentPage page = new EighthContinentPage("227");
		// Body death id 688 is set alongside a -42 Body change, the largest Body loss in this
		// file; 228 and 272 pair the same id with the same loss.
		page.SetBodyDeathPageId("688");
		// "caught" is also incremented by 228, 272 and 275, so it counts each of these failed
		// attempts to get past the guards.
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("caught", 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-42));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter", 1));
		page.AddOption("You're going to have to find another way in.", "229");
		return page;
	}
	
	/// <summary>
	/// Same visit actions and exit as 227. It is the target of 225's second running option, shown
	/// once 125 has been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_228()
	{
		EighthContinentPage page  = new EighthContinentPage("228");
		page.SetBodyDeathPageId("688");
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("caught", 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-42));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter", 1));
		page.AddOption("You're going to have to find another way in.", "229");
		return page;
	}
		
	/// <summary>
	/// Fallback after being caught or refused. Before 251 has been visited it sends the player to
	/// the climb at 251; afterwards the second option routes to 070. The opposite conditions on 251
	/// pick which exit shows.
	/// </summary>
	protected EighthContinentPage CreatePage_229()
	{
		EighthContinentPage page  = new EighthContinentPage("229");
		page.AddOption("Climbing it is...", "251", new PageNotVisitedOptionCondition("251"));
		page.AddOption("You must do that climb again...", "070", new PageVisitedOptionCondition("251"));	
		return page;
	}

	/// <summary>
	/// Spends 3 Cash for 8 Mind, then moves unconditionally to 231.
	/// </summary>
	protected EighthContinentPage CreatePage_230()
	{
		EighthContinentPage page  = new EighthContinentPage("230");
		page.AddPageVisitAction(new AlterMindPageVisitAction(8));
		page.AddPageVisitAction(new AlterCashPageVisitAction(-3));
		// A coin sound accompanies each Cash change in this file (230, 258, 259, 261, 263), each
		// time with 0.0 and 1.0 as its two numeric arguments.
		page.AddSoundEffect("sounds/coins", 0.0f, 1.0f);
		page.AddOption ("Something is happening across the room...", "231");
		return page;
	}

	protected EighthContinentPage CreatePage_231()
	{
		EighthContinentPage page  = new EighthContinentPage("231");
		// One visit bumps two counters, bar_rax and met_harris_counter, and also costs 1 Mind.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("bar_rax", 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_harris_counter", 1));
		page.AddOption("Interrupt by saying that Dr Graham simply sounds like what people used to call a pacifist?",
					   "170");
		page.AddOption("Keep your distance, but continue to observe how this scene plays out?", 
					   "169");
		// Offered only if 111 was visited; the other two options are unconditional, so the page
		// always has at least two exits.
		page.AddOption ("Interject by announcing that you have a meeting with Dr Graham herself, at six?",
					    "175",
					    new PageVisitedOptionCondition("111"));
		return page;
	}

	/// <summary>
	/// Arriving on floor 1 bumps both completionist_counter and floor1_counter; 278 does the same
	/// with floor4_counter. The four choices lead to 233–236, and every one of them ends at 237,
	/// directly or through 238/239.
	/// </summary>
	protected EighthContinentPage CreatePage_232()
	{
		EighthContinentPage page  = new EighthContinentPage("232");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("floor1_counter", 1));
		page.AddOption("Will you position yourself against the lift wall, hopefully out of view?", "233");
		page.AddOption("Will you quickly press another button?", "234");
		page.AddOption("Will you assume a casual expression and rely on your reactions when you see what you're faced with?", "236");
		page.AddOption ("You've seen it done in films - will you attempt to shimmy yourself up the lift walls, so that you end up spread-eagled across the ceiling?", "235");
		return page;
	}

	/// <summary>
	/// Hiding against the wall gives +2 Mind. 234 reaches the same exit for -7, and 236 gives +2
	/// with 234's exit text.
	/// </summary>
	protected EighthContinentPage CreatePage_233()
	{
		EighthContinentPage page  = new EighthContinentPage("233");
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// The elevator bell on 233, 234, 236, 238, 239 and 278 always uses 0.5 and 1.0 as its
		// numeric arguments, unlike the coin sound's 0.0.
		page.AddSoundEffect("sounds/elevator_bell", 0.5f, 1.0f);
		page.AddOption("You step inside.", "237");
		return page;
	}

	protected EighthContinentPage CreatePage_234()
	{
		EighthContinentPage page  = new EighthContinentPage("234");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page.AddSoundEffect("sounds/elevator_bell", 0.5f, 1.0f);
		page.AddOption("Your composure and heart rate stabilised, you step inside.", "237");
		return page;
	}	

	/// <summary>
	/// Branches on Body with a complementary pair: BodyLessThan(30) and BodyMoreThan(29) split the
	/// integers at 30 if both comparisons are strict. Body 30 goes to 238 (+5 Mind, -2 Body); Body
	/// 29 goes to 239 (-6 Mind, -5 Body). Both options carry the same text, so the wording does not
	/// reveal which branch the stat selects.
	/// </summary>
	protected EighthContinentPage CreatePage_235()
	{
		EighthContinentPage page  = new EighthContinentPage("235");
		// Uses the AddOption overload that takes a ready-built Option, unlike the three-argument
		// form used elsewhere; its arguments keep the same text, target and condition order.
		page.AddOption (new Option("You crack your knuckles, and begin.", "239", new BodyLessThanOptionCondition (30)));
		page.AddOption (new Option("You crack your knuckles, and begin.", "238", new BodyMoreThanOptionCondition (29)));
		return page;
	}

	protected EighthContinentPage CreatePage_236()
	{
		EighthContinentPage page  = new EighthContinentPage("236");
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddSoundEffect("sounds/elevator_bell", 0.5f, 1.0f);
		page.AddOption("Your composure and heart rate stabilised, you step inside.", "237");
		return page;
	}

	/// <summary>
	/// Adds ITEM_ID_PETERS_LETTER and one to document_counter, the same counter that 244 and 273
	/// bump when they hand over a document item.
	/// </summary>
	protected EighthContinentPage CreatePage_237()
	{
		EighthContinentPage page  = new EighthContinentPage("237");
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PETERS_LETTER));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		page.AddOption("Will you look first in the kitchenette, perhaps for provisions or other consumables?", "1941");
		page.AddOption("Or will you rummage through the cluttered lounge?", "1942");
		return page;
	}

	/// <summary>
	/// Success branch of the ceiling climb from 235: a 2 Body cost for 5 Mind.
	/// </summary>
	protected EighthContinentPage CreatePage_238()
	{
		EighthContinentPage page  = new EighthContinentPage("238");
		page.AddPageVisitAction(new AlterMindPageVisitAction(5));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-2));
		page.AddSoundEffect("sounds/elevator_bell", 0.5f, 1.0f);
		page.AddOption("With the gait of a superhero, you move into the darkened room.", "237");
		return page;
	}

	/// <summary>
	/// Failure branch of the climb (Body below 30). It loses 6 Mind and 5 Body but still reaches
	/// 237, so both climb outcomes continue to the same room.
	/// </summary>
	protected EighthContinentPage CreatePage_239()
	{
		EighthContinentPage page  = new EighthContinentPage("239");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		page.AddSoundEffect("sounds/elevator_bell", 0.5f, 1.0f);
		page.AddOption("You move into the darkened room.", "237");
		return page;
	}

	/// <summary>
	/// 240 and 244 are two versions of the same garment choice. Each grants a first item, bumps
	/// scavenges_won, then offers the lab coat, the military overcoat or neither. 240's choices go
	/// to 241–243, which return to 210; 244's go to 245–247, which add Mind-gated follow-ups.
	/// </summary>
	protected EighthContinentPage CreatePage_240()
	{
		EighthContinentPage page  = new EighthContinentPage("240");
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_WHISKEY));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		page.AddOption("You snatch up the white garment.", "241");
		page.AddOption("You grab the olive green garment.", "242");
		page.AddOption("You take neither.", "243");
		return page;
	}

	protected EighthContinentPage CreatePage_241()
	{
		// 241 and 242 differ only in the coat granted: both give +1 Mind and +1
		// completionist_counter, while 243 gives +1 Mind without the counter. 243 is also the exit
		// of 245–247 and 249.
		EighthContinentPage page  = new EighthContinentPage("241");
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT));
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		page.AddOption("Now, where next...", "210");
		return page;
	}

	protected EighthContinentPage CreatePage_242()
	{
		EighthContinentPage page  = new EighthContinentPage("242");
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT));
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		page.AddOption("Now, where next...", "210");
		return page;
	}

	protected EighthContinentPage CreatePage_243()
	{
		EighthContinentPage page  = new EighthContinentPage("243");
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddOption("Now, where next...", "210");
		return page;
	}

	protected EighthContinentPage CreatePage_244()
	{
		// Grants ITEM_ID_STETSONS_DEAL and bumps both scavenges_won and document_counter, whereas
		// 240 bumps only scavenges_won.
		EighthContinentPage page  = new EighthContinentPage("244");
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_STETSONS_DEAL));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		page.AddOption("Take the military overcoat.", "245");
		page.AddOption("Take the lab coat.", "246");
		page.AddOption("Take neither.", "247");
		return page;
	}

	protected EighthContinentPage CreatePage_245()
	{
		// Takes the coat with +1 Mind, but without the completionist_counter increment that 241
		// and 242 give for the same coat.
		EighthContinentPage page  = new EighthContinentPage("245");
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT));
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		// The four options form Mind thresholds. The first needs Mind 15 or more if the check is
		// strict. The next two split at 30: below 30 the player sees "lost your nerve", at 30 or
		// above "waste no more time" plus the kitchen search at 1945. Example: Mind 20 shows 248
		// and the "lost your nerve" option to 243; Mind 10 shows only the latter; Mind 35 shows
		// three.
		page.AddOption("[Mind 15] Quickly grab the tins and get inside the lift.", "248", new MindMoreThanOptionCondition(14));
		page.AddOption("[Mind 30] You've lost your nerve to do any more up here. You will get straight into the lift.", "243", new MindLessThanOptionCondition(30));
		page.AddOption("[Mind 30] Waste no more time and get straight into the lift.", "243", new MindMoreThanOptionCondition(29));
		page.AddOption("[Mind 30] Throw caution to the wind, and search the kitchen thoroughly anyway.", "1945", new MindMoreThanOptionCondition(29));
		return page;
	}

	protected EighthContinentPage CreatePage_246()
	{
		// Same four Mind-gated options as 245 and 247, so a threshold change must be repeated on
		// all three pages to keep them consistent.
		EighthContinentPage page  = new EighthContinentPage("246");
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT));
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddOption("[Mind 15] Quickly grab the tins and get inside the lift.", "248", new MindMoreThanOptionCondition(14));
		page.AddOption("[Mind 30] You've lost your nerve to do any more up here. You will get straight into the lift.", "243", new MindLessThanOptionCondition(30));
		page.AddOption("[Mind 30] Waste no more time and get straight into the lift.", "243", new MindMoreThanOptionCondition(29));
		page.AddOption("[Mind 30] Throw caution to the wind, and search the kitchen thoroughly anyway.", "1945", new MindMoreThanOptionCondition(29));
		return page;
	}

	protected EighthContinentPage CreatePage_247()
	{
		// Taking neither coat runs no visit actions, so stats are unchanged from 244.
		EighthContinentPage page  = new EighthContinentPage("247");
		page.AddOption("[Mind 15] Quickly grab the tins and get inside the lift.", "248", new MindMoreThanOptionCondition(14));
		page.AddOption("[Mind 30] You've lost your nerve to do any more up here. You will get straight into the lift.", "243", new MindLessThanOptionCondition(30));
		page.AddOption("[Mind 30] Waste no more time and get straight into the lift.", "243", new MindMoreThanOptionCondition(29));
		page.AddOption("[Mind 30] Throw caution to the wind, and search the kitchen thoroughly anyway.", "1945", new MindMoreThanOptionCondition(29));
		return page;
	}

	protected EighthContinentPage CreatePage_248()
	{
		// Adds provisions with a count argument of 2 and bumps completionist_counter, then exits
		// to 210 like 243.
		EighthContinentPage page  = new EighthContinentPage("248");
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS, 2));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		page.AddOption("Where will you go now?", "210");
		return page;
	}

	protected EighthContinentPage CreatePage_249()
	{
		// Gains whiskey but loses 8 Mind, with 338 as the Mind death page; 264 sets the same id
		// beside the same -8.
		EighthContinentPage page  = new EighthContinentPage("249");
		page.SetMindDeathPageId("338");
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_WHISKEY));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		page.AddOption("The lift doors slide shut.", "243");
		return page;
	}

	protected EighthContinentPage CreatePage_250()
	{
		// Front-door route from 256: +4 Mind, then straight on to 200.
		EighthContinentPage page  = new EighthContinentPage("250");
		page.AddPageVisitAction(new AlterMindPageVisitAction(4));
		page.AddOption("With a mere sidestep, you're inside.", "200");
		return page;
	}

	protected EighthContinentPage CreatePage_251()
	{
		// The climb is reached from 229 on the first attempt and from 253 and 256, and each visit
		// costs 5 Mind. Each grapnel option needs two items through AndOptionCondition, so holding
		// only the rope shows neither. The drainpipe option and one of the two leap options need
		// nothing beyond the seat-padding split.
		EighthContinentPage page  = new EighthContinentPage("251");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));  
		page.AddOption("Will you attempt to pull the drainpipe from its loosened moorings, and thereby span the gap with it?", "304");
		page.AddOption("Will you take your rope and metal prongs of a garden fork, and fashion a grapnel?", "303",
					   new AndOptionCondition(
						new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE),
						new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_GARDEN_FORK)));
		// Same rope requirement, with the Earwig pincer in place of the garden fork; holding all
		// three items shows both grapnel options.
		page.AddOption("Will you take your rope and Earwig Pincer Blade, and fashion a grapnel?", "911",
					   new AndOptionCondition(
						new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE),
						new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EARWIG_PINCER)));
		// The two leap options split on seat padding, to 302 when it is missing and to 1327 when
		// it is held, with identical text. They use the _PlainOptionButton condition variants
		// rather than the ones on the grapnel options.
		page.AddOption("Or will you attempt to leap the gap?", "302", new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING));
		page.AddOption("Or will you attempt to leap the gap?", "1327", new InventoryItemPresentOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING));
		return page;
	}

	protected EighthContinentPage CreatePage_252()
	{
		EighthContinentPage page = new EighthContinentPage("252");
		// Costs 5 Mind, then offers running on to the hub at 256 or helping at 257.
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));	
		page.AddOption("Will you run on, and avoid any further confrontation?", "256");
		page.AddOption("Or will you stop and help the woman to her feet?", "257");
		return page;
	}

	protected EighthContinentPage CreatePage_253()
	{
		EighthContinentPage page = new EighthContinentPage("253");
		// Loses 10 Mind with Mind death page 689, the id 275 also uses. The only exit is the climb
		// at 251, which costs another 5.
		page.SetMindDeathPageId("689");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-10));
		page.AddOption("You'll have to climb.", "251");
		return page;
	}

	protected EighthContinentPage CreatePage_254()
	{
		// 254, 255 and 257 share the 183/193 split on page 165. If 165 was visited, the player can
		// claim prior knowledge (183); otherwise they ask to be told (193). The conditions are
		// opposites, so one of them shows alongside the exit to 256.
		EighthContinentPage page  = new EighthContinentPage("254");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_graham", 1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		page.AddOption("\"I know all about the earthquake prediction. You want me to talk to the General. I just need to know how to get inside the Watchtower.\"", "183", new PageVisitedOptionCondition("165"));
		page.AddOption("\"Ok. Tell me. And then explain how to get into the Watchtower.\"", "193", new PageNotVisitedOptionCondition("165"));
		page.AddOption("\"I've got more important things to do. Good bye.\"", "256");
		return page;
	}

	protected EighthContinentPage CreatePage_255()
	{
		// Same options as 254, but it costs 5 Body instead of 4 Mind and does not bump
		// completionist_counter.
		EighthContinentPage page = new EighthContinentPage("255");
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_graham", 1));
		page.AddOption("\"I know all about the earthquake prediction. You want me to talk to the General. I just need to know how to get inside the Watchtower.\"", "183", new PageVisitedOptionCondition("165"));
		page.AddOption("\"Ok. Tell me. And then explain how to get into the Watchtower.\"", "193", new PageNotVisitedOptionCondition("165"));
		page.AddOption("\"I've got more important things to do. Good bye.\"", "256");
		return page;
	}

	protected EighthContinentPage CreatePage_256()
	{
		// Hub for entering the Watchtower; both exits, front door (250) and climb (251), are
		// unconditional. It increments avoid_graham, and 260 and 261 also increment it before
		// routing here, so 260 → 256 adds 2.
		EighthContinentPage page = new EighthContinentPage("256");
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("avoid_graham", 1));
		page.AddOption("Do you risk walking in through the front door?", "250");
		page.AddOption("Or do you try the rather uninviting climb?", "251");
		return page;
	}

	protected EighthContinentPage CreatePage_257()
	{
		// Helping up gives +2 Mind and bumps met_graham, as 254 and 255 do. Its excuse option goes
		// to 256, which bumps avoid_graham, so one route can raise both counters.
		EighthContinentPage page = new EighthContinentPage("257");
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_graham", 1));
		page.AddOption("Nevertheless, you could excuse yourself, and move on immediately?",
					   "256");
		page.AddOption("Will you say that you've already read about the supposed impending earthquake, and then wait to see what more she has to say?", "183", new PageVisitedOptionCondition("165"));
		page.AddOption("Or will you ask her what on earth is so important for her to track down random visitors in the dead of night?", "193", new PageNotVisitedOptionCondition("165"));
		return page;
	}

	protected EighthContinentPage CreatePage_258()
	{
		// 258 and 259 give the same 5 Cash and exit to 186; they differ only in the Mind change,
		// -7 here versus +3.
		EighthContinentPage page  = new EighthContinentPage("258");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page.AddPageVisitAction(new AlterCashPageVisitAction(5));
		page.AddSoundEffect("sounds/coins", 0.0f, 1.0f);
		page.AddOption("And so you will hear what she has to say...", "186");
		return page;
	}

	protected EighthContinentPage CreatePage_259()
	{
		EighthContinentPage page  = new EighthContinentPage("259");
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page.AddPageVisitAction(new AlterCashPageVisitAction(5));
		page.AddSoundEffect("sounds/coins", 0.0f, 1.0f);
		page.AddOption("And so you will hear what she has to say...", "186");
		return page;
	}

	protected EighthContinentPage CreatePage_260()
	{
		EighthContinentPage page  = new EighthContinentPage("260");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("avoid_graham", 1));
		page.AddOption("It's time to get into the General's Watchtower.", "256");
		return page;
	}

	protected EighthContinentPage CreatePage_261()
	{
		// The costliest avoid_graham exit: -10 Mind for +5 Cash, with Mind death page 1999, an id
		// no other page here uses. It then joins the same 256 hub.
		EighthContinentPage page  = new EighthContinentPage("261");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-10));
		page.AddPageVisitAction(new AlterCashPageVisitAction(5));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("avoid_graham", 1));
		page.AddSoundEffect("sounds/coins", 0.0f, 1.0f);
		page.SetMindDeathPageId("1999");
		page.AddOption("What's done is done. It's time to get into the General's Watchtower.", "256");
		return page;
	}

	protected EighthContinentPage CreatePage_262()
	{
		// 262–265 each take or pay something and return to 210 with the same text. 262 removes the
		// whiskey (-5 Mind), 263 pays 5 Cash (+2), 264 removes the readings (-8), and 265 removes
		// the owl whistle (+2).
		EighthContinentPage page  = new EighthContinentPage("262");
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_WHISKEY));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		page.AddOption("You get back into the lift and don't turn around until the doors are firmly shut.", "210");
		return page;
	}

	protected EighthContinentPage CreatePage_263()
	{
		EighthContinentPage page  = new EighthContinentPage("263");
		page.AddPageVisitAction(new AlterCashPageVisitAction(-5));
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddSoundEffect("sounds/coins", 0.0f, 1.0f);
		page.AddOption("You get back into the lift and don't turn around until the doors are firmly shut.", "210");
		return page;
	}

	protected EighthContinentPage CreatePage_264()
	{
		EighthContinentPage page  = new EighthContinentPage("264");	
		page.SetMindDeathPageId("338");
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		page.AddOption("You get back into the lift and don't turn around until the doors are firmly shut.", "210");
		return page;
	}

	protected EighthContinentPage CreatePage_265()
	{
		EighthContinentPage page  = new EighthContinentPage("265");
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE));
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddOption("You get back into the lift and don't turn around until the doors are firmly shut.", "210");
		return page;
	}

	protected EighthContinentPage CreatePage_266()
	{
		EighthContinentPage page  = new EighthContinentPage("266");
		// Removes one provisions and one boiled sweets, each with an explicit count of 1, then
		// costs 8 Mind before moving to 300.
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS, 1));
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS, 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		page.AddOption("You must accept what they say...", "300");
		return page;
	}

	protected EighthContinentPage CreatePage_267()
	{
		EighthContinentPage page  = new EighthContinentPage("267");
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// Four sound effects whose second arguments rise 0.0, 1.7, 2.5, 3.2, with varying third
		// arguments; the Automaton fight at 1284 follows unconditionally.
		page.AddSoundEffect("sounds/zap", 0.0f, 1.0f);
		page.AddSoundEffect("sounds/hack/hack_boot", 1.7f, 0.8f);
		page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 2.5f, 0.5f);
		page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 3.2f, 1.0f);	
		page.AddOption("Fight the weakened Automaton!", "1284");
		return page;
	}

	protected EighthContinentPage CreatePage_268()
	{
		// Shares the zap sound and -5 Body with 267, but also loses 5 Mind and skips the fight,
		// going to 419.
		EighthContinentPage page  = new EighthContinentPage("268");
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		page.AddSoundEffect("sounds/zap", 0.0f, 1.0f);
		page.AddOption("Without further ado, you rush forward to the door at the end of the lobby.", "419");
		return page;
	}

	protected EighthContinentPage CreatePage_270()
	{
		EighthContinentPage page  = new EighthContinentPage("270");
		// +1 Mind, then the single exit to 424.
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddOption("All barriers surmounted, it is time to face the General once and for all...", "424");
		return page;
	}

	protected EighthContinentPage CreatePage_271()
	{
		// 271 and 277 build identical option lists. The cupboard scavenge is offered twice with
		// disjoint conditions: while 212 is unvisited it leads to 212, and once 212 is visited it
		// leads to 1222. The second form lasts only until 1931 has been visited, after which
		// neither appears.
		EighthContinentPage page  = new EighthContinentPage("271");
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter", 1));
		page.AddOption("Seize your last opportunity to scavenge the cupboard, before moving on?", "212", new PageNotVisitedOptionCondition("212"));
		page.AddOption("Seize your last opportunity to scavenge the cupboard, before moving on?", "1222", new AndOptionCondition(new PageVisitedOptionCondition("212"), new PageNotVisitedOptionCondition("1931")));
		page.AddOption("Take the left corridor?", "203");
		page.AddOption("Take the now unguarded right corridor?", "273");
		page.AddOption("Get into the lift?", "202");
		return page;
	}

	protected EighthContinentPage CreatePage_272()
	{
		// Same actions and exit as 227, plus a fights_lost increment.
		EighthContinentPage page  = new EighthContinentPage("272");
		page.SetBodyDeathPageId("688");
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("caught", 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-42));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_lost", 1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter", 1));
		page.AddOption("You're going to have to find another way in.", "229");
		return page;
	}

	protected EighthContinentPage CreatePage_273()
	{
		// Grants ITEM_ID_CLEANERS_NOTE with a document_counter bump, then offers 203 or the lift
		// at 202, two of the targets 271 lists.
		EighthContinentPage page  = new EighthContinentPage("273");
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_CLEANERS_NOTE));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		page.AddOption("Proceed further down the corridor?", "203");
		page.AddOption("Get into the lift?", "202");
		return page;	
	}

	protected EighthContinentPage CreatePage_274()
	{
		// Costs 6 Mind. Coming clean returns to 225, whose two bluff options are now hidden
		// because 274 is in their not-visited list. Sticking with the deception goes to 223
		// unconditionally.
		EighthContinentPage page  = new EighthContinentPage("274");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter", 1));
		page.AddOption("Come clean, and attempt to explain the truth?", "225");
		page.AddOption("Stick with the deception?", "223");
		return page;
	}

	protected EighthContinentPage CreatePage_275()
	{
		EighthContinentPage page  = new EighthContinentPage("275");
		// Counts as caught, costs 12 Mind (the largest Mind loss here) and 5 Body, and removes one
		// readings item; Mind death page 689 is set first.
		page.SetMindDeathPageId("689");
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("caught", 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-12));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS, 1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter", 1));
		page.AddOption("You're going to have to find another way in.", "229");
		return page;
	}

	protected EighthContinentPage CreatePage_276()
	{
		// Adds only the guard counter. Choosing 224 from here reaches the bluff without the Mind
		// 20 check that 225 applies to the same target.
		EighthContinentPage page  = new EighthContinentPage("276");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter", 1));
		page.AddOption("Say, \"Well come on, can you help me or not?\"", "224");
		page.AddOption("Say nothing, and wait for their move.", "225");
		return page;
	}

	protected EighthContinentPage CreatePage_277()
	{
		// Trade accepted: removes the readings, and the interior options match 271's exactly.
		EighthContinentPage page  = new EighthContinentPage("277");
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter", 1));
		page.AddOption("Seize your last opportunity to scavenge the cupboard, before moving on?", "212", new PageNotVisitedOptionCondition("212"));
		page.AddOption("Seize your last opportunity to scavenge the cupboard, before moving on?", "1222", new AndOptionCondition(new PageVisitedOptionCondition("212"), new PageNotVisitedOptionCondition("1931")));
		page.AddOption("Take the left corridor?", "203");
		page.AddOption("Take the now unguarded right corridor?", "273");
		page.AddOption("Get into the lift?", "202");
		return page;
	}

	protected EighthContinentPage CreatePage_278()
	{
		// Floor 4 arrival. The hacking and disguise options each need one item (battery, overcoat
		// or lab coat), so coats picked up at 241/242 or 245/246 open 281 or 282 here. Unplugging
		// the camera (284) and returning to the lift (210) need nothing.
		EighthContinentPage page  = new EighthContinentPage("278");
		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("floor4_counter", 1));
		page.AddSoundEffect("sounds/elevator_bell", 0.5f, 1.0f);
		// Shown only after 352 has been visited.
		page.AddOption("Here is also the dustbin into which Roxy says she threw her school report. Scavenge?", "2181", new PageVisitedOptionCondition("352"));
		page.AddOption("You can try hacking the side door lock?", "280", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page.AddOption("You could put on your military overcoat and then, masquerading as a soldier, try to get in?", "281", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT));
		page.AddOption("You could put on your lab coat and then, masquerading as a scientist, try to get in?", "282", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT));
		page.AddOption("You could reach up and unplug the camera?", "284");
		page.AddOption("Alternatively, you could simply get back into the lift?", "210");
		return page;
	}


}
