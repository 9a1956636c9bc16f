/*
 * Builds the branching-story pages with ids 188 to 224 for EighthContinentStory, one protected
 * factory method per page. Each method creates an EighthContinentPage with its id and attaches
 * visit actions. These change mind, body or cash, add inventory items, bump named counters or set
 * flags. It then adds options that each name a target page id. Many options depend on which pages
 * have been visited, which items are held or the mind value, and the same choice is often listed
 * several times under conditions that exclude one another, so only one wording or target shows.
 * The methods share no fields and each returns a new page; nothing in this file fixes the order in
 * which they are called.
 */
using UnityEngine;





public partial class EighthContinentStory : Story {

	/// <summary>
	/// Page 188 adds 3 to mind and grants the owl whistle. It then offers one escape question and
	/// one prediction question, each in a first-time or a repeat wording, plus the exit to page
	/// 192.
	/// </summary>
	protected EighthContinentPage CreatePage_188()
	{
		// The id is passed as text, and targets elsewhere such as "065" or "029" keep their
		// leading zeros; as strings, "065" and "65" are not equal.
		EighthContinentPage newPage = new EighthContinentPage("188");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(3));
		
		// Page 194 grants this same item id.
		newPage.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE));
		

		// Pages 196 and 195 are split on whether page 166 has been visited, so exactly one
		// escape-plan option appears. The next pair splits 197 and 199 the same way on page 167.
		newPage.AddOption("\"Never mind that. I need to know how to escape The Chasm after I've talked to the General.\"", "196", new PageNotVisitedOptionCondition("166"));
		
		newPage.AddOption("\"Never mind that. How will I escape The Chasm? Run me through that escape plan again.\"", "195", new PageVisitedOptionCondition("166"));
		
		newPage.AddOption("\"My question is more important. How on earth do I explain this horrific prediction to the General?\"", "197", new PageNotVisitedOptionCondition("167"));
		
		newPage.AddOption("\"My question is more important. Remind me: how on earth do I explain this horrific prediction to the General?\"", "199", new PageVisitedOptionCondition("167"));
		
		// This option has no condition, so leaving for page 192 is offered whatever the player has
		// already seen.
		newPage.AddOption("Bid her farewell and go straight to the Watchtower while there's still time?", "192");
		

		// Each call builds and returns a new page object; the method stores nothing on the story.
		return newPage;
	}
	
	/// <summary>
	/// Page 189 lowers mind by 6 and then reopens the stash question, together with the prediction
	/// question and the exit to page 192.
	/// </summary>
	protected EighthContinentPage CreatePage_189()
	{
		EighthContinentPage newPage = new EighthContinentPage("189");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		

		// These three options share text and target and differ only in their conditions: only 166
		// visited, only 167 visited, or both visited. The cases exclude one another, so at most
		// one copy is listed. Together they mean "page 166 or 167 seen, and page 1934 not seen".
		// Example: with 166 and 167 both seen and 1934 unseen, only the third copy matches. Once
		// 1934 is visited, none of the three shows.
		newPage.AddOption("\"Forget it. I need to check out that stash.\"", "194",
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageNotVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);

		newPage.AddOption("\"Forget it. I need to check out that stash.\"", "194",
			new AndOptionCondition(
				new PageNotVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);

		newPage.AddOption("\"Forget it. I need to check out that stash.\"", "194",
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		// This uses the same 167-based split as page 188: the first-time wording leads to 197 and
		// the reminder wording to 199.
		newPage.AddOption("\"My question is more important. How on earth do I explain this horrific prediction to the General?\"", "197", new PageNotVisitedOptionCondition("167"));
		
		newPage.AddOption("\"My question is more important. Remind me: how on earth do I explain this horrific prediction to the General?\"", "199", new PageVisitedOptionCondition("167"));
		
		newPage.AddOption("Bid her farewell and go straight to the Watchtower while there's still time?", "192");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 190 adds 2 to mind, grants the seismic readings and adds 1 to document_counter. Pages
	/// 197 and 199 pair the same item with the same increment.
	/// </summary>
	protected EighthContinentPage CreatePage_190()
	{
		EighthContinentPage newPage = new EighthContinentPage("190");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(2));
		
		newPage.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		
		// The counter is named by a string, so the spelling must match wherever document_counter
		// is read.
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		

		newPage.AddOption("\"Never mind that. I need to know how to escape The Chasm after I've talked to the General.\"", "196", new PageNotVisitedOptionCondition("166"));
		
		newPage.AddOption("\"Never mind that. How will I escape The Chasm? Run me through that escape plan again.\"", "195", new PageVisitedOptionCondition("166"));
		
		// This is the same three-way stash gate as on page 189, with different wording.
		newPage.AddOption("\"I'm more interested in what was in that stash than I am in getting in through the front door... what did I miss?\"", "194",
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageNotVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);

		newPage.AddOption("\"I'm more interested in what was in that stash than I am in getting in through the front door... what did I miss?\"", "194",
			new AndOptionCondition(
				new PageNotVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);

		newPage.AddOption("\"I'm more interested in what was in that stash than I am in getting in through the front door... what did I miss?\"", "194",
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		// This exit to page 192 is unconditional, matching the one on page 188.
		newPage.AddOption("Bid her farewell and go straight to the Watchtower while there's still time.", "192");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 191 has the same options as page 190 but only applies a mind change of -7, with no item
	/// or counter.
	/// </summary>
	protected EighthContinentPage CreatePage_191()
	{
		EighthContinentPage newPage = new EighthContinentPage("191");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		

		newPage.AddOption("\"Never mind that. I need to know how to escape The Chasm after I've talked to the General.\"", "196", new PageNotVisitedOptionCondition("166"));
		
		newPage.AddOption("\"Never mind that. How will I escape The Chasm? Run me through that escape plan again.\"", "195", new PageVisitedOptionCondition("166"));
		
		newPage.AddOption("\"I'm more interested in what was in that stash than I am in getting in through the front door... what did I miss?\"", "194", 
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageNotVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("\"I'm more interested in what was in that stash than I am in getting in through the front door... what did I miss?\"", "194", 
			new AndOptionCondition(
				new PageNotVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("\"I'm more interested in what was in that stash than I am in getting in through the front door... what did I miss?\"", "194", 
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("Bid her farewell and go straight to the Watchtower while there's still time.", "192");
		

		return newPage;
	}
	
	
	/// <summary>
	/// Page 192 has no visit actions. It forks the Watchtower approach into a climb (page 253) or
	/// the easy way in (page 250).
	/// </summary>
	protected EighthContinentPage CreatePage_192()
	{
		EighthContinentPage newPage = new EighthContinentPage("192");
		

		newPage.AddOption("You will try climbing the tower.", "253");
		
		newPage.AddOption("Or are you going to get inside the easy way?", "250");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 193 always offers pages 186 and 198. The jab about her reputation, leading to page 185,
	/// appears only once page 173 has been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_193()
	{
		EighthContinentPage newPage = new EighthContinentPage("193");
		

		newPage.AddOption("\"I heard about you, and you seem just as mad as everyone says you are...\"", "185", new PageVisitedOptionCondition("173"));
		
		newPage.AddOption("\"I'll help if I can...\"", "186");
		
		newPage.AddOption("\"I've got problems of my own to be dealing with...\"", "198");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 194 is the stash itself. It costs 5 mind, adds the owl whistle and has a single exit to
	/// page 251.
	/// </summary>
	protected EighthContinentPage CreatePage_194()
	{
		EighthContinentPage newPage = new EighthContinentPage("194");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		
		// Page 188 grants the same owl whistle id, so a run through both pages adds this item
		// twice. What a duplicate does is left to AddInventoryItemPageVisitAction.
		newPage.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE));
		

		newPage.AddOption("You bid Dr Graham farewell, and head for the Watchower.", "251");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 195, the repeat of the escape plan, costs 6 mind. It leads either to the stash through
	/// the three-way gate or out to page 251.
	/// </summary>
	protected EighthContinentPage CreatePage_195()
	{
		EighthContinentPage newPage = new EighthContinentPage("195");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		

		newPage.AddOption("Say, \"I need the stash.\"", "194",
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageNotVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);

		newPage.AddOption("Say, \"I need the stash.\"", "194",
			new AndOptionCondition(
				new PageNotVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);

		newPage.AddOption("Say, \"I need the stash.\"", "194",
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("You bid Dr Graham farewell, and head for the Watchtower.", "251");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 196, the first-time escape plan, has the same options as page 195 but costs 4 mind
	/// instead of 6.
	/// </summary>
	protected EighthContinentPage CreatePage_196()
	{
		EighthContinentPage newPage = new EighthContinentPage("196");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		

		newPage.AddOption("Say, \"I need the stash.\"", "194",
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageNotVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);

		newPage.AddOption("Say, \"I need the stash.\"", "194",
			new AndOptionCondition(
				new PageNotVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);

		newPage.AddOption("Say, \"I need the stash.\"", "194",
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("You bid Dr Graham farewell, and head for the Watchtower.", "251");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 197, the first answer about the prediction, costs 4 mind, grants the seismic readings
	/// and counts a document. It then offers the escape question (split on page 166), the stash
	/// gate and the exit to page 251.
	/// </summary>
	protected EighthContinentPage CreatePage_197()
	{
		EighthContinentPage newPage = new EighthContinentPage("197");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		
		// Pages 190, 197 and 199 each add 1 to document_counter alongside this item. A player who
		// visits two of them has the counter raised twice for the same item id.
		newPage.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		

		newPage.AddOption("Say, \"I need to know how to escape The Chasm after I've talked to the General.\"", "196", new PageNotVisitedOptionCondition("166"));
		
		newPage.AddOption("Say, \"How will I escape The Chasm? Run me through that escape plan again.\"", "195", new PageVisitedOptionCondition("166"));
		
		newPage.AddOption("Say, \"I'm still interested in what was in that stash... what did I miss?\"", "194", 
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageNotVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("Say, \"I'm still interested in what was in that stash... what did I miss?\"", "194", 
			new AndOptionCondition(
				new PageNotVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("Say, \"I'm still interested in what was in that stash... what did I miss?\"", "194", 
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("Bid her farewell and head for the Watchtower.", "251");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 198 costs 7 mind and adds 5 cash with a coin sound. It then has one option, back to
	/// page 186.
	/// </summary>
	protected EighthContinentPage CreatePage_198()
	{
		EighthContinentPage newPage = new EighthContinentPage("198");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		
		// Cash goes up by 5, and the coins sound added next accompanies it.
		newPage.AddPageVisitAction(new AlterCashPageVisitAction(5));
		
		newPage.AddSoundEffect("sounds/coins", 0f, 1f);
		

		newPage.AddOption("But for now, you listen to what she has to say...", "186");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 199, the reminder about the prediction, has the same item grant, counter and options as
	/// page 197 but costs 8 mind.
	/// </summary>
	protected EighthContinentPage CreatePage_199()
	{
		EighthContinentPage newPage = new EighthContinentPage("199");
		
		// Actions
		
		newPage.SetMindDeathPageId("1999");
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-8));
		
		newPage.AddPageVisitAction(new AddInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
		

		newPage.AddOption("\"I need to know how to escape The Chasm after I've talked to the General.\"", "196", new PageNotVisitedOptionCondition("166"));
		
		newPage.AddOption("\"How will I escape The Chasm? Run me through that escape plan again.\"", "195", new PageVisitedOptionCondition("166"));
		
		newPage.AddOption("\"I'm still interested in what was in that stash... what did I miss?\"", "194", 
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageNotVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("\"I'm still interested in what was in that stash... what did I miss?\"", "194", 
			new AndOptionCondition(
				new PageNotVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("\"I'm still interested in what was in that stash... what did I miss?\"", "194", 
			new AndOptionCondition(
				new PageVisitedOptionCondition("166"),
				new PageVisitedOptionCondition("167"),
				new PageNotVisitedOptionCondition("1934")
				)
			);
		
		newPage.AddOption("Bid her farewell and head for the Watchtower.", "251");
		

		return newPage;
	}
	
	
	/// <summary>
	/// Page 200 opens chapter 7. It increments floor0_counter, names the checkpoint, shows a popup,
	/// plays a sound and sets the ch_7 flag, then lists the ground-floor routes.
	/// </summary>
	protected EighthContinentPage CreatePage_200()
	{
		EighthContinentPage newPage = new EighthContinentPage("200");
		
		// Actions
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("floor0_counter", 1));
		
		// checkpointName is a field written directly, while the popup and sound below go through
		// methods.
		newPage.checkpointName = "Chapter 7";
		// The \n escape puts a newline between the chapter number and its title.
		newPage.SetPopupMessage("Chapter 7:\nThe Watchtower");
		newPage.AddSoundEffect("sounds/glory_and_wind", 0f, 1f);
		
		// The flag is named by a string, so ch_7 must match the spelling wherever it is tested.
		newPage.AddPageVisitAction(new SetFlagPageVisitAction("ch_7"));
		

		// The label says 25 but the condition is "more than 24". For whole-number mind values both
		// mean 25 or above: mind 24 hides the option and mind 25 shows it.
		newPage.AddOption("[Mind 25] Pause and listen for a moment?", "201", new MindMoreThanOptionCondition(24));
		
		newPage.AddOption("Get straight into the lift?", "202");
		
		newPage.AddOption("Take the left corridor?", "203");
		
		newPage.AddOption("Take the right corridor?", "204");
		
		newPage.AddOption("Or go for the door in front of you?", "205");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 201 adds 2 mind and offers the same four routes as page 200, with the right-corridor
	/// option reworded.
	/// </summary>
	protected EighthContinentPage CreatePage_201()
	{
		EighthContinentPage newPage = new EighthContinentPage("201");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(2));
		

		newPage.AddOption("Get straight into the lift?", "202");
		
		newPage.AddOption("Take the left corridor?", "203");
		
		newPage.AddOption("Go right towards them anyway, taking the right corridor?", "204");
		
		newPage.AddOption("Or go for the door in front of you?", "205");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 202, the lift, increments floor0_counter as page 200 does and leads on to the panel at
	/// page 210.
	/// </summary>
	protected EighthContinentPage CreatePage_202()
	{
		EighthContinentPage newPage = new EighthContinentPage("202");
		
		// Actions
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("floor0_counter", 1));
		

		newPage.AddOption("You peer at the metal panel...", "210");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 203, the left corridor, adds 1 mind. It offers the photograph at page 142 or a return
	/// to the lift.
	/// </summary>
	protected EighthContinentPage CreatePage_203()
	{
		EighthContinentPage newPage = new EighthContinentPage("203");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		

		newPage.AddOption("Will you examine the photograph?", "142");
		
		newPage.AddOption("Or will you get straight into the lift?", "202");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 204 costs 7 mind and forces the meeting with the guards at page 219.
	/// </summary>
	protected EighthContinentPage CreatePage_204()
	{
		EighthContinentPage newPage = new EighthContinentPage("204");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		

		newPage.AddOption("You must face the two men.", "219");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 205 always offers breaking the door (page 211). The two lock-picking options each need
	/// their own item and both lead to page 206, so a player holding both items sees both.
	/// </summary>
	protected EighthContinentPage CreatePage_205()
	{
		EighthContinentPage newPage = new EighthContinentPage("205");
		

		newPage.AddOption("Attempt to break the door down?", "211");
		
		newPage.AddOption("Attempt to use the paperclip from the bundle of Seismic Readings to jimmy the lock?", "206", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		
		newPage.AddOption("Use the coil of wire you have to pick the lock?", "206", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_WIRE));
		
		newPage.AddOption("Get straight into the nearby lift?", "202");
		
		newPage.AddOption("Take the left corridor?", "203");
		
		newPage.AddOption("Take the right corridor?", "204");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 206 adds 2 mind. Pages 207 and 208 enter the room, page 209 takes the lift and page 204
	/// faces the guards.
	/// </summary>
	protected EighthContinentPage CreatePage_206()
	{
		EighthContinentPage newPage = new EighthContinentPage("206");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(2));
		

		newPage.AddOption("Move inside, and shut the door behind you?", "207");
		
		newPage.AddOption("Peer inside only, and wait for your eyes to adjust?", "208");
		
		newPage.AddOption("Go for the lift after all, which is just a few steps away?", "209");
		
		newPage.AddOption("Forget escaping: turn and face whoever is coming?", "204");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 207 costs 4 mind and then branches on the mind value.
	/// </summary>
	protected EighthContinentPage CreatePage_207()
	{
		EighthContinentPage newPage = new EighthContinentPage("207");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		

		// LessThan(15) and MoreThan(14) split whole numbers cleanly, so exactly one of the two
		// options shows. Mind 14 or below leads to page 143; mind 15 or above leads to page 144.
		newPage.AddOption("[Mind 15] You are struggling to keep a cool head...", "143",
			new MindLessThanOptionCondition(15));
		
		newPage.AddOption("[Mind 15] The pressure just makes you hyperaware...", "144",
			new MindMoreThanOptionCondition(14));
		

		return newPage;
	}
	
	/// <summary>
	/// Page 208 costs 5 mind and offers six responses. The last one needs mind more than 44, which
	/// for whole numbers is the 45 shown in its label.
	/// </summary>
	protected EighthContinentPage CreatePage_208()
	{
		EighthContinentPage newPage = new EighthContinentPage("208");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-5));
		

		newPage.AddOption("Get into the cupboard and lock the door.", "215");
		
		newPage.AddOption("Turn and face whoever it is before speaking.", "219");
		
		newPage.AddOption("Say, \"Hello.\"", "216");
		
		newPage.AddOption("Say, \"Leave me alone.\"", "217");
		
		newPage.AddOption("Say, \"I'm looking for the General?\"", "216");
		
		newPage.AddOption("[Mind 45] Say, \"You seen my mop, guys?\"", "218", new MindMoreThanOptionCondition(44));
		

		return newPage;
	}
	
	/// <summary>
	/// Page 209 is page 208 without the cupboard and the mop joke, at a cost of 6 mind.
	/// </summary>
	protected EighthContinentPage CreatePage_209()
	{
		EighthContinentPage newPage = new EighthContinentPage("209");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		

		newPage.AddOption("Turn and face whoever it is before speaking.", "219");
		
		newPage.AddOption("Say, \"Hello.\"", "216");
		
		newPage.AddOption("Say, \"Leave me alone.\"", "217");
		
		newPage.AddOption("Say, \"I'm looking for the General?\"", "216");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 210, the lift panel, has no actions. Each floor button is listed once per case of its
	/// conditions, and many disappear after their target has been visited.
	/// </summary>
	protected EighthContinentPage CreatePage_210()
	{
		EighthContinentPage newPage = new EighthContinentPage("210");
		

		// Floor 5 leads to page 414 the first time and to page 415 afterwards; the two conditions
		// are exact opposites.
		newPage.AddOption("'5. The General's Office.'", "414",
			new PageNotVisitedOptionCondition("414"));
		
		newPage.AddOption("'5. The General's Office.' And you're certain this time.", "415", new PageVisitedOptionCondition("414"));
		
		// Floor 4 depends on page 156: if it was seen the button leads to page 278, otherwise to
		// page 279. Each copy is dropped once its own target is visited, so after page 278 a
		// player who has seen page 156 no longer gets a Nursery button.
		newPage.AddOption("'4. Nursery.'", "278",
			new AndOptionCondition(
				new PageVisitedOptionCondition("156"),
				new PageNotVisitedOptionCondition("278")
				)
			);

		newPage.AddOption("'4. Nursery.'", "279",
			new AndOptionCondition(
				new PageNotVisitedOptionCondition("156"),
				new PageNotVisitedOptionCondition("279")
				)
			);
		
		newPage.AddOption("'3. Weapons Testing.'", "288",
			new PageNotVisitedOptionCondition("288"));
		
		// Floor 2 covers every case. It leads to page 397 until that page is visited, then to page
		// 065 if page 063 has been seen, or to page 2124 if not.
		newPage.AddOption("'2. Supplies.'", "397",
			new PageNotVisitedOptionCondition("397"));
		
		newPage.AddOption("'2. Supplies.'", "065", new AndOptionCondition(new PageVisitedOptionCondition("397"), new PageVisitedOptionCondition("063")));
		
		newPage.AddOption("'2. Supplies.'", "2124", new AndOptionCondition(new PageVisitedOptionCondition("397"), new PageNotVisitedOptionCondition("063")));
		
		// The Mess button is shown until page 237 has been visited; a visit to its target, page
		// 232, does not hide it.
		newPage.AddOption("'1. The Mess.'", "232",
			new PageNotVisitedOptionCondition("237"));
		
		newPage.AddOption("'-1 Basement Storage.'", "353",
			new PageNotVisitedOptionCondition("353"));
		
		// The unlabelled button runs a chain of three options. Page 411 comes first, then page 412
		// once 411 is seen, then page 413 once both are seen. Each step vanishes after its own
		// visit, so after page 413 none of the three is offered.
		newPage.AddOption("Or will you press the unlabelled button at the bottom of the panel?", "411",
			new PageNotVisitedOptionCondition("411"));
		
		newPage.AddOption("Will you press the unlabelled button at the bottom of the panel again?", "412",
			new AndOptionCondition(
				new PageVisitedOptionCondition("411"),
				new PageNotVisitedOptionCondition("412")
				)
			);
		
		newPage.AddOption("Will you press the unlabelled button for a third time?!", "413",
			new AndOptionCondition(
				new PageVisitedOptionCondition("411"),
				new PageVisitedOptionCondition("412"),
				new PageNotVisitedOptionCondition("413")
				)
			);
		
		// Both stash options need page 413. Page 398 is offered until it is visited; page 029 is
		// offered after page 398, as long as page 352 has not been visited.
		newPage.AddOption("Scavenge the lift's concealed stash again?", "029",
			new AndOptionCondition(
				new PageVisitedOptionCondition("413"),
				new PageVisitedOptionCondition("398"),
				new PageNotVisitedOptionCondition("352")
				)
			);
		
		newPage.AddOption("Scavenge the cavity you revealed here earlier?", "398",
			new AndOptionCondition(
				new PageVisitedOptionCondition("413"),
				new PageNotVisitedOptionCondition("398")
				)
			);
		
		// The six Guardian Obs options form two groups of three with the same targets. The first
		// group needs page 286 seen and the item missing; the second needs only the item present.
		// Within a group, page 2206 needs page 305 unseen, page 2207 needs page 305 seen and page
		// 070 unseen, and page 2208 needs page 070 seen. A visit to page 2206 hides all of them.
		newPage.AddOption("Investigate the ground-floor door whose code was mentioned in the Guardian Obs document.", "2206",
			new AndOptionCondition(
				new PageVisitedOptionCondition("286"),
				new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_GUARDIAN_OBS),
				new PageNotVisitedOptionCondition("2206"),
				new PageNotVisitedOptionCondition("305")
				)
			);
		
		newPage.AddOption("Investigate the ground-floor door whose code was mentioned in the Guardian Obs document.", "2207",
			new AndOptionCondition(
				new PageVisitedOptionCondition("286"),
				new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_GUARDIAN_OBS),
				new PageVisitedOptionCondition("305"),
				new PageNotVisitedOptionCondition("2206"),
				new PageNotVisitedOptionCondition("2207"),
				new PageNotVisitedOptionCondition("070")
				)
			);
		
		newPage.AddOption("Investigate the ground-floor door whose code was mentioned in the Guardian Obs document.", "2208",
			new AndOptionCondition(
				new PageVisitedOptionCondition("286"),
				new InventoryItemMissingOptionCondition_PlainOptionButton(EighthContinentInventoryItemFactory.ITEM_ID_GUARDIAN_OBS),
				new PageNotVisitedOptionCondition("2206"),
				new PageNotVisitedOptionCondition("2207"),
				new PageNotVisitedOptionCondition("2208"),
				new PageVisitedOptionCondition("070")
				)
			);
		
		// This group needs no visit to page 286; holding the item is enough.
		newPage.AddOption("Investigate the ground-floor door whose code was mentioned in the Guardian Obs document.", "2206",
			new AndOptionCondition(
				new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_GUARDIAN_OBS),
				new PageNotVisitedOptionCondition("2206"),
				new PageNotVisitedOptionCondition("305")
				)
			);
		
		// Example: item held, page 305 seen, page 070 unseen and none of pages 2206 to 2208
		// visited. Only this option leads anywhere, to page 2207.
		newPage.AddOption("Investigate the ground-floor door whose code was mentioned in the Guardian Obs document.", "2207",
			new AndOptionCondition(
				new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_GUARDIAN_OBS),
				new PageVisitedOptionCondition("305"),
				new PageNotVisitedOptionCondition("2206"),
				new PageNotVisitedOptionCondition("2207"),
				new PageNotVisitedOptionCondition("070")
				)
			);
		
		newPage.AddOption("Investigate the ground-floor door whose code was mentioned in the Guardian Obs document.", "2208",
			new AndOptionCondition(
				new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_GUARDIAN_OBS),
				new PageNotVisitedOptionCondition("2206"),
				new PageNotVisitedOptionCondition("2207"),
				new PageNotVisitedOptionCondition("2208"),
				new PageVisitedOptionCondition("070")
				)
			);
		

		return newPage;
	}
	
	/// <summary>
	/// Page 211, breaking the door, costs 7 mind and 5 body. Of the lock-picking routes it offers
	/// only the seismic-readings paperclip, not the wire, plus the three other ways out.
	/// </summary>
	protected EighthContinentPage CreatePage_211()
	{
		EighthContinentPage newPage = new EighthContinentPage("211");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		
		newPage.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
		

		newPage.AddOption("Attempt to use the paperclip from the bundle of Seismic Readings to jimmy the lock?", "206", new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS));
		
		newPage.AddOption("Get straight into the lift?", "202");
		
		newPage.AddOption("Take the left corridor?", "203");
		
		newPage.AddOption("Take the right corridor?", "204");
		

		return newPage;
	}

	/// <summary>
	/// Page 213 costs 7 mind and leads straight to page 219.
	/// </summary>
	protected EighthContinentPage CreatePage_213()
	{
		EighthContinentPage newPage = new EighthContinentPage("213");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		

		newPage.AddOption("Continue...", "219");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 214 adds 1 mind and leads onward to page 203 or back to page 202.
	/// </summary>
	protected EighthContinentPage CreatePage_214()
	{
		EighthContinentPage newPage = new EighthContinentPage("214");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(1));
		

		newPage.AddOption("Proceed further down the corridor?", "203");
		
		newPage.AddOption("Go back and get into the lift?", "202");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 215, inside the cupboard, costs 6 mind and offers three ways of dealing with the guards
	/// outside.
	/// </summary>
	protected EighthContinentPage CreatePage_215()
	{
		EighthContinentPage newPage = new EighthContinentPage("215");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		

		newPage.AddOption("Say, loud enough to hear from outside, \"Oh, I thought this was the lift. How stupid of me.\"", "220");
		
		newPage.AddOption("Say, loudly, \"Nope. The mop's definitely not in here.\"", "221");
		
		newPage.AddOption("Remain silent and hope they lose interest.", "222");
		

		return newPage;
	}
	
	/// <summary>
	/// Pages 216 to 224 each add to met_watchtower_guards_counter when visited. The counter
	/// therefore grows once for each of these pages the player passes through, not once per
	/// meeting.
	/// </summary>
	protected EighthContinentPage CreatePage_216()
	{
		EighthContinentPage newPage = new EighthContinentPage("216");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		
		// No amount is given, so the step size is the constructor's default, unlike the explicit 1
		// used for document_counter.
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter"));
		

		newPage.AddOption("\"Leave me alone.\"", "217");
		
		// The cover stories depend on earlier pages: page 274 needs page 037 seen, and page 276
		// needs page 208 seen.
		newPage.AddOption("Say, \"I'm Silvio? I'm here for the weapons testing.\"", "274", new PageVisitedOptionCondition("037"));
		
		newPage.AddOption("Say, \"Listen to me. I'm the new caretaker, and someone's nicked my mop. Some first day.\"", "276", new PageVisitedOptionCondition("208"));
		
		newPage.AddOption("Say, \"It doesn't matter who I am. I've got some extremely urgent news for the General.\"", "225");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 217 costs 9 mind, the largest single drop in this range, and adds the option to run.
	/// </summary>
	protected EighthContinentPage CreatePage_217()
	{
		EighthContinentPage newPage = new EighthContinentPage("217");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-9));
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter"));
		

		newPage.AddOption("Say, \"Wait. I'm Silvio? I'm here for the weapons testing.\"", "274", new PageVisitedOptionCondition("037"));
		
		newPage.AddOption("Say, \"Listen to me. I'm the new caretaker, and someone's nicked my mop. Some first day.\"", "276", new PageVisitedOptionCondition("208"));
		
		// Running leads to page 227 the first time. If page 125 has been seen it leads to page
		// 228, which the text treats as a second try.
		newPage.AddOption("Run for it.", "227", new PageNotVisitedOptionCondition("125"));
		
		newPage.AddOption("You've tried it before... maybe this time you'll be luckier: you run for it.", "228", new PageVisitedOptionCondition("125"));
		
		newPage.AddOption("Say, \"It doesn't matter who I am. I've got some extremely urgent news for the General.\"", "225");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 218 is the only guard page here that raises mind, by 4. It frees the right corridor and
	/// offers a last scavenge of the cupboard.
	/// </summary>
	protected EighthContinentPage CreatePage_218()
	{
		EighthContinentPage newPage = new EighthContinentPage("218");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(4));
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter"));
		

		// The scavenge goes to page 212 until that page is visited, then to page 1222 while page
		// 1931 is unseen. After both, the option disappears.
		newPage.AddOption("Seize your last opportunity to scavenge the cupboard, before moving on?", "212",
			new PageNotVisitedOptionCondition("212"));
		
		newPage.AddOption("Seize your last opportunity to scavenge the cupboard, before moving on?", "1222",
			new AndOptionCondition(
				new PageVisitedOptionCondition("212"),
				new PageNotVisitedOptionCondition("1931")
				)
			);
		
		newPage.AddOption("Take the left corridor?", "203");
		
		newPage.AddOption("Take the now unguarded right corridor, where 'your' mop is to be found?", "273");
		
		newPage.AddOption("Get into the lift?", "202");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 219, the direct confrontation, costs 6 mind, bumps the guard counter and offers the
	/// same four replies as page 216.
	/// </summary>
	protected EighthContinentPage CreatePage_219()
	{
		EighthContinentPage newPage = new EighthContinentPage("219");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-6));
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter"));
		

		newPage.AddOption("\"Leave me alone.\"", "217");
		
		newPage.AddOption("Say, \"I'm Silvio? I'm here for the weapons testing.\"", "274", new PageVisitedOptionCondition("037"));
		
		newPage.AddOption("Say, \"Listen to me. I'm the new caretaker, and someone's nicked my mop. Some first day.\"", "276", new PageVisitedOptionCondition("208"));
		
		newPage.AddOption("Say, \"It doesn't matter who I am. I've got some extremely urgent news for the General.\"", "225");
		

		return newPage;
	}
	

	/// <summary>
	/// Page 220 costs 7 mind and has one route, to page 225.
	/// </summary>
	protected EighthContinentPage CreatePage_220()
	{
		EighthContinentPage newPage = new EighthContinentPage("220");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter"));
		

		newPage.AddOption("You'll have to think of something pretty sharpish, but will they even hear you out?", "225");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 221 costs 4 mind, and the mop story leads straight to page 276.
	/// </summary>
	protected EighthContinentPage CreatePage_221()
	{
		EighthContinentPage newPage = new EighthContinentPage("221");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-4));
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter"));
		

		newPage.AddOption("Will they believe you?", "276");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 222, staying silent, costs 7 mind. It offers running (split on page 125, as on page
	/// 217) or asking to explain at page 225.
	/// </summary>
	protected EighthContinentPage CreatePage_222()
	{
		EighthContinentPage newPage = new EighthContinentPage("222");
		
		// Actions
		
		newPage.AddPageVisitAction(new AlterMindPageVisitAction(-7));
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter"));
		

		newPage.AddOption("Will you run for it?", "227", new PageNotVisitedOptionCondition("125"));
		
		newPage.AddOption("You've tried it before... maybe this time you'll be luckier: will you run for it?", "228", new PageVisitedOptionCondition("125"));
		
		newPage.AddOption("Will you say, \"Please give me a moment to explain myself.\"", "225");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 223 only bumps the counter, with no mind change.
	/// </summary>
	protected EighthContinentPage CreatePage_223()
	{
		EighthContinentPage newPage = new EighthContinentPage("223");
		
		// Actions
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter"));
		

		// The first answer leads to page 225 until that page is seen and to page 2128 afterwards.
		// The other answer always leads to page 271.
		newPage.AddOption("\"The Brain Washer, of course. Now, please allow me to proceed.\"", "225", new PageNotVisitedOptionCondition("225"));
		
		newPage.AddOption("\"The Brain Washer, of course. Now, please allow me to proceed.\"", "2128", new PageVisitedOptionCondition("225"));
		
		newPage.AddOption("\"The Rock Melter, you idiots. Now, if there's nothing else...\"", "271");
		

		return newPage;
	}
	
	/// <summary>
	/// Page 224 only bumps the counter.
	/// </summary>
	protected EighthContinentPage CreatePage_224()
	{
		EighthContinentPage newPage = new EighthContinentPage("224");
		
		// Actions
		
		newPage.AddPageVisitAction(new AddToCounterPageVisitAction("met_watchtower_guards_counter"));
		

		// Page 218 also adds to the same counter, so this route counts two guard pages.
		newPage.AddOption("\"He disappeared, didn't he, you dimwit... just like my mop!\"", "218");
		
		// This uses the same 225/2128 split on page 225 as page 223.
		newPage.AddOption("\"He keeled over, right in this lobby, you cretin... now, let me get on!\"", "225", new PageNotVisitedOptionCondition("225"));
		
		newPage.AddOption("\"He keeled over, right in this lobby, you cretin... now, let me get on!\"", "2128", new PageVisitedOptionCondition("225"));

		return newPage;
	}
}
