public partial class EighthContinentStory : Story {
	
/// <summary>
/// Each CreatePage method builds one page whose string id matches the method's number, then
/// attaches visit actions and options that point at other pages by id string. Here the battery and
/// crowbar options depend on inventory conditions, but the last two options have no condition. The
/// page therefore offers a way out even when the player holds neither item.
/// </summary>
protected	EighthContinentPage	CreatePage_1103()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1103"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-6	)	);	page.AddOption(	"Hack the lock?",	"1102"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	);	page.AddOption(	"Bring your crowbar to bear instead?",	"2125"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_CROWBAR	)	);	page.AddOption(	"Tell the travellers that you cannot now access the contents of the case.",	"1106"	);	page.AddOption(	"Advise the travellers that the case is best left unopened.",	"1105"	);return	page	;	}
/// <summary>
/// Both choices end up at 1109, either directly or by way of 1110. This page and 1107 build the
/// same two options; 1107 also adds to the "hacks_won" counter.
/// </summary>
protected	EighthContinentPage	CreatePage_1104()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1104"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	2	)	);	page.AddOption(	"Will you lift the lid?",	"1109"	);	page.AddOption(	"Or will you leave the group's leader to examine the contents?",	"1110"	);return	page	;	}
/// <summary>
/// This page and 1106 both send the player to 1112. They differ only in the
/// AlterMindPageVisitAction argument, -5 here and -6 there.
/// </summary>
protected	EighthContinentPage	CreatePage_1105()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1105"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-5	)	);	page.AddOption(	"Eliot starts up the trike once again.",	"1112"	);return	page	;	}
/// <summary>
/// This is the page reached when the case stays shut. Pages 1103 and 1108 lead here, and it hands
/// off to 1112, where the engine sound plays.
/// </summary>
protected	EighthContinentPage	CreatePage_1106()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1106"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-6	)	);	page.AddOption(	"Eliot starts up the trike once again.",	"1112"	);return	page	;	}
/// <summary>
/// This page matches 1104 but also adds 1 to "hacks_won". Only the route that goes through this
/// page counts toward that tally.
/// </summary>
protected	EighthContinentPage	CreatePage_1107()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1107"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	2	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"hacks_won",	1	)	);	page.AddOption(	"Will you lift the lid?",	"1109"	);	page.AddOption(	"Or will you leave the group's leader to examine the contents?",	"1110"	);return	page	;	}
/// <summary>
/// This page allows a retry. The hack retry and the crowbar option reuse the same item conditions
/// as 1103. "1101" and "1106" have no condition, so the player can still try the riddle or give up
/// without items.
/// </summary>
protected	EighthContinentPage	CreatePage_1108()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1108"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-6	)	);	page.AddPageVisitAction(	new	AlterBodyPageVisitAction(	-4	)	);	page.AddOption(	"Try to hack once more?",	"1102"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	);	page.AddOption(	"Bring your crowbar to bear instead?",	"2125"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_CROWBAR	)	);	page.AddOption(	"Try to answer the riddle?",	"1101"	);	page.AddOption(	"Time to call it a day.",	"1106"	);return	page	;	}
/// <summary>
/// Page 1109 adds 1 to "completionist_counter". A second, separate increment happens on 1111 if the
/// player chooses to search.
/// </summary>
protected	EighthContinentPage	CreatePage_1109()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1109"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-4	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"completionist_counter",	1	)	);	page.AddOption(	"Search the contents of the case thoroughly?",	"1111"	);	page.AddOption(	"Leave this strange cargo and be on your way?",	"1112"	);return	page	;	}
/// <summary>
/// This page has a single forced option that returns to 1109, so deferring to the leader only
/// delays opening the case.
/// </summary>
protected	EighthContinentPage	CreatePage_1110()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1110"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-6	)	);	page.AddOption(	"You approach the case and slowly lift the lid yourself...",	"1109"	);return	page	;	}
/// <summary>
/// The only thing registered here is a counter increment. No options are added to the page in this
/// method.
/// </summary>
protected	EighthContinentPage	CreatePage_1111()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1111"	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"completionist_counter",	1	)	);return	page	;	}
/// <summary>
/// The sound path and the two float arguments are passed through unchanged. Every route leaving the
/// case scene comes through this page, and it leads to 1294.
/// </summary>
protected	EighthContinentPage	CreatePage_1112()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1112"	);	page.AddSoundEffect(	"sounds/hack/swamp_buggy_engine_start_and_idle",	0.5f,	1.0f	);	page.AddOption(	"Miles and hours pass by quickly.",	"1294"	);return	page	;	}
/// <summary>
/// This page has one forced option into 1114, the service station room.
/// </summary>
protected	EighthContinentPage	CreatePage_1113()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1113"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	1	)	);	page.AddOption(	"Time to check out the service station.",	"1114"	);return	page	;	}
/// <summary>
/// This page has no visit actions. Both options have no condition, so the room is always enterable,
/// and page 1307 is where the battery is given.
/// </summary>
protected	EighthContinentPage	CreatePage_1114()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1114"	);	page.AddOption(	"Scavenge the room for supplies?",	"1306"	);	page.AddOption(	"Examine the pump controls?",	"1307"	);return	page	;	}
/// <summary>
/// This page is reached from the cupboard options on 1117, 1307 and 1313. It only adds to the
/// completionist counter and gives no options.
/// </summary>
protected	EighthContinentPage	CreatePage_1116()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1116"	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"completionist_counter",	1	)	);return	page	;	}
/// <summary>
/// The two cupboard options are split by visit history. Before 1116 is visited, only the first one
/// shows. After 1116 is visited, the second one shows, but only until 1119 is visited. Once both
/// are visited, only the pump option is left.
/// </summary>
protected	EighthContinentPage	CreatePage_1117()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1117"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	3	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"hacks_won",	1	)	);	page.AddOption(	"Search through the cupboards before you go.",	"1116"	,	new	PageNotVisitedOptionCondition(	"1116"	)	);	page.AddOption(	"Search through the cupboards here once more.",	"1211"	,	new	AndOptionCondition(	new	PageVisitedOptionCondition(	"1116"	)	,	new	PageNotVisitedOptionCondition(	"1119"	)	)	);	page.AddOption(	"Get outside to the pump.",	"1127"	);return	page	;	}
/// <summary>
/// Three options test the same battery item id. If the battery is present, the retry and the plain
/// Eliot choice pass. If it is absent, only the third option's missing check passes, so the player
/// is pushed to 1310.
/// </summary>
protected	EighthContinentPage	CreatePage_1118()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1118"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-6	)	);	page.AddOption(	"Try again?",	"1115"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	);	page.AddOption(	"Let Eliot take over?",	"1310"	,	new	InventoryItemPresentOptionCondition_PlainOptionButton(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	);	page.AddOption(	"With no batteries left, you'll have to let Eliot take over.",	"1310"	,	new	InventoryItemMissingOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	);return	page	;	}
/// <summary>
/// A successful scavenge adds to both "scavenges_won" and "completionist_counter". The second
/// option leads to 1121, where the rubberised cloth is granted.
/// </summary>
protected	EighthContinentPage	CreatePage_1119()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1119"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	3	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"scavenges_won",	1	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"completionist_counter",	1	)	);	page.AddOption(	"Reclaim the padding?",	"1314"	);	page.AddOption(	"Rip off the cover?",	"1121"	);return	page	;	}
/// <summary>
/// The pump option shows once either 1313 or 1117 has been visited. The three hack options each
/// require that both of those pages are still unvisited, and they are split by battery present,
/// plain battery present, or battery missing. For example, after winning the fight on 1313, only
/// "Carry on?" and the pump option remain.
/// </summary>
protected	EighthContinentPage	CreatePage_1120()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1120"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-5	)	);	page.AddPageVisitAction(	new	AlterBodyPageVisitAction(	-5	)	);	page.AddOption(	"Carry on?",	"1211"	);	page.AddOption(	"Time to get to that petrol pump.",	"1127"	,	new	OrOptionCondition(	new	PageVisitedOptionCondition(	"1313"	)	,	new	PageVisitedOptionCondition(	"1117"	)	)	);	page.AddOption(	"Time to hack that sub pump system.",	"1115"	,	new	AndOptionCondition(	new	PageNotVisitedOptionCondition(	"1313"	)	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	,	new	PageNotVisitedOptionCondition(	"1117"	)	)	);	page.AddOption(	"Ask Eliot to hack the sub pump system?",	"1310"	,	new	AndOptionCondition(	new	PageNotVisitedOptionCondition(	"1313"	)	,	new	InventoryItemPresentOptionCondition_PlainOptionButton(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	,	new	PageNotVisitedOptionCondition(	"1117"	)	)	);	page.AddOption(	"With no batteries, you'll have to ask Eliot to hack the pump system.",	"1310"	,	new	AndOptionCondition(	new	PageNotVisitedOptionCondition(	"1313"	)	,	new	InventoryItemMissingOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	,	new	PageNotVisitedOptionCondition(	"1117"	)	)	);return	page	;	}
/// <summary>
/// This page grants the cloth on visit. It then repeats the same four gated options as 1120, using
/// the same 1313/1117 and battery tests, so either page leads on in the same way.
/// </summary>
protected	EighthContinentPage	CreatePage_1121()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1121"	);	page.AddPageVisitAction(	new	AddInventoryItemPageVisitAction(	EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH	)	);	page.AddOption(	"Time to get to that petrol pump.",	"1127"	,	new	OrOptionCondition(	new	PageVisitedOptionCondition(	"1313"	)	,	new	PageVisitedOptionCondition(	"1117"	)	)	);	page.AddOption(	"Time to hack that sub pump system.",	"1115"	,	new	AndOptionCondition(	new	PageNotVisitedOptionCondition(	"1313"	)	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	,	new	PageNotVisitedOptionCondition(	"1117"	)	)	);	page.AddOption(	"Let Eliot hack the sub pump system?",	"1310"	,	new	AndOptionCondition(	new	PageNotVisitedOptionCondition(	"1313"	)	,	new	InventoryItemPresentOptionCondition_PlainOptionButton(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	,	new	PageNotVisitedOptionCondition(	"1117"	)	)	);	page.AddOption(	"With no batteries, you'll have to ask Eliot to hack the pump system.",	"1310"	,	new	AndOptionCondition(	new	PageNotVisitedOptionCondition(	"1313"	)	,	new	InventoryItemMissingOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	,	new	PageNotVisitedOptionCondition(	"1117"	)	)	);return	page	;	}
/// <summary>
/// The cloth and gloves options depend on inventory. "Ask Eliot" has no condition and serves as the
/// fallback.
/// </summary>
protected	EighthContinentPage	CreatePage_1122()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1122"	);	page.AddOption(	"Use the rubberised cloth you've got?",	"1123"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH	)	);	page.AddOption(	"Use one of the sturdy gloves.",	"1125"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES	)	);	page.AddOption(	"Ask Eliot to help instead.",	"1124"	);return	page	;	}
/// <summary>
/// Using the cloth removes it without a count argument. Compare page 1125, which passes a count of
/// 1 for the gloves item.
/// </summary>
protected	EighthContinentPage	CreatePage_1123()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1123"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	2	)	);	page.AddPageVisitAction(	new	RemoveInventoryItemPageVisitAction(	EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH	)	);	page.AddOption(	"Continue.",	"1315"	);return	page	;	}
/// <summary>
/// This page has one forced option into 1126.
/// </summary>
protected	EighthContinentPage	CreatePage_1124()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1124"	);	page.AddOption(	"A scrabbling sound comes from amid the nearby rubble.",	"1126"	);return	page	;	}
/// <summary>
/// The count of 1 passed with the gloves item matches the "one of the sturdy gloves" wording. Both
/// item routes continue to 1315.
/// </summary>
protected	EighthContinentPage	CreatePage_1125()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1125"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-6	)	);	page.AddPageVisitAction(	new	RemoveInventoryItemPageVisitAction(	EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES	,	1	)	);	page.AddOption(	"Continue.",	"1315"	);return	page	;	}
/// <summary>
/// This page pairs a mind death page id of "2038" with an AlterMindPageVisitAction of -8. It is the
/// only page in this group that sets a mind death target.
/// </summary>
protected	EighthContinentPage	CreatePage_1126()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1126"	);	page.SetMindDeathPageId(	"2038"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-8	)	);	page.AddOption(	"Continue.",	"1321"	);return	page	;	}
/// <summary>
/// This is the pump entry point. The cloth option goes straight to 1123, while the gloves option
/// goes to 1122 first for the choice of item. "Ask Eliot" has no condition.
/// </summary>
protected	EighthContinentPage	CreatePage_1127()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1127"	);	page.AddOption(	"Use the rubberised cloth you've got?",	"1123"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_RUBBERISED_CLOTH	)	);	page.AddOption(	"Use your sturdy gloves somehow?",	"1122"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES	)	);	page.AddOption(	"Ask Eliot to help.",	"1124"	);return	page	;	}
/// <summary>
/// On one visit this page grants an item and the "eye_poke" combat card with argument -1, and bumps
/// two counters. It then joins the common exit through 1112.
/// </summary>
protected	EighthContinentPage	CreatePage_1128()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1128"	);	page.AddPageVisitAction(	new	AddInventoryItemPageVisitAction(	EighthContinentInventoryItemFactory.ITEM_ID_SILVERFISH_BRAIN	)	);	page.AddPageVisitAction(	new	AddCombatCardPageVisitAction(	"eye_poke",	-1	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"scavenges_won",	1	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"completionist_counter",	1	)	);	page.AddOption(	"Eliot starts up the engine once again.",	"1112"	);return	page	;	}
/// <summary>
/// The player can search the case again, which goes to 1210, or leave through the shared 1112 exit.
/// </summary>
protected	EighthContinentPage	CreatePage_1129()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1129"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-5	)	);	page.AddOption(	"Search the contents of the case again?",	"1210"	);	page.AddOption(	"Leave this strange cargo and be on your way?",	"1112"	);return	page	;	}
/// <summary>
/// These are the opening dialogue choices, all without conditions. The follow-up hubs 1174 and 1175
/// use not-visited conditions so that questions already asked drop out.
/// </summary>
protected	EighthContinentPage	CreatePage_1131()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1131"	);	page.AddOption(	"\"Perhaps my family was let in though?\"",	"2084"	);	page.AddOption(	"\"Are they building up an army to take on the bugs?\"",	"1174"	);	page.AddOption(	"\"Why are you so desperate to join them?\"",	"1175"	);return	page	;	}
/// <summary>
/// This page has one forced option leading to the chapter opening on 1133.
/// </summary>
protected	EighthContinentPage	CreatePage_1132()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1132"	);	page.AddOption(	"Silhouettes of people and of tents...",	"1133"	);return	page	;	}
/// <summary>
/// This page is a chapter start. It sets checkpointName, shows a popup whose "\n" puts the subtitle
/// on a second line, plays a sound, and sets the "ch_3" flag on visit.
/// </summary>
protected	EighthContinentPage	CreatePage_1133()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1133"	);	page.checkpointName	=	"Chapter 3";	page.SetPopupMessage(	"Chapter 3:\nOutsiders"	);	page.AddSoundEffect(	"sounds/glory_and_wind",	0.0f,	1.0f	);	page.AddPageVisitAction(	new	SetFlagPageVisitAction(	"ch_3"	)	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-6	)	);	page.AddOption(	"Slowly, one of the party turns and faces you both.",	"1134"	);return	page	;	}
/// <summary>
/// This page has one forced option into the 1131 dialogue.
/// </summary>
protected	EighthContinentPage	CreatePage_1134()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1134"	);	page.AddOption(	"You ask her to explain herself.",	"1131"	);return	page	;	}
/// <summary>
/// The body death target "2039" is set before the -25 body change. The target id "087" is a string,
/// so the leading zero is part of the id and must match exactly.
/// </summary>
protected	EighthContinentPage	CreatePage_1135()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1135"	);	page.SetBodyDeathPageId(	"2039"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-7	)	);	page.AddPageVisitAction(	new	AlterBodyPageVisitAction(	-25	)	);	page.AddOption(	"In the morning, you head off again to approach the city at last.",	"087"	);return	page	;	}
/// <summary>
/// This page and 1153 offer the same two choices. They differ only in mind change: +1 here and -5
/// there.
/// </summary>
protected	EighthContinentPage	CreatePage_1152()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1152"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	1	)	);	page.AddOption(	"Get onto the trike as soon as you can and get going?",	"1154"	);	page.AddOption(	"Wait and see what happens?",	"1155"	);return	page	;	}
/// <summary>
/// This page offers the same options as 1152 with a -5 mind change.
/// </summary>
protected	EighthContinentPage	CreatePage_1153()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1153"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-5	)	);	page.AddOption(	"Get onto the trike as soon as you can and get going?",	"1154"	);	page.AddOption(	"Wait and see what happens?",	"1155"	);return	page	;	}
/// <summary>
/// The engine sound is played again here. The two shouted choices lead to different outcomes: the
/// fight on 1156 or the swerve on 1159.
/// </summary>
protected	EighthContinentPage	CreatePage_1154()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1154"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-6	)	);	page.AddSoundEffect(	"sounds/hack/swamp_buggy_engine_start_and_idle",	0.5f,	1.0f	);	page.AddOption(	"Shout, \"Run them over!\"",	"1156"	);	page.AddOption(	"Shout, \"Swerve around them!\"",	"1159"	);return	page	;	}
/// <summary>
/// This page sets a body death target of "2036" with a -8 body change. It then forces the player
/// into the fight on 1157.
/// </summary>
protected	EighthContinentPage	CreatePage_1155()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1155"	);	page.SetBodyDeathPageId(	"2036"	);	page.AddPageVisitAction(	new	AlterBodyPageVisitAction(	-8	)	);	page.AddOption(	"You must fight this creature off!",	"1157"	);return	page	;	}
/// <summary>
/// This page has one forced option into the joint fight on 1207.
/// </summary>
protected	EighthContinentPage	CreatePage_1156()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1156"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	2	)	);	page.AddOption(	"You must fight them together!",	"1207"	);return	page	;	}
/// <summary>
/// Winning adds 1 to "fights_won". The only exit loops back to 1154, so the run-over or swerve
/// choice comes up again.
/// </summary>
protected	EighthContinentPage	CreatePage_1158()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1158"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	3	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"fights_won",	1	)	);	page.AddOption(	"You leap on board!",	"1154"	);return	page	;	}
/// <summary>
/// The swerve route reaches 1209 without a fight. Because of that, it does not touch "fights_won",
/// unlike 1208.
/// </summary>
protected	EighthContinentPage	CreatePage_1159()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1159"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	3	)	);	page.AddOption(	"You've made it!",	"1209"	);return	page	;	}
/// <summary>
/// This is a dialogue hub. Each question hides itself once its target page has been visited. The
/// baby and family follow-ups need 2084 to be visited first, and the insects question needs 1209,
/// the container scene. "Talk to Eliot" appears only after both 2085 and 2086 have been visited,
/// which is the way out of the hub.
/// </summary>
protected	EighthContinentPage	CreatePage_1174()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1174"	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"completionist_counter",	1	)	);	page.AddOption(	"\"Perhaps my family was let in though?\"",	"2084"	,	new	PageNotVisitedOptionCondition(	"2084"	)	);	page.AddOption(	"\"Is that why you want in?\"",	"1175"	,	new	PageNotVisitedOptionCondition(	"1175"	)	);	page.AddOption(	"\"Would they take a baby though? Just a baby?\"",	"2086"	,	new	AndOptionCondition(	new	PageVisitedOptionCondition(	"2084"	)	,	new	PageNotVisitedOptionCondition(	"2086"	)	)	);	page.AddOption(	"\"Perhaps my family is here after all, in your camp?\"",	"2085"	,	new	AndOptionCondition(	new	PageVisitedOptionCondition(	"2084"	)	,	new	PageNotVisitedOptionCondition(	"2085"	)	)	);	page.AddOption(	"\"Is it them who've been releasing those insects out into the wastes?\"",	"2213"	,	new	AndOptionCondition(	new	PageVisitedOptionCondition(	"1209"	)	,	new	PageNotVisitedOptionCondition(	"2213"	)	)	);	page.AddOption(	"Talk to Eliot about what to do.",	"1176"	,	new	AndOptionCondition(	new	PageVisitedOptionCondition(	"2085"	)	,	new	PageVisitedOptionCondition(	"2086"	)	)	);return	page	;	}
/// <summary>
/// This hub uses the same gating rules as 1174. It adds a not-yet-visited option back to 1174 and
/// one to 1175 itself, so the two hubs can lead into each other.
/// </summary>
protected	EighthContinentPage	CreatePage_1175()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1175"	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"completionist_counter",	1	)	);	page.AddOption(	"\"Perhaps my family was let in?\"",	"2084"	,	new	PageNotVisitedOptionCondition(	"2084"	)	);	page.AddOption(	"\"Are they building up an army to take on the bugs?\"",	"1174"	,	new	PageNotVisitedOptionCondition(	"1174"	)	);	page.AddOption(	"\"Then why are you so desperate to join such a civilisation?\"",	"1175"	,	new	PageNotVisitedOptionCondition(	"1175"	)	);	page.AddOption(	"\"Would they take a baby though? Just a baby?\"",	"2086"	,	new	AndOptionCondition(	new	PageVisitedOptionCondition(	"2084"	)	,	new	PageNotVisitedOptionCondition(	"2086"	)	)	);	page.AddOption(	"\"Perhaps my family is here after all, in your camp?\"",	"2085"	,	new	AndOptionCondition(	new	PageVisitedOptionCondition(	"2084"	)	,	new	PageNotVisitedOptionCondition(	"2085"	)	)	);	page.AddOption(	"\"Is it them who've been releasing those insects out into the wastes?\"",	"2213"	,	new	AndOptionCondition(	new	PageVisitedOptionCondition(	"1209"	)	,	new	PageNotVisitedOptionCondition(	"2213"	)	)	);	page.AddOption(	"Talk to Eliot about what to do.",	"1176"	,	new	AndOptionCondition(	new	PageVisitedOptionCondition(	"2085"	)	,	new	PageVisitedOptionCondition(	"2086"	)	)	);return	page	;	}
/// <summary>
/// These two choices are mirror images: searching the camp goes to 2088, and entering The Chasm
/// goes to 2087.
/// </summary>
protected	EighthContinentPage	CreatePage_1176()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1176"	);	page.AddOption(	"\"I'll search here then. You get inside The Chasm.\"",	"2088"	);	page.AddOption(	"\"I'll infiltrate The Chasm. You can ask around here?\"",	"2087"	);return	page	;	}
/// <summary>
/// Each stat pair splits on a single threshold. Mind more than 24 and mind less than 25 are
/// exclusive under strict comparisons: a mind of 25 gets the first line, and 24 gets the second.
/// Body uses 39 and 40 in the same way, matching the [Body 40] labels. When changing a threshold,
/// keep both numbers of the pair in step.
/// </summary>
protected	EighthContinentPage	CreatePage_1206()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1206"	);	page.AddOption(	"[Mind 25] \"Anything's worth a go, right?!\" ",	"1078", 	new	MindMoreThanOptionCondition(	24	)	);	page.AddOption(	"[Mind 25] \"That thing looks lethal. I'd rather crawl.\"",	"1079", 	new	MindLessThanOptionCondition(	25	)	);	page.AddOption(	"[Body 40] \"What do we need that for? It's a lovely day for a stroll!\"",	"2123", 	new	BodyMoreThanOptionCondition(	39	)	);	page.AddOption(	"[Body 40] \"Phew. I just can't take another day of walking.\"",	"2122", 	new	BodyLessThanOptionCondition(	40	)	);return	page	;	}
/// <summary>
/// This page increments "fights_won" and then joins the swerve route at 1209.
/// </summary>
protected	EighthContinentPage	CreatePage_1208()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1208"	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"fights_won",	1	)	);	page.AddOption(	"You've made it!",	"1209"	);return	page	;	}
/// <summary>
/// This page offers the container choice. Page 1216 offers the same two options, 2116 and 2117.
/// </summary>
protected	EighthContinentPage	CreatePage_1209()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1209"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	1	)	);	page.AddOption(	"Look inside the shipping container?",	"2116"	);	page.AddOption(	"Keep driving?",	"2117"	);return	page	;	}
/// <summary>
/// This page lowers body by 5 and then continues to page "119".
/// </summary>
protected	EighthContinentPage	CreatePage_1214()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1214"	);	page.AddPageVisitAction(	new	AlterBodyPageVisitAction(	-5	)	);	page.AddOption(	"Continue.",	"119"	);return	page	;	}
/// <summary>
/// The sewer option has no condition. The window option appears only when the sturdy gloves item is
/// present.
/// </summary>
protected	EighthContinentPage	CreatePage_1215()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1215"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-5	)	);	page.AddOption(	"You clamber towards the sewer entrance, before you're caught!",	"115"	);	page.AddOption(	"Or will you try and go in through the window anyway?",	"1216"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_STURDY_GLOVES	)	);return	page	;	}
/// <summary>
/// Taking the window route lowers both mind and body by 5. The page then offers the same options as
/// 1209.
/// </summary>
protected	EighthContinentPage	CreatePage_1216()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1216"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-5	)	);	page.AddPageVisitAction(	new	AlterBodyPageVisitAction(	-5	)	);	page.AddOption(	"Look inside the shipping container?",	"2116"	);	page.AddOption(	"Keep driving?",	"2117"	);return	page	;	}
/// <summary>
/// This page raises both mind and body by 3 before the forced option to "039". That id is also a
/// leading-zero string.
/// </summary>
protected	EighthContinentPage	CreatePage_1217()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1217"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	3	)	);	page.AddPageVisitAction(	new	AlterBodyPageVisitAction(	3	)	);	page.AddOption(	"You let yourself sleep.",	"039"	);return	page	;	}
/// <summary>
/// This is an ending page. It sets the "the_end" flag, switches to a looping music resource, and
/// links to the non-numeric page id "stats_and_achievements".
/// </summary>
protected	EighthContinentPage	CreatePage_1218()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1218"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	1	)	);	page.AddPageVisitAction(	new	SetFlagPageVisitAction(	"the_end"	)	);	page.SetLoopSoundResourceId(	"sounds/music/Sample_Game_Music_(Alex_Example_2)"	);	page.AddOption(	"View stats and achievements.",	"stats_and_achievements"	);return	page	;	}
/// <summary>
/// This page opens the epilogue. It shows a popup, plays the same sound as the chapter opening on
/// 1133, and sets the "epilogue" flag.
/// </summary>
protected	EighthContinentPage	CreatePage_1250()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1250"	);	page.SetPopupMessage(	"Epilogue"	);	page.AddSoundEffect(	"sounds/glory_and_wind",	0.0f,	1.0f	);	page.AddPageVisitAction(	new	SetFlagPageVisitAction(	"epilogue"	)	);	page.AddOption(	"You press on to the encampment.",	"556"	);return	page	;	}
/// <summary>
/// Both items are granted on visit. The two theory lines are split by mind more than 39 versus less
/// than 40, and both are hidden once either 554 or 555 has been visited. After that, only the 2202
/// option, gated by an Or of those visits, remains.
/// </summary>
protected	EighthContinentPage	CreatePage_1251()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1251"	);	page.AddPageVisitAction(	new	AddInventoryItemPageVisitAction(	EighthContinentInventoryItemFactory.ITEM_ID_BLANKET	)	);	page.AddPageVisitAction(	new	AddInventoryItemPageVisitAction(	EighthContinentInventoryItemFactory.ITEM_ID_AERIAL_PHOTO	)	);	page.AddOption(	"[Mind 40] \"And as for why they took my brother: I have a theory.\"",	"554"	,	new	AndOptionCondition(	new	MindMoreThanOptionCondition(	39	)	,	new	PageNotVisitedOptionCondition(	"554"	)	,	new	PageNotVisitedOptionCondition(	"555"	)	)	);	page.AddOption(	"[Mind 40] \"But as for why they took my brother, that still makes no sense...\"",	"555"	,	new	AndOptionCondition(	new	MindLessThanOptionCondition(	40	)	,	new	PageNotVisitedOptionCondition(	"554"	)	,	new	PageNotVisitedOptionCondition(	"555"	)	)	);	page.AddOption(	"\"Which means there's no time to waste!\"",	"2202"	,	new	OrOptionCondition(	new	PageVisitedOptionCondition(	"554"	)	,	new	PageVisitedOptionCondition(	"555"	)	)	);return	page	;	}
/// <summary>
/// The first option is wrapped in an explicit Option object rather than passed as separate
/// arguments. Cash more than 14 admits a cash value of 15 or more, which matches the "15 Hack" bag.
/// The last option has no condition, so the page always has at least one choice; it leads to 430,
/// the same target as the admitted-copy offer.
/// </summary>
protected	EighthContinentPage	CreatePage_1282()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1282"	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"socialite_counter",	1	)	);	page.AddOption(	new	Option(	"A bag of 15 Hack?",	"427",	new	CashMoreThanOptionCondition(	14	)	)	);	page.AddOption(	"The original, not to mention stolen, copy of the Militant Imperative?",	"428"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE	)	);	page.AddOption(	"The copy of the Militant Imperative, claiming it is the original?",	"429"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE_COPY	)	);	page.AddOption(	"The replica copy of the Militant Imperative, but admitting that it's only a copy?",	"430"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE_COPY	)	);	page.AddOption(	"The Rock Melter?",	"431"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER	)	);	page.AddOption(	"A bottle of whiskey?",	"432"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_WHISKEY	)	);	page.AddOption(	"Will you ask her to suggest an item herself?",	"430"	);return	page	;	}
/// <summary>
/// A won hack adds to both "hacks_won" and "completionist_counter". The two options are printing,
/// which goes to 286, or leaving through 1288.
/// </summary>
protected	EighthContinentPage	CreatePage_1286()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1286"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	2	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"hacks_won",	1	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"completionist_counter",	1	)	);	page.AddOption(	"Hit print?",	"286"	);	page.AddOption(	"Get out of here before you're caught?",	"1288"	);return	page	;	}
/// <summary>
/// This page lowers mind by 4 and then continues to page "210".
/// </summary>
protected	EighthContinentPage	CreatePage_1288()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1288"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-4	)	);	page.AddOption(	"Onwards and upwards... or downwards.",	"210"	);return	page	;	}
/// <summary>
/// This is the hub for the service station area. It has three options without conditions: the pump,
/// the station room, and the cabin at "030".
/// </summary>
protected	EighthContinentPage	CreatePage_1294()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1294"	);	page.AddOption(	"Check out the pump?",	"1113"	);	page.AddOption(	"Look inside what's left of the service station?",	"1114"	);	page.AddOption(	"Examine the cabin that stands across the street?",	"030"	);return	page	;	}
/// <summary>
/// This page only adds to the completionist counter and registers no options.
/// </summary>
protected	EighthContinentPage	CreatePage_1306()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1306"	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"completionist_counter",	1	)	);return	page	;	}
/// <summary>
/// The battery is granted on visit, and the options then test for that same item id. If the battery
/// is present, the hack at 1115 is offered. If it is missing, the player is sent to Eliot at 1310.
/// The cupboard option has no condition.
/// </summary>
protected	EighthContinentPage	CreatePage_1307()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1307"	);	page.AddPageVisitAction(	new	AddInventoryItemPageVisitAction(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	);	page.AddOption(	"Hack the sub pump system.",	"1115"	,	new	InventoryItemPresentOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	);	page.AddOption(	"What did you do with the battery?! You'll have to ask Eliot to hack the pump system.",	"1310"	,	new	InventoryItemMissingOptionCondition(	EighthContinentInventoryItemFactory.ITEM_ID_BATTERY	)	);	page.AddOption(	"Search through the cupboards behind the desk first.",	"1116"	);return	page	;	}
/// <summary>
/// This page grants the "blindside" combat card with argument -1 and bumps two counters. Its only
/// exit leads on to the pump controls at 1307.
/// </summary>
protected	EighthContinentPage	CreatePage_1308()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1308"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	1	)	);	page.AddPageVisitAction(	new	AddCombatCardPageVisitAction(	"blindside",	-1	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"scavenges_won",	1	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"completionist_counter",	1	)	);	page.AddOption(	"You examine the pump controls.",	"1307"	);return	page	;	}
/// <summary>
/// After a failed scavenge, the player can retry through "086" or give up and go to 1307, where the
/// battery is granted.
/// </summary>
protected	EighthContinentPage	CreatePage_1309()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1309"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	-4	)	);	page.AddOption(	"Scavenge again?",	"086"	);	page.AddOption(	"Forget it, and examine the pump controls?",	"1307"	);return	page	;	}
/// <summary>
/// Every Eliot hack option in this group lands here. This page has one forced option into the fight
/// at 1312.
/// </summary>
protected	EighthContinentPage	CreatePage_1310()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1310"	);	page.AddOption(	"Fight!",	"1312"	);return	page	;	}
/// <summary>
/// Winning the fight adds to "fights_won". Visiting 1313 is what the pump option on 1120 and 1121
/// checks for. The cupboard options use the same 1116/1119 visit split as 1117, but the pump option
/// is listed first.
/// </summary>
protected	EighthContinentPage	CreatePage_1313()	{								EighthContinentPage	page	=	new	EighthContinentPage(	"1313"	);	page.AddPageVisitAction(	new	AlterMindPageVisitAction(	1	)	);	page.AddPageVisitAction(	new	AddToCounterPageVisitAction(	"fights_won",	1	)	);	page.AddOption(	"Get outside to the pump.",	"1127"	);	page.AddOption(	"Search through the cupboards before you go.",	"1116"	,	new	PageNotVisitedOptionCondition(	"1116"	)	);	page.AddOption(	"Search through the cupboards here once more.",	"1211"	,	new	AndOptionCondition(	new	PageVisitedOptionCondition(	"1116"	)	,	new	PageNotVisitedOptionCondition(	"1119"	)	)	);return	page	;	}}
