/*
 * Builds the story pages 460 to 496, one factory method per page id. Each method creates an
 * EighthContinentPage, attaches visit actions that change Mind, Body, inventory or named counters,
 * and adds options whose target is another page id, often gated by a condition. The pages share
 * state only through the story's progress: the "harris", "graham" and "both" counters raised on
 * pages 460 to 467, the set of visited pages, the inventory and the Mind and Body values. Pages
 * 470, 478 and 479 read the three counters to pick a verdict page, and page 494 reads which
 * verdict page was visited to pick one of the lift pages 488 to 490. Many conditions test pages
 * outside this range, such as 416, 417, 471 and 472, so the order in which a reader visits pages
 * decides what each page offers.
 */
using UnityEngine;

public partial class EighthContinentStory : Story
{
	/// <summary>
	/// Hands over the dog tags: Mind rises by 5, the dog tags item is removed and "harris" goes up
	/// by 1. The options form two mutually exclusive groups. The three stance options need both 416
	/// and 417 unvisited, while each "Suddenly" option needs one of them visited, so a reader who
	/// saw both 416 and 417 gets both "Suddenly" options and no stance choice.
	/// </summary>
	protected EighthContinentPage CreatePage_460()
	{
		EighthContinentPage page = new EighthContinentPage("460");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 5 ));
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction( EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS ));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("harris", 1));
		page.AddOption("Suddenly you realise something...", "2156", new PageVisitedOptionCondition("416"));
		page.AddOption("Suddenly you realise something...", "2157", new PageVisitedOptionCondition("417"));
		// Each stance option leads to the page that records that stance: 465 adds to "graham", 466
		// to "harris" and 467 to "both".
		page.AddOption("\"Graham is right. You should order an immediate evacuation.\"", "465", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		page.AddOption("\"Harris is right. You should stay put.\"", "466", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		page.AddOption("\"Either could be right; ask the people and call a vote.\"", "467", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		return page;
	}

	/// <summary>
	/// Removes the seismic readings and raises Mind by 5, then leads only to 468, which removes the
	/// dog tags and adds Mind 5 again. This route costs both items and gives Mind +10 without
	/// touching any counter.
	/// </summary>
	protected EighthContinentPage CreatePage_461()
	{
		EighthContinentPage page = new EighthContinentPage("461");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 5 ));
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction( EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS ));
		page.AddOption("\"Wait,\" you say, \"I have something else here.\"", "468");
		return page;
	}

	/// <summary>
	/// Repeats the option set of 460 with different wording, but its only action is to raise
	/// "harris" by 1.
	/// </summary>
	protected EighthContinentPage CreatePage_462()
	{
		EighthContinentPage page = new EighthContinentPage("462");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("harris", 1));
		page.AddOption("Suddenly you realise something...", "2156", new PageVisitedOptionCondition("416"));
		page.AddOption("Suddenly you realise something...", "2157", new PageVisitedOptionCondition("417"));
		page.AddOption("\"Perhaps an immediate evacuation would be safer, after all.\"", "465", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		page.AddOption("\"Like I said, I'm with Harris. We should stay put.\"", "466", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		page.AddOption("\"Either of these two could be right. Ask the people and call a vote.\"", "467", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		return page;
	}

	/// <summary>
	/// Mirror of 462 for "graham". Example: reading 463 and then choosing 465 leaves "graham" 2
	/// higher from these two pages alone.
	/// </summary>
	protected EighthContinentPage CreatePage_463()
	{
		EighthContinentPage page = new EighthContinentPage("463");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("graham", 1));
		page.AddOption("Suddenly you realise something...", "2156", new PageVisitedOptionCondition("416"));
		page.AddOption("Suddenly you realise something...", "2157", new PageVisitedOptionCondition("417"));
		page.AddOption("\"We must evacuate, as Dr Graham advises.\"", "465", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		page.AddOption("\"Perhaps Harris is right. Maybe we can stay put for now.\"", "466", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		page.AddOption("\"Either of these two could be right. Ask the people and call a vote.\"", "467", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		return page;
	}

	/// <summary>
	/// Raises "both" by 1 and always moves on to 469, which offers the stance choice without
	/// changing any counter itself.
	/// </summary>
	protected EighthContinentPage CreatePage_464()
	{
		EighthContinentPage page = new EighthContinentPage("464");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("both", 1));
        page.AddOption("Harris grimaces at you, but you haven't finished.", "469");
        return page;
    }

    /// <summary>
    /// Records the evacuation stance in "graham". Which follow-up shows depends on whether 471 or
    /// 472 was visited earlier. "Consistency" goes to the counter check at 470, while "Dynamism"
    /// here goes straight to 582 rather than to a re-check page.
    /// </summary>
    protected EighthContinentPage CreatePage_465()
	{
		EighthContinentPage page = new EighthContinentPage("465");
        page.AddPageVisitAction(new AddToCounterPageVisitAction("graham", 1));
        page.AddOption("\"Consistency!\"", "470", new PageVisitedOptionCondition("471"));
        page.AddOption("\"Dynamism!\"", "582", new PageVisitedOptionCondition("472"));
        return page;
    }

	/// <summary>
	/// Here "Dynamism" leads to 478, which uses the same counter tests as 470 but reverses which
	/// outcome is rewarded.
	/// </summary>
	protected EighthContinentPage CreatePage_466()
	{
		EighthContinentPage page = new EighthContinentPage("466");
		page.AddPageVisitAction(new AddToCounterPageVisitAction("harris", 1));
        page.AddOption("\"Consistency!\"", "470", new PageVisitedOptionCondition("471"));
        page.AddOption("\"Dynamism!\"", "478", new PageVisitedOptionCondition("472"));
        return page;
    }

	/// <summary>
	/// Here "Dynamism" leads to 479, which differs from 478 only in sending adaptive readers to 476
	/// rather than 474.
	/// </summary>
	protected EighthContinentPage CreatePage_467()
	{
		EighthContinentPage page = new EighthContinentPage("467");
        page.AddPageVisitAction(new AddToCounterPageVisitAction("both", 1));
        page.AddOption("\"Consistency!\"", "470", new PageVisitedOptionCondition("471"));
        page.AddOption("\"Dynamism!\"", "479", new PageVisitedOptionCondition("472"));
        return page;
    }

	/// <summary>
	/// Same actions and options as 460 except that no counter changes, so a reader arriving from
	/// 461 hands over the dog tags without a stance being recorded for Harris.
	/// </summary>
	protected EighthContinentPage CreatePage_468()
	{
		EighthContinentPage page = new EighthContinentPage("468");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 5 ));
		page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction( EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS ));
		page.AddOption("Suddenly you realise something...", "2156", new PageVisitedOptionCondition("416"));
		page.AddOption("Suddenly you realise something...", "2157", new PageVisitedOptionCondition("417"));
		page.AddOption("\"Graham is right. You should order an immediate evacuation.\"", "465", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		page.AddOption("\"Harris is right. You should stay put.\"", "466", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		page.AddOption("\"Either could be right; ask the people and call a vote.\"", "467", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		return page;
	}

	/// <summary>
	/// Offers the same stance choice as 460 with new text and no visit actions; the counter for the
	/// chosen stance is raised on the target page.
	/// </summary>
	protected EighthContinentPage CreatePage_469()
	{
		EighthContinentPage page = new EighthContinentPage("469");
		page.AddOption("Suddenly you realise something...", "2156", new PageVisitedOptionCondition("416"));
		page.AddOption("Suddenly you realise something...", "2157", new PageVisitedOptionCondition("417"));
		page.AddOption("\"I'll side with Graham. You should order an immediate evacuation.\"", "465", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		page.AddOption("\"I'll side with Harris. You should stay put.\"", "466", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		page.AddOption("\"Like I say, either could be right; ask the people and call a vote.\"", "467", new AndOptionCondition( new PageNotVisitedOptionCondition("416"), new PageNotVisitedOptionCondition("417") ));
		return page;
	}

	/// <summary>
	/// Grades the counters. "Brigadier" needs "graham" and "both" at 0, "Doctor" needs "harris" and
	/// "both" at 0, and the middle ground needs "harris" and "graham" at 0 with "both" above 1.
	/// Example: harris 2, graham 0, both 0 shows only the Brigadier option and leads to 474.
	/// </summary>
	protected EighthContinentPage CreatePage_470()
	{
		EighthContinentPage page = new EighthContinentPage("470");
        page.AddOption("You have supported the Brigadier consistently.", "474", new AndOptionCondition( new CounterEqualToOptionCondition("graham", 0), new CounterEqualToOptionCondition("both", 0) ));
        page.AddOption("You have supported the Doctor consistently.", "475", new AndOptionCondition( new CounterEqualToOptionCondition("harris", 0), new CounterEqualToOptionCondition("both", 0) ));
        page.AddOption("You have consistently fought to have both the advisors listened to.", "476", new AndOptionCondition( new CounterEqualToOptionCondition("harris", 0), new CounterEqualToOptionCondition("graham", 0), new CounterMoreThanOptionCondition("both", 1) ));
		// The four wavering options split the cases where at least two counters are above zero:
		// harris and both only, graham and both only, harris and graham only, and all three.
		// Reading LessThan(..., 1) as zero for whole, non-negative counts, the four tests do not
		// overlap. Example: harris 1, graham 1, both 0 matches only the third and leads to 477.
		page.AddOption("You have wavered timidly between one course of action and another...", "477", new AndOptionCondition( new CounterMoreThanOptionCondition("harris", 0), new CounterLessThanOptionCondition("graham", 1), new CounterMoreThanOptionCondition("both", 0) ));
		page.AddOption("You have wavered timidly between one course of action and another...", "477", new AndOptionCondition( new CounterMoreThanOptionCondition("graham", 0), new CounterLessThanOptionCondition("harris", 1), new CounterMoreThanOptionCondition("both", 0) ));
		page.AddOption("You have wavered timidly between one course of action and another...", "477", new AndOptionCondition( new CounterMoreThanOptionCondition("harris", 0), new CounterLessThanOptionCondition("both", 1), new CounterMoreThanOptionCondition("graham", 0) ));
		page.AddOption("You have wavered timidly between one course of action and another...", "477", new AndOptionCondition( new CounterMoreThanOptionCondition("harris", 0), new CounterMoreThanOptionCondition("both", 0), new CounterMoreThanOptionCondition("graham", 0) ));
        return page;
    }

    /// <summary>
    /// Raises Mind by 1 and moves on to 473. A visit here is what later unlocks the "Consistency"
    /// option on 465, 466 and 467.
    /// </summary>
    protected EighthContinentPage CreatePage_471()
	{
		EighthContinentPage page = new EighthContinentPage("471");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 1 ));
        page.AddOption("\"Well, Morgan?\"", "473");
        return page;
    }

	/// <summary>
	/// Same as 471, but a visit here unlocks the "Dynamism" option on 465 to 467 instead.
	/// </summary>
	protected EighthContinentPage CreatePage_472()
	{
		EighthContinentPage page = new EighthContinentPage("472");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 1 ));
        page.AddOption("\"Well, Morgan?\"", "473");
        return page;
    }

	/// <summary>
	/// Returns the reader to the stance pages 455, 456 and 457 with no condition or action of its
	/// own.
	/// </summary>
	protected EighthContinentPage CreatePage_473()
	{
		EighthContinentPage page = new EighthContinentPage("473");
        page.AddOption("Support Dr Graham?", "455");
        page.AddOption("Support Brigadier Harris?", "457");
        page.AddOption("You see truth in both their claims?", "456");
        return page;
    }

	/// <summary>
	/// Verdict page reached from 470 for a consistent Brigadier supporter, or from 478 for an
	/// adaptive reader. It grants the battle totem and Mind +4. Page 494 tests for a visit here and
	/// then routes the reader to lift page 488.
	/// </summary>
	protected EighthContinentPage CreatePage_474()
	{
		EighthContinentPage page = new EighthContinentPage("474");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 4 ));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction( EighthContinentInventoryItemFactory.ITEM_ID_BATTLE_TOTEM ));
		page.AddOption("Jeer at Dr Graham - one must sing when they're winning!", "492");
		page.AddOption("Be humble in victory, and say nothing.", "480");
		return page;
	}

	/// <summary>
	/// Doctor verdict with the same reward as 474; a visit here later selects lift page 489 on 494.
	/// Laughing at Harris jumps back to page 096.
	/// </summary>
	protected EighthContinentPage CreatePage_475()
	{
		EighthContinentPage page = new EighthContinentPage("475");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 4 ));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction( EighthContinentInventoryItemFactory.ITEM_ID_BATTLE_TOTEM ));
		page.AddOption("Laugh at Brigadier Harris for his failure here?", "096");
		page.AddOption("Be humble in victory, and say nothing.", "480");
		return page;
	}

	/// <summary>
	/// Middle-ground verdict from 470, or adaptive verdict from 479. It gives the same reward as
	/// 474, and on 494 it selects lift page 490.
	/// </summary>
	protected EighthContinentPage CreatePage_476()
	{
		EighthContinentPage page = new EighthContinentPage("476");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 4 ));
		page.AddPageVisitAction(new AddInventoryItemPageVisitAction( EighthContinentInventoryItemFactory.ITEM_ID_BATTLE_TOTEM ));
		page.AddOption("Sneer at Harris and Graham, reminding them that you, an intruder, have had more success than both of them put together!", "100");
		page.AddOption("Be humble in victory, and say nothing.", "480");
		return page;
	}

	/// <summary>
	/// Failure verdict: Mind drops by 7. Each option is gated on a visited stance page: 465 leads
	/// to 655, 467 to 665 and 466 to 666. A reader who visited more than one of those pages
	/// therefore sees more than one option.
	/// </summary>
	protected EighthContinentPage CreatePage_477()
	{
		EighthContinentPage page = new EighthContinentPage("477");
		page.AddPageVisitAction(new AlterMindPageVisitAction( -7 ));
		page.AddOption("\"There will be no evacuation. Lock down the Watchtower. Three intruders are quite enough for one night.\"", "655", new PageVisitedOptionCondition("465"));
		page.AddOption("\"Sound the emergency klaxon and prepare my balcony for an address. I want every dweller to be clear of the city in sixty minutes!\"", "665", new PageVisitedOptionCondition("467"));
		page.AddOption("\"Sound the emergency klaxon and prepare my balcony for an address. I wish to call a Dweller's Vote!\"", "666", new PageVisitedOptionCondition("466"));
		return page;
	}

	/// <summary>
	/// Reached from 466 by the "Dynamism" route. It uses the same counter tests as 470 with the
	/// outcomes reversed: every single-minded profile goes to the failure page 477, and every mixed
	/// profile goes to 474.
	/// </summary>
	protected EighthContinentPage CreatePage_478()
	{
		EighthContinentPage page = new EighthContinentPage("478");
		page.AddOption("You have never considered any other view but the Brigadier's.", "477", new AndOptionCondition( new CounterEqualToOptionCondition("graham", 0), new CounterEqualToOptionCondition("both", 0) ));
		page.AddOption("You have never considered any other view but the Doctor's.", "477", new AndOptionCondition( new CounterEqualToOptionCondition("harris", 0), new CounterEqualToOptionCondition("both", 0) ));
		// Passes a pre-built Option to AddOption instead of the separate text, target and
		// condition arguments used on the other lines.
		page.AddOption(new Option("You have only ever considered the middle ground, never altered your view.", "477", new AndOptionCondition( new CounterEqualToOptionCondition("harris", 0), new CounterEqualToOptionCondition("graham", 0), new CounterMoreThanOptionCondition("both", 1) )));
		page.AddOption("You have been truly adaptive, listening and responding to each new development.", "474", new AndOptionCondition( new CounterMoreThanOptionCondition("harris", 0), new CounterLessThanOptionCondition("graham", 1), new CounterMoreThanOptionCondition("both", 0) ));
		page.AddOption("You have been truly adaptive, listening and responding to each new development.", "474", new AndOptionCondition( new CounterMoreThanOptionCondition("graham", 0), new CounterLessThanOptionCondition("harris", 1), new CounterMoreThanOptionCondition("both", 0) ));
		page.AddOption("You have been truly adaptive, listening and responding to each new development.", "474", new AndOptionCondition( new CounterMoreThanOptionCondition("harris", 0), new CounterLessThanOptionCondition("both", 1), new CounterMoreThanOptionCondition("graham", 0) ));
		page.AddOption("You have been truly adaptive, listening and responding to each new development.", "474", new AndOptionCondition( new CounterMoreThanOptionCondition("harris", 0), new CounterMoreThanOptionCondition("both", 0), new CounterMoreThanOptionCondition("graham", 0) ));
		return page;
	}

	/// <summary>
	/// Reached from 467 and mirrors 478, except that the adaptive profiles lead to 476. On 494 this
	/// reader is later routed to 490 rather than 488.
	/// </summary>
	protected EighthContinentPage CreatePage_479()
	{
		EighthContinentPage page = new EighthContinentPage("479");
		page.AddOption("You have never considered any other view but the Brigadier's.", "477", new AndOptionCondition( new CounterEqualToOptionCondition("graham", 0), new CounterEqualToOptionCondition("both", 0) ));
		page.AddOption("You have never considered any other view but the Doctor's.", "477", new AndOptionCondition( new CounterEqualToOptionCondition("harris", 0), new CounterEqualToOptionCondition("both", 0) ));
		page.AddOption(new Option("You have only ever considered the middle ground, never altered your view.", "477", new AndOptionCondition( new CounterEqualToOptionCondition("harris", 0), new CounterEqualToOptionCondition("graham", 0), new CounterMoreThanOptionCondition("both", 1) )));
		page.AddOption("You have been truly adaptive, listening and responding to each new development.", "476", new AndOptionCondition( new CounterMoreThanOptionCondition("harris", 0), new CounterLessThanOptionCondition("graham", 1), new CounterMoreThanOptionCondition("both", 0) ));
		page.AddOption("You have been truly adaptive, listening and responding to each new development.", "476", new AndOptionCondition( new CounterMoreThanOptionCondition("graham", 0), new CounterLessThanOptionCondition("harris", 1), new CounterMoreThanOptionCondition("both", 0) ));
		page.AddOption("You have been truly adaptive, listening and responding to each new development.", "476", new AndOptionCondition( new CounterMoreThanOptionCondition("harris", 0), new CounterLessThanOptionCondition("both", 1), new CounterMoreThanOptionCondition("graham", 0) ));
		page.AddOption("You have been truly adaptive, listening and responding to each new development.", "476", new AndOptionCondition( new CounterMoreThanOptionCondition("harris", 0), new CounterMoreThanOptionCondition("both", 0), new CounterMoreThanOptionCondition("graham", 0) ));
		return page;
	}

	/// <summary>
	/// Shared follow-on when the reader stays humble after a winning verdict; Mind +5. Both
	/// refusals go to 482, and accepting goes to 483.
	/// </summary>
	protected EighthContinentPage CreatePage_480()
	{
		EighthContinentPage page = new EighthContinentPage("480");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 5 ));
		page.AddOption("\"I cannot stay. Thanks for the offer.\"", "482");
		page.AddOption("\"Are you joking? I'm out of here!\"", "482");
		page.AddOption("\"Yes. We will stay.\"", "483");
		return page;
	}

	/// <summary>
	/// Ending page with a single option to 503 and no state changes.
	/// </summary>
	protected EighthContinentPage CreatePage_481()
	{
		EighthContinentPage page = new EighthContinentPage("481");
		page.AddOption("Your adventure is over.", "503");
		return page;
	}

	/// <summary>
	/// Mind +2, then on to 486. Both refusals on 480 and the exit from 485 land here.
	/// </summary>
	protected EighthContinentPage CreatePage_482()
	{
		EighthContinentPage page = new EighthContinentPage("482");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 2 ));
		page.AddOption("You rush to Ben's cot!", "486");
		return page;
	}

	/// <summary>
	/// Mind falls by 7. Staying leads to 484 and leaving leads to 485.
	/// </summary>
	protected EighthContinentPage CreatePage_483()
	{
		EighthContinentPage page = new EighthContinentPage("483");
		page.AddPageVisitAction(new AlterMindPageVisitAction( -7 ));
		page.AddOption("Yes. End this now. Remain at The Chasm.", "484");
		page.AddOption("No! Get out of this madhouse!", "485");
		return page;
	}

	/// <summary>
	/// SetMindDeathPageId names 2014 for this page, and the visit takes Mind down by 20. The only
	/// way on is 485.
	/// </summary>
	protected EighthContinentPage CreatePage_484()
	{
		EighthContinentPage page = new EighthContinentPage("484");
		page.SetMindDeathPageId("2014");
		page.AddPageVisitAction(new AlterMindPageVisitAction( -20 ));
		page.AddOption("You turn back to the General, and you whisper, \"We're not staying.\"", "485");
		return page;
	}

	/// <summary>
	/// Mind +5, then into 482, so the stay/leave choice changes only Mind before the paths rejoin.
	/// Example: 483, 484, 485 and 482 add up to Mind -7 - 20 + 5 + 2 = -20, while 483, 485 and 482
	/// give -7 + 5 + 2 = 0.
	/// </summary>
	protected EighthContinentPage CreatePage_485()
	{
		EighthContinentPage page = new EighthContinentPage("485");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 5 ));
		page.AddOption("The roar of the real world comes crashing back.", "482");
		return page;
	}

	/// <summary>
	/// Mind +5 and "socialite_counter" +1 on each visit. Both 482 and 493 lead here, and the page's
	/// single option always moves on to 494.
	/// </summary>
	protected EighthContinentPage CreatePage_486()
	{
		EighthContinentPage page = new EighthContinentPage("486");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 5 ));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
		page.AddOption("The doors slams shut.", "494");
		return page;
	}

	/// <summary>
	/// Crowbar route from the lift pages: Mind +6 and Body -4. The old-key option repeats the one
	/// on 491, but the street door here goes to 600 rather than 604.
	/// </summary>
	protected EighthContinentPage CreatePage_487()
	{
		EighthContinentPage page = new EighthContinentPage("487");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 6 ));
		page.AddPageVisitAction(new AlterBodyPageVisitAction( -4 ));
		// Sounds in pairs: each Mechanical_Item_Sequence call is followed by a
		// Mech_Power_Servo_Movement call whose second argument is 0.3 higher, stepping from 2 to
		// 9. The three buzzer calls after them reuse the 1, 3, 5 pattern of 491.
		page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 2f, 0.01f);
		page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 2.3f, 0.07f);
		page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 3f, 0.1f);
		page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 3.3f, 0.5f);
		page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 4f, 0.01f);
		page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 4.3f, 0.5f);
		page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 5f, 0.01f);
		page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 5.3f, 0.3f);
		page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 6f, 0.01f);
		page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 6.3f, 0.07f);
		page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 7f, 0.01f);
		page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 7.3f, 0.05f);
		page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 8f, 0.01f);
		page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 8.3f, 0.03f);
		page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 9f, 0.001f);
		page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 9.3f, 0.01f);
		page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
		page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
		page.AddOption("This is your last chance to get to the blind old man on the basement floor, as you promised you would!", "495", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY ));
		page.AddOption("You make for the door that opens out onto the street.", "600");
		return page;
	}

	/// <summary>
	/// Lift page chosen on 494 for Brigadier supporters; it has no visit actions. Pages 489 and 490
	/// carry the same sounds and options and differ only by Mind +2 and Mind +3.
	/// </summary>
	protected EighthContinentPage CreatePage_488()
	{
		EighthContinentPage page = new EighthContinentPage("488");
		// Ten buzzer calls whose second argument steps by 2 from 1 to 19, while the third rises to
		// 0.7 and falls back.
		page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.2f);
		page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.5f);
		page.AddSoundEffect("sounds/arena_buzzer", 7f, 0.7f);
		page.AddSoundEffect("sounds/arena_buzzer", 9f, 0.7f);
		page.AddSoundEffect("sounds/arena_buzzer", 11f, 0.5f);
		page.AddSoundEffect("sounds/arena_buzzer", 13f, 0.2f);
		page.AddSoundEffect("sounds/arena_buzzer", 15f, 0.1f);
		page.AddSoundEffect("sounds/arena_buzzer", 17f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 19f, 0.009f);
		page.AddOption("Take a moment to catch your breath?", "491");
		// The Body 25 check is split into two options: BodyLessThan(25) goes to 607 and
		// BodyMoreThan(24) goes to 1974. For a whole-number Body exactly one shows, so Body 24
		// reaches 607 and Body 25 reaches 1974.
		page.AddOption("[Body 25] Try to loosen the panel on the roof of the lift, to conceal yourself up there?", "607", new BodyLessThanOptionCondition(25));
		page.AddOption("[Body 25] Try to loosen the panel on the roof of the lift, to conceal yourself up there?", "1974", new BodyMoreThanOptionCondition(24));
		// Needs the crowbar and leads to 487. The old-key option below is independent, so a reader
		// holding both items sees both.
		page.AddOption("Do the same thing, but with the aid of your crowbar?", "487", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_CROWBAR ));
		page.AddOption("Free the blind, mute, old man on the basement floor, as you promised you would!", "495", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY ));
		return page;
	}

	/// <summary>
	/// Lift page chosen on 494 after the Doctor verdict 475; same as 488 plus Mind +2.
	/// </summary>
	protected EighthContinentPage CreatePage_489()
	{
		EighthContinentPage page = new EighthContinentPage("489");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 2 ));
		page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.2f);
		page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.5f);
		page.AddSoundEffect("sounds/arena_buzzer", 7f, 0.7f);
		page.AddSoundEffect("sounds/arena_buzzer", 9f, 0.7f);
		page.AddSoundEffect("sounds/arena_buzzer", 11f, 0.5f);
		page.AddSoundEffect("sounds/arena_buzzer", 13f, 0.2f);
		page.AddSoundEffect("sounds/arena_buzzer", 15f, 0.1f);
		page.AddSoundEffect("sounds/arena_buzzer", 17f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 19f, 0.009f);
		page.AddOption("Take a moment to catch your breath?", "491");
		page.AddOption("[Body 25] Try to loosen the panel on the roof of the lift, to conceal yourself up there?", "607", new BodyLessThanOptionCondition(25));
		page.AddOption("[Body 25] Try to loosen the panel on the roof of the lift, to conceal yourself up there?", "1974", new BodyMoreThanOptionCondition(24));
		page.AddOption("Do the same thing, but with the aid of your crowbar?", "487", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_CROWBAR ));
		page.AddOption("Free the blind, mute, old man on the basement floor, as you promised you would!", "495", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY ));
		return page;
	}

	/// <summary>
	/// Lift page chosen on 494 after 476, or after 477 with 466 visited; same as 488 plus Mind +3.
	/// </summary>
	protected EighthContinentPage CreatePage_490()
	{
		EighthContinentPage page = new EighthContinentPage("490");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 3 ));
		page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.2f);
		page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.5f);
		page.AddSoundEffect("sounds/arena_buzzer", 7f, 0.7f);
		page.AddSoundEffect("sounds/arena_buzzer", 9f, 0.7f);
		page.AddSoundEffect("sounds/arena_buzzer", 11f, 0.5f);
		page.AddSoundEffect("sounds/arena_buzzer", 13f, 0.2f);
		page.AddSoundEffect("sounds/arena_buzzer", 15f, 0.1f);
		page.AddSoundEffect("sounds/arena_buzzer", 17f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 19f, 0.009f);
		page.AddOption("Take a moment to catch your breath?", "491");
		page.AddOption("[Body 25] Try to loosen the panel on the roof of the lift, to conceal yourself up there?", "607", new BodyLessThanOptionCondition(25));
		page.AddOption("[Body 25] Try to loosen the panel on the roof of the lift, to conceal yourself up there?", "1974", new BodyMoreThanOptionCondition(24));
		page.AddOption("Do the same thing, but with the aid of your crowbar?", "487", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_CROWBAR ));
		page.AddOption("Free the blind, mute, old man on the basement floor, as you promised you would!", "495", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY ));
		return page;
	}

	/// <summary>
	/// Resting gives Body +5. The street door here leads to 604, and the old-key option gives the
	/// last way to 495.
	/// </summary>
	protected EighthContinentPage CreatePage_491()
	{
		EighthContinentPage page = new EighthContinentPage("491");
		page.AddPageVisitAction(new AlterBodyPageVisitAction( 5 ));
		page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
		page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
		page.AddOption("You make for the door that opens out onto the street.", "604");
		page.AddOption("This is your last chance to get to the blind old man on the basement floor, as you promised you would!", "495", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY ));
		return page;
	}

	/// <summary>
	/// Jeering after the Brigadier verdict costs 15 Mind and forces the fight at 605 instead of the
	/// humble route to 480.
	/// </summary>
	protected EighthContinentPage CreatePage_492()
	{
		EighthContinentPage page = new EighthContinentPage("492");
		page.AddPageVisitAction(new AlterMindPageVisitAction( -15 ));
		page.AddOption("Fight!", "605");
		return page;
	}

	/// <summary>
	/// Body +2, then on to 486 as 482 does; the two entry pages differ only in whether Body or Mind
	/// is raised.
	/// </summary>
	protected EighthContinentPage CreatePage_493()
	{
		EighthContinentPage page = new EighthContinentPage("493");
		page.AddPageVisitAction(new AlterBodyPageVisitAction( 2 ));
		page.AddOption("You rush for Ben's cot!", "486");
		return page;
	}

	/// <summary>
	/// Picks the lift page from the verdict the reader received. A visit to 474, or to 477 without
	/// 466, leads to 488; 475 leads to 489; 476, or 477 with 466, leads to 490. Example: a reader
	/// who took 466, followed the Dynamism route to 478 and failed at 477 is sent to 490.
	/// </summary>
	protected EighthContinentPage CreatePage_494()
	{
		EighthContinentPage page = new EighthContinentPage("494");
		page.AddOption("A voice crackles through the tinny, lift speaker.", "488", new PageVisitedOptionCondition("474"));
		page.AddOption("A voice crackles through the tinny, lift speaker.", "488", new AndOptionCondition( new PageVisitedOptionCondition("477"), new PageNotVisitedOptionCondition("466") ));
		page.AddOption("A voice crackles through the tinny, lift speaker.", "489", new PageVisitedOptionCondition("475"));
		page.AddOption("A voice crackles through the tinny, lift speaker.", "490", new PageVisitedOptionCondition("476"));
		page.AddOption("A voice crackles through the tinny, lift speaker.", "490", new AndOptionCondition( new PageVisitedOptionCondition("477"), new PageVisitedOptionCondition("466") ));
		return page;
	}

	/// <summary>
	/// Mind +3 and "completionist_counter" +1 on each visit. The key and Rock Melter options need
	/// their items, but smashing the door toward 497 has no condition, so this page never ends up
	/// with zero options.
	/// </summary>
	protected EighthContinentPage CreatePage_495()
	{
		EighthContinentPage page = new EighthContinentPage("495");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 3 ));
		page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
		page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
		page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
		page.AddOption("Use the key to open the door?", "496", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY ));
		page.AddOption("Try to smash your way through the door?", "497");
		page.AddOption("Use the Rock Melter?", "498", new InventoryItemPresentOptionCondition( EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER ));
		return page;
	}

	/// <summary>
	/// The key opened the door: Mind +5 and the same three buzzer calls as 495, then on to 499.
	/// </summary>
	protected EighthContinentPage CreatePage_496()
	{
		EighthContinentPage page = new EighthContinentPage("496");
		page.AddPageVisitAction(new AlterMindPageVisitAction( 5 ));
		page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
		page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
		page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
		page.AddOption("Continue.", "499");
		return page;
	}

}
