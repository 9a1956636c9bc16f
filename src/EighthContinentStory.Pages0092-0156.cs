public partial class EighthContinentStory : Story {
    /// <summary>
    /// Builds page 092 with a single visit action that adds 1 to "completionist_counter". No
    /// options are added, so nothing here decides where the reader goes next.
    /// </summary>
    protected EighthContinentPage CreatePage_092() {
        EighthContinentPage page = new EighthContinentPage("092");
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        return page;
    }
    
    protected EighthContinentPage CreatePage_094() {
        EighthContinentPage page = new EighthContinentPage("094");
        // The three counter increments below sit on the same page as the item grant. One visit
        // raises "scavenges_won", "document_counter" and "completionist_counter" by 1 each.
        page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_FAREWELL));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("scavenges_won", 1));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddOption("Scavenge the camp now?", "088", new PageNotVisitedOptionCondition("088"));
        // Offered only when 088 has been visited and 090 has not. Visiting 088 therefore hides the
        // option above and reveals this one, and visiting 090 then hides this one too. The 101
        // option after it carries no condition, so the page keeps at least one exit.
        page.AddOption("Scavenge the encampment area again?", "089", new AndOptionCondition(new PageVisitedOptionCondition("088"), new PageNotVisitedOptionCondition("090")));
        page.AddOption("Continue on to The Chasm right away.", "101");
        return page;
    }
    
    protected EighthContinentPage CreatePage_095() {
        EighthContinentPage page = new EighthContinentPage("095");
        // A mind loss of 8 with no item or counter change. The options below repeat page 094's
        // camp choices and add a retry through 093, which has no condition.
        page.AddPageVisitAction(new AlterMindPageVisitAction(-8));
        page.AddOption("Scavenge again?", "093");
        page.AddOption("Scavenge the camp now?", "088", new PageNotVisitedOptionCondition("088"));
        page.AddOption("Scavenge the encampment area again instead?", "089", new AndOptionCondition(new PageVisitedOptionCondition("088"), new PageNotVisitedOptionCondition("090")));
        page.AddOption("Continue on to The Chasm right away?", "101");
        return page;
    }
    
    protected EighthContinentPage CreatePage_096() {
        EighthContinentPage page = new EighthContinentPage("096");
        // A mind loss of 15, paired with the mind-death page 481 set below. Page 100 uses the same
        // delta and the same death page, so the two pages stay consistent if either value changes.
        page.AddPageVisitAction(new AlterMindPageVisitAction(-15));
        page.AddOption("Fight!", "097");
        page.SetMindDeathPageId("481");
        return page;
    }
    
    protected EighthContinentPage CreatePage_098() {
        EighthContinentPage page = new EighthContinentPage("098");
        // A mind gain of 5 plus one "fights_won" increment.
        page.AddPageVisitAction(new AlterMindPageVisitAction(5));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
        page.AddOption("You've a brother to find!", "486");
        return page;
    }
    
    protected EighthContinentPage CreatePage_099() {
        // Page 099 only leads to 503. Pages 140 and 146 are built the same way, so all three end
        // at the same page.
        EighthContinentPage page = new EighthContinentPage("099");
        page.AddOption("Your adventure is over.", "503");
        return page;
    }
    
    protected EighthContinentPage CreatePage_100() {
        EighthContinentPage page = new EighthContinentPage("100");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-15));
        // Two unconditional choices lead to different fights, 176 or 622. Both share the
        // mind-death page 481 set below.
        page.AddOption("Take on Dr Graham?", "176");
        page.AddOption("Fight Brigadier Harris?", "622");
        page.SetMindDeathPageId("481");
        return page;
    }

    protected EighthContinentPage CreatePage_101() {
        // Chapter start. The page sets a checkpoint name, a popup, a sound effect and the "ch_4"
        // flag. Page 130 repeats this pattern with "Chapter 5" and "ch_5", using the same sound
        // path and arguments; keep the two in step when adding chapters.
        EighthContinentPage page = new EighthContinentPage("101");
        page.checkpointName = "Chapter 4";
        page.SetPopupMessage("Chapter 4:\nA City Divided");
        page.AddSoundEffect("sounds/glory_and_wind", 0, 1);
        page.AddPageVisitAction(new SetFlagPageVisitAction("ch_4"));
        page.AddOption("Will you take the path, in order to survey the place, before getting too close?", "102");
        page.AddOption("Or will you head straight for the gates?", "103");
        return page;
    }
    
    protected EighthContinentPage CreatePage_102() {
        EighthContinentPage page = new EighthContinentPage("102");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        page.AddOption("Do you attempt to negotiate the descent?", "105");
        // This option and the next both require the binoculars item. Without binoculars the page
        // offers only the descent to 105 and, while 103 is unvisited, the gates.
        page.AddOption("Or will you look closer at the activity in the opposite rock face?", "109", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DADS_BINOCULARS));
        page.AddOption("You could use your binoculars to look closer at the crowd in the square.", "106", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DADS_BINOCULARS));
        // Hidden once 103 has been visited. Pages 107, 109 and 112 onward use the same check, so
        // the gate conversation cannot be reached twice from these menus.
        page.AddOption("Or will you return to the entrance, and approach the gates?", "103", new PageNotVisitedOptionCondition("103"));
        return page;
    }
    
    protected EighthContinentPage CreatePage_103() {
        EighthContinentPage page = new EighthContinentPage("103");
        // Reaching the gate conversation adds 1 to "socialite_counter". The three replies branch
        // to 108, 104 or 110, and both 108 and 104 can still reach 110.
        page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
        page.AddOption("Assuming it is a protocol, do you return the greeting with \"Hello civilian\"?", "108");
        page.AddOption("Do you laugh, and say that after such a long journey, this reception seems a little inhospitable?", "104");
        page.AddOption("Do you ignore the greeting entirely, asking to go straight inside?", "110");
        return page;
    }
    
    protected EighthContinentPage CreatePage_104() {
        EighthContinentPage page = new EighthContinentPage("104");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        page.AddOption("Ask to be sent straight through.", "110");
        // Requires page 106 to have been visited, meaning the reader looked through the binoculars
        // at the crowd. Page 110's option to 123 uses the same check.
        page.AddOption("Sensing advantage, you could first ask about how war preparations are going?", "116", new PageVisitedOptionCondition("106"));
        return page;
    }
    
    protected EighthContinentPage CreatePage_105() {
        EighthContinentPage page = new EighthContinentPage("105");
        // This is the only option here with a condition, and it requires the rope. The sewer at
        // 115 and the window at 118 are always offered, so a reader without the rope still has two
        // ways down.
        page.AddOption("Will you use your rope to abseil down and decide exactly where you'll enter until you're a little nearer?", "114", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE));
        page.AddOption("Will you pick your way down, heading straight for the sewer outlet?", "115");
        page.AddOption("Or will you climb down, heading for the open window?", "118");
        return page;
    }
    
    protected EighthContinentPage CreatePage_106() {
        EighthContinentPage page = new EighthContinentPage("106");
        // A mind loss of 6. The option to 107 requires binoculars. The option to 109 also requires
        // that 109 is unvisited, so a reader who already surveyed the rock face sees only 107 and
        // 105.
        page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
        page.AddOption("Will you look for Ben amid the crowd?", "107", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DADS_BINOCULARS));
        page.AddOption("Or will you look closer at the activity in the opposite rock face?", "109", new AndOptionCondition(new PageNotVisitedOptionCondition("109"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DADS_BINOCULARS)));
        page.AddOption("Or will you attempt to negotiate the descent?", "105");
        return page;
    }
    
    protected EighthContinentPage CreatePage_107() {
        EighthContinentPage page = new EighthContinentPage("107");
        // A mind loss of 4. Of the three exits, only 105 has no condition. For example, with 109
        // and 103 both visited, the descent is the only choice.
        page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
        page.AddOption("There is, however, time to look closer at the activity in the opposite rock face.", "109", new AndOptionCondition(new PageNotVisitedOptionCondition("109"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DADS_BINOCULARS)));
        page.AddOption("Will you return to the gate you spotted upon your arrival?", "103", new PageNotVisitedOptionCondition("103"));
        page.AddOption("You've wasted enough time; it's time to negotiate the descent.", "105");
        return page;
    }
    
    protected EighthContinentPage CreatePage_108() {
        EighthContinentPage page = new EighthContinentPage("108");
        // A mind loss of 5. Both replies lead back into the gate conversation, at 104 or 110, so
        // this page never leaves the gate.
        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page.AddOption("Do you point out that his current manner, as well as his prior greeting, seem a little impersonal?", "104");
        page.AddOption("Or do you ask to go straight inside?", "110");
        return page;
    }
    
    protected EighthContinentPage CreatePage_109() {
        EighthContinentPage page = new EighthContinentPage("109");
        // A mind gain of 2. The option to 107 needs both 107 unvisited and the binoculars,
        // mirroring the 109 check on pages 106 and 107. Together these keep the 106/107/109 loop
        // from repeating a view.
        page.AddPageVisitAction(new AlterMindPageVisitAction(2));
        page.AddOption("It's time to negotiate the descent.", "105");
        page.AddOption("Or would you like to use your binoculars to look closer at the crowd in the square first?", "107", new AndOptionCondition(new PageNotVisitedOptionCondition("107"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DADS_BINOCULARS)));
        page.AddOption("Or perhaps you'd rather return to the entrance, and approach the gates?", "103", new PageNotVisitedOptionCondition("103"));
        return page;
    }

    protected EighthContinentPage CreatePage_110() {
        EighthContinentPage page = new EighthContinentPage("110");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        // The three guard approaches lead to 035, 123 and 112. Only 123 has a condition: it needs
        // 106 to have been visited.
        page.AddOption("Try some subtle persuasion?", "035");
        page.AddOption("Say that you're here to attend the parade?", "123", new PageVisitedOptionCondition("106"));
        page.AddOption("Do you merely ask the guard what the Militant Imperative is?", "112");
        return page;
    }
    
    protected EighthContinentPage CreatePage_111() {
        EighthContinentPage page = new EighthContinentPage("111");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        // A mind gain of 1 and one route, to 038. No item or counter changes.
        page.AddOption("You sidestep past the guard, wondering who your new ally is...", "038");
        return page;
    }
    
    protected EighthContinentPage CreatePage_112() {
        EighthContinentPage page = new EighthContinentPage("112");
        // This page sets its mind-death page to 146 before applying a mind loss of 9. Page 146
        // only leads to 503.
        page.SetMindDeathPageId("146");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-9));
        // This option and the next carry Visited and NotVisited conditions on the same id 102, so
        // exactly one is shown. After 102 has been seen, the reader returns by way of 113 instead
        // of taking 102 again. Pages 116, 123 and 125 repeat this pair.
        page.AddOption("Will you head back to the ridge that flanks The Chasm?", "113", new PageVisitedOptionCondition("102"));
        page.AddOption("Will you take the path you saw earlier, which flanks the eastern edge of The Chasm?", "102", new PageNotVisitedOptionCondition("102"));
        page.AddOption("Or will you attempt to rush past the guards?", "125");
        return page;
    }
    
    protected EighthContinentPage CreatePage_113() {
        EighthContinentPage page = new EighthContinentPage("113");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page.AddOption("It's time to negotiate the descent.", "105");
        page.AddOption("Or perhaps there's time to look closer at the activity you spotted in the opposite rock face?", "109", new PageNotVisitedOptionCondition("109"));
        // Requires both 106 unvisited and the binoculars. The option to 109 above checks only that
        // 109 is unvisited. The descent to 105 has no condition.
        page.AddOption("You could use your binoculars to look closer at the crowd in the square.", "106", new AndOptionCondition(new PageNotVisitedOptionCondition("106"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_DADS_BINOCULARS)));
        return page;
    }
    
    protected EighthContinentPage CreatePage_114() {
        EighthContinentPage page = new EighthContinentPage("114");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        page.AddOption("Will you start to shimmy across the cliff face towards the balcony?", "119");
        // This option and the next split on whether 118 has been visited. A first trip goes to 118
        // and later trips go to 1215. Pages 119, 124, 131 and 132 use the same pair.
        page.AddOption("Will you rappel further down, and head for the open window?", "118", new PageNotVisitedOptionCondition("118"));
        page.AddOption("Will you rappel down further, and make for the open window once again?", "1215", new PageVisitedOptionCondition("118"));
        page.AddOption("Or will you make for the sewer outlet?", "115");
        return page;
    }
    
    protected EighthContinentPage CreatePage_115() {
        EighthContinentPage page = new EighthContinentPage("115");
        // The mind-death page 337 is set first, then a mind loss of 8 is applied. The only exit is
        // the cockroach fight at 500.
        page.SetMindDeathPageId("337");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-8));
        page.AddOption("You must fight the cockroaches!", "500");
        return page;
    }
    
    protected EighthContinentPage CreatePage_116() {
        EighthContinentPage page = new EighthContinentPage("116");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        // This is the only route here to 126, which grants the recruit pass. The refusal to 110 is
        // hidden once 110 has been visited, and the ridge and path options split on 102 as on page
        // 112.
        page.AddOption("\"Yes, I'm open to the idea of joining the Phalanx, but I want to look around first.\"", "126");
        page.AddOption("\"I am not here to be recruited.\"", "110", new PageNotVisitedOptionCondition("110"));
        page.AddOption("Will you head back to the ridge that flanks The Chasm?", "113", new PageVisitedOptionCondition("102"));
        page.AddOption("Will you take the path you saw earlier, which flanks the eastern edge of The Chasm?", "102", new PageNotVisitedOptionCondition("102"));
        page.AddOption("Will you attempt to rush past the guards?", "125");
        return page;
    }
    
    protected EighthContinentPage CreatePage_117() {
        EighthContinentPage page = new EighthContinentPage("117");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        // The two exits lead to 1928 or 132. The visit itself grants a mind gain of 1.
        page.AddOption("Do you want to search this macabre room?", "1928");
        page.AddOption("Or will you leave - it's not your room to 'rifle' through?", "132");
        return page;
    }
    
    protected EighthContinentPage CreatePage_118() {
        EighthContinentPage page = new EighthContinentPage("118");
        // The first two options both lead to 115 and split on the sturdy gloves. One of them is
        // always listed whether or not the gloves are held. Only a reader with the gloves also
        // gets the window option to 120.
        page.AddOption("You don't see the point risking injury, when another way in is available. You head towards the sewer entrance.", "115", new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES));
        page.AddOption("Even though you have gloves, you don't want to risk it, so you head for the sewer.", "115", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES));
        page.AddOption("This is a perfect time to put your sturdy gloves to good use. You attempt to go through the window.", "120", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES));
        // The first visit here requires the rope and 114 unvisited. The next option, to 1214,
        // requires the rope, 114 visited and 119 unvisited. These two cannot both appear, and
        // neither appears without the rope.
        page.AddOption("Explore the cliff face for other entry points instead.", "114", new AndOptionCondition(new PageNotVisitedOptionCondition("114"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
        page.AddOption("Explore the balcony entry point instead.", "1214", new AndOptionCondition(new PageVisitedOptionCondition("114"), new PageNotVisitedOptionCondition("119"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROPE)));
        return page;
    }
    
    protected EighthContinentPage CreatePage_119() {
        EighthContinentPage page = new EighthContinentPage("119");
        // The gloves decide the swing. With gloves the swing goes to 129, which gives a mind gain
        // of 2. Without gloves it goes to 128, which costs 5 mind and 8 body. Both then lead to
        // 117.
        page.AddOption("Happy that you have just the thing, will you swing out for the balcony?", "129", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES));
        page.AddOption("Gloves would help, but they are not essential; will you swing for the balcony anyway?", "128", new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES));
        page.AddOption("Or will you give up on the idea, and head instead for the open window?", "118", new PageNotVisitedOptionCondition("118"));
        page.AddOption("Or will you give up on the idea, and head back to the open window?", "1215", new PageVisitedOptionCondition("118"));
        page.AddOption("Or perhaps make for the sewer outlet?", "115");
        return page;
    }
    
    protected EighthContinentPage CreatePage_120() {
        EighthContinentPage page = new EighthContinentPage("120");
        page.AddPageVisitAction(new AlterMindPageVisitAction(2));
        // The visit grants the shopping list item and raises "document_counter" by 1. Then it
        // offers a choice between 121 and 122, which both continue to 130.
        page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SHOPPING_LIST));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
        page.AddOption("Will you take the Hack metal?", "121");
        page.AddOption("Or will you leave the currency?", "122");
        return page;
    }
    
    protected EighthContinentPage CreatePage_121() {
        EighthContinentPage page = new EighthContinentPage("121");
        // Taking the metal trades a mind loss of 5 for a cash gain of 5 and plays the coin sound.
        // Leaving it at 122 gives a mind gain of 3 instead.
        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page.AddPageVisitAction(new AlterCashPageVisitAction(5));
        page.AddSoundEffect("sounds/coins", 0, 1);
        page.AddOption("Proceed into town.", "130");
        return page;
    }
    
    protected EighthContinentPage CreatePage_122() {
        EighthContinentPage page = new EighthContinentPage("122");
        page.AddPageVisitAction(new AlterMindPageVisitAction(3));
        page.AddOption("Proceed into town.", "130");
        return page;
    }
    
    protected EighthContinentPage CreatePage_123() {
        EighthContinentPage page = new EighthContinentPage("123");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        // Subtle persuasion is hidden once 035 has been visited. The 116 option at the end needs
        // 106 visited and 116 unvisited, so it is offered at most until 116 is reached.
        page.AddOption("Try some subtle persuasion?", "035", new PageNotVisitedOptionCondition("035"));
        page.AddOption("Will you head back to the ridge that flanks The Chasm?", "113", new PageVisitedOptionCondition("102"));
        page.AddOption("Will you take the path you saw earlier, which flanks the eastern edge of The Chasm?", "102", new PageNotVisitedOptionCondition("102"));
        page.AddOption("Will you attempt to rush past the guards?", "125");
        page.AddOption("Or, you could try saying, \"In that case... Since I cannot come in myself, may I ask how war preparations are going?\"", "116", new AndOptionCondition(new PageVisitedOptionCondition("106"), new PageNotVisitedOptionCondition("116")));
        return page;
    }
    
    protected EighthContinentPage CreatePage_124() {
        EighthContinentPage page = new EighthContinentPage("124");
        // A mind loss of 5. The sewer option has no condition, and the window options split on 118
        // like the pair on page 114.
        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page.AddOption("You decide to head towards the sewer.", "115");
        page.AddOption("You decide to head for the open window.", "118", new PageNotVisitedOptionCondition("118"));
        page.AddOption("You decide to return to the open window.", "1215", new PageVisitedOptionCondition("118"));
        return page;
    }
    
    protected EighthContinentPage CreatePage_125() {
        EighthContinentPage page = new EighthContinentPage("125");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
        // This is a body loss of 8 on top of the mind loss of 7. The two exits below split on 102,
        // so exactly one of them is listed.
        page.AddPageVisitAction(new AlterBodyPageVisitAction(-8));
        page.AddOption("Still seeing stars, you must head back to the ridge that flanks The Chasm.", "113", new PageVisitedOptionCondition("102"));
        page.AddOption("Still seeing stars, you must take the path you saw earlier, which flanks the eastern edge of The Chasm.", "102", new PageNotVisitedOptionCondition("102"));
        return page;
    }
    
    protected EighthContinentPage CreatePage_126() {
        EighthContinentPage page = new EighthContinentPage("126");
        // Grants the recruit pass item. Like pages 121 and 122, this page continues to 130, the
        // Chapter 5 start.
        page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS));
        page.AddOption("Continue...", "130");
        return page;
    }
    
    protected EighthContinentPage CreatePage_127() {
        EighthContinentPage page = new EighthContinentPage("127");
        // The two replies lead to 139 or 147. Page 127 is reached from 138, which comes after
        // trading.
        page.AddOption("Tell him how you got inside?", "139");
        page.AddOption("Explain that you'd rather keep this to yourself?", "147");
        return page;
    }
    
    protected EighthContinentPage CreatePage_128() {
        EighthContinentPage page = new EighthContinentPage("128");
        // Costs 5 mind and 8 body and is reached from 119 when the gloves are missing. Page 129 is
        // the gloved path. Both lead to 117.
        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page.AddPageVisitAction(new AlterBodyPageVisitAction(-8));
        page.AddOption("Finally, gathering your rope and shaken composure, you limp towards the open balcony door.", "117");
        return page;
    }
    
    protected EighthContinentPage CreatePage_129() {
        EighthContinentPage page = new EighthContinentPage("129");
        page.AddPageVisitAction(new AlterMindPageVisitAction(2));
        page.AddOption("Proceed inside.", "117");
        return page;
    }
    
    protected EighthContinentPage CreatePage_130() {
        EighthContinentPage page = new EighthContinentPage("130");
        page.checkpointName = "Chapter 5";
        page.SetPopupMessage("Chapter 5:\nTourist");
        page.AddSoundEffect("sounds/glory_and_wind", 0, 1);
        page.AddPageVisitAction(new SetFlagPageVisitAction("ch_5"));
        // The ceremony at 133 costs 4 mind and adds 1 to "completionist_counter", then leads only
        // to 134. Both choices here therefore reach the trader at 134.
        page.AddOption("Will you head for the ceremony before it breaks up entirely?", "133");
        page.AddOption("Or will you respond to the street trader, who stands nearby, with a cart of merchandise?", "134");
        return page;
    }
    
    protected EighthContinentPage CreatePage_131() {
        EighthContinentPage page = new EighthContinentPage("131");
        page.AddPageVisitAction(new AlterMindPageVisitAction(2));
        // Grants the Militant Imperative item, adds a mind gain of 2 and raises "document_counter"
        // by 1. The exits match page 132, including the 118 and 1215 split.
        page.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
        page.AddOption("Will you head straight for the sewer outlet you spotted earlier?", "115");
        page.AddOption("Or will you climb down further, and make for the open window?", "118", new PageNotVisitedOptionCondition("118"));
        page.AddOption("Or will you climb down further, and make for the open window once again?", "1215", new PageVisitedOptionCondition("118"));
        return page;
    }
    
    protected EighthContinentPage CreatePage_132() {
        EighthContinentPage page = new EighthContinentPage("132");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        page.AddOption("Will you head straight for the sewer outlet you spotted earlier?", "115");
        page.AddOption("Or will you climb down further, and make for the open window?", "118", new PageNotVisitedOptionCondition("118"));
        page.AddOption("Or will you climb down further, and make for the open window once again?", "1215", new PageVisitedOptionCondition("118"));
        return page;
    }
    
    protected EighthContinentPage CreatePage_133() {
        EighthContinentPage page = new EighthContinentPage("133");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddOption("You return to him.", "134");
        return page;
    }
    
    protected EighthContinentPage CreatePage_134() {
        EighthContinentPage page = new EighthContinentPage("134");
        // From here the chat passes through 135 and 136. Each adds 1 to "completionist_counter"
        // and a mind gain of 1, and each can jump to the wares at 137. From 137 the path goes
        // through 138 to 127.
        page.AddOption("Do you wish to skip niceties though, and see what he has for sale?", "137");
        page.AddOption("Or would you like to see what he has to say about the place?", "135");
        return page;
    }
    
    protected EighthContinentPage CreatePage_135() {
        EighthContinentPage page = new EighthContinentPage("135");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddOption("Do you say, \"What do you think then?\"", "136");
        page.AddOption("Or do you wish to stop talking, and see what he has for sale?", "137");
        return page;
    }
    
    protected EighthContinentPage CreatePage_136() {
        EighthContinentPage page = new EighthContinentPage("136");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        // This option leads to 2113 and has no condition. The wares at 137 are the other exit.
        page.AddOption("Persuade him to tell you more.", "2113");
        page.AddOption("Look at his wares.", "137");
        return page;
    }
    
    protected EighthContinentPage CreatePage_137() {
        EighthContinentPage page = new EighthContinentPage("137");
        page.AddOption("Finished trading?", "138");
        return page;
    }
    
    protected EighthContinentPage CreatePage_138() {
        EighthContinentPage page = new EighthContinentPage("138");
        page.AddOption("The tradesman clears his throat to regain your attention.", "127");
        return page;
    }
    
    protected EighthContinentPage CreatePage_139() {
        EighthContinentPage page = new EighthContinentPage("139");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        // The questions at 148 and 150 point at each other, and each is hidden once its target has
        // been visited. Tracing 139 → 148 → 150: at 150, page 148 has been visited, so only the
        // farewell to 149 is left. Both questions cost 4 mind.
        page.AddOption("In that case, how will you escape, if you ever need to?", "148");
        page.AddOption("Why do they want to hang onto people so much?", "150");
        return page;
    }
    
    protected EighthContinentPage CreatePage_140() {
        EighthContinentPage page = new EighthContinentPage("140");
        page.AddOption("Your adventure is over.", "503");
        return page;
    }
    
    protected EighthContinentPage CreatePage_141() {
        EighthContinentPage page = new EighthContinentPage("141");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
        // A fight win with a mind loss of 4. The two exits, 2134 and 2133, have no conditions.
        page.AddOption("Scavenge?", "2134");
        page.AddOption("Move onward?", "2133");
        return page;
    }
    
    protected EighthContinentPage CreatePage_142() {
        EighthContinentPage page = new EighthContinentPage("142");
        page.AddPageVisitAction(new AlterMindPageVisitAction(2));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        // This option and the next have the same text. They differ only in target: the first goes
        // to 202 while 202 is unvisited, and the second goes to 210 after that.
        page.AddOption("Glad to have this insight into the person you hope to meet, you get into the lift.", "202", new PageNotVisitedOptionCondition("202"));
        page.AddOption("Glad to have this insight into the person you hope to meet, you get into the lift.", "210", new PageVisitedOptionCondition("202"));
        return page;
    }
    
    protected EighthContinentPage CreatePage_143() {
        EighthContinentPage page = new EighthContinentPage("143");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
        page.AddOption("Get into the cupboard and lock the door.", "215");
        page.AddOption("Turn and face whoever it is before speaking.", "219");
        page.AddOption("Say, \"Leave me alone.\"", "217");
        page.AddOption("Say, \"I'm looking for the General?\"", "216");
        // The label says Mind 45 while the threshold passed is 44. If the check is a strict
        // greater-than on whole numbers, a mind of 45 shows the option and 44 hides it.
        page.AddOption("[Mind 45] Say, \"You seen my mop, guys?\"", "218", new MindMoreThanOptionCondition(44));
        return page;
    }
    
    protected EighthContinentPage CreatePage_144() {
        EighthContinentPage page = new EighthContinentPage("144");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        page.AddOption("Will you search the store cupboard?", "212");
        page.AddOption("Or will you vacate immediately?", "213");
        return page;
    }
    
    protected EighthContinentPage CreatePage_145() {
        EighthContinentPage page = new EighthContinentPage("145");
        // Page 145 is the only page here that sets time units, and it sets them to 4. It also
        // applies a mind loss of 5, a body gain of 2, and removes one copy of the Dr Graham
        // pamphlet item.
        page.SetTimeUnits(4);
        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page.AddPageVisitAction(new AlterBodyPageVisitAction(2));
        page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_DR_GRAHAM_PAMPHLET, 1));
        // Shown while 160 is unvisited. The next two options need 160 visited and split on 2145,
        // so a first, second and third return go to 160, 2145 and 2146 in turn.
        page.AddOption("You return to the square.", "160", new PageNotVisitedOptionCondition("160"));
        page.AddOption("You head back towards the town square once again.", "2145", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageNotVisitedOptionCondition("2145")));
        // This shares the 160 condition with the line above, and splits on whether 2145 was
        // visited, so at most one of the two appears at a time.
        page.AddOption("For the third time, head back towards the town square.", "2146", new AndOptionCondition(new PageVisitedOptionCondition("160"), new PageVisitedOptionCondition("2145")));
        return page;
    }
    
    protected EighthContinentPage CreatePage_146() {
        EighthContinentPage page = new EighthContinentPage("146");
        page.AddOption("Your adventure is over.", "503");
        return page;
    }
    
    protected EighthContinentPage CreatePage_147() {
        EighthContinentPage page = new EighthContinentPage("147");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
        // After a mind loss of 4, the only exit is the farewell to 149. The trader conversation
        // joins the route from 148 and 150 here.
        page.AddOption("You politely, but hastily, bid the man farewell.", "149");
        return page;
    }
    
    protected EighthContinentPage CreatePage_148() {
        EighthContinentPage page = new EighthContinentPage("148");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
        page.AddOption("Do you ask, \"Why do they want to hang onto people so much?\"", "150", new PageNotVisitedOptionCondition("150"));
        page.AddOption("You politely, but hastily, bid the man farewell.", "149");
        return page;
    }
    
    protected EighthContinentPage CreatePage_149() {
        EighthContinentPage page = new EighthContinentPage("149");
        // The two choices lead to 504 or 505, and neither has a condition.
        page.AddOption("Will you turn away, and try to ignore the bunch?", "504");
        page.AddOption("Or will you turn and face them?", "505");
        return page;
    }
    
    protected EighthContinentPage CreatePage_150() {
        EighthContinentPage page = new EighthContinentPage("150");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
        page.AddOption("\"How will you escape The Chasm if you ever want to?\"", "148", new PageNotVisitedOptionCondition("148"));
        page.AddOption("You say a speedy farewell to the trader.", "149");
        return page;
    }
    
    protected EighthContinentPage CreatePage_151() {
        EighthContinentPage page = new EighthContinentPage("151");
        // This page raises both "mines" and "completionist_counter" by 1. Pages 154, 155 and 156
        // also add to "mines", so repeat visits among them keep raising it.
        page.AddPageVisitAction(new AddToCounterPageVisitAction("mines", 1));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddOption("Scavenge the nearby, laden tramcars?", "2104");
        page.AddOption("Scavenge the foreman's desk?", "2108");
        return page;
    }
    
    protected EighthContinentPage CreatePage_152() {
        EighthContinentPage page = new EighthContinentPage("152");
        // This page raises both "bar_rax" and "completionist_counter" by 1, then offers 2138 or
        // 2142 with no conditions.
        page.AddPageVisitAction(new AddToCounterPageVisitAction("bar_rax", 1));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddOption("Will you scavenge the empty tables and dark corners for anything of value?", "2138");
        page.AddOption("Or will you approach the bar?", "2142");
        return page;
    }
    
    protected EighthContinentPage CreatePage_153() {
        EighthContinentPage page = new EighthContinentPage("153");
        // The only visit action is the "completionist_counter" increment. The two choices lead to
        // 162 or 163.
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddOption("Do you immediately retrieve the book?", "162");
        page.AddOption("Or will you first give way to what you know must be paranoia, and check that the cannon has been made safe?", "163");
        return page;
    }
    
    protected EighthContinentPage CreatePage_154() {
        EighthContinentPage page = new EighthContinentPage("154");
        page.AddPageVisitAction(new AddToCounterPageVisitAction("mines", 1));
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        // Hidden once 155 has been visited. The question about Ben, leading to 156, has no
        // condition, so the page keeps one exit.
        page.AddOption("\"How can I get into this... Nursery?\"", "155", new PageNotVisitedOptionCondition("155"));
        page.AddOption("\"How can I find out if Ben is here, somewhere in The Chasm?\"", "156");
        return page;
    }
    
    protected EighthContinentPage CreatePage_155() {
        EighthContinentPage page = new EighthContinentPage("155");
        page.AddPageVisitAction(new AddToCounterPageVisitAction("mines", 1));
        // Offered only while neither 154 nor 156 has been visited. Once either has been seen, only
        // the option to 156 remains.
        page.AddOption("\"The General condones the conscription of babies?!\"", "154", new AndOptionCondition(new PageNotVisitedOptionCondition("154"), new PageNotVisitedOptionCondition("156")));
        page.AddOption("\"How can I find out if Ben is here, somewhere in The Chasm?\"", "156");
        return page;
    }
    
    protected EighthContinentPage CreatePage_156() {
        EighthContinentPage page = new EighthContinentPage("156");
        page.AddPageVisitAction(new AddToCounterPageVisitAction("mines", 1));
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        // Both exits, to 157 and 158, have no conditions. The visit adds 1 to "mines" and gives a
        // mind gain of 1.
        page.AddOption("\"I'll think about this. But how can I get to talk to the General?\"", "157");
        page.AddOption("\"Even if I find my brother and convince the General, what's the best way out of here?\"", "158");
        return page;
    }
}
