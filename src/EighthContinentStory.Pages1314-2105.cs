/*
 * Builds one batch of story pages for the partial Story subclass, with one protected factory
 * method per page id. Each method creates a page keyed by its id string. It then attaches actions
 * to run when the page is visited, such as stat changes, inventory adds and removes, counter
 * increments, death-page ids and sound effects. Last, it adds options that each name a target page
 * id and may carry a condition. Conditions are built from page-visited checks and inventory
 * checks, nested inside And and Or wrappers. Every method works only on its own local page, so the
 * methods share no state with one another.
 */
using UnityEngine;

public partial class EighthContinentStory : Story
{
	/// <summary>
	/// The four options split on whether page 1313 or page 1117 has been visited. If either has
	/// been visited, only the petrol pump option to 1127 qualifies. If neither has, the battery
	/// check decides. With a battery, both the 1115 and 1310 options qualify. Without one, only the
	/// last option to 1310 qualifies.
	/// </summary>
	protected EighthContinentPage CreatePage_1314 ()
	{
		EighthContinentPage page = new EighthContinentPage("1314");
		
		// The seat padding added here is one of the items that the option to page 2200 on page
		// 1333 checks for.
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING));
		
		// This Or condition is the complement of the two not-visited checks that the three options
		// below share. So this option is offered exactly when those three are not.
		page.AddOption("Time to get to that petrol pump.", "1127", new OrOptionCondition(
			new PageVisitedOptionCondition("1313"),
			new PageVisitedOptionCondition("1117")));
		page.AddOption("Time to hack that sub pump system.", "1115", new AndOptionCondition(
			new PageNotVisitedOptionCondition("1313"),
			new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY),
			new PageNotVisitedOptionCondition("1117")));
		// This option uses the same three-part gate as the option above it, except that the
		// battery check uses the _PlainOptionButton condition type. Both this option and the next
		// one lead to page 1310.
		page.AddOption ("Ask Eliot to hack the sub pump system?", "1310", new AndOptionCondition(
			new PageNotVisitedOptionCondition("1313"),
			new InventoryItemPresentOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY),
			new PageNotVisitedOptionCondition("1117")));
		// The missing-item check is the reverse of the battery check above it. So in the
		// not-visited branch, the player sees either both battery options or this one, and never
		// all three.
		page.AddOption ("With no batteries, you'll have to ask Eliot to hack the pump system.", "1310", new AndOptionCondition(
			new PageNotVisitedOptionCondition("1313"),
			new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY),
			new PageNotVisitedOptionCondition("1117")));
		
		return page;
	}

	protected EighthContinentPage CreatePage_1315 ()
	{
		EighthContinentPage page = new EighthContinentPage("1315");
		
		// Neither fight choice has a condition, so both are always offered. Page 1321 repeats
		// these labels but targets 1323 and 1325 instead.
		page.AddOption("Fight the silverfish?", "1317");
		page.AddOption("Fight the cockroaches?", "1319");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1318 ()
	{
		EighthContinentPage page = new EighthContinentPage("1318");
		
		// Page 1324 uses the same mind and body amounts, 5 and 2. Pages 1320 and 1326 build the
		// same page with 3 and 1 instead. All four increment the counter keyed "fights_won" by
		// one.
		page.AddPageVisitAction(new AlterMindPageVisitAction(5));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(2));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		
		// The cabin option is offered only until page 030 has been visited. After that, the
		// follow-up option below takes its place.
		page.AddOption ("Check out the abandoned cabin that you spotted previously?", "030", new PageNotVisitedOptionCondition("030"));
		// A worked case: if 030 has been read but 033 has not, this option to 034 shows. Once 033
		// is visited, neither cabin option qualifies, and only the exit to 1132 is left.
		page.AddOption ("Now this area is safe, go and search the abandoned cabin once more?", "034", new AndOptionCondition(new PageVisitedOptionCondition("030"), new PageNotVisitedOptionCondition("033")));
		page.AddOption ("Time to get out of here.", "1132");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1320 ()
	{
		EighthContinentPage page = new EighthContinentPage("1320");
		
		// These are the smaller amounts of the two pairs used by the four post-fight pages. The
		// options below are identical to those on page 1318.
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		
		page.AddOption ("Check out the abandoned cabin that you spotted previously?", "030", new PageNotVisitedOptionCondition("030"));
		page.AddOption ("Now this area is safe, go and search the abandoned cabin once more?", "034", new AndOptionCondition(new PageVisitedOptionCondition("030"), new PageNotVisitedOptionCondition("033")));
		page.AddOption ("Time to get out of here.", "1132");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1321 ()
	{
		EighthContinentPage page = new EighthContinentPage("1321");
		
		// Unlike page 1315, this page routes the same two fight labels to 1323 and 1325.
		page.AddOption("Fight the silverfish?", "1323");
		page.AddOption("Fight the cockroaches?", "1325");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1324 ()
	{
		EighthContinentPage page = new EighthContinentPage("1324");
		
		// This page copies page 1318 exactly, including its amounts, except for its id. If one of
		// these two pages is edited, the other must be kept in step by hand.
		page.AddPageVisitAction(new AlterMindPageVisitAction(5));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(2));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		
		page.AddOption ("Check out the abandoned cabin that you spotted previously?", "030", new PageNotVisitedOptionCondition("030"));
		page.AddOption ("Now this area is safe, go and search the abandoned cabin once more?", "034", new AndOptionCondition(new PageVisitedOptionCondition("030"), new PageNotVisitedOptionCondition("033")));
		page.AddOption ("Time to get out of here.", "1132");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1326 ()
	{
		EighthContinentPage page = new EighthContinentPage("1326");
		
		// This page copies page 1320. Its amounts are 3 and 1, and its options are the same shared
		// cabin and exit set.
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		
		page.AddOption ("Check out the abandoned cabin that you spotted previously?", "030", new PageNotVisitedOptionCondition("030"));
		page.AddOption ("Now this area is safe, go and search the abandoned cabin once more?", "034", new AndOptionCondition(new PageVisitedOptionCondition("030"), new PageNotVisitedOptionCondition("033")));
		page.AddOption ("Time to get out of here.", "1132");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1327 ()
	{
		EighthContinentPage page = new EighthContinentPage("1327");
		
		// The body death page id 694 is set on the same page that applies a body change of -40.
		// The single option leads to 046.
		page.SetBodyDeathPageId("694");
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-40));
		page.AddOption("You slam to the gravel, hard.", "046");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1329 ()
	{
		EighthContinentPage page = new EighthContinentPage("1329");
		
		// Page 1330, the two-creature version of this encounter, has no mind change.
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		
		// Each lure option appears only if its item is held, so a player with neither item sees
		// just the option to fight at 1979.
		page.AddOption ("You could throw your nectar on the ground to lure it away?", "1337", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR));
		page.AddOption ("Perhaps a simple pack of your provisions will draw it away from you?", "1338", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS));
		page.AddOption ("Take it on now!", "1979");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1330 ()
	{
		EighthContinentPage page = new EighthContinentPage("1330");
		
		// The option text reads "netar", and it is shown to the player as written. The nectar
		// route from here goes to 1331, which then leads to fight page 1979.
		page.AddOption ("You could throw your netar on the ground to lure them away?", "1331", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR));
		page.AddOption ("Perhaps a simple pack of your provisions will draw them away from you?", "1332", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS));
		// The provisions route, through 1332, comes back to this same fight page, 1981.
		page.AddOption ("Take them both on now!", "1981");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1331 ()
	{
		EighthContinentPage page = new EighthContinentPage("1331");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		// The nectar removal passes no count, unlike the provisions removals, which pass 1. The
		// option at 1329 that leads here is gated on holding nectar.
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR));
		
		page.AddOption ("Fight the Tarantula Hawk!", "1979");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1332 ()
	{
		EighthContinentPage page = new EighthContinentPage("1332");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		// The provisions removal passes a count of 1. Page 1338 builds the same action with the
		// same arguments.
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS, 1));
		
		page.AddOption ("You have no choice but to defend yourself!", "1981");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1333 ()
	{
		EighthContinentPage page = new EighthContinentPage("1333");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// The counter key "completionist_counter" is also incremented by pages 1334 and 1945. Any
		// reader of the counter has to use exactly the same string.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		
		// This option and the exit to 048 have no conditions, so the page always offers at least
		// these two choices.
		page.AddOption ("Scavenge the rest of The Range first?", "1334");
		page.AddOption ("Set about hacking the grille here?", "2163", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		// The trader options form a chain. Before page 050 is visited, the first ask appears.
		// After 050 and before 073, the retry appears. Once 073 is visited, one of the two return
		// options appears, picked by whether 069 has been visited.
		page.AddOption ("Try to persuade the trader to show you his wares?", "050", new PageNotVisitedOptionCondition("050"));
		page.AddOption ("Try again to persuade the trader to show you his wares?", "050", new AndOptionCondition(new PageVisitedOptionCondition("050"), new PageNotVisitedOptionCondition("073")));
		// The two return options differ only in their 069 check, so after 073 exactly one of them
		// qualifies. With 069 visited the target is 075, and without it the target is 076.
		page.AddOption ("Return to the trader?", "075", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageVisitedOptionCondition("069")));
		page.AddOption ("Return to the trader?", "076", new AndOptionCondition(new PageVisitedOptionCondition("073"), new PageNotVisitedOptionCondition("069")));
		// The badge offer disappears once page 069 has been visited, and that same visit makes the
		// option to 2198 below available.
		page.AddOption ("Offer to the trader the pin badge that you have.", "069", new AndOptionCondition(new PageNotVisitedOptionCondition("069"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE)));
		page.AddOption ("First listen to what the trader has to say about the Guardians?", "2198", new AndOptionCondition(new PageVisitedOptionCondition("069"), new PageNotVisitedOptionCondition("2198")));
		// This option needs four conditions at once: 2199 not yet visited, 2198 visited, and both
		// nectar and sturdy gloves held.
		page.AddOption ("Smear your nectar over the sturdy gloves, as the boy suggested?", "2199", new AndOptionCondition(new PageNotVisitedOptionCondition("2199"), new PageVisitedOptionCondition("2198"),
			new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES)));
		// Options 2200 and 2201 each require that neither 2200 nor 2201 has been visited. Once
		// either one is taken, both disappear, so the player can choose only one of the two
		// repellent uses.
		page.AddOption ("Pour the insect repellent over the seat padding, the boy's idea?", "2200", new AndOptionCondition(new PageNotVisitedOptionCondition("2200"), new PageNotVisitedOptionCondition("2201"), new PageVisitedOptionCondition("2198"),
			new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEAT_PADDING), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption ("To put off the Guardians, soak your rubberised cloth in insect repellent?", "2201", new AndOptionCondition(new PageNotVisitedOptionCondition("2201"), new PageNotVisitedOptionCondition("2200"), new PageVisitedOptionCondition("2198"),
			new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT)));
		page.AddOption ("Forget this whole distraction. It's time to get out of The Chasm.", "048");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1334 ()
	{
		EighthContinentPage page = new EighthContinentPage("1334");
		
		// No options are added here. The page carries only its counter increment.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));

		return page;
	}

	protected EighthContinentPage CreatePage_1335 ()
	{
		EighthContinentPage page = new EighthContinentPage("1335");
		
		// The post-fight amounts here match page 1320: mind 3 and body 1, plus the "fights_won"
		// increment. The only option leads back to 1250.
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(1));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		
		page.AddOption("It's time to get back to the Outsiders' encampment.", "1250");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1336 ()
	{
		EighthContinentPage page = new EighthContinentPage("1336");
		
		// This page has a single option and no visit actions.
		page.AddOption("\"You got out,\" he whispers solemnly.", "345");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1337 ()
	{
		EighthContinentPage page = new EighthContinentPage("1337");
		
		// These are the same nectar removal and mind change as page 1331, but the option leads to
		// 1250 rather than into a fight.
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_NECTAR));
		
		page.AddOption("It's time to get back to the Outsiders' encampment.", "1250");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1338 ()
	{
		EighthContinentPage page = new EighthContinentPage("1338");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		// This page mirrors page 1332, with a mind change of -6 and one provisions removed. The
		// only difference is the fight target, 1979 instead of 1981.
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS, 1));
		
		page.AddOption ("You have no choice but to defend yourself!", "1979");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1929 ()
	{
		EighthContinentPage page = new EighthContinentPage("1929");
		
		// A failed search, with a mind change of -5. It offers a repeat search at 2006 or leaving
		// for 132.
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		
		page.AddOption ("Search again?", "2006");
		page.AddOption ("Give up looking through other people's property?", "132");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1930 ()
	{
		EighthContinentPage page = new EighthContinentPage("1930");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// The counter key "scavenges_won" is also incremented on pages 1931, 1934 and 2105.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		
		page.AddOption ("Do you take 'The Militant Imperative'?", "131");
		page.AddOption ("Or do you leave it behind?", "132");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1931 ()
	{
		EighthContinentPage page = new EighthContinentPage("1931");
		
		// The combat card key "insect_repellent" is passed to AddCombatCardPageVisitAction with a
		// value of -1. The same visit also adds the insect repellent inventory item.
		page.AddPageVisitAction(new AddCombatCardPageVisitAction("insect_repellent", -1));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_INSECT_REPELLENT));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		
		page.AddOption ("Get straight into the lift?", "202");
		page.AddOption ("Take the left corridor?", "203");
		// The same six page ids appear here as not-visited checks and on the next option as
		// visited checks, so the two conditions are exact complements. If none of the six has been
		// visited, the guarded corridor to 214 is offered. If any one has, the unguarded one to
		// 273 is offered instead.
		page.AddOption ("Take the right corridor?", "214", new AndOptionCondition(new PageNotVisitedOptionCondition("208"), new PageNotVisitedOptionCondition("209"), new PageNotVisitedOptionCondition("1940"), new PageNotVisitedOptionCondition("218"), new PageNotVisitedOptionCondition("271"), new PageNotVisitedOptionCondition("277")));
		page.AddOption ("Take the now unguarded right corridor?", "273", new OrOptionCondition(new PageVisitedOptionCondition("208"), new PageVisitedOptionCondition("209"), new PageVisitedOptionCondition("1940"), new PageVisitedOptionCondition("218"), new PageVisitedOptionCondition("271"), new PageVisitedOptionCondition("277")));
		
		return page;
	}

	protected EighthContinentPage CreatePage_1932 ()
	{
		EighthContinentPage page = new EighthContinentPage("1932");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
		
		// Besides the corridor set it shares with page 1931, this page also offers a further
		// scavenge at 1222. Its two corridor conditions use the same six page ids and must be kept
		// in step with that page.
		page.AddOption ("Scavenge further?", "1222");
		page.AddOption ("Get out, and get straight into the lift?", "202");
		page.AddOption ("Take the left corridor?", "203");
		page.AddOption ("Take the right corridor?", "214", new AndOptionCondition(new PageNotVisitedOptionCondition("208"), new PageNotVisitedOptionCondition("209"), new PageNotVisitedOptionCondition("1940"), new PageNotVisitedOptionCondition("218"), new PageNotVisitedOptionCondition("271"), new PageNotVisitedOptionCondition("277")));
		page.AddOption ("Take the now unguarded right corridor?", "273", new OrOptionCondition(new PageVisitedOptionCondition("208"), new PageVisitedOptionCondition("209"), new PageVisitedOptionCondition("1940"), new PageVisitedOptionCondition("218"), new PageVisitedOptionCondition("271"), new PageVisitedOptionCondition("277")));
		
		return page;
	}

	protected EighthContinentPage CreatePage_1934 ()
	{
		EighthContinentPage page = new EighthContinentPage("1934");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(3));
		// This successful scavenge grants the owl whistle and increments "scavenges_won". The
		// three exits below depend only on visits to 160 and 2145.
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		
		// The three exits form a sequence. The first time, page 160 is unvisited, so only 160
		// qualifies. After 160, it is 2145. Once both have been visited, it is 2146. Each stage's
		// conditions exclude the others, so exactly one exit shows.
		page.AddOption ("The secret group's trail ends here. Time to head back to the square.", "160", new PageNotVisitedOptionCondition("160"));
		page.AddOption ("The secret group's trail ends here. Time to head back to the square once again.", "2145", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("The secret group's trail ends here. It's finally time to head towards the Watchtower.", "2146", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));

		return page;
	}

	protected EighthContinentPage CreatePage_1935 ()
	{
		EighthContinentPage page = new EighthContinentPage("1935");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		
		// The repeat search to 1221 is always offered. The three "Head back to the square" options
		// share one label but use the same 160 and 2145 sequence as page 1934, so the player sees
		// the label only once.
		page.AddOption ("It's got to be worth just one more search?", "1221");
		page.AddOption ("That's enough of this. Head back to the square.", "160", new PageNotVisitedOptionCondition("160"));
		page.AddOption ("That's enough of this. Head back to the square.", "2145", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
		page.AddOption ("That's enough of this. Head back to the square.", "2146", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
		
		return page;
	}

	protected EighthContinentPage CreatePage_1936 ()
	{
		EighthContinentPage page = new EighthContinentPage("1936");
		
		// The mind change of -6 is applied on arrival, before the only choice, which leads to the
		// fight at 1937.
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		page.AddOption ("Fight!", "1937");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1938 ()
	{
		EighthContinentPage page = new EighthContinentPage("1938");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// The explosives removal passes 10 as its second argument. The player's only way on is the
		// option to 636.
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES, 10));
		
		page.AddOption("You light the fuse.", "636");

		return page;
	}

	protected EighthContinentPage CreatePage_1939 ()
	{
		EighthContinentPage page = new EighthContinentPage("1939");
		
		// The mind death page id 2197 is set on the same page that applies a mind change of -25.
		// The single option leads to 624.
		page.SetMindDeathPageId("2197");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-25));
		
		page.AddOption ("Nevertheless, you have escaped!", "624");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1940 ()
	{
		EighthContinentPage page = new EighthContinentPage("1940");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(4));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
		
		// The first two options both read as the cupboard choice but never qualify together. If
		// 212 has not been visited, the option to 212 shows. If 212 has been visited but 1931 has
		// not, the option to 1222 shows. If both have been visited, the cupboard choice is gone.
		page.AddOption ("Seize your last opportunity to scavenge the cupboard, before locking your two friends firmly away?", "1222", new AndOptionCondition(new PageVisitedOptionCondition("212"), new PageNotVisitedOptionCondition("1931")));
		page.AddOption ("Seize your last opportunity to scavenge the cupboard, before locking your two friends firmly away?", "212", new PageNotVisitedOptionCondition("212"));
		page.AddOption ("Take the left corridor?", "203");
		// Page 1940 is one of the six ids that the corridor conditions on pages 1931 and 1932
		// check. So after this page, those pages would also offer only the unguarded corridor, and
		// this option needs no condition.
		page.AddOption ("Take the now unguarded right corridor, where 'your' mop is to be found?", "273");
		page.AddOption ("Get into the lift?", "202");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1943 ()
	{
		EighthContinentPage page = new EighthContinentPage("1943");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
		
		// The repeat scavenge to 2007 and the lift at 210 are always offered. The lounge is
		// offered first at 1942 and then at 2008, until 244 is visited.
		page.AddOption ("Scavenge here again?", "2007");
		page.AddOption ("Turn your attentions instead to the lounge?", "1942", new PageNotVisitedOptionCondition("1942"));
		page.AddOption ("Scavenge the lounge area again?", "2008", new AndOptionCondition(new PageVisitedOptionCondition("1942"), new PageNotVisitedOptionCondition("244")));
		page.AddOption ("Give up altogether and get into the lift?", "210");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1944 ()
	{
		EighthContinentPage page = new EighthContinentPage("1944");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-6));
		
		// This page is the mirror of page 1943: it swaps the lounge and kitchen roles and uses
		// larger losses, mind -6 and body -6. The kitchen is offered at 1941 until that page is
		// visited, then at 2007 until 240 is visited.
		page.AddOption ("Scavenge here again?", "2008");
		page.AddOption ("Search the kitchen area instead?", "1941", new PageNotVisitedOptionCondition("1941"));
		page.AddOption ("Scavenge the kitchen again instead?", "2007", new AndOptionCondition(new PageVisitedOptionCondition("1941"), new PageNotVisitedOptionCondition("240")));
		page.AddOption ("Give up altogether and get into the lift?", "210");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1945 ()
	{
		EighthContinentPage page = new EighthContinentPage("1945");

		// No options are added. The visit only increments "completionist_counter" and applies a
		// mind change of -5.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));

		return page;
	}

	protected EighthContinentPage CreatePage_1946 ()
	{
		EighthContinentPage page = new EighthContinentPage("1946");
		
		// The mind death page id 338 is set on the same page that applies a mind change of -10.
		// Both options stay unconditional.
		page.SetMindDeathPageId("338");
		page.AddPageVisitAction(new AlterMindPageVisitAction(-10));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
		
		page.AddOption ("Scavenge here again anyway?", "2009");
		page.AddOption ("Give up altogether and get into the lift?", "243");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1947 ()
	{
		EighthContinentPage page = new EighthContinentPage("1947");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		// This page differs from page 1948 only in this counter increment. Both pages apply mind
		// -7 and body -5 and lead to 454.
		page.AddPageVisitAction(new AddToCounterPageVisitAction("met_harris_counter", 1));
		
		page.AddOption ("Dr Graham begins her riposte.", "454");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1948 ()
	{
		EighthContinentPage page = new EighthContinentPage("1948");
		
		// This page is the same as page 1947 without the counter increment.
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		page.AddOption ("Dr Graham begins her riposte.", "454");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1967 ()
	{
		EighthContinentPage page = new EighthContinentPage("1967");
		
		// Pages 1967, 1968, 1969, 1980, 1998, 1999 and 2012 through 2039 all have this same single
		// option to page 503. None of them has visit actions.
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1968 ()
	{
		EighthContinentPage page = new EighthContinentPage("1968");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1969 ()
	{
		EighthContinentPage page = new EighthContinentPage("1969");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1974 ()
	{
		EighthContinentPage page = new EighthContinentPage("1974");
		
		page.AddPageVisitAction(new AlterBodyPageVisitAction(-6));
		
		// The three sound effects share one clip path and differ only in their float arguments: 1,
		// 3 and 5 for the first, and 0.05, 0.3 and 0.05 for the second.
		page.AddSoundEffect("sounds/arena_buzzer", 1.0f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 3.0f, 0.3f);
		page.AddSoundEffect("sounds/arena_buzzer", 5.0f, 0.05f);
		
		// The old key check decides whether the detour to 495 is offered. The street exit to 600
		// is always there.
		page.AddOption ("This is your last chance to get to the blind old man on the basement floor, as you promised you would!", "495", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY));
		page.AddOption ("You make for the door that opens out onto the street.", "600");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1975 ()
	{
		EighthContinentPage page = new EighthContinentPage("1975");
		
		// This page sets the body death page id 1969 and adds no options or actions.
		page.SetBodyDeathPageId("1969");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1980 ()
	{
		EighthContinentPage page = new EighthContinentPage("1980");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1998 ()
	{
		EighthContinentPage page = new EighthContinentPage("1998");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_1999 ()
	{
		EighthContinentPage page = new EighthContinentPage("1999");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2008 ()
	{
		EighthContinentPage page = new EighthContinentPage("2008");
		
		// This page, like page 2009, adds only a mind change and no options.
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		
		return page;
	}

	protected EighthContinentPage CreatePage_2009 ()
	{
		EighthContinentPage page = new EighthContinentPage("2009");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		
		return page;
	}

	protected EighthContinentPage CreatePage_2012 ()
	{
		EighthContinentPage page = new EighthContinentPage("2012");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2013 ()
	{
		EighthContinentPage page = new EighthContinentPage("2013");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2014 ()
	{
		EighthContinentPage page = new EighthContinentPage("2014");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2015 ()
	{
		EighthContinentPage page = new EighthContinentPage("2015");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2016 ()
	{
		EighthContinentPage page = new EighthContinentPage("2016");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2017 ()
	{
		EighthContinentPage page = new EighthContinentPage("2017");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2018 ()
	{
		EighthContinentPage page = new EighthContinentPage("2018");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2019 ()
	{
		EighthContinentPage page = new EighthContinentPage("2019");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2035 ()
	{
		EighthContinentPage page = new EighthContinentPage("2035");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2036 ()
	{
		EighthContinentPage page = new EighthContinentPage("2036");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2038 ()
	{
		EighthContinentPage page = new EighthContinentPage("2038");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2039 ()
	{
		EighthContinentPage page = new EighthContinentPage("2039");
		
		page.AddOption ("Your adventure is over.", "503");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2084 ()
	{
		EighthContinentPage page = new EighthContinentPage("2084");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		
		// The first two questions are always offered. The last two disappear once their target
		// pages, 1174 and 1175, have been visited.
		page.AddOption ("\"Wait... are you saying that they would take a baby though? Just a baby?\"", "2086");
		page.AddOption ("\"In that case, perhaps my family is here, in your camp?\"", "2085");
		page.AddOption ("\"Are they building up an army to take on the bugs?\"", "1174", new PageNotVisitedOptionCondition("1174"));
		page.AddOption ("\"Why are you so desperate to join The Chasm's dwellers?\"", "1175", new PageNotVisitedOptionCondition("1175"));
		
		return page;
	}

	protected EighthContinentPage CreatePage_2085 ()
	{
		EighthContinentPage page = new EighthContinentPage("2085");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		
		// Each question here hides once its target has been visited, so repeat visits to this page
		// offer fewer choices.
		page.AddOption ("\"Would those in The Chasm take in a baby though? Just a baby?\"", "2086", new PageNotVisitedOptionCondition("2086"));
		page.AddOption ("\"Are these people building up an army to fight the bugs?\"", "1174", new PageNotVisitedOptionCondition("1174"));
		page.AddOption ("\"Why are you so desperate to join The Chasm's dwellers?\"", "1175", new PageNotVisitedOptionCondition("1175"));
		// The 2213 question needs page 1209 to have been visited and hides once 2213 has been
		// visited. Page 2086 uses the same gate.
		page.AddOption ("\"Is it The Chasm who's been releasing those insects out into the wastes?\"", "2213", new AndOptionCondition(new PageVisitedOptionCondition("1209"), new PageNotVisitedOptionCondition("2213")));
		// On this page, talking to Eliot needs only page 2086 to have been visited. Page 2086's
		// version of this option also requires 2085.
		page.AddOption ("Talk to Eliot about what to do.", "1176", new PageVisitedOptionCondition("2086"));
		
		return page;
	}

	protected EighthContinentPage CreatePage_2086 ()
	{
		EighthContinentPage page = new EighthContinentPage("2086");

		page.AddPageVisitAction(new AlterMindPageVisitAction(1));
		
		page.AddOption ("\"Perhaps my family is here after all, in your camp?\"", "2085", new PageNotVisitedOptionCondition("2085"));
		page.AddOption ("\"Are they building up an army to take on the bugs?\"", "1174", new PageNotVisitedOptionCondition("1174"));
		page.AddOption ("\"Why are you so desperate to join these Chasm dwellers?\"", "1175", new PageNotVisitedOptionCondition("1175"));
		page.AddOption ("\"Is it them who've been releasing those insects out into the wastes?\"", "2213", new AndOptionCondition(new PageVisitedOptionCondition("1209"), new PageNotVisitedOptionCondition("2213")));
		// This option requires both 2085 and 2086 to have been visited, the stricter form of the
		// gate used on page 2085.
		page.AddOption ("Talk to Eliot about what to do.", "1176", new AndOptionCondition(new PageVisitedOptionCondition("2085"), new PageVisitedOptionCondition("2086")));
		
		return page;
	}

	protected EighthContinentPage CreatePage_2087 ()
	{
		EighthContinentPage page = new EighthContinentPage("2087");
		
		// Pages 2087 and 2088 both lead to 2089. They differ only in the mind change they apply,
		// -5 here and 2 there.
		page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		page.AddOption ("\"Then it is decided.\"", "2089");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2088 ()
	{
		EighthContinentPage page = new EighthContinentPage("2088");
		
		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page.AddOption ("\"Then it is decided.\"", "2089");

		return page;
	}

	protected EighthContinentPage CreatePage_2089 ()
	{
		EighthContinentPage page = new EighthContinentPage("2089");
		
		// Both options are unconditional, so the player always chooses between staying for the
		// night at 1217 and leaving at 1135.
		page.AddOption ("Stay safe in the encampment for the night?", "1217");
		page.AddOption ("Brave the conditions, and leave for The Chasm right away?", "1135");
		
		return page;
	}

	protected EighthContinentPage CreatePage_2105 ()
	{
		EighthContinentPage page = new EighthContinentPage("2105");

		page.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// This visit applies a mind change of 2, adds the diamond fragments item and increments
		// "scavenges_won". Its single option leads on to 2112.
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_DIAMOND_FRAGMENTS));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));

		page.AddOption ("Time to explore the mines.", "2112");

		return page;
	}
}
