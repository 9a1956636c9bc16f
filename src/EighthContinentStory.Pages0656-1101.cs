/*
 * Builds story pages for EighthContinentStory. Each protected CreatePage_ method constructs an
 * EighthContinentPage whose id string matches the number in its name. It then registers visit
 * actions on the page, such as mind, body and cash changes, counter increments, inventory
 * additions and removals, and a flag. After that it adds options that point at other pages only by
 * id string, and many of those options are gated by conditions. The conditions read back state
 * left by earlier visits: visited pages, held items, named counters such as "cordon", and the mind
 * value. The methods share no fields, so the order of pages comes only from option targets and
 * mind-death ids.
 */
using UnityEngine;

public partial class EighthContinentStory : Story 
{
	/// <summary>
	/// Visiting this page alters mind and body by 2 each and adds one to "fights_won". The entrance
	/// option has no condition, so this page always offers at least one choice. Each of the three
	/// item options also requires that 615 has not been visited, so none of them can be taken a
	/// second time.
	/// </summary>
	protected EighthContinentPage CreatePage_656 ()
	{
		EighthContinentPage page = new EighthContinentPage ("656");
		page.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page.AddPageVisitAction (new AlterBodyPageVisitAction (2));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("fights_won", 1));
		page.AddOption ("You will make for the entrance, determined to rely on your own quick-thinking.", "619");
		page.AddOption ("Blow the Owl Whistle.", "609", new AndOptionCondition (
			new PageNotVisitedOptionCondition ("609"),
			new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE)
		));
		// Explosives and the Rock Melter lead to the same page 615 under otherwise identical
		// conditions, including a prior visit to 158. A player holding both items sees both
		// options until 615 is visited.
		page.AddOption ("Use your explosives to blast your way out from the mines.", "615", new AndOptionCondition (
			new PageNotVisitedOptionCondition ("615"),
			new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES),
			new PageVisitedOptionCondition ("158")
		));
		page.AddOption ("Use the Rock Melter to blast your way out the mines.", "615", new AndOptionCondition (
			new PageNotVisitedOptionCondition ("615"),
			new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER),
			new PageVisitedOptionCondition ("158")
		));
		return page;
	}

	/// <summary>
	/// This is a bridge page. It alters body by 3, counts a lost fight and leads to the capture
	/// page 658 with its one unconditional option.
	/// </summary>
	protected EighthContinentPage CreatePage_657 ()
	{
		EighthContinentPage page = new EighthContinentPage ("657");
		page.AddPageVisitAction (new AlterBodyPageVisitAction (3));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("fights_lost", 1));
		page.AddOption ("The guard leads you and Ben through the streets.", "658");
		return page;
	}

	/// <summary>
	/// Pages 657, 668, 681 and 684 all lead here. The page names 2019 as its mind-death target and
	/// alters mind by -15. It also removes explosives with a second argument of 10, which is the
	/// same set of actions 686 uses. Both options are unconditional, so the floor search (659) and
	/// the door kick (660) are always offered.
	/// </summary>
	protected EighthContinentPage CreatePage_658 ()
	{
		EighthContinentPage page = new EighthContinentPage ("658");
		page.SetMindDeathPageId ("2019");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-15));
		page.AddPageVisitAction (new RemoveInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES, 10));
		page.AddOption ("Search the floor for something of use?", "659");
		page.AddOption ("Try kicking the doors open?", "660");
		return page;
	}

	/// <summary>
	/// This page is reached from 658 and from 673, and 673 stops offering its door option once 660
	/// is visited. The two search options test the same page in opposite ways. The first search
	/// goes to 659 and any later search goes to 1226, so exactly one of them shows.
	/// </summary>
	protected EighthContinentPage CreatePage_660 ()
	{
		EighthContinentPage page = new EighthContinentPage ("660");
		page.SetMindDeathPageId ("2019");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-14));
		page.AddPageVisitAction (new AlterBodyPageVisitAction (-6));
		page.AddOption ("You search the detritus on the floor.", "659", new PageNotVisitedOptionCondition ("659"));
		page.AddOption ("You search the floor again.", "1226", new PageVisitedOptionCondition ("659"));
		return page;
	}
	
	/// <summary>
	/// The first reply leads to 670, which offers the same two threats as 662. The other two
	/// replies reach the crowd page 669, through 663 or through 671.
	/// </summary>
	protected EighthContinentPage CreatePage_661 ()
	{
		EighthContinentPage page = new EighthContinentPage ("661");
		page.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page.AddOption ("\"Well that's a shame, because I really wanted to beat you up again, chump!\"", "670");
		page.AddOption ("\"Good call. Now, let me pass.\"", "663");
		page.AddOption ("\"Before I go, what can you tell me about how I can get through this cordon?\"", "671");
		return page;
	}
	
	/// <summary>
	/// This page shares its two options, wording and targets with 670; 670 differs only by its mind
	/// change. Editing the text here leaves 670 unchanged.
	/// </summary>
	protected EighthContinentPage CreatePage_662 ()
	{
		EighthContinentPage page = new EighthContinentPage ("662");
		page.AddOption ("\"If you touch my brother, I will not be responsible for my actions.\"", "663");
		page.AddOption ("\"Gentlemen, look after my brother while I teach your leader a lesson.\"", "664");
		return page;
	}
	
	/// <summary>
	/// Both 663 and 667 lead into the crowd at 669 with a mind gain of 3; 667 also counts a won
	/// fight.
	/// </summary>
	protected EighthContinentPage CreatePage_663 ()
	{
		EighthContinentPage page = new EighthContinentPage ("663");
		page.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page.AddOption ("You move into the crowd.", "669");
		return page;
	}
	
	/// <summary>
	/// The two options test the anti-bullying wristband in opposite ways, present versus missing.
	/// Holding it routes to 1977 and lacking it routes to the fight at 1978. The missing-item test
	/// uses the _PlainOptionButton form of the condition.
	/// </summary>
	protected EighthContinentPage CreatePage_664 ()
	{
		EighthContinentPage page = new EighthContinentPage ("664");
		page.AddOption ("At least the anti-bullying band still seems to put him off.", "1977", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		page.AddOption ("Fight!", "1978", new InventoryItemMissingOptionCondition_PlainOptionButton (EighthContinentInventoryItemFactory.ITEM_ID_ANTI_BULLYING_WRISTBAND));
		return page;
	}
	
	/// <summary>
	/// Pages 665 and 666 name 481 as their mind-death page rather than the 2019 used by the capture
	/// and cordon pages. They also set it after adding their options, while 658 sets it first; both
	/// orders occur in this file.
	/// </summary>
	protected EighthContinentPage CreatePage_665 ()
	{
		EighthContinentPage page = new EighthContinentPage ("665");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-15));
		page.AddOption ("You try to laugh off the threat, though you have a feeling that he's far from joking...", "096");
		page.SetMindDeathPageId ("481");
		return page;
	}
	
	/// <summary>
	/// Both replies lead to page 100, so the choice changes only the displayed text. The mind
	/// change of -16 is registered as a visit action and does not depend on the reply picked.
	/// </summary>
	protected EighthContinentPage CreatePage_666 ()
	{
		EighthContinentPage page = new EighthContinentPage ("666");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-16));
		page.AddOption ("\"How much Hack for you to turn a blind eye, let me go?\"", "100");
		page.AddOption ("\"If I have to go through you to get out of here, that's fine by me!\"", "100");
		page.SetMindDeathPageId ("481");
		return page;
	}
	
	protected EighthContinentPage CreatePage_667 ()
	{
		EighthContinentPage page = new EighthContinentPage ("667");
		page.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("fights_won", 1));
		page.AddOption ("You move into the crowd.", "669");
		return page;
	}
	
	/// <summary>
	/// This page counts both a lost fight and a socialite step, then joins the capture path at 658.
	/// </summary>
	protected EighthContinentPage CreatePage_668 ()
	{
		EighthContinentPage page = new EighthContinentPage ("668");
		page.AddPageVisitAction (new AlterBodyPageVisitAction (3));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("fights_lost", 1));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("socialite_counter", 1));
		page.AddOption ("Continue.", "658");
		return page;
	}
	
	/// <summary>
	/// This is the cordon checkpoint. The two explanations and the run option have no condition, so
	/// at least three choices always show, and each identity item held adds one more. Both
	/// explanations reach the same failure page, 684. Among the item routes, the pass (675) and the
	/// dog tags (676) add to "cordon". The Battle Totem goes straight to 677 and the Brigadier's
	/// Recommendation goes to 679.
	/// </summary>
	protected EighthContinentPage CreatePage_669 ()
	{
		EighthContinentPage page = new EighthContinentPage ("669");
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("socialite_counter", 1));
		page.AddOption ("Explain that you are an assistant to Dr Graham and have been here reporting to the General?", "684");
		page.AddOption ("Will you show them your Prospective Phalanx Recruit Pass?", "675", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS));
		page.AddOption ("Show them the dog tags?", "676", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
		page.AddOption ("Present your pin badge?", "171", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE));
		page.AddOption ("Show them the Battle Totem that the General awarded you?", "677", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_BATTLE_TOTEM));
		page.AddOption ("Show them the Brigadier's Recommendation?", "679", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_BRIGADIERS_RECOMMENDATION));
		page.AddOption ("Try to explain that you have no proper identification because you were only here visiting?", "684");
		page.AddOption ("Make a run for it?", "681");
		return page;
	}
	
	/// <summary>
	/// Page 670 adds 1 to mind and then offers the same two threats as 662.
	/// </summary>
	protected EighthContinentPage CreatePage_670 ()
	{
		EighthContinentPage page = new EighthContinentPage ("670");
		page.AddPageVisitAction (new AlterMindPageVisitAction (1));
		page.AddOption ("\"If you touch my brother, I will not be responsible for my actions.\"", "663");
		page.AddOption ("\"Gentlemen, look after my brother while I teach your leader a lesson.\"", "664");
		return page;
	}
	
	protected EighthContinentPage CreatePage_671 ()
	{
		EighthContinentPage page = new EighthContinentPage ("671");
		page.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page.AddOption ("Musing on this question, you head for the entrance.", "669");
		return page;
	}
	
	/// <summary>
	/// This page records a won scavenge and a small mind gain before the escape run at 674.
	/// </summary>
	protected EighthContinentPage CreatePage_672 ()
	{
		EighthContinentPage page = new EighthContinentPage ("672");
		page.AddPageVisitAction (new AlterMindPageVisitAction (1));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("scavenges_won", 1));
		page.AddOption ("You run as fast as you can across the wasteland!", "674");
		return page;
	}
	
	/// <summary>
	/// The door option shows only until 660 has been visited. The keep-searching option to 1226 has
	/// no condition, so it always remains.
	/// </summary>
	protected EighthContinentPage CreatePage_673 ()
	{
		EighthContinentPage page = new EighthContinentPage ("673");
		page.SetMindDeathPageId ("2019");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-10));
		page.AddOption ("Keep searching, and keep thinking.", "1226");
		page.AddOption ("Try kicking the doors open?", "660", new PageNotVisitedOptionCondition ("660"));
		return page;
	}
	
	/// <summary>
	/// Pages 674, 677 and 687 all end at the escape page 624. This route also costs 5 body.
	/// </summary>
	protected EighthContinentPage CreatePage_674 ()
	{
		EighthContinentPage page = new EighthContinentPage ("674");
		page.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page.AddPageVisitAction (new AlterBodyPageVisitAction (-5));
		page.AddOption ("You have escaped!", "624");
		return page;
	}
	
	/// <summary>
	/// Showing the pass removes it and adds one to "cordon". Suppose the counter starts at 0, the
	/// visit actions run before the options are tested, and the comparisons are strict. Then a
	/// cordon of 0 or 1 keeps the ordinary choices, and 2 or more hides them. For example, 669 to
	/// 676 sets cordon to 1, 683 leaves it at 1, and 683's pass option leads here and raises it to
	/// 2. At 2 only the soldier's line to 682 shows, plus the Totem and Recommendation options if
	/// those items are held.
	/// </summary>
	protected EighthContinentPage CreatePage_675 ()
	{
		EighthContinentPage page = new EighthContinentPage ("675");
		page.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page.AddPageVisitAction (new RemoveInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("cordon", 1));
		page.AddOption ("Explain that you are an assistant to Dr Graham and have been here reporting to the General?", "684", new CounterLessThanOptionCondition ("cordon", 2));
		// This page offers no pass option. The dog tags and pin badge options also hide once their
		// own pages have been visited, so neither can be repeated from here.
		page.AddOption ("Show them the dog tags?", "676", new AndOptionCondition (
			new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS),
			new PageNotVisitedOptionCondition ("676"),
			new CounterLessThanOptionCondition ("cordon", 2)
		));
		page.AddOption ("Present your pin badge?", "171", new AndOptionCondition (
			new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE),
			new PageNotVisitedOptionCondition ("171"),
			new CounterLessThanOptionCondition ("cordon", 2)
		));
		page.AddOption ("Show them the Battle Totem that the General awarded you?", "677", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_BATTLE_TOTEM));
		page.AddOption ("Show them the Brigadier's Recommendation?", "679", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_BRIGADIERS_RECOMMENDATION));
		page.AddOption ("Try to explain that you have no more identification because you were only here visiting?", "684", new CounterLessThanOptionCondition ("cordon", 2));
		page.AddOption ("Make a run for it?", "681", new CounterLessThanOptionCondition ("cordon", 2));
		// MoreThan 1 is the counterpart of the LessThan 2 checks above. Going by their names, a
		// cordon of 2 or more shows this line and hides every option gated on less than 2.
		page.AddOption ("Until the soldier says, \"What you've provided is sufficient. You may pass.\"", "682", new CounterMoreThanOptionCondition ("cordon", 1));
		return page;
	}
	
	/// <summary>
	/// Showing the dog tags removes them and adds one to "cordon". The six replies alternate
	/// between two targets. The first, third and fifth fail at 684. The second, fourth and sixth
	/// reach 683, which adds the tags back, so a good answer keeps the item.
	/// </summary>
	protected EighthContinentPage CreatePage_676 ()
	{
		EighthContinentPage page = new EighthContinentPage ("676");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-4));
		page.AddPageVisitAction (new RemoveInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("cordon", 1));
		page.AddOption ("\"These are for recording conversations. They're not real dog tags.\"", "684");
		page.AddOption ("\"My last tags were taken by one of Dr Graham's goons. These are awaiting re-engraving.\"", "683");
		page.AddOption ("\"Brigadier Harris gave me these - I don't know why he didn't inscribe them. Ask him.\"", "684");
		page.AddOption ("\"I passed out today. They haven't inscribed them yet, that's all.\"", "683");
		page.AddOption ("\"My name has washed off.\"", "684");
		page.AddOption ("\"They were about to engrave them when all this started.\"", "683");
		return page;
	}
	
	/// <summary>
	/// The Battle Totem route adds nothing to "cordon" and goes straight to the escape at 624. It
	/// skips the bag search at 682, which the Recommendation path through 679 still meets.
	/// </summary>
	protected EighthContinentPage CreatePage_677 ()
	{
		EighthContinentPage page = new EighthContinentPage ("677");
		page.AddPageVisitAction (new AlterMindPageVisitAction (5));
		page.AddOption ("You have escaped!", "624");
		return page;
	}
	
	/// <summary>
	/// This page is reached from 685 when the Militant Imperative is still held. The item is taken
	/// and mind is altered by -20, with 2019 as the mind-death page. The only way on is the failure
	/// page 684.
	/// </summary>
	protected EighthContinentPage CreatePage_678 ()
	{
		EighthContinentPage page = new EighthContinentPage ("678");
		page.SetMindDeathPageId ("2019");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-20));
		page.AddPageVisitAction (new RemoveInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE));
		page.AddOption ("You've been caught, one step away from freedom!", "684");
		return page;
	}
	
	protected EighthContinentPage CreatePage_679 ()
	{
		EighthContinentPage page = new EighthContinentPage ("679");
		page.AddPageVisitAction (new AlterMindPageVisitAction (6));
		page.AddOption ("Now all you have to do is get past the bag search.", "682");
		return page;
	}
	
	/// <summary>
	/// This page continues the bag search after 685. The explosives present and missing tests are
	/// opposites, so holding explosives leads to capture through 686 and lacking them leads to 592.
	/// </summary>
	protected EighthContinentPage CreatePage_680 ()
	{
		EighthContinentPage page = new EighthContinentPage ("680");
		page.AddPageVisitAction (new AlterBodyPageVisitAction (-4));
		page.AddOption ("The Officer searching a package you don't immediately recognise, suddenly freezes...", "686", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES));
		page.AddOption ("But they say nothing, continuing to root around.", "592", new InventoryItemMissingOptionCondition_PlainOptionButton (EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES));
		return page;
	}
	
	/// <summary>
	/// Running from the cordon costs 7 mind and 7 body, counts a socialite step and ends at the
	/// capture page 658.
	/// </summary>
	protected EighthContinentPage CreatePage_681 ()
	{
		EighthContinentPage page = new EighthContinentPage ("681");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-7));
		page.AddPageVisitAction (new AlterBodyPageVisitAction (-7));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("socialite_counter", 1));
		page.AddOption ("He explains coldly, \"Time for you and I to take a little stroll.\"", "658");
		return page;
	}
	
	/// <summary>
	/// This bag-search page is reached from 675, 679 and 683. The first option is unconditional, so
	/// the player may keep every item and go to 685. Each other option shows only while its item is
	/// held and leads to that item's discard page. Two kept items are tested later: the Militant
	/// Imperative sends 685 to 678, and explosives send 680 to 686.
	/// </summary>
	protected EighthContinentPage CreatePage_682 ()
	{
		EighthContinentPage page = new EighthContinentPage ("682");
		page.AddOption ("There's nothing that needs ditching.", "685");
		page.AddOption ("Discard the Militant Imperative?", "586", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE));
		page.AddOption ("Discard the bottle of whiskey?", "589", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_WHISKEY));
		page.AddOption ("Discard the handcuffs?", "590", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_HANDCUFFS));
		page.AddOption ("Ditch the pamphlet given to you by Dr Graham's Believers?", "591", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_DR_GRAHAM_PAMPHLET));
		page.AddOption ("Discard the Dog Tags?", "587", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
		page.AddOption ("Discard your explosives?", "588", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES));
		return page;
	}
	
	/// <summary>
	/// This page is reached from 676 after a good answer. The dog tags come back, and "cordon"
	/// stays at the value 676 left. Unlike 675, it has no dog tags option, since reaching it means
	/// 676 was already visited. The pass option is limited to a first visit to 675.
	/// </summary>
	protected EighthContinentPage CreatePage_683 ()
	{
		EighthContinentPage page = new EighthContinentPage ("683");
		page.AddPageVisitAction (new AlterMindPageVisitAction (5));
		page.AddPageVisitAction (new AddInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS));
		page.AddOption ("Explain that you are an assistant to Dr Graham and have been here reporting to the General?", "684", new CounterLessThanOptionCondition ("cordon", 2));
		page.AddOption ("Will you show them your Prospective Phalanx Recruit Pass?", "675", new AndOptionCondition (
			new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS),
			new PageNotVisitedOptionCondition ("675"),
			new CounterLessThanOptionCondition ("cordon", 2)
		));
		page.AddOption ("Present your pin badge?", "171", new AndOptionCondition (
			new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_PIN_BADGE),
			new PageNotVisitedOptionCondition ("171"),
			new CounterLessThanOptionCondition ("cordon", 2)
		));
		page.AddOption ("Show them the Battle Totem that the General awarded you?", "677", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_BATTLE_TOTEM));
		page.AddOption ("Show them the Brigadier's Recommendation?", "679", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_BRIGADIERS_RECOMMENDATION));
		page.AddOption ("Try to explain that you have no more identification because you were only here visiting?", "684", new CounterLessThanOptionCondition ("cordon", 2));
		page.AddOption ("Make a run for it?", "681", new CounterLessThanOptionCondition ("cordon", 2));
		page.AddOption ("But the soldier says: \"Altogether, what you've provided is sufficient. You may pass.\"", "682", new CounterMoreThanOptionCondition ("cordon", 1));
		return page;
	}
	
	/// <summary>
	/// This is the shared failure page for the cordon. Explanations, failed dog-tag replies and
	/// items found in the search all land here. It alters mind by -8 with 2019 as the mind-death
	/// page, counts a socialite step and sends the player to the capture at 658.
	/// </summary>
	protected EighthContinentPage CreatePage_684 ()
	{
		EighthContinentPage page = new EighthContinentPage ("684");
		page.SetMindDeathPageId ("2019");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-8));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("socialite_counter", 1));
		page.AddOption ("Your ruse hasn't worked.", "658");
		return page;
	}
	
	/// <summary>
	/// This page tests the Militant Imperative after the discard choice at 682. If it is held the
	/// player goes to 678; if not, the player goes to 680 for the explosives test. An item kept at
	/// 682 is therefore caught either here or at 680.
	/// </summary>
	protected EighthContinentPage CreatePage_685 ()
	{
		EighthContinentPage page = new EighthContinentPage ("685");
		page.AddOption ("One of the officers holds up what you realise is the Militant Imperative.", "678", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE));
		page.AddOption ("They continue searching.", "680", new InventoryItemMissingOptionCondition_PlainOptionButton (EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE));
		return page;
	}
	
	/// <summary>
	/// This page registers the same mind change, explosives removal and mind-death id as 658, but
	/// routes through 684 to 658. Along 686, 684 and 658 the mind changes are -15, -8 and -15, for
	/// -38 in total.
	/// </summary>
	protected EighthContinentPage CreatePage_686 ()
	{
		EighthContinentPage page = new EighthContinentPage ("686");
		page.SetMindDeathPageId ("2019");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-15));
		page.AddPageVisitAction (new RemoveInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES, 10));
		page.AddOption ("You've been caught, one step away from freedom!", "684");
		return page;
	}
	
	/// <summary>
	/// Another escape to 624, with a mind gain of 3.
	/// </summary>
	protected EighthContinentPage CreatePage_687 ()
	{
		EighthContinentPage page = new EighthContinentPage ("687");
		page.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page.AddOption ("You have escaped!", "624");
		return page;
	}
	
	/// <summary>
	/// Pages 688 to 690 and 694 to 697 have the same body: no visit actions and one option to 503.
	/// Only their id strings tell them apart.
	/// </summary>
	protected EighthContinentPage CreatePage_688 ()
	{
		EighthContinentPage page = new EighthContinentPage ("688");
		page.AddOption ("Your adventure is over.", "503");
		return page;
	}
	
	protected EighthContinentPage CreatePage_689 ()
	{
		EighthContinentPage page = new EighthContinentPage ("689");
		page.AddOption ("Your adventure is over.", "503");
		return page;
	}
	
	protected EighthContinentPage CreatePage_690 ()
	{
		EighthContinentPage page = new EighthContinentPage ("690");
		page.AddOption ("Your adventure is over.", "503");
		return page;
	}
	
	/// <summary>
	/// This page offers a trade for the silverfish brain. Page 692 removes the brain and adds cash,
	/// while 693 keeps it. Both return to 210.
	/// </summary>
	protected EighthContinentPage CreatePage_691 ()
	{
		EighthContinentPage page = new EighthContinentPage ("691");
		page.AddOption ("Take the Hack, and lose the Brain. It was beginning to stink anyway.", "692");
		page.AddOption ("Keep the silverfish brain.", "693");
		return page;
	}
	
	/// <summary>
	/// This page alters cash by 10 and removes the silverfish brain. The coin sound is added
	/// through AddSoundEffect rather than as a visit action, with the same 0f and 1f arguments that
	/// 1092 uses.
	/// </summary>
	protected EighthContinentPage CreatePage_692 ()
	{
		EighthContinentPage page = new EighthContinentPage ("692");
		page.AddPageVisitAction (new AlterCashPageVisitAction (10));
		page.AddSoundEffect ("sounds/coins", 0f, 1f);
		page.AddPageVisitAction (new RemoveInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_SILVERFISH_BRAIN));
		page.AddOption ("A good day's work!", "210");
		return page;
	}
	
	protected EighthContinentPage CreatePage_693 ()
	{
		EighthContinentPage page = new EighthContinentPage ("693");
		page.AddPageVisitAction (new AlterMindPageVisitAction (1));
		page.AddOption ("You head back to the lift.", "210");
		return page;
	}
	
	protected EighthContinentPage CreatePage_694 ()
	{
		EighthContinentPage page = new EighthContinentPage ("694");
		page.AddOption ("Your adventure is over.", "503");
		return page;
	}
	
	protected EighthContinentPage CreatePage_695 ()
	{
		EighthContinentPage page = new EighthContinentPage ("695");
		page.AddOption ("Your adventure is over.", "503");
		return page;
	}
	
	protected EighthContinentPage CreatePage_696 ()
	{
		EighthContinentPage page = new EighthContinentPage ("696");
		page.AddOption ("Your adventure is over.", "503");
		return page;
	}
	
	protected EighthContinentPage CreatePage_697 ()
	{
		EighthContinentPage page = new EighthContinentPage ("697");
		page.AddOption ("Your adventure is over.", "503");
		return page;
	}
	
	/// <summary>
	/// The stairwell is chosen by whether 2206 was visited. If it was not, the option leads to 305;
	/// if it was, the option leads to 070. The two tests are opposites, so only one option shows.
	/// The visit also adds to "crafty_counter".
	/// </summary>
	protected EighthContinentPage CreatePage_911 ()
	{
		EighthContinentPage page = new EighthContinentPage ("911");
		page.AddPageVisitAction (new AlterMindPageVisitAction (3));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("crafty_counter", 1));
		page.AddOption ("You find yourself in a stairwell.", "305", new PageNotVisitedOptionCondition ("2206"));
		page.AddOption ("At last inside, you find yourself in a very familiar stairwell.", "070", new PageVisitedOptionCondition ("2206"));
		return page;
	}
	
	/// <summary>
	/// Pages 1078 and 1079 differ only in their mind change, +1 against -5, and both lead to 1080.
	/// </summary>
	protected EighthContinentPage CreatePage_1078 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1078");
		page.AddPageVisitAction (new AlterMindPageVisitAction (1));
		page.AddOption ("\"Let's get this beast going!\"", "1080");
		return page;
	}
	
	protected EighthContinentPage CreatePage_1079 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1079");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-5));
		page.AddOption ("\"Let's get this beast going!\"", "1080");
		return page;
	}
	
	/// <summary>
	/// This page splits the trike start into two routes. One scavenges for the keys (1081 then
	/// 1083), and the other hotwires the engine with the battery (1082 then 1087).
	/// </summary>
	protected EighthContinentPage CreatePage_1080 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1080");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-6));
		page.AddOption ("Scavenge for the keys?", "1081");
		page.AddOption ("Try to hotwire the engine?", "1082");
		return page;
	}
	
	protected EighthContinentPage CreatePage_1081 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1081");
		page.AddOption ("Scavenge.", "1083");
		return page;
	}
	
	protected EighthContinentPage CreatePage_1082 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1082");
		page.AddOption ("You wire in your battery carefully.", "1087");
		return page;
	}

	/// <summary>
	/// Finding the key adds the trike key item, records a won scavenge and leads to 2203. Page 1089
	/// tests whether this page was visited, so it stops offering the drain once the key has been
	/// found.
	/// </summary>
	protected EighthContinentPage CreatePage_1084 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1084");
		page.AddPageVisitAction (new AlterMindPageVisitAction (2));
		page.AddPageVisitAction (new AddInventoryItemPageVisitAction (EighthContinentInventoryItemFactory.ITEM_ID_TRIKE_KEY));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("scavenges_won", 1));
		page.AddOption ("You clamber onto the back seat.", "2203");
		return page;
	}
	
	/// <summary>
	/// A failed scavenge costs 4 mind and 5 body. The Continue option to 1243 always shows. The two
	/// hotwire options both need the battery and split on whether 1082 was visited. A first attempt
	/// goes through 1082, and later attempts go straight to 1087.
	/// </summary>
	protected EighthContinentPage CreatePage_1085 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1085");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-4));
		page.AddPageVisitAction (new AlterBodyPageVisitAction (-5));
		page.AddOption ("Continue?", "1243");
		page.AddOption ("Give up, and try hotwiring the trike instead?", "1082", new AndOptionCondition (
				new PageNotVisitedOptionCondition ("1082"),
				new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)
		));
		page.AddOption ("Give up, and try hotwiring the trike again?", "1087", new AndOptionCondition (
				new PageVisitedOptionCondition ("1082"),
				new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)
		));
		return page;
	}
	
	/// <summary>
	/// This page counts a won hack and offers two reactions, which reach 1091 through 1088 or 1090.
	/// Both cost 4 body, but 1088 alters mind by +1 and 1090 by -5.
	/// </summary>
	protected EighthContinentPage CreatePage_1086 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1086");
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("hacks_won", 1));
		page.AddOption ("Dive for cover?", "1088");
		page.AddOption ("Raise your fists and defend yourself?", "1090");
		return page;
	}
	
	protected EighthContinentPage CreatePage_1088 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1088");
		page.AddPageVisitAction (new AlterMindPageVisitAction (1));
		page.AddPageVisitAction (new AlterBodyPageVisitAction (-4));
		page.AddOption ("\"A bit jumpy eh?\"", "1091");
		return page;
	}
	
	/// <summary>
	/// This page follows a failed hotwire. Retrying needs the battery. The drain option needs 1083
	/// visited and 1084 not visited, so it appears only after a scavenge has begun and before the
	/// key has been found. The pipe option shows only if 1081 has never been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_1089 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1089");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-5));
		page.AddOption ("Try again?", "1087", new InventoryItemPresentOptionCondition (EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		page.AddOption ("Trying scavenging the drain again?", "1243", new AndOptionCondition (
			new PageVisitedOptionCondition ("1083"),
			new PageNotVisitedOptionCondition ("1084")
		));
		page.AddOption ("Trying rooting through the drain pipe for the key?", "1081", new PageNotVisitedOptionCondition ("1081"));
		return page;
	}
	
	protected EighthContinentPage CreatePage_1090 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1090");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-5));
		page.AddPageVisitAction (new AlterBodyPageVisitAction (-4));
		page.AddOption ("\"A bit jumpy eh?\"", "1091");
		return page;
	}
	
	/// <summary>
	/// The popup string holds a \n escape, so the tip is a two-line message.
	/// </summary>
	protected EighthContinentPage CreatePage_1091 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1091");
		page.SetPopupMessage ("TIP: Check your Achievements\nin the options menu.");
		page.AddOption ("You're on your way!", "1092");
		return page;
	}

	/// <summary>
	/// This is the chapter boundary. It sets checkpointName to "Chapter 2", shows the chapter
	/// popup, plays a sound and sets the "ch_2" flag. Its targets are zero-padded ids ("079",
	/// "078"). Since ids are plain strings here, new links to such pages should keep the same
	/// spelling.
	/// </summary>
	protected EighthContinentPage CreatePage_1092 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1092");
		page.checkpointName = "Chapter 2";
		page.SetPopupMessage ("Chapter 2:\nDeparture");
		page.AddSoundEffect ("sounds/glory_and_wind", 0f, 1f);
		page.AddPageVisitAction (new SetFlagPageVisitAction ("ch_2"));
		
		page.AddOption ("Persuade Eliot to let you scavenge here?", "079");
		page.AddOption ("Press on?", "078");
		return page;
	}
	
	/// <summary>
	/// This page adds to "completionist_counter" and forks into the low road (1094) and the high
	/// road (1095). The low road and the high road's avoid branch (1097) both end at 1099.
	/// </summary>
	protected EighthContinentPage CreatePage_1093 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1093");
		page.AddPageVisitAction (new AlterMindPageVisitAction (1));
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("completionist_counter", 1));
		page.AddOption ("The low road.", "1094");
		page.AddOption ("The high road.", "1095");
		return page;
	}
	
	protected EighthContinentPage CreatePage_1094 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1094");
		page.AddPageVisitAction (new AlterMindPageVisitAction (1));
		page.AddOption ("That boulder seemed to rise up from underneath you!", "1099");
		return page;
	}
	
	protected EighthContinentPage CreatePage_1095 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1095");
		page.AddPageVisitAction (new AlterBodyPageVisitAction (-4));
		page.AddOption ("You scan the road ahead, and see something that fills you with dread...", "1096");
		return page;
	}
	
	/// <summary>
	/// Neither choice is gated. Avoiding the group costs mind through 1097, and catching up leads
	/// to the case scene at 1098.
	/// </summary>
	protected EighthContinentPage CreatePage_1096 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1096");
		page.AddOption ("Avoid the group, and avoid the problem?", "1097");
		page.AddOption ("Catch up with the procession regardless?", "1098");
		return page;
	}
	
	protected EighthContinentPage CreatePage_1097 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1097");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-7));
		page.AddOption ("That boulder seemed to rise up from underneath you!", "1099");
		return page;
	}
	
	/// <summary>
	/// The two [Mind 30] options split on mind at 30 and carry the same label. With strict
	/// comparisons, a mind of 29 shows the 1100 option and a mind of 30 shows the 2127 one. Exactly
	/// one of them shows for any whole-number mind. The persuade option to 026 always shows.
	/// </summary>
	protected EighthContinentPage CreatePage_1098 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1098");
		page.AddPageVisitAction (new AddToCounterPageVisitAction ("socialite_counter", 1));
		page.AddOption ("[Mind 30] Ask who gave them the case?", "1100", new MindLessThanOptionCondition (30));
		page.AddOption ("[Mind 30] This has Stetson's name all over it...", "2127", new MindMoreThanOptionCondition (29));
		page.AddOption ("Persuade them to let you try and open it?", "026");
		return page;
	}
	
	protected EighthContinentPage CreatePage_1099 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1099");
		page.AddPageVisitAction (new AlterMindPageVisitAction (-4));
		page.AddOption ("Help Eliot shift the vehicle?", "1152");
		page.AddOption ("Examine the nearest pile of soil?", "1153");
		return page;
	}
	
	/// <summary>
	/// The two persuade options both lead to 026 and differ only in wording, chosen by whether 026
	/// was visited. The advise option to 1105 has no condition.
	/// </summary>
	protected EighthContinentPage CreatePage_1100 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1100");
		page.AddOption ("Persuade them to let you try and open it?", "026", new PageNotVisitedOptionCondition ("026"));
		page.AddOption ("Try to persuade them again to let you try and open it?", "026", new PageVisitedOptionCondition ("026"));
		page.AddOption ("Advise the travellers that the case is best left unopened?", "1105");
		return page;
	}

	/// <summary>
	/// The page offers five letter choices with no conditions. Four of them go to 1103, and only C
	/// goes to 1104.
	/// </summary>
	protected EighthContinentPage CreatePage_1101 ()
	{
		EighthContinentPage page = new EighthContinentPage ("1101");
		page.AddOption ("S?", "1103");
		page.AddOption ("T?", "1103");
		page.AddOption ("C?", "1104");
		page.AddOption ("E?", "1103");
		page.AddOption ("L?", "1103");
		return page;
	}
}
