/*
 * Builds the story pages 057 to 091 for EighthContinentStory, one factory method per page, each
 * returning a new EighthContinentPage. Each method creates the page with its id string and
 * attaches visit actions that change mind, body, cash, counters, inventory or combat cards. It may
 * then attach a sound, and finally adds the choices the player can take, each naming the id of the
 * page it leads to. Many choices carry conditions on which pages were visited and which items are
 * held, so one page offers different exits as the story state changes. The methods share no fields
 * and link to each other only through these id strings.
 */
using System;
using System.Runtime.CompilerServices;

public partial class EighthContinentStory : Story
{
	/// <summary>
	/// Takes away twelve combat cards, four per style, then raises completionist_counter by 1.
	/// These are the same twelve card ids that pages 059, 060 and 061 add, four each. The three
	/// options lead to one page per deck.
	/// </summary>
	protected EighthContinentPage CreatePage_057()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("057");
		// The card id strings here must match the strings passed to AddCombatCardPageVisitAction
		// in pages 059 to 061 character for character; a differently spelled id would not name the
		// same card.
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("kickboxing_roundhouse"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("kickboxing_front_kick"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("kickboxing_shin_block"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("kickboxing_forward_jab"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("karate_hook_kick"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("karate_side_kick"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("karate_close_handed_block"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("karate_palm_heel_strike"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("street_fighting_flying_kick"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("street_fighting_boot"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("street_fighting_wuss"));
		eighthContinentPage.AddPageVisitAction(new RemoveCombatCardPageVisitAction("street_fighting_one_two"));
		// completionist_counter is raised by 1 on pages 057, 063, 066, 067, 073, 080, 083, 088 and
		// 090 in this file. The key must be spelled the same everywhere so every increment lands
		// on one counter.
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		eighthContinentPage.AddOption("Look at the kick boxing deck?", "597");
		eighthContinentPage.AddOption("Look at the karate deck?", "598");
		eighthContinentPage.AddOption("Look at the street-fighting deck?", "599");
		return eighthContinentPage;
	}

	/// <summary>
	/// Hub page that pages 059, 060 and 061 return to through their single "Continue." option. It
	/// raises mind by 2 and offers exits that depend on which of pages 015, 016, 017 and 022 have
	/// been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_058()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("058");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// This option and the next test page 016 in opposite ways, so one leads the player to the
		// trading floor at 016 and the other leads back to 020.
		eighthContinentPage.AddOption("Check out the trading floor?", "016", new PageNotVisitedOptionCondition("016"));
		eighthContinentPage.AddOption("Look at what's for sale again?", "020", new PageVisitedOptionCondition("016"));
		// Once 017 is visited this option drops out and the 025 option below takes over, but only
		// while 022 is unvisited. After 022 both salvage exits are gone.
		eighthContinentPage.AddOption("See if you can salvage anything at the entrance?", "017", new PageNotVisitedOptionCondition("017"));
		eighthContinentPage.AddOption("Try scavenging the area outside the North Gate again?", "025", new AndOptionCondition(new PageVisitedOptionCondition("017"), new PageNotVisitedOptionCondition("022")));
		// The way north to 1206 needs all three of 016, 017 and 015 visited. For example, a player
		// who has seen only 016 and 017 does not get this exit until 015 is also visited.
		eighthContinentPage.AddOption("You've put it off for long enough. Time to head north.", "1206", new AndOptionCondition(new PageVisitedOptionCondition("016"), new PageVisitedOptionCondition("017"), new PageVisitedOptionCondition("015")));
		return eighthContinentPage;
	}

	/// <summary>
	/// Raises mind by 3 and adds the four kickboxing cards, then returns to hub page 058.
	/// </summary>
	protected EighthContinentPage CreatePage_059()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("059");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		// Every AddCombatCardPageVisitAction call in this file passes 0 as its second argument.
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("kickboxing_roundhouse", 0));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("kickboxing_front_kick", 0));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("kickboxing_shin_block", 0));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("kickboxing_forward_jab", 0));
		eighthContinentPage.AddOption("Continue.", "058");
		return eighthContinentPage;
	}

	/// <summary>
	/// Same shape as page 059, but adds the four karate cards before returning to 058.
	/// </summary>
	protected EighthContinentPage CreatePage_060()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("060");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("karate_hook_kick", 0));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("karate_side_kick", 0));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("karate_close_handed_block", 0));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("karate_palm_heel_strike", 0));
		eighthContinentPage.AddOption("Continue.", "058");
		return eighthContinentPage;
	}

	/// <summary>
	/// Same shape as page 059, but adds the four street-fighting cards before returning to 058.
	/// </summary>
	protected EighthContinentPage CreatePage_061()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("061");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("street_fighting_flying_kick", 0));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("street_fighting_boot", 0));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("street_fighting_wuss", 0));
		eighthContinentPage.AddPageVisitAction(new AddCombatCardPageVisitAction("street_fighting_one_two", 0));
		eighthContinentPage.AddOption("Continue.", "058");
		return eighthContinentPage;
	}

	/// <summary>
	/// Raises mind by 2 and raises both completionist_counter and persuades_won by 1, then moves on
	/// to the stocklist page 065.
	/// </summary>
	protected EighthContinentPage CreatePage_063()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("063");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(2));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("persuades_won", 1));
		eighthContinentPage.AddOption("Meanwhile, you peruse his stocklist.", "065");
		return eighthContinentPage;
	}

	/// <summary>
	/// Lowers mind by 5 and cash by 3 and plays the coins sound with arguments 0f and 1f. The
	/// player can then retry at 399 or leave to 210.
	/// </summary>
	protected EighthContinentPage CreatePage_064()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("064");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		eighthContinentPage.AddPageVisitAction(new AlterCashPageVisitAction(-3));
		eighthContinentPage.AddSoundEffect("sounds/coins", 0f, 1f);
		eighthContinentPage.AddOption("Try again?", "399");
		eighthContinentPage.AddOption("Take your leave?", "210");
		return eighthContinentPage;
	}

	/// <summary>
	/// The archive options test page 2179 in opposite ways: the first visit goes to 2179 and later
	/// visits go to 2180. The exit to 210 is always offered.
	/// </summary>
	protected EighthContinentPage CreatePage_065()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("065");
		eighthContinentPage.AddOption("Finished here?", "210");
		eighthContinentPage.AddOption("Ask the man about the archives?", "2179", new PageNotVisitedOptionCondition("2179"));
		eighthContinentPage.AddOption("See if you can donate more to his archives?", "2180", new PageVisitedOptionCondition("2179"));
		return eighthContinentPage;
	}

	/// <summary>
	/// Only raises completionist_counter by 1 and adds no options.
	/// </summary>
	protected EighthContinentPage CreatePage_066()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("066");
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		return eighthContinentPage;
	}

	/// <summary>
	/// Lowers mind by 6 and counts toward completionist_counter. Scavenging, sneaking and the lift
	/// exit are offered every time.
	/// </summary>
	protected EighthContinentPage CreatePage_067()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("067");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		eighthContinentPage.AddOption("Scavenge again?", "068");
		eighthContinentPage.AddOption("Will you sneak closer to the glass partition, to see if there is a way into the test chamber?", "289");
		// Both coat options require that neither 290 nor 291 has been visited, and each also needs
		// its own item. If the player holds both coats, both options show; after either coat page
		// is visited, both disappear.
		eighthContinentPage.AddOption("Will you put on the lab coat before you do anything else?", "290", new AndOptionCondition(new PageNotVisitedOptionCondition("290"), new PageNotVisitedOptionCondition("291"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT)));
		eighthContinentPage.AddOption("Will you put on the military overcoat before you do anything else?", "291", new AndOptionCondition(new PageNotVisitedOptionCondition("291"), new PageNotVisitedOptionCondition("290"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT)));
		eighthContinentPage.AddOption("Will you get straight back into the lift and leave?", "210");
		return eighthContinentPage;
	}

	/// <summary>
	/// Raises mind by 6 and cash by 5 and removes the pin badge from inventory. These are the same
	/// item and page that the badge offers on 074 and 076 lead to.
	/// </summary>
	protected EighthContinentPage CreatePage_069()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("069");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(6));
		eighthContinentPage.AddPageVisitAction(new AlterCashPageVisitAction(5));
		eighthContinentPage.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE));
		eighthContinentPage.AddSoundEffect("sounds/coins", 0f, 1f);
		eighthContinentPage.AddOption("Ask the boy about the Guardians?", "2198");
		// This option and the next test page 073 in opposite ways. The first trade goes through
		// the persuasion page 050, and later trades jump straight to 073.
		eighthContinentPage.AddOption("Persuade the boy to trade with you.", "050", new PageNotVisitedOptionCondition("073"));
		eighthContinentPage.AddOption("Trade again, before leaving?", "073", new PageVisitedOptionCondition("073"));
		eighthContinentPage.AddOption("You've probably got everything you'll need. It's high time to get out of here.", "048");
		return eighthContinentPage;
	}

	/// <summary>
	/// Lowers body by 5, then offers the building's exits. Most of them are switched on or off by
	/// which of pages 202, 232, 384, 385, 403, 404, 406 to 410, and 386/387 have been visited, and
	/// by whether wire, rope or the Rock Melter are held.
	/// </summary>
	protected EighthContinentPage CreatePage_070()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("070");
		eighthContinentPage.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		// This option and the next have the same text but route by page 202. Before 202 is visited
		// the door leads to 202; afterwards it leads to 210.
		eighthContinentPage.AddOption("Will you go through the open door, and head for the lift?", "210", new PageVisitedOptionCondition("202"));
		eighthContinentPage.AddOption("Will you go through the open door, and head for the lift?", "202", new PageNotVisitedOptionCondition("202"));
		eighthContinentPage.AddOption("Or will you head down to the partially lit floors below?", "385", new PageNotVisitedOptionCondition("385"));
		// Needs both 384 and 385 visited and 403 still unvisited, so the caged-Guardians visit is
		// offered at most until 403 is reached.
		eighthContinentPage.AddOption("You will head down the stairs again, and this time, investigate the caged Guardians.", "403", new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageVisitedOptionCondition("385"), new PageNotVisitedOptionCondition("403")));
		// Each of the eight wire and rope options needs 403 visited, needs the item held, and
		// needs none of 404, 407, 408, 409 or 410 visited. Reaching any of those pages therefore
		// hides all eight. With wire, 404 and 406 both unvisited goes to 408, and the other three
		// combinations go to 407. For example, 404 visited and 406 not matches the third wire
		// entry, which leads to 407.
		eighthContinentPage.AddOption("Your coil of wire is perfect for securing their cage doors...", "408", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		eighthContinentPage.AddOption("Your coil of wire is perfect for securing the cages you discovered previously...", "407", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		eighthContinentPage.AddOption("Your coil of wire is perfect for securing the cages you discovered previously...", "407", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		eighthContinentPage.AddOption("Your coil of wire is perfect for securing the cages you discovered previously...", "407", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE)));
		// Rope entries split the same way as wire: 404 and 406 both unvisited leads to 410, and
		// the other three combinations of those two pages lead to 409.
		eighthContinentPage.AddOption("Your rope isn't ideal, but could be used to tie up the cages you discovered previously...", "410", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		eighthContinentPage.AddOption("Your rope isn't ideal, but could be used to tie up the cages you discovered previously...", "409", new AndOptionCondition(new PageNotVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		eighthContinentPage.AddOption("Your rope isn't ideal, but could be used to tie up the cages you discovered previously...", "409", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		eighthContinentPage.AddOption("Your rope isn't ideal, but could be used to tie up the cages you discovered previously...", "409", new AndOptionCondition(new PageVisitedOptionCondition("404"), new PageNotVisitedOptionCondition("408"), new PageNotVisitedOptionCondition("407"), new PageNotVisitedOptionCondition("409"), new PageNotVisitedOptionCondition("410"), new PageVisitedOptionCondition("403"), new PageNotVisitedOptionCondition("406"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
		// Offered only until 384 is visited; most of the options below need 384 visited.
		eighthContinentPage.AddOption("Are you still feeling too knackered to climb the staircase up several floors?", "384", new PageNotVisitedOptionCondition("384"));
		// Needs 384 visited and the Rock Melter held, but has no visited check on 396 itself, so
		// it stays on offer after 396 has been seen.
		eighthContinentPage.AddOption("You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.", "396", new AndOptionCondition(new PageVisitedOptionCondition("384"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER)));
		// The unlocked-door option is split by page 232: visited leads to 386 and unvisited leads
		// to 387. Each branch hides itself once its own target page has been visited.
		eighthContinentPage.AddOption("Will you head back up two floors and go through the unlocked door?", "386", new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageVisitedOptionCondition("232"), new PageNotVisitedOptionCondition("386")));
		eighthContinentPage.AddOption("Will you head back up two floors and go through the unlocked door?", "387", new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageNotVisitedOptionCondition("232"), new PageNotVisitedOptionCondition("387")));
		return eighthContinentPage;
	}

	/// <summary>
	/// Raises mind by 5 and fights_won by 1, then sends the player on to 486.
	/// </summary>
	protected EighthContinentPage CreatePage_071()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("071");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(5));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		eighthContinentPage.AddOption("You've a brother to find!", "486");
		return eighthContinentPage;
	}

	/// <summary>
	/// Offers only the single exit to page 503.
	/// </summary>
	protected EighthContinentPage CreatePage_072()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("072");
		eighthContinentPage.AddOption("Your adventure is over.", "503");
		return eighthContinentPage;
	}

	/// <summary>
	/// Raises completionist_counter and persuades_won by 1 each. The two options test page 069 in
	/// opposite ways: a player who visited 069 is sent to 075, and one who has not is sent to 076.
	/// </summary>
	protected EighthContinentPage CreatePage_073()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("073");
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("persuades_won", 1));
		eighthContinentPage.AddOption("\"Since you gave me the badge, guess I'll give a slight discount. Slight.\"", "075", new PageVisitedOptionCondition("069"));
		eighthContinentPage.AddOption("\"Take a look. Make it snappy.\"", "076", new PageNotVisitedOptionCondition("069"));
		return eighthContinentPage;
	}

	/// <summary>
	/// Lowers mind by 7, then offers a retry at 050, badge and Guardian follow-ups, and a chain of
	/// scavenging exits in The Range. The exit to 048 is always available.
	/// </summary>
	protected EighthContinentPage CreatePage_074()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("074");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		eighthContinentPage.AddOption("Try persuading again?", "050");
		// Needs the pin badge held and 069 unvisited. Page 069 removes the badge, so after it has
		// been visited neither check would keep this option open.
		eighthContinentPage.AddOption("Offer him the pin badge that you have.", "069", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE), new PageNotVisitedOptionCondition("069")));
		// Opens 2198 only after 069 and only until 2198 is visited. The three item-preparation
		// options below each need 2198 visited.
		eighthContinentPage.AddOption("Finally listen to what the trader has to say about the Guardians?", "2198", new AndOptionCondition(new PageVisitedOptionCondition("069"), new PageNotVisitedOptionCondition("2198")));
		eighthContinentPage.AddOption("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition("2199"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		// The seat-padding option and the rubberised-cloth option each require both 2200 and 2201
		// unvisited, so visiting one of them hides both. Both also need the insect repellent held.
		eighthContinentPage.AddOption("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new PageNotVisitedOptionCondition("2200"), new PageNotVisitedOptionCondition("2201"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		eighthContinentPage.AddOption("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new PageNotVisitedOptionCondition("2201"), new PageNotVisitedOptionCondition("2200"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		// The Range exits form a sequence. 1333 is offered until it is visited, then 1334 until
		// that is visited, then 2166 while 2164 is unvisited.
		eighthContinentPage.AddOption("Scavenge The Range for his badge, or anything else of use.", "1333", new PageNotVisitedOptionCondition("1333"));
		eighthContinentPage.AddOption("Scavenge the rest of The Range first?", "1334", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageNotVisitedOptionCondition("1334")));
		eighthContinentPage.AddOption("Scavenge The Range again?", "2166", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageVisitedOptionCondition("1334"), new PageNotVisitedOptionCondition("2164")));
		// Needs 1333 visited, 2167 unvisited and the battery held. It does not depend on 1334, so
		// it can appear alongside any stage of the scavenging sequence.
		eighthContinentPage.AddOption("Set about hacking the grille in The Range?", "2163", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageNotVisitedOptionCondition("2167"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		// The silverfish lair opens after 1333 and 2169. 2171 is offered first, then 2174, and
		// both are hidden once 2172 has been visited.
		eighthContinentPage.AddOption("Scavenge the silverfish lair you took such effort to clear out?", "2171", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageVisitedOptionCondition("2169"), new PageNotVisitedOptionCondition("2171"), new PageNotVisitedOptionCondition("2172")));
		eighthContinentPage.AddOption("Scavenge the silverfish lair again?", "2174", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageVisitedOptionCondition("2169"), new PageVisitedOptionCondition("2171"), new PageNotVisitedOptionCondition("2172")));
		eighthContinentPage.AddOption("Forget this. It's time to get out of here.", "048");
		return eighthContinentPage;
	}

	/// <summary>
	/// Repeats page 074's Guardian, item-preparation and Range options with identical conditions,
	/// minus the retry and badge offers. If those conditions change on one page, the copies on 074
	/// and 076 need the same change.
	/// </summary>
	protected EighthContinentPage CreatePage_075()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("075");
		eighthContinentPage.AddOption("Finally listen to what the trader has to say about the Guardians?", "2198", new AndOptionCondition(new PageVisitedOptionCondition("069"), new PageNotVisitedOptionCondition("2198")));
		eighthContinentPage.AddOption("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition("2199"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		eighthContinentPage.AddOption("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new PageNotVisitedOptionCondition("2200"), new PageNotVisitedOptionCondition("2201"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		eighthContinentPage.AddOption("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new PageNotVisitedOptionCondition("2201"), new PageNotVisitedOptionCondition("2200"), new PageVisitedOptionCondition("2198"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		// Same condition as the 1333 option on 074 and 076; only the wording differs.
		eighthContinentPage.AddOption("Scavenge The Range anyway, for anything else of use. You can always return.", "1333", new PageNotVisitedOptionCondition("1333"));
		eighthContinentPage.AddOption("Scavenge the rest of The Range first?", "1334", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageNotVisitedOptionCondition("1334")));
		eighthContinentPage.AddOption("Scavenge The Range again?", "2166", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageVisitedOptionCondition("1334"), new PageNotVisitedOptionCondition("2164")));
		eighthContinentPage.AddOption("Set about hacking the grille in The Range?", "2163", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageNotVisitedOptionCondition("2167"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		eighthContinentPage.AddOption("Scavenge the silverfish lair you took such effort to clear out?", "2171", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageVisitedOptionCondition("2169"), new PageNotVisitedOptionCondition("2171"), new PageNotVisitedOptionCondition("2172")));
		eighthContinentPage.AddOption("Scavenge the silverfish lair again?", "2174", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageVisitedOptionCondition("2169"), new PageVisitedOptionCondition("2171"), new PageNotVisitedOptionCondition("2172")));
		eighthContinentPage.AddOption("Time to get out of here.", "048");
		return eighthContinentPage;
	}

	/// <summary>
	/// Offers the badge trade under the same condition as page 074, plus the same Range and
	/// silverfish-lair sequence as pages 074 and 075. It has no Guardian options.
	/// </summary>
	protected EighthContinentPage CreatePage_076()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("076");
		eighthContinentPage.AddOption("Offer him the pin badge that you have.", "069", new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE), new PageNotVisitedOptionCondition("069")));
		eighthContinentPage.AddOption("Scavenge The Range anyway, for anything else of use. You can always return.", "1333", new PageNotVisitedOptionCondition("1333"));
		eighthContinentPage.AddOption("Scavenge the rest of The Range first?", "1334", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageNotVisitedOptionCondition("1334")));
		eighthContinentPage.AddOption("Scavenge The Range again?", "2166", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageVisitedOptionCondition("1334"), new PageNotVisitedOptionCondition("2164")));
		eighthContinentPage.AddOption("Set about hacking the grille in The Range?", "2163", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageNotVisitedOptionCondition("2167"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		eighthContinentPage.AddOption("Scavenge the silverfish lair you took such effort to clear out?", "2171", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageVisitedOptionCondition("2169"), new PageNotVisitedOptionCondition("2171"), new PageNotVisitedOptionCondition("2172")));
		eighthContinentPage.AddOption("Scavenge the silverfish lair again?", "2174", new AndOptionCondition(new PageVisitedOptionCondition("1333"), new PageVisitedOptionCondition("2169"), new PageVisitedOptionCondition("2171"), new PageNotVisitedOptionCondition("2172")));
		eighthContinentPage.AddOption("Time to get out of here.", "048");
		return eighthContinentPage;
	}

	/// <summary>
	/// Each discard option shows only while its item is held, so a player with none of the six
	/// items sees only the exit to 685.
	/// </summary>
	protected EighthContinentPage CreatePage_077()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("077");
		eighthContinentPage.AddOption("Discard the Militant Imperative?", "586", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE));
		eighthContinentPage.AddOption("Discard the bottle of whiskey?", "589", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WHISKEY));
		eighthContinentPage.AddOption("Discard the handcuffs?", "590", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_HANDCUFFS));
		eighthContinentPage.AddOption("Ditch the pamphlet given to you by Dr Graham's Believers?", "591", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DR_GRAHAM_PAMPHLET));
		eighthContinentPage.AddOption("Discard the Dog Tags?", "587", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
		eighthContinentPage.AddOption("Discard your explosives?", "588", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES));
		eighthContinentPage.AddOption("There's nothing else that needs ditching.", "685");
		return eighthContinentPage;
	}

	/// <summary>
	/// Passes "stop" to SetLoopSoundResourceId before the options are added. The road split into
	/// 1094 and 1095 is always offered, while the survey at 1093 needs the binoculars.
	/// </summary>
	protected EighthContinentPage CreatePage_078()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("078");
		eighthContinentPage.SetLoopSoundResourceId("stop");
		eighthContinentPage.AddOption("Take the low road.", "1094");
		eighthContinentPage.AddOption("Take the high road.", "1095");
		eighthContinentPage.AddOption("Use the binoculars to survey the land first?", "1093", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DADS_BINOCULARS));
		return eighthContinentPage;
	}

	/// <summary>
	/// Raises mind by 3 and raises completionist_counter and persuades_won by 1 each, then offers
	/// the scavenge at 082.
	/// </summary>
	protected EighthContinentPage CreatePage_080()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("080");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("persuades_won", 1));
		eighthContinentPage.AddOption("Scavenge.", "082");
		return eighthContinentPage;
	}

	/// <summary>
	/// Lowers mind by 5. The player can retry the persuasion at 079 or continue to 078, the same
	/// page that 083 and 084 lead to.
	/// </summary>
	protected EighthContinentPage CreatePage_081()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("081");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		eighthContinentPage.AddOption("Try to persuade Eliot again?", "079");
		eighthContinentPage.AddOption("Sit back, and go on with your journey?", "078");
		return eighthContinentPage;
	}

	/// <summary>
	/// Adds the first aid kit to inventory and raises scavenges_won and completionist_counter by 1
	/// each, then continues to 078.
	/// </summary>
	protected EighthContinentPage CreatePage_083()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("083");
		eighthContinentPage.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_FIRST_AID_KIT));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		eighthContinentPage.AddOption("You clamber onto the back seat, and you're away.", "078");
		return eighthContinentPage;
	}

	/// <summary>
	/// Lowers body by 4. The player can scavenge again at 085 or continue to 078.
	/// </summary>
	protected EighthContinentPage CreatePage_084()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("084");
		eighthContinentPage.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
		eighthContinentPage.AddOption("Scavenge again?", "085");
		eighthContinentPage.AddOption("Go on with your journey?", "078");
		return eighthContinentPage;
	}

	/// <summary>
	/// The cairn option needs only Jamie's letters and has no visited check on 092, unlike the
	/// matching options on 090 and 091.
	/// </summary>
	protected EighthContinentPage CreatePage_087()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("087");
		eighthContinentPage.AddOption("The cairn! This is where Jamie hid his stash. Search for it!", "092", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_LETTERS));
		eighthContinentPage.AddOption("Scavenge the camp?", "088");
		eighthContinentPage.AddOption("Continue on to The Chasm?", "101");
		return eighthContinentPage;
	}

	/// <summary>
	/// Only raises completionist_counter by 1 and adds no options.
	/// </summary>
	protected EighthContinentPage CreatePage_088()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("088");
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		return eighthContinentPage;
	}

	/// <summary>
	/// Raises cash by 10 and raises scavenges_won and completionist_counter by 1 each, then plays
	/// the coins sound.
	/// </summary>
	protected EighthContinentPage CreatePage_090()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("090");
		eighthContinentPage.AddPageVisitAction(new AlterCashPageVisitAction(10));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		eighthContinentPage.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		eighthContinentPage.AddSoundEffect("sounds/coins", 0f, 1f);
		// Jamie's stash is offered in two stages, and both need the letters held. 092 is offered
		// until it is visited, then 093 until 094 is visited. For example, a player holding the
		// letters who has seen 092 but not 094 gets the 093 option.
		eighthContinentPage.AddOption("But there is the cairn still to investigate! This is where Jamie hid his stash. Search for it!", "092", new AndOptionCondition(new PageNotVisitedOptionCondition("092"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_LETTERS)));
		eighthContinentPage.AddOption("Search Jamie's stash again.", "093", new AndOptionCondition(new PageVisitedOptionCondition("092"), new PageNotVisitedOptionCondition("094"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_LETTERS)));
		eighthContinentPage.AddOption("Continue on to The Chasm.", "101");
		return eighthContinentPage;
	}

	/// <summary>
	/// Lowers mind by 6 and offers a repeat search at 089, the same two-stage stash options as page
	/// 090, and the exit to The Chasm at 101.
	/// </summary>
	protected EighthContinentPage CreatePage_091()
	{
		EighthContinentPage eighthContinentPage = new EighthContinentPage("091");
		eighthContinentPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		eighthContinentPage.AddOption("Search again?", "089");
		eighthContinentPage.AddOption("But there is the cairn still to investigate! This is where Jamie hid his stash. Search for it!", "092", new AndOptionCondition(new PageNotVisitedOptionCondition("092"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_LETTERS)));
		eighthContinentPage.AddOption("Search Jamie's stash again instead.", "093", new AndOptionCondition(new PageVisitedOptionCondition("092"), new PageNotVisitedOptionCondition("094"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_LETTERS)));
		eighthContinentPage.AddOption("Continue on to The Chasm right away.", "101");
		return eighthContinentPage;
	}
}
