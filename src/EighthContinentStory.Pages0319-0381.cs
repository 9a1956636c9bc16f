/*
 * Builds the story pages in the range 319 to 381 of EighthContinentStory, one protected factory
 * method per page, each returning a new EighthContinentPage whose id is its page number as a
 * string. Each method constructs the page, may register a mind death page id, adds visit actions
 * that change mind, body, cash, inventory items or named counters, may attach a sound effect, and
 * then adds options. Each option names a target page id and sometimes carries a condition. Pages
 * refer to each other only through those string ids, so routes lead to pages outside this range,
 * such as the lift page 210. State shared across pages lives in inventory item ids from
 * EighthContinentInventoryItemFactory and in string-keyed counters such as "caught", so a key must
 * be spelled identically wherever it is written or tested.
 */
using UnityEngine;

public partial class EighthContinentStory : Story {
	/// <summary>
	/// Page 319 is one of the pages (319, 320, 324, 326, 333, 336 and 346) that add a battery and
	/// offer a single option into page 329, where holding a battery decides whether the unlock
	/// attempt is offered.
	/// </summary>
	protected EighthContinentPage CreatePage_319() {
		EighthContinentPage page_319 = new EighthContinentPage("319");
		// Arriving here costs 5 mind, whereas page 326 reaches the same battery and exit with a
		// gain of 2.
		page_319.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		page_319.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
        page_319.AddOption("Dr Jason remaining absorbed, you move towards the Rock Melter...", "329");
		return page_319;
	}

	/// <summary>
	/// Same outcome as page 319, a battery and then page 329, but at the larger mind cost of 7. It
	/// is reached from the threat option on pages 325 and 327.
	/// </summary>
	protected EighthContinentPage CreatePage_320() {
		EighthContinentPage page_320 = new EighthContinentPage("320");
		page_320.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page_320.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
        page_320.AddOption("You move towards the Rock Melter...", "329");
		return page_320;
	}

	/// <summary>
	/// Two unconditional dialogue options: insisting leads to page 333 (a battery and +5 mind),
	/// while confessing leads to page 334, which costs 12 mind and has a mind death page.
	/// </summary>
	protected EighthContinentPage CreatePage_321() {
		EighthContinentPage page_321 = new EighthContinentPage("321");
		page_321.AddPageVisitAction(new AlterMindPageVisitAction(-6));
        page_321.AddOption("\"You're going to have to believe me... Logic dictates that you must.\"", "333");
        page_321.AddOption("\"Ok, I'll come clean: I'm nothing to do with the General. I just need that device to help me rescue my brother and bust out of here.\"", "334");
		return page_321;
	}

	/// <summary>
	/// Page 322 has the same exit block as pages 323, 334 and 342. The "caught" counter picks the
	/// next page, so the same option text can lead to different pages.
	/// </summary>
	protected EighthContinentPage CreatePage_322() {
		EighthContinentPage page_322 = new EighthContinentPage("322");
		// A mind death page id is registered because the visit action below removes 12 mind. Every
		// page in this group points at 695.
		page_322.SetMindDeathPageId("695");
		page_322.AddPageVisitAction(new AlterMindPageVisitAction(-12));
        // The "caught" counter is tested here but never changed anywhere in this file. Values 0, 1
        // and 2 each match exactly one of the three conditions: 0 goes to page 297, 1 to page 295
        // and 2 to page 300.
        page_322.AddOption("You get into the lift, so as to avoid finding out...", "295", new CounterEqualToOptionCondition("caught", 1));
        page_322.AddOption("You get into the lift, so as to avoid finding out...", "297", new CounterEqualToOptionCondition("caught", 0));
        // All three conditions test equality on one counter, so at most one of the three options
        // here can have its condition met at a time.
        page_322.AddOption("This time, when the guards take hold of you, you know you are headed direct to the General...", "300", new CounterEqualToOptionCondition("caught", 2));
		return page_322;
	}

	/// <summary>
	/// Identical to page 322 except for a smaller mind cost of 10. It is reached from pages 325,
	/// 327 and 328 through their seismic readings options.
	/// </summary>
	protected EighthContinentPage CreatePage_323() {
		EighthContinentPage page_323 = new EighthContinentPage("323");
		page_323.SetMindDeathPageId("695");
		page_323.AddPageVisitAction(new AlterMindPageVisitAction(-10));
        page_323.AddOption("You get into the lift, so as to avoid finding out...", "295", new CounterEqualToOptionCondition("caught", 1));
        page_323.AddOption("You get into the lift, so as to avoid finding out...", "297", new CounterEqualToOptionCondition("caught", 0));
        page_323.AddOption("This time, when the guards take hold of you, you know you are headed direct to the General...", "300", new CounterEqualToOptionCondition("caught", 2));
		return page_323;
	}

	/// <summary>
	/// The only page in this file that raises both mind and body, by 3 each, and it also grants a
	/// battery.
	/// </summary>
	protected EighthContinentPage CreatePage_324() {
		EighthContinentPage page_324 = new EighthContinentPage("324");
		page_324.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page_324.AddPageVisitAction(new AlterBodyPageVisitAction(3));
		page_324.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
        page_324.AddOption("You thank the man turned minion, and step over to the device.", "329");
		return page_324;
	}

	/// <summary>
	/// Pages 325 and 327 carry the same three options. Page 325 also takes 5 mind on arrival, while
	/// page 327 has no visit action.
	/// </summary>
	protected EighthContinentPage CreatePage_325() {
		EighthContinentPage page_325 = new EighthContinentPage("325");
		page_325.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page_325.AddOption("Persevere with the ruse?", "328");
        // This option is offered only while the seismic readings are in inventory. Without them,
        // the player can only keep up the ruse or make the threat.
        page_325.AddOption("Come clean, and instead try to show the scientist the Seismic readings?", "323", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
        // The threat leads to page 320, which still grants a battery but costs 7 mind.
        page_325.AddOption("Threaten the scientist that you'll report him to the General if he continues to hinder you?", "320");
		return page_325;
	}

	protected EighthContinentPage CreatePage_326() {
		EighthContinentPage page_326 = new EighthContinentPage("326");
		page_326.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page_326.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
        page_326.AddOption("An impatient nod is all that is required as you move towards the device...", "329");
		return page_326;
	}

	/// <summary>
	/// Offers the same choices as page 325 without any visit action, so reaching this page leaves
	/// mind unchanged.
	/// </summary>
	protected EighthContinentPage CreatePage_327() {
		EighthContinentPage page_327 = new EighthContinentPage("327");
        page_327.AddOption("Persevere with the ruse?", "328");
        page_327.AddOption("Come clean, and instead try to show the scientist the Seismic readings?", "323", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
        page_327.AddOption("Threaten the scientist that you'll report him to the General if he continues to hinder you?", "320");
		return page_327;
	}

	/// <summary>
	/// Keeping up the ruse gains 2 mind but gives no route to the device. The ways out are the lift
	/// page 210, or page 323 when the seismic readings are held.
	/// </summary>
	protected EighthContinentPage CreatePage_328() {
		EighthContinentPage page_328 = new EighthContinentPage("328");
		page_328.AddPageVisitAction(new AlterMindPageVisitAction(2));
        page_328.AddOption("You cut your losses, and return to the lift.", "210");
        page_328.AddOption("You decide to try one last approach... show him the seismic readings.", "323", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		return page_328;
	}

	/// <summary>
	/// Page 329 branches only on whether a battery is held. With a battery, the leave and unlock
	/// options are keyed on it. Without one, the consolation option to page 210 applies.
	/// </summary>
	protected EighthContinentPage CreatePage_329() {
		EighthContinentPage page_329 = new EighthContinentPage("329");
        // This option is keyed on the same battery id as the next option. The _PlainOptionButton
        // condition class is the only difference between the two.
        page_329.AddOption("Will you leave the device where it is, and head back to the lift?", "210", new InventoryItemPresentOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
        page_329.AddOption("Or will you use a battery to attempt to unlock it?", "332", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
        // The counterpart of the two options above: it is keyed on the battery being missing, for
        // a player who reaches page 329 without one.
        page_329.AddOption("You have no battery! What have you done with the one you were just given? You'll have to return to the lift empty handed... not to mention, empty headed!", "210", new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		return page_329;
	}

	/// <summary>
	/// Success page for the device. It grants the rock melter item and adds 1 to the "hacks_won"
	/// counter, along with a gain of 3 mind.
	/// </summary>
	protected EighthContinentPage CreatePage_330() {
		EighthContinentPage page_330 = new EighthContinentPage("330");
		page_330.AddPageVisitAction(new AlterMindPageVisitAction(3));
		page_330.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER));
		page_330.AddPageVisitAction(new AddToCounterPageVisitAction("hacks_won", 1));
        // An optional side trip to page 691, offered only while the silverfish brain is in
        // inventory. The lift option below has no condition.
        page_330.AddOption("Before you go, you could ask Dr Jason what he makes of the silverfish brain you found?", "691", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SILVERFISH_BRAIN));
        page_330.AddOption("You get into the lift.", "210");
		return page_330;
	}

	/// <summary>
	/// Failure page for an unlock attempt. One battery is removed and 7 mind is lost, and the
	/// options then depend on whether a battery is still held.
	/// </summary>
	protected EighthContinentPage CreatePage_331() {
		EighthContinentPage page_331 = new EighthContinentPage("331");
		page_331.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		// The battery spent on the failed attempt is removed here. A player holding two batteries
		// before the attempt keeps one, so the retry condition below can still hold.
		page_331.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
        // The retry goes back to the unlock attempt at page 332 while a battery remains.
        page_331.AddOption("Will you use another battery to try the lock again?", "332", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
        page_331.AddOption("Or will you leave the Rock Melter behind, and get back into the lift?", "210", new InventoryItemPresentOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
        // The only option keyed on the battery being missing, the opposite of the two presence
        // conditions above.
        page_331.AddOption("With no batteries left, you have to admit defeat, and head back to the lift somewhat dejected.", "210", new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		return page_331;
	}

	/// <summary>
	/// Reached by insisting on page 321. It gives +5 mind and a battery, then continues to page
	/// 329.
	/// </summary>
	protected EighthContinentPage CreatePage_333() {
		EighthContinentPage page_333 = new EighthContinentPage("333");
		page_333.AddPageVisitAction(new AlterMindPageVisitAction(5));
		page_333.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
        page_333.AddOption("You move towards the Rock Melter...", "329");
		return page_333;
	}

	/// <summary>
	/// Reached by confessing on page 321. It has the same exit block and 695 death page as page
	/// 322, with a 12 mind penalty.
	/// </summary>
	protected EighthContinentPage CreatePage_334() {
		EighthContinentPage page_334 = new EighthContinentPage("334");
		page_334.SetMindDeathPageId("695");
		page_334.AddPageVisitAction(new AlterMindPageVisitAction(-12));
        page_334.AddOption("You get into the lift, so as to avoid finding out...", "295", new CounterEqualToOptionCondition("caught", 1));
        page_334.AddOption("You get into the lift, so as to avoid finding out...", "297", new CounterEqualToOptionCondition("caught", 0));
        page_334.AddOption("This time, when the guards take hold of you, you know you are headed direct to the General...", "300", new CounterEqualToOptionCondition("caught", 2));
		return page_334;
	}

	/// <summary>
	/// Dialogue hub for explaining yourself. Two claims need the dog tags and one needs the seismic
	/// readings. The last two options have no condition and both lead to page 342.
	/// </summary>
	protected EighthContinentPage CreatePage_335() {
		EighthContinentPage page_335 = new EighthContinentPage("335");
		page_335.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// Both dog tag options test the same item, so a player holding it is offered both. They
		// lead to different pages, 340 and 351.
		page_335.AddOption("\"Brigadier Harris is seeking to take down the General! I have this bugging device to prove it!\"", "340", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
		page_335.AddOption("\"Brigadier Harris has sent me to investigate Dr Graham... he thinks she will soon go too far and put us all in danger...\"", "351", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
		page_335.AddOption("\"Dr Graham has sent me, with these seismic readings... a cataclysmic earthquake is imminent!\"", "341", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
        page_335.AddOption("\"I am the danger! Now give up that device and you won't get hurt!\"", "342");
        page_335.AddOption("\"I have been sent to assassinate you, but I don't want to do it...\"", "342");
		return page_335;
	}

	/// <summary>
	/// Trade page: in one visit a battery is added and the diamond fragments are removed, then the
	/// player moves on to page 329.
	/// </summary>
	protected EighthContinentPage CreatePage_336() {
		EighthContinentPage page_336 = new EighthContinentPage("336");
		page_336.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page_336.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page_336.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_DIAMOND_FRAGMENTS));
        page_336.AddOption("Happy with the trade, you move towards the device...", "329");
		return page_336;
	}

	/// <summary>
	/// Pages 337 and 338 have no visit actions and a single option, which leads to page 503.
	/// </summary>
	protected EighthContinentPage CreatePage_337() {
		EighthContinentPage page_337 = new EighthContinentPage("337");
        page_337.AddOption("Your adventure is over.", "503");
		return page_337;
	}

	/// <summary>
	/// Same single exit to page 503 as page 337.
	/// </summary>
	protected EighthContinentPage CreatePage_338() {
		EighthContinentPage page_338 = new EighthContinentPage("338");
        page_338.AddOption("Your adventure is over.", "503");
		return page_338;
	}

	/// <summary>
	/// Page 339 adds the autograph item and counts it as a document by adding 1 to
	/// "document_counter", the same counter page 352 raises for its journal.
	/// </summary>
	protected EighthContinentPage CreatePage_339() {
		EighthContinentPage page_339 = new EighthContinentPage("339");
		page_339.AddPageVisitAction(new AlterMindPageVisitAction(5));
		page_339.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_DR_JASONS_AUTOGRAPH));
		page_339.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
        page_339.AddOption("Ask him what he's working on today.", "312");
        page_339.AddOption("Say, \"Ok. Enough of the hero worship. Give me that device over there.\"", "342");
        // Needs the seismic readings. It leads to page 319, which grants a battery at a cost of 5
        // mind.
        page_339.AddOption("Explain that you are a little bit of a scientist yourself, and that you have some interesting seismic readings to show him...", "319", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
        page_339.AddOption("Explain that the Society of Military Science have requested that they have that device as a centrepiece in their museum collection, and that you'd like to take it now.", "313");
        page_339.AddOption("Thank him, and head back to the lift.", "210");
		return page_339;
	}

	/// <summary>
	/// A pass-through page with no effects. Its only option leads to page 342, which branches on
	/// the "caught" counter.
	/// </summary>
	protected EighthContinentPage CreatePage_340() {
		EighthContinentPage page_340 = new EighthContinentPage("340");
        page_340.AddOption("You wonder what he'll say next...", "342");
		return page_340;
	}

	/// <summary>
	/// A yes/no branch. Agreeing leads to page 343, which always continues to page 342. Disagreeing
	/// leads to page 344 and the trade offer.
	/// </summary>
	protected EighthContinentPage CreatePage_341() {
		EighthContinentPage page_341 = new EighthContinentPage("341");
		page_341.AddPageVisitAction(new AlterMindPageVisitAction(1));
        page_341.AddOption("\"Yes. I believe in the mortal danger that she's trying to warn you all of...\"", "343");
        page_341.AddOption("\"No. She's clearly insane...\"", "344");
		return page_341;
	}

	/// <summary>
	/// A common penalty page reached from pages 335, 339, 340, 343, 348 and 351. Its mind cost, 695
	/// death page and three "caught" options are the same as on page 322.
	/// </summary>
	protected EighthContinentPage CreatePage_342() {
		EighthContinentPage page_342 = new EighthContinentPage("342");
		page_342.SetMindDeathPageId("695");
		page_342.AddPageVisitAction(new AlterMindPageVisitAction(-12));
        page_342.AddOption("You get into the lift, so as to avoid finding out...", "295", new CounterEqualToOptionCondition("caught", 1));
        page_342.AddOption("You get into the lift, so as to avoid finding out...", "297", new CounterEqualToOptionCondition("caught", 0));
        page_342.AddOption("This time, when the guards take hold of you, you know you are headed direct to the General...", "300", new CounterEqualToOptionCondition("caught", 2));
		return page_342;
	}

	/// <summary>
	/// Costs 6 mind and always continues to page 342. Agreeing on page 341 therefore ends where the
	/// hostile options end, losing 6 mind here plus 12 there.
	/// </summary>
	protected EighthContinentPage CreatePage_343() {
		EighthContinentPage page_343 = new EighthContinentPage("343");
		page_343.AddPageVisitAction(new AlterMindPageVisitAction(-6));
        page_343.AddOption("Proceed.", "342");
		return page_343;
	}

	/// <summary>
	/// An offer page with no effects. Giving up the readings leads to the trade on page 346, and
	/// keeping them leads to the haggling on page 347.
	/// </summary>
	protected EighthContinentPage CreatePage_344() {
		EighthContinentPage page_344 = new EighthContinentPage("344");
        page_344.AddOption("Give up the seismic readings, in exchange for the scientist's Rock Melter?", "346");
        page_344.AddOption("Keep the seismic readings and be on your way.", "347");
		return page_344;
	}

	/// <summary>
	/// Splits on mind at 40, as the labels say. Read as strict comparisons, MindMoreThan(39) and
	/// MindLessThan(40) are complementary, so a mind of 40 reaches page 554 and a mind of 39
	/// reaches page 555. The third option has no condition.
	/// </summary>
	protected EighthContinentPage CreatePage_345() {
		EighthContinentPage page_345 = new EighthContinentPage("345");
        page_345.AddOption("[Mind 40] \"No. But I have a theory.\"", "554", new MindMoreThanOptionCondition(39));
        page_345.AddOption("[Mind 40] \"No. None of it makes any sense...\"", "555", new MindLessThanOptionCondition(40));
        page_345.AddOption("\"Tell me first: did you discover anything about Dad?\"", "1251");
		return page_345;
	}

	/// <summary>
	/// Trade page: a battery comes in and the seismic readings go out, at a cost of 6 mind. Both
	/// page 344 and page 347 can lead here.
	/// </summary>
	protected EighthContinentPage CreatePage_346() {
		EighthContinentPage page_346 = new EighthContinentPage("346");
		page_346.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		page_346.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page_346.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
        page_346.AddOption("Dr Jason remaining absorbed, you move towards the Rock Melter...", "329");
		return page_346;
	}

	/// <summary>
	/// Haggling page. The Hack offer needs more than 4 cash, so at least 5, which matches the 5
	/// that page 348 deducts. Accepting the trade goes to page 346 with no condition.
	/// </summary>
	protected EighthContinentPage CreatePage_347() {
		EighthContinentPage page_347 = new EighthContinentPage("347");
        // Passes a prebuilt Option instead of giving the text, target and condition separately, as
        // pages 348 and 365 also do.
        page_347.AddOption(new Option("\"These five pieces of Hack?\"", "348", new CashMoreThanOptionCondition(4)));
        page_347.AddOption("\"Ok, you win. Let's make the trade.\"", "346");
		return page_347;
	}

	/// <summary>
	/// Page 348 takes 5 Hack on arrival and plays the coin sound, and its options then test what is
	/// left. With 7 Hack before the deduction, 2 remain and only the one-Hack offer (more than 0)
	/// passes. With 10, 5 remain and the five-Hack offer passes as well.
	/// </summary>
	protected EighthContinentPage CreatePage_348() {
		EighthContinentPage page_348 = new EighthContinentPage("348");
		page_348.AddPageVisitAction(new AlterCashPageVisitAction(-5));
		page_348.AddSoundEffect("sounds/coins", 0f, 1f);
        // Leads to page 350, which deducts another 5, so this path costs 10 Hack in total across
        // pages 348 and 350.
        page_348.AddOption(new Option("\"Worth another five Hack, I suppose.\"", "350", new CashMoreThanOptionCondition(4)));
        // Leads to page 349, which deducts 1 more. This option and the one above can both pass
        // when 5 or more Hack remain.
        page_348.AddOption(new Option("\"I can give you one more Hack only... it's all I have left..\"", "349", new CashMoreThanOptionCondition(0)));
        // Refusing to pay more goes to the penalty page 342. The next option does the same with
        // different wording.
        page_348.AddOption("\"Be thankful that I have given you anything at all, old man.\"", "342");
        page_348.AddOption("\"I cannot afford any more. Be satisfied.\"", "342");
		return page_348;
	}

	/// <summary>
	/// Ends the one-Hack haggle: 1 cash and 4 mind are lost, then the player goes back to the lift.
	/// </summary>
	protected EighthContinentPage CreatePage_349() {
		EighthContinentPage page_349 = new EighthContinentPage("349");
		page_349.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		page_349.AddPageVisitAction(new AlterCashPageVisitAction(-1));
		page_349.AddSoundEffect("sounds/coins", 0f, 1f);
        page_349.AddOption("You return to the lift, somewhat dejected.", "210");
		return page_349;
	}

	/// <summary>
	/// Ends the five-Hack haggle: another 5 cash and 6 mind are lost. No item is added on this
	/// page, only losses.
	/// </summary>
	protected EighthContinentPage CreatePage_350() {
		EighthContinentPage page_350 = new EighthContinentPage("350");
		page_350.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		page_350.AddPageVisitAction(new AlterCashPageVisitAction(-5));
		page_350.AddSoundEffect("sounds/coins", 0f, 1f);
        page_350.AddOption("You return to the lift, somewhat dejected.", "210");
		return page_350;
	}

	/// <summary>
	/// Gains 3 mind. The player then either demands the device (page 342) or threatens a report,
	/// which leads to page 321.
	/// </summary>
	protected EighthContinentPage CreatePage_351() {
		EighthContinentPage page_351 = new EighthContinentPage("351");
		page_351.AddPageVisitAction(new AlterMindPageVisitAction(3));
        page_351.AddOption("\"Just give me the device!\"", "342");
        page_351.AddOption("\"I will report you to the General if you obstruct me any further... we don't have time to waste!\"", "321");
		return page_351;
	}

	/// <summary>
	/// Scavenge reward page. Two items are granted, and "scavenges_won", "document_counter" and
	/// "completionist_counter" each go up by 1.
	/// </summary>
	protected EighthContinentPage CreatePage_352() {
		EighthContinentPage page_352 = new EighthContinentPage("352");
		page_352.AddPageVisitAction(new AlterMindPageVisitAction(4));
		page_352.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS));
		page_352.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_ROXY_PETERS_REFLECTIVE_JOURNAL));
		page_352.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
		page_352.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		page_352.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page_352.AddOption("Knowing that you've found something of really high value, you clip the panel shut, and decide where to go next.", "210");
		return page_352;
	}

	/// <summary>
	/// Entry to the basement encounter. It costs 4 mind, raises "completionist_counter" and
	/// "floorminus1_counter" by 1 each, and plays the elevator bell sound.
	/// </summary>
	protected EighthContinentPage CreatePage_353() {
		EighthContinentPage page_353 = new EighthContinentPage("353");
		page_353.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		page_353.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		page_353.AddPageVisitAction(new AddToCounterPageVisitAction("floorminus1_counter", 1));
		page_353.AddSoundEffect("sounds/elevator_bell", 0.5f, 1);
        page_353.AddOption("Will you leave this place immediately, stepping straight back into the lift?", "210");
        page_353.AddOption("Will you say, \"Hello?\" and wait for a reaction?", "354");
        // Offered only while the cleaner's note is held. The same gated option appears again on
        // pages 354 and 356, so holding the note keeps the peaceful route to page 358 open at each
        // step.
        page_353.AddOption("Will you say, \"I picked up your note... I'm here to help.\"", "358", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_CLEANERS_NOTE));
        page_353.AddOption("Will you lash out with a fist, hoping to connect with whoever - or whatever - lurks in the shadows?", "355");
        page_353.AddOption("Or will you step slowly forward, hands outstretched and sinews poised?", "356");
		return page_353;
	}

	/// <summary>
	/// Saying hello costs 5 mind and offers the earlier choices again, but turning back now leads
	/// to page 357 instead of straight to the lift.
	/// </summary>
	protected EighthContinentPage CreatePage_354() {
		EighthContinentPage page_354 = new EighthContinentPage("354");
		page_354.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page_354.AddOption("Will you lash out?", "355");
        page_354.AddOption("Will you step slowly forward into the gloom?", "356");
        page_354.AddOption("Will you now speak up with, \"I picked up your note... I'm here to help.\"", "358", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_CLEANERS_NOTE));
        page_354.AddOption("Or will you turn back towards the lift?", "357");
		return page_354;
	}

	/// <summary>
	/// Lashing out costs 4 mind and 4 body. Both exits, pages 357 and 359, lead to more
	/// confrontation rather than to the lift.
	/// </summary>
	protected EighthContinentPage CreatePage_355() {
		EighthContinentPage page_355 = new EighthContinentPage("355");
		page_355.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		page_355.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
        page_355.AddOption("Will you turn back towards the lift?", "357");
        page_355.AddOption("Will you throw your hands up, as best you can, to form some semblance of defence?", "359");
		return page_355;
	}

	/// <summary>
	/// Stepping forward costs 5 mind. Staying still leads to page 360, which takes 5 body and only
	/// continues to page 359.
	/// </summary>
	protected EighthContinentPage CreatePage_356() {
		EighthContinentPage page_356 = new EighthContinentPage("356");
		page_356.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page_356.AddOption("Will you lash out now, striking before you yourself can be struck?", "359");
        page_356.AddOption("Will you remain motionless, maintaining self control until you know what is really happening?", "360");
        page_356.AddOption("Or will you attempt to run for the lift door?", "357");
        page_356.AddOption("Will you quickly call out with, \"Stop! I picked up your note... I'm here to help!\"", "358", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_CLEANERS_NOTE));
		return page_356;
	}

	/// <summary>
	/// The attempt to reach the lift is blocked: 5 mind is lost, and the only options are to fight
	/// (page 359) or to call out (page 358). Unlike the other routes to page 358, this one has no
	/// item condition.
	/// </summary>
	protected EighthContinentPage CreatePage_357() {
		EighthContinentPage page_357 = new EighthContinentPage("357");
		page_357.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page_357.AddOption("Will you lash out towards whoever bars your path?", "359");
        page_357.AddOption("Will you still resist a violent response, and shout, \"I am not here to harm you!\"", "358");
		return page_357;
	}

	/// <summary>
	/// Peaceful branch: 5 mind is gained and "socialite_counter" goes up by 1. Its three options
	/// are the same as on pages 367 and 375.
	/// </summary>
	protected EighthContinentPage CreatePage_358() {
		EighthContinentPage page_358 = new EighthContinentPage("358");
		page_358.AddPageVisitAction(new AlterMindPageVisitAction(5));
		page_358.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
        page_358.AddOption("Say, \"Keep your hands where I can see them.\"", "368");
        page_358.AddOption("Wait for him to get whatever he's reaching for?", "369");
        page_358.AddOption("Grab his arm before he can retrieve whatever is in his pocket?", "370");
		return page_358;
	}

	/// <summary>
	/// Fight entry: 4 mind and 5 body are lost, then the single option starts the fight at page
	/// 557.
	/// </summary>
	protected EighthContinentPage CreatePage_359() {
		EighthContinentPage page_359 = new EighthContinentPage("359");
		page_359.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		page_359.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
        page_359.AddOption("You must fight the Stranger in the Shadows.", "557");
		return page_359;
	}

	/// <summary>
	/// Fight loss page: 9 mind is lost while body goes up by 3, "fights_lost" is raised, and 696 is
	/// registered as the mind death page.
	/// </summary>
	protected EighthContinentPage CreatePage_360() {
		EighthContinentPage page_360 = new EighthContinentPage("360");
		page_360.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
        page_360.AddOption("Enough caution... time to act!", "359");
		return page_360;
	}

	/// <summary>
	/// Fight win page: body goes up by 2 and "fights_won" is raised. Examining the stranger leads
	/// to page 363, and leaving goes to the lift.
	/// </summary>
	protected EighthContinentPage CreatePage_361() {
		EighthContinentPage page_361 = new EighthContinentPage("361");
		page_361.AddPageVisitAction(new AlterBodyPageVisitAction(2));
		page_361.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
        page_361.AddOption("Will you cautiously attempt to examine who exactly it is?", "363");
        page_361.AddOption("Will you tempt providence no more, and instead leave immediately?", "210");
		return page_361;
	}

	protected EighthContinentPage CreatePage_362() {
		EighthContinentPage page_362 = new EighthContinentPage("362");
		page_362.SetMindDeathPageId("696");
		page_362.AddPageVisitAction(new AlterMindPageVisitAction(-9));
		page_362.AddPageVisitAction(new AlterBodyPageVisitAction(3));
		page_362.AddPageVisitAction(new AddToCounterPageVisitAction("fights_lost", 1));
        page_362.AddOption("Continue.", "364");
		return page_362;
	}

	/// <summary>
	/// The largest mind cost in this file, 15. The death page 696 is registered after the visit
	/// actions, not before them as on most pages here.
	/// </summary>
	protected EighthContinentPage CreatePage_363() {
		EighthContinentPage page_363 = new EighthContinentPage("363");
		page_363.AddPageVisitAction(new AlterMindPageVisitAction(-15));
		page_363.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
		page_363.SetMindDeathPageId("696");
        page_363.AddOption("Appalled, you try to help him to his feet.", "2129");
		return page_363;
	}

	/// <summary>
	/// Reached after losing the fight through page 362. It costs 6 mind and adds 2 body, then
	/// offers to resume (page 365), flee (page 366) or talk (page 367).
	/// </summary>
	protected EighthContinentPage CreatePage_364() {
		EighthContinentPage page_364 = new EighthContinentPage("364");
		page_364.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		page_364.AddPageVisitAction(new AlterBodyPageVisitAction(2));
        page_364.AddOption("Will you attempt to resume the fight?", "365");
        page_364.AddOption("Will you try to get up, and scamper for the lift?", "366");
        page_364.AddOption("Will you attempt to address the person, whoever it is?", "367");
		return page_364;
	}

	/// <summary>
	/// The leg sweep appears twice with the same text, split on body at 10. BodyMoreThan(9) sends
	/// 10 or more to page 371, and BodyLessThan(10) sends 9 or less to page 372. The page also
	/// takes 4 body on arrival.
	/// </summary>
	protected EighthContinentPage CreatePage_365() {
		EighthContinentPage page_365 = new EighthContinentPage("365");
		page_365.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
        page_365.AddOption(new Option("As he turns away from you, you lunge forward and sweep your leg across the floor, trying to take him clear off his feet.", "371", new BodyMoreThanOptionCondition(9)));
        page_365.AddOption(new Option("As he turns away from you, you lunge forward and sweep your leg across the floor, trying to take him clear off his feet.", "372", new BodyLessThanOptionCondition(10)));
		return page_365;
	}

	/// <summary>
	/// Fleeing costs 4 body and ends at the same talk page, 367, as choosing to talk.
	/// </summary>
	protected EighthContinentPage CreatePage_366() {
		EighthContinentPage page_366 = new EighthContinentPage("366");
		page_366.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
        page_366.AddOption("You cannot remember hitting the ground.", "367");
		return page_366;
	}

	/// <summary>
	/// Talk page with the same three options as pages 358 and 375. It adds 1 to "socialite_counter"
	/// and has no mind or body effects.
	/// </summary>
	protected EighthContinentPage CreatePage_367() {
		EighthContinentPage page_367 = new EighthContinentPage("367");
		page_367.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
        page_367.AddOption("Say, \"Keep your hands where I can see them.\"", "368");
        page_367.AddOption("Wait for him to get whatever he's reaching for?", "369");
        page_367.AddOption("Grab his arm before he can retrieve whatever is in his pocket?", "370");
		return page_367;
	}

	/// <summary>
	/// Demanding that he keep his hands visible costs 5 mind. It reaches the same message page,
	/// 378, as waiting on page 369, which instead gains 2.
	/// </summary>
	protected EighthContinentPage CreatePage_368() {
		EighthContinentPage page_368 = new EighthContinentPage("368");
		page_368.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page_368.AddOption("As you observe, he begins scrawling a message on the slate...", "378");
		return page_368;
	}

	protected EighthContinentPage CreatePage_369() {
		EighthContinentPage page_369 = new EighthContinentPage("369");
		page_369.AddPageVisitAction(new AlterMindPageVisitAction(2));
        page_369.AddOption("You peer at his scrawl.", "378");
		return page_369;
	}

	/// <summary>
	/// Grabbing his arm has no cost here. Snatching the stone leads to page 379 (13 mind lost,
	/// death page 697), while stepping back leads to page 368.
	/// </summary>
	protected EighthContinentPage CreatePage_370() {
		EighthContinentPage page_370 = new EighthContinentPage("370");
        page_370.AddOption("Snatch the piece of stone from him?", "379");
        page_370.AddOption("Step away, and allow the man to retain his slate fragment, in the spirit of trust?", "368");
		return page_370;
	}

	/// <summary>
	/// Successful sweep: 1 mind is gained, then the player either examines him (page 363) or leaves
	/// for the lift.
	/// </summary>
	protected EighthContinentPage CreatePage_371() {
		EighthContinentPage page_371 = new EighthContinentPage("371");
		page_371.AddPageVisitAction(new AlterMindPageVisitAction(1));
        page_371.AddOption("Now he is prone, you could find out who he is, on your terms?", "363");
        page_371.AddOption("Or you could escape this basement once and for all?", "210");
		return page_371;
	}

	/// <summary>
	/// Failed sweep: "socialite_counter" is raised, death page 697 is registered between the two
	/// visit actions, and 8 mind is lost. Apologising leads to page 373, which costs another 8, so
	/// the path from 372 to 373 loses 16 mind.
	/// </summary>
	protected EighthContinentPage CreatePage_372() {
		EighthContinentPage page_372 = new EighthContinentPage("372");
		page_372.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
		page_372.SetMindDeathPageId("697");
		page_372.AddPageVisitAction(new AlterMindPageVisitAction(-8));
        page_372.AddOption("Call the lift, and get out of this basement once and for all?", "210");
        page_372.AddOption("Attempt to talk to the blind man, to calm him down, to apologise...", "373");
		return page_372;
	}

	/// <summary>
	/// Both note options test the same item. Referring to the note leads to page 377, and handing
	/// it over leads to page 374.
	/// </summary>
	protected EighthContinentPage CreatePage_373() {
		EighthContinentPage page_373 = new EighthContinentPage("373");
		page_373.SetMindDeathPageId("697");
		page_373.AddPageVisitAction(new AlterMindPageVisitAction(-8));
        page_373.AddOption("You could try referring to the note you found, to see if this will bring him around?", "377", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_CLEANERS_NOTE));
        page_373.AddOption("Even better, you actually still have the note this man wrote: you could begin by handing it to him?", "374", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_CLEANERS_NOTE));
        page_373.AddOption("You've done enough damage here. It's time to head back to the lift.", "210");
		return page_373;
	}

	/// <summary>
	/// The note is removed on arrival, so the note-gated option on page 377 depends on an item this
	/// page takes away. The food option needs provisions.
	/// </summary>
	protected EighthContinentPage CreatePage_374() {
		EighthContinentPage page_374 = new EighthContinentPage("374");
		page_374.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_CLEANERS_NOTE));
        page_374.AddOption("Will you offer him some food?", "375", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS));
        // Hack is cash, and page 376 deducts one from it.
        page_374.AddOption("Will you offer him a piece of Hack?", "376", new CashMoreThanOptionCondition(0));
        page_374.AddOption("Will you give this up, cut your losses, and head back to the lift?", "210");
		return page_374;
	}

	/// <summary>
	/// Feeding him gains 2 mind and removes provisions, then returns to the talk options shared
	/// with pages 358 and 367.
	/// </summary>
	protected EighthContinentPage CreatePage_375() {
		EighthContinentPage page_375 = new EighthContinentPage("375");
		page_375.AddPageVisitAction(new AlterMindPageVisitAction(2));
		// Passes an explicit amount of 1, unlike the single-argument removals elsewhere in this
		// file.
		page_375.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS, 1));
        page_375.AddOption("Say, \"Keep your hands where I can see them.\"", "368");
        page_375.AddOption("Wait for him to get whatever he's reaching for?", "369");
        page_375.AddOption("Grab his arm before he can retrieve whatever is in his pocket?", "370");
		return page_375;
	}

	/// <summary>
	/// Giving one Hack deducts 1 cash with the coin sound. The page then offers the food and leave
	/// options of page 374, without the Hack offer.
	/// </summary>
	protected EighthContinentPage CreatePage_376() {
		EighthContinentPage page_376 = new EighthContinentPage("376");
		page_376.AddPageVisitAction(new AlterCashPageVisitAction(-1));
		page_376.AddSoundEffect("sounds/coins", 0f, 1f);
        page_376.AddOption("The man is starving. Will you offer him some food?", "375", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS));
        page_376.AddOption("Will you give this up, cut your losses, and head back to the lift?", "210");
		return page_376;
	}

	/// <summary>
	/// Referring to the note costs 6 mind. Handing the note over is still offered here if it is
	/// held.
	/// </summary>
	protected EighthContinentPage CreatePage_377() {
		EighthContinentPage page_377 = new EighthContinentPage("377");
		page_377.AddPageVisitAction(new AlterMindPageVisitAction(-6));
        page_377.AddOption("Perhaps if he can actually hold the note that he wrote, he'll begin to trust you?", "374", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_CLEANERS_NOTE));
        page_377.AddOption("It is time to leave.", "210");
		return page_377;
	}

	/// <summary>
	/// Reading his message gains 3 mind and leads to page 562.
	/// </summary>
	protected EighthContinentPage CreatePage_378() {
		EighthContinentPage page_378 = new EighthContinentPage("378");
		page_378.AddPageVisitAction(new AlterMindPageVisitAction(3));
        page_378.AddOption("This proved to be his downfall...", "562");
		return page_378;
	}

	/// <summary>
	/// Snatching the stone costs 13 mind, with 697 registered as the mind death page. The only exit
	/// is the lift.
	/// </summary>
	protected EighthContinentPage CreatePage_379() {
		EighthContinentPage page_379 = new EighthContinentPage("379");
		page_379.SetMindDeathPageId("697");
		page_379.AddPageVisitAction(new AlterMindPageVisitAction(-13));
        page_379.AddOption("You press the 'lift call' button.", "210");
		return page_379;
	}

	/// <summary>
	/// Pages 380 and 381 both grant the old key and exit to the lift. They differ only in the mind
	/// change: +2 here and -7 on page 381.
	/// </summary>
	protected EighthContinentPage CreatePage_380() {
		EighthContinentPage page_380 = new EighthContinentPage("380");
		page_380.AddPageVisitAction(new AlterMindPageVisitAction(2));
		page_380.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY));
        page_380.AddOption("You press the 'lift call' button.", "210");
		return page_380;
	}

	/// <summary>
	/// Same key and exit as page 380, at a cost of 7 mind.
	/// </summary>
	protected EighthContinentPage CreatePage_381() {
		EighthContinentPage page_381 = new EighthContinentPage("381");
		page_381.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		page_381.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY));
        page_381.AddOption("You press the 'lift call' button.", "210");
		return page_381;
	}
}
