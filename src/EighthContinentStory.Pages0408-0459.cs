/*
 * Builds fifty-two story pages, 408 through 459, for the partial EighthContinentStory class, with
 * one protected factory per PageID that creates an EighthContinentPage and returns it to the
 * caller. Each factory fills the page in the same way. It attaches page visit actions that alter
 * mind, body or cash, add or remove inventory items, bump named counters or set flags. It may add
 * sound effects and chapter or checkpoint data, and it always adds at least one option pointing to
 * another PageID. Many options carry conditions built from visited or unvisited pages and present
 * or missing items, so what a reader can pick depends on state left behind by actions on earlier
 * pages. Pages reference each other only by PageID, so a new target needs its own factory for the
 * link to lead anywhere.
 */
using UnityEngine;

public partial class EighthContinentStory : Story {

	// pagebreak 408
	protected EighthContinentPage CreatePage_408()
	{
		// A fresh page object is built on each call; the PageID passed here should match the
		// factory's number, since options elsewhere target that ID.
		EighthContinentPage page_408 = new EighthContinentPage(PageID.PAGE_408);
		// Visit actions are queued on the page in the order added here; this one raises mind by 3
		// and the next removes the wire item.
		page_408.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page_408.AddPageVisitAction (new RemoveInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_WIRE));
		page_408.AddOption("You can examine the door nearby now.", PageID.PAGE_402, new PageNotVisitedOptionCondition(PageID.PAGE_402));
		// The hacking option needs every one of the five conditions: none of pages 389, 070, 2206
		// or 2207 visited, and the battery held. Visiting any of those pages or losing the battery
		// hides it.
		page_408.AddOption("You could try hacking the electronic door lock that's one level up?", PageID.PAGE_383, new AndOptionCondition(new PageNotVisitedOptionCondition(PageID.PAGE_389),new PageNotVisitedOptionCondition(PageID.PAGE_070),new PageNotVisitedOptionCondition(PageID.PAGE_2206),new PageNotVisitedOptionCondition(PageID.PAGE_2207),new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)));
		// This line and the next share the same text and the same Or over pages 070, 2206 and
		// 2207, but split on PAGE_202. If 202 was already visited the option goes to 210,
		// otherwise to 202, so at most one of the pair shows.
		page_408.AddOption("You will return to the ground floor, and go through the open door to the lift.", PageID.PAGE_210, new AndOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_202),new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_070),new PageVisitedOptionCondition(PageID.PAGE_2206),new PageVisitedOptionCondition(PageID.PAGE_2207))));
		// Mirror of the previous option. Example: with 070 visited and 202 not visited, only this
		// copy appears and it leads to 202.
		page_408.AddOption("You will return to the ground floor, and go through the open door to the lift.", PageID.PAGE_202, new AndOptionCondition(new PageNotVisitedOptionCondition(PageID.PAGE_202),new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_070),new PageVisitedOptionCondition(PageID.PAGE_2206),new PageVisitedOptionCondition(PageID.PAGE_2207))));
		// Offered only until PAGE_384 has been visited; the options below need 384 visited, so
		// this one swaps out for them once it has been seen.
		page_408.AddOption("Or you could get out of here, climb the staircase up several floors?", PageID.PAGE_384, new PageNotVisitedOptionCondition(PageID.PAGE_384));
		// Requires both a visit to 384 and the rock melter in inventory. Page 431 removes that
		// item, which would hide this path afterwards.
		page_408.AddOption("You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.", PageID.PAGE_396, new AndOptionCondition (new PageVisitedOptionCondition (PageID.PAGE_384), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER)));
		// This option and the next share one text and both need 384 visited. PAGE_232 picks the
		// target: visited leads to 386, not visited leads to 387. Each copy also hides itself once
		// its own target has been visited.
		page_408.AddOption("Will you head back up several floors and go through the unlocked door?", PageID.PAGE_386, new AndOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_384), new PageNotVisitedOptionCondition(PageID.PAGE_386), new PageVisitedOptionCondition(PageID.PAGE_232)));
		page_408.AddOption("Will you head back up several floors and go through the unlocked door?", PageID.PAGE_387, new AndOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_384), new PageNotVisitedOptionCondition(PageID.PAGE_387), new PageNotVisitedOptionCondition(PageID.PAGE_232)));

		return page_408;
	}

	// pagebreak 409
	protected EighthContinentPage CreatePage_409()
	{
		EighthContinentPage page_409 = new EighthContinentPage(PageID.PAGE_409);
		// Registers PAGE_2012 as this page's body death page, alongside the body loss of 8 queued
		// next; pages 410 and 421 use the same mechanism with their own IDs.
		page_409.SetBodyDeathPageId (PageID.PAGE_2012);
		page_409.AddPageVisitAction (new AlterBodyPageVisitAction (-8));
		page_409.AddOption("Continue.", PageID.PAGE_580);

		return page_409;
	}

	// pagebreak 410
	protected EighthContinentPage CreatePage_410()
	{
		EighthContinentPage page_410 = new EighthContinentPage(PageID.PAGE_410);
		page_410.SetBodyDeathPageId (PageID.PAGE_2012);
		// Mind drops by 7 and body by 40 in one visit, and the rope is removed. The removal
		// happens whether or not the rope is held, as far as this page is concerned.
		page_410.AddPageVisitAction (new AlterMindPageVisitAction (-7));
		page_410.AddPageVisitAction (new AlterBodyPageVisitAction (-40));
		page_410.AddPageVisitAction (new RemoveInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_ROPE));
		page_410.AddOption("Continue.", PageID.PAGE_579);

		return page_410;
	}

	// pagebreak 411
	protected EighthContinentPage CreatePage_411()
	{
		EighthContinentPage page_411 = new EighthContinentPage(PageID.PAGE_411);
		// Pages 411 and 412 differ only in the mind loss, 5 against 7. Both cost 5 body, count
		// towards completionist_counter, play the same zap sound and return to the lift buttons at
		// 210.
		page_411.AddPageVisitAction (new AlterMindPageVisitAction (-5));
		page_411.AddPageVisitAction (new AlterBodyPageVisitAction (-5));

		// Completionist
		page_411.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter", 1));

		// Sound effects
		page_411.AddSoundEffect ("sounds/zap", 0f, 1f);

		// Loops back to PAGE_210, so a reader can return here again from the buttons. Whether the
		// counter and stat changes repeat on revisits depends on how visit actions are run.
		page_411.AddOption("You look back at the buttons.", PageID.PAGE_210);

		return page_411;
	}

	// pagebreak 412
	protected EighthContinentPage CreatePage_412()
	{
		EighthContinentPage page_412 = new EighthContinentPage(PageID.PAGE_412);
		page_412.AddPageVisitAction (new AlterMindPageVisitAction (-7));
		page_412.AddPageVisitAction (new AlterBodyPageVisitAction (-5));

		// Completionist
		page_412.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter", 1));

		// Sound effects
		page_412.AddSoundEffect ("sounds/zap", 0f, 1f);

		page_412.AddOption("You look back at the buttons.", PageID.PAGE_210);

		return page_412;
	}

	// pagebreak 413
	protected EighthContinentPage CreatePage_413()
	{
		EighthContinentPage page_413 = new EighthContinentPage(PageID.PAGE_413);
		// Gains 4 mind and one completionist count, then offers scavenging at 398 or a return to
		// the lift buttons at 210.
		page_413.AddPageVisitAction (new AlterMindPageVisitAction (4));

		// Completionist
		page_413.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter", 1));

		// Sound effects
		page_413.AddSoundEffect ("sounds/hack/sci_fi_space_door", 0f, 1f);

		// Two unconditional options, so both are always shown.
		page_413.AddOption("Scavenge?", PageID.PAGE_398);
		page_413.AddOption("Forget it, and look back at the lift buttons?", PageID.PAGE_210);

		return page_413;
	}

	// pagebreak 414
	protected EighthContinentPage CreatePage_414()
	{
		EighthContinentPage page_414 = new EighthContinentPage(PageID.PAGE_414);
		page_414.AddPageVisitAction (new AlterMindPageVisitAction (1));
		// Leads back to 210 without any cost other than the mind gain of 1 above, while 415 is the
		// way forward.
		page_414.AddOption("Reconsider your options?", PageID.PAGE_210);
		page_414.AddOption("Press the button... you've waited long enough.", PageID.PAGE_415);

		return page_414;
	}

	// pagebreak 415
	protected EighthContinentPage CreatePage_415()
	{
		EighthContinentPage page_415 = new EighthContinentPage(PageID.PAGE_415);

		// Adds a sound with arguments 0.5f and 1f. Pages 418 and 415 use the same call with
		// identical arguments.
		page_415.AddSoundEffect ("sounds/elevator_bell", 0.5f, 1f);

		// Completionist
		page_415.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter", 1));

		// Floor5_counter
		page_415.AddPageVisitAction (new AddToCounterPageVisitAction ("floor5_counter", 1));

		// Each disguise option is gated on holding its item, so a reader with both coats sees
		// both. Either page then funnels to 418, as does the unconditional wait option.
		page_415.AddOption("A disguise might help. Put on the military overcoat?", PageID.PAGE_416, new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_MILITARY_OVERCOAT));
		page_415.AddOption("Put on the lab coat as a disguise?", PageID.PAGE_417, new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_LAB_COAT));
		// Always available, so the reader is never stuck even when holding neither coat.
		page_415.AddOption("You simply wait for the lift to take you to the centre of the enemy's lair.", PageID.PAGE_418);

		return page_415;
	}

	// pagebreak 416
	protected EighthContinentPage CreatePage_416()
	{
		EighthContinentPage page_416 = new EighthContinentPage(PageID.PAGE_416);
		// Wearing the overcoat gives 5 body, while the lab coat on page 417 gives 5 mind. Page 459
		// later branches on whether 416 or 417 was visited, so the choice here is remembered
		// through page visits rather than through a flag.
		page_416.AddPageVisitAction (new AlterBodyPageVisitAction (5));
		page_416.AddOption("The lift doors open...", PageID.PAGE_418);
		return page_416;
	}

	// pagebreak 417
	protected EighthContinentPage CreatePage_417()
	{
		EighthContinentPage page_417 = new EighthContinentPage(PageID.PAGE_417);
		page_417.AddPageVisitAction (new AlterMindPageVisitAction (5));
		page_417.AddOption("The lift doors open...", PageID.PAGE_418);
		return page_417;
	}

	// pagebreak 418
	protected EighthContinentPage CreatePage_418()
	{
		EighthContinentPage page_418 = new EighthContinentPage(PageID.PAGE_418);

		// sound effects
		page_418.AddSoundEffect ("sounds/elevator_bell", 0.5f, 1f);

		// The hall leads through 419 to the guard at 400, while 310 starts the camera hack. Both
		// options are unconditional.
		page_418.AddOption("Walk slowly up the hall.", PageID.PAGE_419);
		page_418.AddOption("Hack the statue's camera eye.", PageID.PAGE_310);
		return page_418;
	}

	// pagebreak 419
	protected EighthContinentPage CreatePage_419()
	{
		EighthContinentPage page_419 = new EighthContinentPage(PageID.PAGE_419);
		// Costs 4 mind. The three sounds below are added with second arguments 1.7, 2.5 and 3.2
		// and third arguments 0.8, 0.5 and 1.
		page_419.AddPageVisitAction (new AlterMindPageVisitAction (-4));

		// sound effects
		page_419.AddSoundEffect ("sounds/hack/hack_boot", 1.7f, 0.8f);

		// Mechanical item sequence
		page_419.AddSoundEffect ("sounds/Mechanical_Item_Sequence", 2.5f, 0.5f);

		// Mechanical item movement
		page_419.AddSoundEffect ("sounds/Mech_Power_Servo_Movement", 3.2f, 1f);

		// Single forced option into the Automaton Guard page 400.
		page_419.AddOption("You will have to face this Automaton Guard!", PageID.PAGE_400);
		return page_419;
	}

	// pagebreak 420
	protected EighthContinentPage CreatePage_420()
	{
		EighthContinentPage page_420 = new EighthContinentPage(PageID.PAGE_420);
		// Marks a fight won via the fights_won counter, with page 421 as its counterpart that
		// bumps fights_lost.
		page_420.AddPageVisitAction (new AlterMindPageVisitAction (2));

		// Bookkeeping
		page_420.AddPageVisitAction (new AddToCounterPageVisitAction ("fights_won", 1));

		// Investigating at 422 can lead on to the rewire and offline pages, while 424 skips
		// straight to the chapter 8 opening.
		page_420.AddOption("Investigate the machine's circuitry?", PageID.PAGE_422);
		page_420.AddOption("Push through to the office?", PageID.PAGE_424);
		return page_420;
	}

	// pagebreak 421
	protected EighthContinentPage CreatePage_421()
	{
		EighthContinentPage page_421 = new EighthContinentPage(PageID.PAGE_421);
		// Uses a mind death page, 2013, unlike the body death pages set on 409 and 410. This
		// matches the mind loss of 12 here, while body actually rises by 5.
		page_421.SetMindDeathPageId (PageID.PAGE_2013);
		page_421.AddPageVisitAction (new AlterMindPageVisitAction (-12));
		page_421.AddPageVisitAction (new AlterBodyPageVisitAction (5));

		// Bookkeeping
		page_421.AddPageVisitAction (new AddToCounterPageVisitAction ("fights_lost", 1));

		// Leads to 423, which opens chapter 8 on the losing route.
		page_421.AddOption("You slowly lift your eyes...", PageID.PAGE_423);
		return page_421;
	}

	// pagebreak 422
	protected EighthContinentPage CreatePage_422()
	{
		EighthContinentPage page_422 = new EighthContinentPage(PageID.PAGE_422);
		page_422.AddPageVisitAction (new AlterMindPageVisitAction (2));

		// Completionist
		page_422.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter", 1));

		// With the battery held, both this rewire option and the offline option on the next line
		// are offered.
		page_422.AddOption("You will attempt to rewire the Automaton.", PageID.PAGE_269, new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		// Uses the _PlainOptionButton variant of the item present condition. It is gated on the
		// same battery as the line above, so the two appear together.
		page_422.AddOption("You will simply render the robot 'permanently offline'.", PageID.PAGE_270, new InventoryItemPresentOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page_422.AddOption("With no battery, you've no choice but to simply render the robot 'permanently offline'.", PageID.PAGE_270, new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		return page_422;
	}

	// pagebreak 423
	protected EighthContinentPage CreatePage_423()
	{
		EighthContinentPage page_423 = new EighthContinentPage(PageID.PAGE_423);

		// Pages 423 and 424 both start chapter 8 and set the same checkpoint name, popup text,
		// ch_8 flag and sound. They differ in the stat change: 423 costs 6 body, 424 gives 4 mind.
		// They also differ in target: 423 goes to 1282, 424 to 568.
		page_423.AddPageVisitAction (new AddToCounterPageVisitAction ("floor5_counter", 1));

		// Chapter stuff
		page_423.checkpointName = "Chapter 8";
		// The \n in the popup splits the chapter number and title onto two lines.
		page_423.SetPopupMessage ("Chapter 8:\nThe General");
		// Sets the ch_8 flag; page 424 sets the same flag, so either route marks the chapter as
		// reached.
		page_423.AddPageVisitAction (new SetFlagPageVisitAction("ch_8"));

		// Sound effects
		page_423.AddSoundEffect ("sounds/glory_and_wind", 0f, 1f);
		// The body loss is queued after the flag; only the relative order of visit actions is
		// fixed by the calls here.
		page_423.AddPageVisitAction (new AlterBodyPageVisitAction (-6));
		page_423.AddOption("You are lost for words.", PageID.PAGE_1282);
		return page_423;
	}

	// pagebreak 424
	protected EighthContinentPage CreatePage_424()
	{
		EighthContinentPage page_424 = new EighthContinentPage(PageID.PAGE_424);

		// Floor5_counter
		page_424.AddPageVisitAction (new AddToCounterPageVisitAction ("floor5_counter", 1));

		// Chapter stuff
		page_424.checkpointName = "Chapter 8";
		page_424.SetPopupMessage ("Chapter 8:\nThe General");

		// Sound effects
		page_424.AddSoundEffect ("sounds/glory_and_wind", 0f, 1f);
		// Here the flag is added after the sound effect, unlike 423; the two lists are separate,
		// so this does not change the action order.
		page_424.AddPageVisitAction (new SetFlagPageVisitAction("ch_8"));
		page_424.AddPageVisitAction (new AlterMindPageVisitAction (4));
		page_424.AddOption("Continue.", PageID.PAGE_568);
		return page_424;
	}

	// pagebreak 425
	protected EighthContinentPage CreatePage_425()
	{
		EighthContinentPage page_425 = new EighthContinentPage(PageID.PAGE_425);

		page_425.AddPageVisitAction (new AlterMindPageVisitAction (-5));
		page_425.AddOption("\"You're right. I couldn't care less if this place was crushed into dust...\"", PageID.PAGE_435, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_425.AddOption("\"I mean it! The chasm is going to close up, destroying everything here!\"", PageID.PAGE_437, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_425.AddOption("\"Ok. I admit it. I have been sent here by your enemy, Dr Graham, to simply make you believe this.\"", PageID.PAGE_441, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		// Unconditional fallback, so page 425 always has at least one option.
		page_425.AddOption("\"I'm really here to collect my baby brother.\"", PageID.PAGE_426);

		return page_425;
	}

	// pagebreak 426
	protected EighthContinentPage CreatePage_426()
	{
		EighthContinentPage page_426 = new EighthContinentPage(PageID.PAGE_426);

		page_426.AddPageVisitAction (new AlterMindPageVisitAction (-5));
		// Pages 426, 433, 435, 437, 438, 439, 440, 441 and 446 all end with this same pair of
		// options to 444 and 445. They differ only in the mind change applied, from -5 to +3.
		page_426.AddOption("Will you crawl under the desk for protection?", PageID.PAGE_444);
		page_426.AddOption("Or will you wait to see what the General advises?", PageID.PAGE_445);

		return page_426;
	}

	// pagebreak 427
	protected EighthContinentPage CreatePage_427()
	{
		EighthContinentPage page_427 = new EighthContinentPage(PageID.PAGE_427);

		page_427.AddPageVisitAction (new AlterMindPageVisitAction (3));

		// Cash drops by 15 here, while page 430 sets cash to exactly 0. One subtracts and the
		// other overwrites.
		page_427.AddPageVisitAction (new AlterCashPageVisitAction (-15));
		page_427.AddSoundEffect ("sounds/coins", 0f, 1f);

		// Pages 427 to 431 share these three replies with identical targets 425, 436 and 426; only
		// their visit actions differ. Page 432 uses the same texts but routes the first two to 433
		// and 440.
		page_427.AddOption("\"I've come here to warn you of a grave danger to your people!\"", PageID.PAGE_425, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_427.AddOption("\"I come to warn you that there is a secret society scheming against you.\"", PageID.PAGE_436, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_427.AddOption("\"I'm here to collect my baby brother... and I understand that you have him.\"", PageID.PAGE_426);

		return page_427;
	}

	// pagebreak 428
	protected EighthContinentPage CreatePage_428()
	{
		EighthContinentPage page_428 = new EighthContinentPage(PageID.PAGE_428);

		page_428.AddPageVisitAction (new AlterMindPageVisitAction (-7));
		// Page 428 removes the militant imperative item and page 429 removes its copy. They are
		// separate item IDs, and each page removes only its own one.
		page_428.AddPageVisitAction (new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE));

		page_428.AddOption("\"I've come here to warn you of a grave danger to your people!\"", PageID.PAGE_425, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_428.AddOption("\"I come to warn you that there is a secret society scheming against you.\"", PageID.PAGE_436, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_428.AddOption("\"I'm here to collect my baby brother... and I understand that you have him.\"", PageID.PAGE_426);

		return page_428;
	}

	// pagebreak 429
	protected EighthContinentPage CreatePage_429()
	{
		EighthContinentPage page_429 = new EighthContinentPage(PageID.PAGE_429);

		page_429.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page_429.AddPageVisitAction (new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE_COPY));

		page_429.AddOption("\"I've come here to warn you of a grave danger to your people!\"", PageID.PAGE_425, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_429.AddOption("\"I come to warn you that there is a secret society scheming against you.\"", PageID.PAGE_436, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_429.AddOption("\"I'm here to collect my baby brother... and I understand that you have him.\"", PageID.PAGE_426);

		return page_429;
	}

	// pagebreak 430
	protected EighthContinentPage CreatePage_430()
	{
		EighthContinentPage page_430 = new EighthContinentPage(PageID.PAGE_430);

		page_430.AddPageVisitAction (new AlterBodyPageVisitAction (-4));
		// Sets cash to zero outright, so any amount the reader held is lost regardless of its
		// size.
		page_430.AddPageVisitAction (new SetCashPageVisitAction (0));

		page_430.AddOption("\"I've come here to warn you of a grave danger to your people!\"", PageID.PAGE_425, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_430.AddOption("\"I come to warn you that there is a secret society scheming against you.\"", PageID.PAGE_436, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_430.AddOption("\"I'm here to collect my baby brother... and I understand that you have him.\"", PageID.PAGE_426);

		return page_430;
	}

	// pagebreak 431
	protected EighthContinentPage CreatePage_431()
	{
		EighthContinentPage page_431 = new EighthContinentPage(PageID.PAGE_431);

		page_431.AddPageVisitAction (new AlterMindPageVisitAction (2));
		// Removes the rock melter. After this visit the rock melter option on page 408 can no
		// longer appear unless the item is added again.
		page_431.AddPageVisitAction (new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER));

		page_431.AddOption("\"I've come here to warn you of a grave danger to your people!\"", PageID.PAGE_425, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_431.AddOption("\"I come to warn you that there is a secret society scheming against you.\"", PageID.PAGE_436, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_431.AddOption("\"I'm here to collect my baby brother... and I understand that you have him.\"", PageID.PAGE_426);

		return page_431;
	}

	// pagebreak 432
	protected EighthContinentPage CreatePage_432()
	{
		EighthContinentPage page_432 = new EighthContinentPage(PageID.PAGE_432);

		page_432.AddPageVisitAction (new AlterMindPageVisitAction (5));
		page_432.AddPageVisitAction (new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_WHISKEY));

		// Same reply texts as pages 427 to 431, but different targets: 433 instead of 425 and 440
		// instead of 436. Both targets are pages that go straight to the desk or wait choice.
		page_432.AddOption("\"I've come here to warn you of a grave danger to your people!\"", PageID.PAGE_433, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_432.AddOption("\"I come to warn you that there is a secret society scheming against you.\"", PageID.PAGE_440, new OrOptionCondition(new PageVisitedOptionCondition(PageID.PAGE_165),new PageVisitedOptionCondition(PageID.PAGE_193)));
		page_432.AddOption("\"I'm here to collect my baby brother... and I understand that you have him.\"", PageID.PAGE_426);

		return page_432;
	}

	// pagebreak 433
	protected EighthContinentPage CreatePage_433()
	{
		EighthContinentPage page_433 = new EighthContinentPage(PageID.PAGE_433);

		page_433.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page_433.AddOption("Will you crawl under the desk for protection?", PageID.PAGE_444);
		page_433.AddOption("Or will you wait to see what the General advises?", PageID.PAGE_445);

		return page_433;
	}

	// pagebreak 434
	protected EighthContinentPage CreatePage_434()
	{
		EighthContinentPage page_434 = new EighthContinentPage(PageID.PAGE_434);

		page_434.AddPageVisitAction (new AlterMindPageVisitAction (1));
		// Seven beeps are added in ascending order of the second argument, from 1.1f to 5.0f,
		// followed by the door sound at 5.2f, all with a third argument of 1f.
		page_434.AddSoundEffect ("sounds/hack/hack_beep", 1.1f, 1f);
		page_434.AddSoundEffect ("sounds/hack/hack_beep", 1.5f, 1f);
		page_434.AddSoundEffect ("sounds/hack/hack_beep", 2.0f, 1f);
		page_434.AddSoundEffect ("sounds/hack/hack_beep", 2.5f, 1f);
		page_434.AddSoundEffect ("sounds/hack/hack_beep", 4.0f, 1f);
		page_434.AddSoundEffect ("sounds/hack/hack_beep", 4.3f, 1f);
		page_434.AddSoundEffect ("sounds/hack/hack_beep", 5.0f, 1f);
		page_434.AddSoundEffect ("sounds/hack/sci_fi_space_door", 5.2f, 1f);

		// Both questions are always offered and lead to 570 and 569.
		page_434.AddOption("\"Are all the children here kidnapped?\"", PageID.PAGE_570);
		page_434.AddOption("\"Have you got my brother?\"", PageID.PAGE_569);

		return page_434;
	}

	// pagebreak 435
	protected EighthContinentPage CreatePage_435()
	{
		EighthContinentPage page_435 = new EighthContinentPage(PageID.PAGE_435);

		page_435.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page_435.AddOption("Will you crawl under the desk for protection?", PageID.PAGE_444);
		page_435.AddOption("Or will you wait to see what the General advises?", PageID.PAGE_445);

		return page_435;
	}

	// pagebreak 436
	protected EighthContinentPage CreatePage_436()
	{
		EighthContinentPage page_436 = new EighthContinentPage(PageID.PAGE_436);

		page_436.AddPageVisitAction (new AlterMindPageVisitAction (-6));
		// Unlike page 425, none of these four replies is conditional, so all are always shown.
		page_436.AddOption("\"You're right. I couldn't care less which imbecile runs this place...\"", PageID.PAGE_435);
		page_436.AddOption("\"It looks like you need to reassess your so-called allies... I tell you, Dr Graham means to take you down.\"", PageID.PAGE_438);
		page_436.AddOption("\"Ok. I was lying. But at least I have your attention now... Listen: Dr Graham's research is sound. The threat of the earthquake is real.\"", PageID.PAGE_439);
		page_436.AddOption("\"I'm really here to collect my baby brother.\"", PageID.PAGE_426);

		return page_436;
	}

	// pagebreak 437
	protected EighthContinentPage CreatePage_437()
	{
		EighthContinentPage page_437 = new EighthContinentPage(PageID.PAGE_437);

		page_437.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page_437.AddOption("Will you crawl under the desk for protection?", PageID.PAGE_444);
		page_437.AddOption("Or will you wait to see what the General advises?", PageID.PAGE_445);

		return page_437;
	}

	// pagebreak 438
	protected EighthContinentPage CreatePage_438()
	{
		EighthContinentPage page_438 = new EighthContinentPage(PageID.PAGE_438);

		page_438.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page_438.AddOption("Will you crawl under the desk for protection?", PageID.PAGE_444);
		page_438.AddOption("Or will you wait to see what the General advises?", PageID.PAGE_445);

		return page_438;
	}

	// pagebreak 439
	protected EighthContinentPage CreatePage_439()
	{
		EighthContinentPage page_439 = new EighthContinentPage(PageID.PAGE_439);

		page_439.AddPageVisitAction (new AlterMindPageVisitAction (-5));
		page_439.AddOption("Will you crawl under the desk for protection?", PageID.PAGE_444);
		page_439.AddOption("Or will you wait to see what the General advises?", PageID.PAGE_445);

		return page_439;
	}

	// pagebreak 440
	protected EighthContinentPage CreatePage_440()
	{
		EighthContinentPage page_440 = new EighthContinentPage(PageID.PAGE_440);

		page_440.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page_440.AddOption("Will you crawl under the desk for protection?", PageID.PAGE_444);
		page_440.AddOption("Or will you wait to see what the General advises?", PageID.PAGE_445);

		return page_440;
	}

	// pagebreak 441
	protected EighthContinentPage CreatePage_441()
	{
		EighthContinentPage page_441 = new EighthContinentPage(PageID.PAGE_441);

		page_441.AddPageVisitAction (new AlterMindPageVisitAction (-5));
		page_441.AddOption("Will you crawl under the desk for protection?", PageID.PAGE_444);
		page_441.AddOption("Or will you wait to see what the General advises?", PageID.PAGE_445);

		return page_441;
	}

	// pagebreak 442
	protected EighthContinentPage CreatePage_442()
	{
		EighthContinentPage page_442 = new EighthContinentPage(PageID.PAGE_442);

		page_442.AddPageVisitAction (new AlterMindPageVisitAction (2));
		// Adds the distress signal transmitter and counts a hack won. The single option's text
		// reports the item as dispensed, then moves on to 581.
		page_442.AddPageVisitAction (new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_DISTRESS_SIGNAL_TRANSMITTER));
		page_442.AddPageVisitAction (new AddToCounterPageVisitAction ("hacks_won", 1));
		page_442.AddOption("\"Distress Signal Transmitter dispensed.\"", PageID.PAGE_581);

		return page_442;
	}

	// pagebreak 443
	protected EighthContinentPage CreatePage_443()
	{
		EighthContinentPage page_443 = new EighthContinentPage(PageID.PAGE_443);

		page_443.AddPageVisitAction (new AlterMindPageVisitAction (-6));
		// Retrying the rewire needs the battery, as on 422. The option to 270 below is
		// unconditional, so a reader without a battery still has a way out.
		page_443.AddOption("It's worth another try...", PageID.PAGE_269, new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page_443.AddOption("Time to die, my robot chum!", PageID.PAGE_270);

		return page_443;
	}

	// pagebreak 444
	protected EighthContinentPage CreatePage_444()
	{
		EighthContinentPage page_444 = new EighthContinentPage(PageID.PAGE_444);

		// Taking cover costs 6 mind and 5 body, while waiting on 445 gains 1 mind. Both count
		// towards socialite_counter and both go to 434.
		page_444.AddPageVisitAction (new AlterMindPageVisitAction (-6));
		page_444.AddPageVisitAction (new AlterBodyPageVisitAction (-5));

		// Socialite counter
		page_444.AddPageVisitAction (new AddToCounterPageVisitAction ("socialite_counter", 1));

		// Pages 444 and 445 converge on 434, so the choice between them only affects stats here
		// and any later visited page checks.
		page_444.AddOption("You head down the brightly lit corridor.", PageID.PAGE_434);

		return page_444;
	}

	// pagebreak 445
	protected EighthContinentPage CreatePage_445()
	{
		EighthContinentPage page_445 = new EighthContinentPage(PageID.PAGE_445);

		page_445.AddPageVisitAction (new AlterMindPageVisitAction (1));

		// Socialite counter
		page_445.AddPageVisitAction (new AddToCounterPageVisitAction ("socialite_counter", 1));

		page_445.AddOption("And you trail them both down the brightly lit corridor.", PageID.PAGE_434);

		return page_445;
	}

	// pagebreak 446
	protected EighthContinentPage CreatePage_446()
	{
		EighthContinentPage page_446 = new EighthContinentPage(PageID.PAGE_446);

		page_446.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page_446.AddOption("Will you crawl under the desk for protection?", PageID.PAGE_444);
		page_446.AddOption("Or will you wait to see what the General advises?", PageID.PAGE_445);

		return page_446;
	}

	// pagebreak 447
	protected EighthContinentPage CreatePage_447()
	{
		EighthContinentPage page_447 = new EighthContinentPage(PageID.PAGE_447);

		page_447.AddPageVisitAction (new AlterMindPageVisitAction (1));

		// Chapter stuff
		page_447.checkpointName = "Chapter 9";
		// Opens chapter 9 with a checkpoint, popup, sound and the ch_9 flag, following the same
		// pattern as the chapter 8 pages.
		page_447.SetPopupMessage ("Chapter 9:\nNursery");

		// Sound effects
		page_447.AddSoundEffect ("sounds/glory_and_wind", 0f, 1f);
		page_447.AddPageVisitAction (new SetFlagPageVisitAction("ch_9"));
		page_447.AddOption("Then your thoughts are interrupted...", PageID.PAGE_577);

		return page_447;
	}

	// pagebreak 448
	protected EighthContinentPage CreatePage_448()
	{
		EighthContinentPage page_448 = new EighthContinentPage(PageID.PAGE_448);

		page_448.AddPageVisitAction (new AlterMindPageVisitAction (-7));

		// Pages 448 and 449 both bump met_harris_counter and go to 454. Pages 450 and 451 skip the
		// counter, and 450 routes to 452 instead.
		page_448.AddPageVisitAction (new AddToCounterPageVisitAction ("met_harris_counter", 1));

		// Pages 452 and 454 differ only in ID. Each adds 1 to met_graham and leads to the verdict
		// page 453, so every route from 448 to 451 reaches 453.
		page_448.AddOption("Dr Graham begins her riposte.", PageID.PAGE_454);

		return page_448;
	}

	// pagebreak 449
	protected EighthContinentPage CreatePage_449()
	{
		EighthContinentPage page_449 = new EighthContinentPage(PageID.PAGE_449);

		page_449.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page_449.AddPageVisitAction (new AddToCounterPageVisitAction ("met_harris_counter", 1));
		page_449.AddOption("Dr Graham begins her riposte.", PageID.PAGE_454);

		return page_449;
	}

	// pagebreak 450
	protected EighthContinentPage CreatePage_450()
	{
		EighthContinentPage page_450 = new EighthContinentPage(PageID.PAGE_450);

		page_450.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page_450.AddOption("Dr Graham begins her riposte.", PageID.PAGE_452);

		return page_450;
	}

	// pagebreak 451
	protected EighthContinentPage CreatePage_451()
	{
		EighthContinentPage page_451 = new EighthContinentPage(PageID.PAGE_451);

		page_451.AddPageVisitAction (new AlterMindPageVisitAction (6));
		page_451.AddOption("Dr Graham begins her riposte.", PageID.PAGE_454);

		return page_451;
	}

	// pagebreak 452
	protected EighthContinentPage CreatePage_452()
	{
		EighthContinentPage page_452 = new EighthContinentPage(PageID.PAGE_452);

		page_452.AddPageVisitAction (new AddToCounterPageVisitAction ("met_graham", 1));

		page_452.AddOption("The General seems to be about to give her verdict.", PageID.PAGE_453);

		return page_452;
	}

	// pagebreak 453
	protected EighthContinentPage CreatePage_453()
	{
		EighthContinentPage page_453 = new EighthContinentPage(PageID.PAGE_453);

		// A choice page with no visit actions; both options are unconditional.
		page_453.AddOption("Consistently.", PageID.PAGE_471);
		page_453.AddOption("Dynamically.", PageID.PAGE_472);

		return page_453;
	}

	// pagebreak 454
	protected EighthContinentPage CreatePage_454()
	{
		EighthContinentPage page_454 = new EighthContinentPage(PageID.PAGE_454);

		page_454.AddPageVisitAction (new AddToCounterPageVisitAction ("met_graham", 1));

		page_454.AddOption("The General seems to be about to give her verdict.", PageID.PAGE_453);

		return page_454;
	}

	// pagebreak 455
	protected EighthContinentPage CreatePage_455()
	{
		EighthContinentPage page_455 = new EighthContinentPage(PageID.PAGE_455);

		page_455.AddPageVisitAction (new AlterMindPageVisitAction (2));
		// Pages 455, 456 and 457 each bump a different counter, graham, both or harris, by 1 and
		// share one option to 458. The counter incremented records which side was taken. Page 459
		// also adds to graham.
		page_455.AddPageVisitAction (new AddToCounterPageVisitAction ("graham", 1));

		page_455.AddOption("The General says, \"But then, there is the question of evidence, isn't there?\"", PageID.PAGE_458);

		return page_455;
	}

	// pagebreak 456
	protected EighthContinentPage CreatePage_456()
	{
		EighthContinentPage page_456 = new EighthContinentPage(PageID.PAGE_456);

		page_456.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page_456.AddPageVisitAction (new AddToCounterPageVisitAction ("both", 1));

		page_456.AddOption("The General says, \"But then, there is the question of evidence, isn't there?\"", PageID.PAGE_458);

		return page_456;
	}

	// pagebreak 457
	protected EighthContinentPage CreatePage_457()
	{
		EighthContinentPage page_457 = new EighthContinentPage(PageID.PAGE_457);

		page_457.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page_457.AddPageVisitAction (new AddToCounterPageVisitAction ("harris", 1));

		page_457.AddOption("The General says, \"But then, there is the question of evidence, isn't there?\"", PageID.PAGE_458);

		return page_457;
	}

	// pagebreak 458
	protected EighthContinentPage CreatePage_458()
	{
		EighthContinentPage page_458 = new EighthContinentPage(PageID.PAGE_458);

		page_458.AddOption("Hand over the seismic readings to support Graham's point of view.", PageID.PAGE_459, new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		page_458.AddOption("Hand over the dog tags, to support Harris's point of view.", PageID.PAGE_460, new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
		page_458.AddOption("Hand over the seismic readings and the dog tags at once, to support the truth in both their claims.", PageID.PAGE_461, new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS)));
		page_458.AddOption("Even though you only have hard evidence to support Graham's case, argue that you believe there is truth in both their claims anyway.", PageID.PAGE_464, new AndOptionCondition(new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS), new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS)));
		page_458.AddOption("Even though you only have hard evidence to support Harris' case, argue that you believe there is truth in both their claims anyway.", PageID.PAGE_464, new AndOptionCondition(new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS)));
		page_458.AddOption("Say that you would rather trust Graham despite having no evidence.", PageID.PAGE_463, new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		page_458.AddOption("Say that you would rather trust Harris despite having no evidence.", PageID.PAGE_462, new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
		page_458.AddOption("Say that, in the absence of evidence, both Graham and Harris should be believed until proven otherwise.", PageID.PAGE_464, new AndOptionCondition(new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS), new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS)));

		return page_458;
	}

	// pagebreak 459
	protected EighthContinentPage CreatePage_459()
	{
		EighthContinentPage page_459 = new EighthContinentPage(PageID.PAGE_459);

		// Hands over the seismic readings by removing them, and adds 1 to the graham counter used
		// by pages 455.
		page_459.AddPageVisitAction (new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));

		page_459.AddPageVisitAction (new AddToCounterPageVisitAction ("graham", 1));
		// The two realisation options test pages 416 and 417 separately, so each one appears if
		// its disguise page was visited at any point.
		page_459.AddOption("Suddenly you realise something...", PageID.PAGE_2156, new PageVisitedOptionCondition(PageID.PAGE_416));
		page_459.AddOption("Suddenly you realise something...", PageID.PAGE_2157, new PageVisitedOptionCondition(PageID.PAGE_417));
		// The three plain replies need both 416 and 417 unvisited. A reader who wore either
		// disguise gets only the realisation route.
		page_459.AddOption("\"Graham is right. You should order an immediate evacuation.\"", PageID.PAGE_465, new AndOptionCondition(new PageNotVisitedOptionCondition(PageID.PAGE_416),new PageNotVisitedOptionCondition(PageID.PAGE_417)));
		page_459.AddOption("\"Harris is right. You should stay put.\"", PageID.PAGE_466, new AndOptionCondition(new PageNotVisitedOptionCondition(PageID.PAGE_416),new PageNotVisitedOptionCondition(PageID.PAGE_417)));
		page_459.AddOption("\"Either could be right; ask the people and call a vote.\"", PageID.PAGE_467, new AndOptionCondition(new PageNotVisitedOptionCondition(PageID.PAGE_416),new PageNotVisitedOptionCondition(PageID.PAGE_417)));

		return page_459;
	}
}
