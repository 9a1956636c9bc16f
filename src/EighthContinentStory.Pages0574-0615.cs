/*
 * Builds a run of story pages for EighthContinentStory, one factory method per page, each
 * returning an EighthContinentPage whose id is the string in its name. A page bundles visit
 * actions (mind and body changes, counter increments, inventory adds and removes, a chapter flag),
 * sound effects, death-page ids and options that point at other page ids. Each option's visibility
 * depends on conditions that read shared story state: which pages were visited, named counters,
 * cash and inventory, combined with And and Or. Many options come in pairs or triples whose
 * conditions are complementary, so that one target is picked from that state.
 */
using System.Linq;
using UnityEngine;


public partial class EighthContinentStory : Story
{
    /// <summary>
    /// Offers three follow-up questions. Each of the first two hides itself once its own target
    /// page has been visited, and the third appears only after both are visited. Trace: nothing
    /// visited gives 572 and 573; after 572 only 573 shows; after both, 576 is the sole choice.
    /// </summary>
    protected EighthContinentPage CreatePage_574()
    {
        var page = new EighthContinentPage("574");
        page.AddPageVisitAction(new AlterMindPageVisitAction(4));
        // Guarded by the page it leads to, so the question cannot be asked twice once 572 is in
        // the visit history.
        page.AddOption("\"Who kidnapped my brother in the first place?\"", "572",
            new PageNotVisitedOptionCondition("572")
        );
        page.AddOption("\"Were my parents also imprisoned here?\"", "573",
            new PageNotVisitedOptionCondition("573")
        );
        // The And needs both earlier answers heard; with either page unvisited this option stays
        // hidden.
        page.AddOption("\"But why were my brother and parents separated?\"", "576",
            new AndOptionCondition(new PageVisitedOptionCondition("572"), new PageVisitedOptionCondition("573"))
        );
        return page;
    }
    /// <summary>
    /// Same question set as page 574, plus an entry back to 574 that depends only on page 528
    /// having been visited. That entry is not hidden after use, so it can still appear when the
    /// other three are gone.
    /// </summary>
    protected EighthContinentPage CreatePage_575()
    {
        var page = new EighthContinentPage("575");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        // Only this option is tied to 528; the rest use the same visit guards as page 574, so
        // history shared between the two pages hides questions on both.
        page.AddOption("\"Well, I already know that the people came here in Hazmat suits.\"", "574",
            new PageVisitedOptionCondition("528")
        );
        page.AddOption("\"Will you at least tell me who kidnapped my brother in the first place?\"", "572",
            new PageNotVisitedOptionCondition("572")
        );
        page.AddOption("\"Were my parents also imprisoned here?\"", "573",
            new PageNotVisitedOptionCondition("573")
        );
        page.AddOption("\"Why were my brother and parents separated then?\"", "576",
            new AndOptionCondition(new PageVisitedOptionCondition("572"), new PageVisitedOptionCondition("573"))
        );
        return page;
    }
    /// <summary>
    /// Single unconditional exit to 447, reached only once both 572 and 573 have been visited.
    /// </summary>
    protected EighthContinentPage CreatePage_576()
    {
        var page = new EighthContinentPage("576");
        page.AddOption("Time to find your brother.", "447");
        return page;
    }

    /// <summary>
    /// Chooses one of six targets from two counters and whether page 231 was visited. met_graham at
    /// 0 or above 0 splits the Graham branches. avoid_graham is consulted only when met_graham is
    /// positive. Page 231 splits the Harris branches. Trace: met_graham 2, avoid_graham 0, 231
    /// unvisited gives 449; met_graham 2, avoid_graham 1, 231 visited gives 1948.
    /// </summary>
    protected EighthContinentPage CreatePage_577()
    {
        var page = new EighthContinentPage("577");
        // met_graham at 0 with 231 unvisited; avoid_graham is not checked here, so any value of it
        // leads to 448.
        page.AddOption(
            "Dr Graham's face seems familiar, perhaps someone you saw in the crowd earlier in the day, but you know that you have met neither of these people before...",
            "448",
            new AndOptionCondition(
                new CounterEqualToOptionCondition("met_graham", 0),
                new PageNotVisitedOptionCondition("231")
            )
        );
        // This and the next option share the same text and differ only in whether avoid_graham is
        // 0 or above 0, routing to 449 or 1947.
        page.AddOption(
            "You recognise Dr Graham immediately, but don't know Brigadier Harris...", "449",
            new AndOptionCondition(
                new CounterMoreThanOptionCondition("met_graham", 0),
                new CounterEqualToOptionCondition("avoid_graham", 0),
                new PageNotVisitedOptionCondition("231")
            )
        );
        page.AddOption(
            "You recognise Dr Graham immediately, but don't know Brigadier Harris...", "1947",
            new AndOptionCondition(
                new CounterMoreThanOptionCondition("met_graham", 0),
                new CounterMoreThanOptionCondition("avoid_graham", 0),
                new PageNotVisitedOptionCondition("231")
            )
        );
        // As with 448, only met_graham at 0 matters on the Graham side, here combined with 231
        // visited.
        page.AddOption(
            "You know Brigadier Harris from your meeting in 'Bar Rax', but you've never met Dr Graham...", "450",
            new AndOptionCondition(
                new CounterEqualToOptionCondition("met_graham", 0),
                new PageVisitedOptionCondition("231")
            )
        );
        // Mirrors the 449/1947 split for the case where 231 was visited: avoid_graham at 0 leads
        // to 451, above 0 to 1948.
        page.AddOption(
            "Both Harris and Graham you've seen within the space of a couple of hours, and here they are now, breathing the same air...",
            "451",
            new AndOptionCondition(
                new CounterMoreThanOptionCondition("met_graham", 0),
                new CounterEqualToOptionCondition("avoid_graham", 0),
                new PageVisitedOptionCondition("231")
            )
        );
        page.AddOption(
            "Both Harris and Graham you've seen within the space of a couple of hours, and here they are now, breathing the same air...",
            "1948",
            new AndOptionCondition(
                new CounterMoreThanOptionCondition("met_graham", 0),
                new CounterMoreThanOptionCondition("avoid_graham", 0),
                new PageVisitedOptionCondition("231")
            )
        );
        return page;
    }
    /// <summary>
    /// Navigation hub whose options depend on which lock route has been taken. Pages 070, 2206 and
    /// 2207 act as a group: if none of them has been visited, hacking is offered; if any of them
    /// has, the lift route opens instead. Page 384 unlocks the upper-floor options. Page 580
    /// repeats every option here except the door at 402.
    /// </summary>
    protected EighthContinentPage CreatePage_579()
    {
        var page = new EighthContinentPage("579");
        page.AddPageVisitAction(new AlterMindPageVisitAction(1));
        // Hidden once 402 is visited; this is the one option page 580 lacks.
        page.AddOption("You can examine the door nearby now.", "402",
            new PageNotVisitedOptionCondition("402")
        );
        // Needs a battery and none of 389, 070, 2206 or 2207 visited. Visiting any of them removes
        // the hack choice, and that same visit to 070, 2206 or 2207 is what enables the lift
        // options below.
        page.AddOption("You could try hacking the electronic door lock that's one level up?", "383",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("389"),
                new PageNotVisitedOptionCondition("070"),
                new PageNotVisitedOptionCondition("2206"),
                new PageNotVisitedOptionCondition("2207"),
                new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)
            )
        );
        // The lift options share text and both need one of 070, 2206 or 2207 visited. They split
        // on 202: with 202 already visited the player goes to 210, otherwise to 202 first.
        page.AddOption("You will return to the ground floor, and go through the open door to the lift.", "210",
            new AndOptionCondition(
                new PageVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );
        page.AddOption("You will return to the ground floor, and go through the open door to the lift.", "202",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );
        // Hidden after 384 is visited, and 384 being visited is exactly what the three options
        // below require, so the staircase choice hands over to them.
        page.AddOption("Or you could get out of here, climb the staircase up several floors?", "384",
            new PageNotVisitedOptionCondition("384")
        );
        // Needs 384 visited and the Rock Melter held. It is never hidden by its own visit, so it
        // keeps appearing while both hold.
        page.AddOption("You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.",
            "396",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER)
            )
        );
        // This and the next option both need 384 visited and split on 232. Each is hidden once its
        // own target is visited; after that, nothing replaces it for the same 232 state.
        page.AddOption("Will you head back up several floors and go through the unlocked door?", "386",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("386"),
                new PageVisitedOptionCondition("232")
            )
        );
        page.AddOption("Will you head back up several floors and go through the unlocked door?", "387",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("387"),
                new PageNotVisitedOptionCondition("232")
            )
        );
        return page;
    }
    /// <summary>
    /// Same options and conditions as page 579 without the 402 door option, and with a mind change
    /// of -7 instead of +1. Edits to the routing here usually need to be repeated on 579 to keep
    /// the two pages in step.
    /// </summary>
    protected EighthContinentPage CreatePage_580()
    {
        var page = new EighthContinentPage("580");
        // Negative amount, so visiting this page lowers mind while 579 raises it.
        page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
        page.AddOption("You could try hacking the electronic door lock that's one level up?", "383",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("389"),
                new PageNotVisitedOptionCondition("070"),
                new PageNotVisitedOptionCondition("2206"),
                new PageNotVisitedOptionCondition("2207"),
                new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY)
            )
        );
        page.AddOption("You will return to the ground floor, and go through the open door to the lift.", "210",
            new AndOptionCondition(
                new PageVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );
        page.AddOption("You will return to the ground floor, and go through the open door to the lift.", "202",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );
        page.AddOption("Or you could get out of here, climb the staircase up several floors?", "384",
            new PageNotVisitedOptionCondition("384")
        );
        page.AddOption("You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.",
            "396",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER)
            )
        );
        page.AddOption("Will you head back up several floors and go through the unlocked door?", "386",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("386"),
                new PageVisitedOptionCondition("232")
            )
        );
        page.AddOption("Will you head back up several floors and go through the unlocked door?", "387",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("387"),
                new PageNotVisitedOptionCondition("232")
            )
        );
        return page;
    }
    /// <summary>
    /// Single unconditional exit to 567.
    /// </summary>
    protected EighthContinentPage CreatePage_581()
    {
        var page = new EighthContinentPage("581");
        page.AddOption("You feel safer already.", "567");
        return page;
    }
    /// <summary>
    /// Grades the player from three counters, harris, graham and both, leading to 477 for a fixed
    /// view or 475 for an adaptive one. Trace: harris 2, graham 0, both 0 matches only the first
    /// option. harris 0, graham 0, both 3 matches only the middle-ground option. harris 1, graham
    /// 1, both 1 matches all three adaptive options, which all go to 475.
    /// </summary>
    protected EighthContinentPage CreatePage_582()
    {
        var page = new EighthContinentPage("582");
        // graham and both both at 0; harris can be any value, including 0.
        page.AddOption(
            "You have never considered any other view but the Brigadier's.",
            "477",
            new AndOptionCondition(
                new CounterEqualToOptionCondition("graham", 0),
                new CounterEqualToOptionCondition("both", 0)
            )
        );
        page.AddOption(
            "You have never considered any other view but the Doctor's.",
            "477",
            new AndOptionCondition(
                new CounterEqualToOptionCondition("harris", 0),
                new CounterEqualToOptionCondition("both", 0)
            )
        );
        // Built through an explicit Option object. It needs both to be at least 2, since MoreThan
        // 1 excludes 1.
        page.AddOption(
            new Option(
                "You have only ever considered the middle ground, never altered your view.",
                "477",
                new AndOptionCondition(
                    new CounterEqualToOptionCondition("harris", 0),
                    new CounterEqualToOptionCondition("graham", 0),
                    new CounterMoreThanOptionCondition("both", 1)
                )
            )
        );
        // The three adaptive options cover the three pairs of counters, harris with both, graham
        // with both, and harris with graham. Any two positive counters are enough to match at
        // least one of them.
        page.AddOption(
            "You have been truly adaptive, listening and responding to each new development.",
            "475",
            new AndOptionCondition(
                new CounterMoreThanOptionCondition("harris", 0),
                new CounterMoreThanOptionCondition("both", 0)
            )
        );
        page.AddOption(
            "You have been truly adaptive, listening and responding to each new development.",
            "475",
            new AndOptionCondition(
                new CounterMoreThanOptionCondition("graham", 0),
                new CounterMoreThanOptionCondition("both", 0)
            )
        );
        page.AddOption(
            "You have been truly adaptive, listening and responding to each new development.",
            "475",
            new AndOptionCondition(
                new CounterMoreThanOptionCondition("harris", 0),
                new CounterMoreThanOptionCondition("graham", 0)
            )
        );
        return page;
    }
    /// <summary>
    /// Plays a three-part buzzer and sets 1968 as the body-death page. It adds no options, so the
    /// options shown in this file never lead the player on from it.
    /// </summary>
    protected EighthContinentPage CreatePage_583()
    {
        var page = new EighthContinentPage("583");
        // This same three-call buzzer block, with the same arguments, is repeated on pages 601,
        // 602, 604, 606, 607 and 608.
        page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
        page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
        page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
        page.SetBodyDeathPageId("1968");
        return page;
    }
    /// <summary>
    /// Offers an encounter with three responses: attack, surrender or bribe. The bribe appears
    /// twice with one text, split on cash at 10. Visiting costs 5 mind and adds one to
    /// socialite_counter.
    /// </summary>
    protected EighthContinentPage CreatePage_584()
    {
        var page = new EighthContinentPage("584");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
        page.AddOption("Attack?", "650");
        page.AddOption("Allow yourself to be taken?", "658");
        // With whole-number cash, MoreThan 9 and LessThan 10 cover every amount without overlap.
        // Trace: cash 10 shows the 648 bribe; cash 9 or 0 shows the 649 bribe.
        page.AddOption(
            new Option("Try bribing the soldier?", "648", new CashMoreThanOptionCondition(9))
        );
        page.AddOption(
            new Option("Try bribing the soldier?", "649",
                new CashLessThanOptionCondition(10)
            )
        );
        return page;
    }
    /// <summary>
    /// Grants the Brigadier's Recommendation and adds one to document_counter on visit. It then
    /// lists exits, only one of which, 619, is unconditional.
    /// </summary>
    protected EighthContinentPage CreatePage_585()
    {
        var page = new EighthContinentPage("585");
        page.AddPageVisitAction(new AlterMindPageVisitAction(3));
        page.AddPageVisitAction(
            new AddInventoryItemPageVisitAction(
                EighthContinentInventoryItemFactory.ITEM_ID_BRIGADIERS_RECOMMENDATION
            )
        );
        page.AddPageVisitAction(new AddToCounterPageVisitAction("document_counter", 1));
        // Needs the Owl Whistle and 609 not yet visited, so the whistle can be blown from here
        // only once.
        page.AddOption("Blow the Owl Whistle.", "609",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("609"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE
                )
            )
        );
        // The explosives and Rock Melter options both lead to 615 and both need 158 visited and
        // 615 unvisited. A player holding both items sees two choices with the same target. Their
        // conditions list the same checks in a different order.
        page.AddOption("Use your explosives to blast your way out from the mines.", "615",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("615"),
                new PageVisitedOptionCondition("158"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES
                )
            )
        );
        // Unconditional, so the page always has at least this exit even with no items.
        page.AddOption("You will head back towards the entrance, with the Recommendation in hand.", "619");
        page.AddOption("Use the Rock Melter to blast your way out the mines.", "615",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("615"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER
                ),
                new PageVisitedOptionCondition("158")
            )
        );
        return page;
    }
    /// <summary>
    /// Pages 586 to 591 follow one pattern: remove one inventory item on visit, raise mind by 3 or
    /// 5, and continue to 077.
    /// </summary>
    protected EighthContinentPage CreatePage_586()
    {
        var page = new EighthContinentPage("586");
        page.AddPageVisitAction(new AlterMindPageVisitAction(3));
        page.AddPageVisitAction(
            new RemoveInventoryItemPageVisitAction(
                EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE
            )
        );
        page.AddOption("Continue.", "077");
        return page;
    }
    protected EighthContinentPage CreatePage_587()
    {
        var page = new EighthContinentPage("587");
        page.AddPageVisitAction(new AlterMindPageVisitAction(3));
        page.AddPageVisitAction(
            new RemoveInventoryItemPageVisitAction(
                EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS
            )
        );
        page.AddOption("Continue.", "077");
        return page;
    }
    /// <summary>
    /// Gives 5 mind, and its removal call is the only one in this group with a second argument.
    /// </summary>
    protected EighthContinentPage CreatePage_588()
    {
        var page = new EighthContinentPage("588");
        page.AddPageVisitAction(new AlterMindPageVisitAction(5));
        // Passes 10 along with the explosives id, unlike the single-argument removals on the
        // sibling pages.
        page.AddPageVisitAction(
            new RemoveInventoryItemPageVisitAction(
                EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES,
                10
            )
        );
        page.AddOption("Continue.", "077");
        return page;
    }
    protected EighthContinentPage CreatePage_589()
    {
        var page = new EighthContinentPage("589");
        page.AddPageVisitAction(new AlterMindPageVisitAction(3));
        page.AddPageVisitAction(
            new RemoveInventoryItemPageVisitAction(
                EighthContinentInventoryItemFactory.ITEM_ID_WHISKEY
            )
        );
        page.AddOption("Continue.", "077");
        return page;
    }
    protected EighthContinentPage CreatePage_590()
    {
        var page = new EighthContinentPage("590");
        page.AddPageVisitAction(new AlterMindPageVisitAction(3));
        page.AddPageVisitAction(
            new RemoveInventoryItemPageVisitAction(
                EighthContinentInventoryItemFactory.ITEM_ID_HANDCUFFS
            )
        );
        page.AddOption("Continue.", "077");
        return page;
    }
    protected EighthContinentPage CreatePage_591()
    {
        var page = new EighthContinentPage("591");
        page.AddPageVisitAction(new AlterMindPageVisitAction(5));
        page.AddPageVisitAction(
            new RemoveInventoryItemPageVisitAction(
                EighthContinentInventoryItemFactory.ITEM_ID_DR_GRAHAM_PAMPHLET
            )
        );
        page.AddOption("Continue.", "077");
        return page;
    }
    /// <summary>
    /// Routes on the Dr Graham pamphlet. A present and a missing check on the same item make
    /// exactly one of the two options apply.
    /// </summary>
    protected EighthContinentPage CreatePage_592()
    {
        var page = new EighthContinentPage("592");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
        page.AddOption(
            "The soldier stops suddenly, then carefully pulls something from the sheaf.", "593",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_DR_GRAHAM_PAMPHLET
            )
        );
        // Uses the PlainOptionButton form of the missing check, while the present check above uses
        // the plain form.
        page.AddOption("Finally appearing satisfied, the soldier replaces your paperwork.", "687",
            new InventoryItemMissingOptionCondition_PlainOptionButton(
                EighthContinentInventoryItemFactory.ITEM_ID_DR_GRAHAM_PAMPHLET
            )
        );
        return page;
    }
    /// <summary>
    /// Takes the pamphlet away and makes the biggest mind change in this file, -15. It also names
    /// 2019 as the page used for mind death.
    /// </summary>
    protected EighthContinentPage CreatePage_593()
    {
        var page = new EighthContinentPage("593");
        page.SetMindDeathPageId("2019");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-15));
        page.AddPageVisitAction(
            new RemoveInventoryItemPageVisitAction(
                EighthContinentInventoryItemFactory.ITEM_ID_DR_GRAHAM_PAMPHLET
            )
        );
        page.AddOption("\"We have a Graham sympathiser here! Guards!\"", "684");
        return page;
    }
    /// <summary>
    /// Pages 594 to 596 form a loop of deck previews. Each links to the other two and to its own
    /// CHOOSE target, 051, 052 or 053. Every visit adds one to completionist_counter, so browsing
    /// back and forth between them keeps raising it.
    /// </summary>
    protected EighthContinentPage CreatePage_594()
    {
        var page = new EighthContinentPage("594");
        // Runs on each visit, including repeat visits made while moving between the three
        // previews.
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddOption("CHOOSE the kick-boxing starter deck?", "051");
        page.AddOption("Look at the karate deck?", "595");
        page.AddOption("Look at the street-fighting deck?", "596");
        return page;
    }
    protected EighthContinentPage CreatePage_595()
    {
        var page = new EighthContinentPage("595");
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddOption("CHOOSE the karate deck?", "052");
        page.AddOption("Look at the kick-boxing deck?", "594");
        page.AddOption("Look at the street-fighting deck?", "596");
        return page;
    }
    protected EighthContinentPage CreatePage_596()
    {
        var page = new EighthContinentPage("596");
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddOption("CHOOSE the street-fighting starter deck?", "053");
        page.AddOption("Look at the kick-boxing deck?", "594");
        page.AddOption("Look at the karate deck?", "595");
        return page;
    }
    /// <summary>
    /// Pages 597 to 599 copy the 594 to 596 loop but choose 059, 060 and 061 and add nothing to
    /// completionist_counter.
    /// </summary>
    protected EighthContinentPage CreatePage_597()
    {
        var page = new EighthContinentPage("597");
        page.AddOption("CHOOSE the kick-boxing starter deck?", "059");
        page.AddOption("Look at the karate deck?", "598");
        page.AddOption("Look at the street-fighting deck?", "599");
        return page;
    }
    protected EighthContinentPage CreatePage_598()
    {
        var page = new EighthContinentPage("598");
        page.AddOption("CHOOSE the karate deck?", "060");
        page.AddOption("Look at the kick-boxing deck?", "597");
        page.AddOption("Look at the street-fighting deck?", "599");
        return page;
    }
    protected EighthContinentPage CreatePage_599()
    {
        var page = new EighthContinentPage("599");
        page.AddOption("CHOOSE the street-fighting starter deck?", "061");
        page.AddOption("Look at the kick-boxing deck?", "597");
        page.AddOption("Look at the karate deck?", "598");
        return page;
    }
    /// <summary>
    /// Chapter 10 entry point, reached from 602 and 606. It sets a checkpoint name, a chapter
    /// popup, a sound and the ch_10 flag before offering two exits.
    /// </summary>
    protected EighthContinentPage CreatePage_600()
    {
        var page = new EighthContinentPage("600");
        // The popup text holds a newline, splitting the chapter number and the title onto two
        // lines.
        page.checkpointName = "Chapter 10";
        page.SetPopupMessage("Chapter 10:\nEscape");
        page.AddSoundEffect("sounds/glory_and_wind", 0, 1);
        page.AddPageVisitAction(new SetFlagPageVisitAction("ch_10"));
        page.AddOption("Talk to the boy?", "047");
        page.AddOption("You've got everything you need... except your freedom from this madhouse.", "048");
        return page;
    }
    /// <summary>
    /// Pages 601 and 602 form a chain, 601 to 602 to 600, and each adds one to
    /// completionist_counter. Only 601 changes mind, by +10.
    /// </summary>
    protected EighthContinentPage CreatePage_601()
    {
        var page = new EighthContinentPage("601");
        page.AddPageVisitAction(new AlterMindPageVisitAction(10));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
        page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
        page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
        page.AddOption("Then the man pulls you towards the door.", "602");
        return page;
    }
    protected EighthContinentPage CreatePage_602()
    {
        var page = new EighthContinentPage("602");
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter", 1));
        page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
        page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
        page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
        page.AddOption("Only then do you survey the scene in front of you.", "600");
        return page;
    }
    /// <summary>
    /// Pages 604 and 607 share three machine sounds and the buzzer block, and both lead only to the
    /// fight page 583. 607 also costs 4 body and raises mind by 6, where 604 lowers it by 6.
    /// </summary>
    protected EighthContinentPage CreatePage_604()
    {
        var page = new EighthContinentPage("604");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
        page.AddSoundEffect("sounds/hack/hack_boot", 1.7f, 0.8f);
        page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 2.5f, 0.5f);
        page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 3.2f, 1.0f);
        page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
        page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
        page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
        page.AddOption("You've no time to run. You must defend yourself!", "583");
        return page;
    }
    /// <summary>
    /// After a win, adds one to fights_won and raises mind by 2. The detour to 495 appears while
    /// the old key is held; the street exit to the chapter-10 page 600 is always offered.
    /// </summary>
    protected EighthContinentPage CreatePage_606()
    {
        var page = new EighthContinentPage("606");
        page.AddPageVisitAction(new AlterMindPageVisitAction(2));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won", 1));
        page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
        page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
        page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
        page.AddOption("This is your last chance to get to the blind old man on the basement floor, as you promised you would!",
            "495",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY
            )
        );
        page.AddOption("You head out onto the street.", "600");
        return page;
    }
    protected EighthContinentPage CreatePage_607()
    {
        var page = new EighthContinentPage("607");
        page.AddPageVisitAction(new AlterMindPageVisitAction(6));
        page.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
        page.AddSoundEffect("sounds/hack/hack_boot", 1.7f, 0.8f);
        page.AddSoundEffect("sounds/Mechanical_Item_Sequence", 2.5f, 0.5f);
        page.AddSoundEffect("sounds/Mech_Power_Servo_Movement", 3.2f, 1.0f);
        page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
        page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
        page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
        page.AddOption("You've nowhere to run. You must defend yourself!", "583");
        return page;
    }
    /// <summary>
    /// Lowers mind by 6 and continues unconditionally to 499.
    /// </summary>
    protected EighthContinentPage CreatePage_608()
    {
        var page = new EighthContinentPage("608");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
        page.AddSoundEffect("sounds/arena_buzzer", 1f, 0.05f);
        page.AddSoundEffect("sounds/arena_buzzer", 3f, 0.3f);
        page.AddSoundEffect("sounds/arena_buzzer", 5f, 0.05f);
        page.AddOption("Continue.", "499");
        return page;
    }
    /// <summary>
    /// Routes on visit history. If 605 was visited, only the 2175 option applies. Otherwise the
    /// target follows whichever of 465, 466 or 467 was visited: 610, 611 or 612. All four options
    /// share the same text.
    /// </summary>
    protected EighthContinentPage CreatePage_609()
    {
        var page = new EighthContinentPage("609");
        page.AddPageVisitAction(new AlterMindPageVisitAction(3));
        // The three non-605 branches differ only in their 46x check; if more than one of those
        // pages was visited, more than one of these options applies.
        page.AddOption("\"We're here, Morgan.\"", "610",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("605"),
                new PageVisitedOptionCondition("465")
            )
        );
        page.AddOption("\"We're here, Morgan.\"", "611",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("605"),
                new PageVisitedOptionCondition("466")
            )
        );
        page.AddOption("\"We're here, Morgan.\"", "612",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("605"),
                new PageVisitedOptionCondition("467")
            )
        );
        page.AddOption("\"We're here, Morgan.\"", "2175",
            new PageVisitedOptionCondition("605")
        );
        return page;
    }
    /// <summary>
    /// Branch reached from the 465 path of page 609. It offers following the group, escape routes
    /// through 615 that need 158 visited, Harris options keyed to 465, 466 or 467, and an
    /// always-present exit to 619.
    /// </summary>
    protected EighthContinentPage CreatePage_610()
    {
        var page = new EighthContinentPage("610");
        page.AddPageVisitAction(new AlterMindPageVisitAction(2));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
        page.AddOption("Follow them.", "613");
        // Explosives and Rock Melter both lead to 615 with the same conditions, so holding both
        // items shows both choices.
        page.AddOption("Use your explosives to blast your way out from the mines.", "615",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("615"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_EXPLOSIVES
                ),
                new PageVisitedOptionCondition("158")
            )
        );
        page.AddOption("Use the Rock Melter to blast your way out the mines.", "615",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("615"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER
                ),
                new PageVisitedOptionCondition("158")
            )
        );
        // Each Harris option needs its own 46x page visited, its own target unvisited and 097
        // unvisited. Trace: with 466 visited and 097 not, only 617 shows, and it disappears once
        // 617 is visited.
        page.AddOption("Look for Brigadier Harris and enlist his help.", "616",
            new AndOptionCondition(
                new PageVisitedOptionCondition("465"),
                new PageNotVisitedOptionCondition("616"),
                new PageNotVisitedOptionCondition("097")
            )
        );
        page.AddOption("Look for Brigadier Harris and enlist his help.", "617",
            new AndOptionCondition(
                new PageVisitedOptionCondition("466"),
                new PageNotVisitedOptionCondition("617"),
                new PageNotVisitedOptionCondition("097")
            )
        );
        page.AddOption("Look for Brigadier Harris and enlist his help.", "618",
            new AndOptionCondition(
                new PageVisitedOptionCondition("467"),
                new PageNotVisitedOptionCondition("618"),
                new PageNotVisitedOptionCondition("097")
            )
        );
        // Needs 098 visited rather than 097 and hides after 2176 is visited.
        page.AddOption("Look for the defeated Brigadier Harris.", "2176",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("2176"),
                new PageVisitedOptionCondition("098")
            )
        );
        page.AddOption("Just head for the entrance and rely on your own quick-thinking...", "619");
        return page;
    }
    /// <summary>
    /// Branch reached from the 466 path of page 609. It costs 5 mind, adds one to socialite_counter
    /// and goes straight to 1975.
    /// </summary>
    protected EighthContinentPage CreatePage_611()
    {
        var page = new EighthContinentPage("611");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
        page.AddOption("He attacks!", "1975");
        return page;
    }
    /// <summary>
    /// Branch reached from the 467 path of page 609: bargaining options that appear one per held
    /// item or cash level, plus two unconditional exits.
    /// </summary>
    protected EighthContinentPage CreatePage_612()
    {
        var page = new EighthContinentPage("612");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter", 1));
        // Each item offer needs only that item to be present, so several can show together,
        // including both the original and the copy of the Militant Imperative.
        page.AddOption("\"What if I give these seismic readings back?\"", "2185",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_SEISMIC_READINGS
            )
        );
        page.AddOption("\"Look, I know this is valuable: the original copy of the Militant Imperative.\"",
            "2187",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE
            )
        );
        page.AddOption("Offer the copy of Militant Imperative as if it's the original?", "2190",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_MILITANT_IMPERATIVE_COPY
            )
        );
        page.AddOption("\"How about these precious stones?\"", "2188",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_DIAMOND_FRAGMENTS
            )
        );
        // Thresholds are one below each offer, so an offer shows when cash is at least the amount
        // offered. Trace: cash 12 shows the 5 and 10 offers; cash 20 shows all three.
        page.AddOption(
            new Option("Offer 5 Hack?", "627",
                new CashMoreThanOptionCondition(4)
            )
        );
        page.AddOption(
            new Option("Offer 10 Hack?", "625",
                new CashMoreThanOptionCondition(9)
            )
        );
        page.AddOption(
            new Option("Offer 20 Hack?", "626",
                new CashMoreThanOptionCondition(19)
            )
        );
        page.AddOption("Tell them that, in that case, you will proceed alone.", "619");
        // Leads to 627, the same page as the 5 Hack offer.
        page.AddOption("Tell them that their assistance is not worth payment of any kind.", "627");
        return page;
    }
    /// <summary>
    /// Three unconditional choices: 621, 623 or the entrance at 619.
    /// </summary>
    protected EighthContinentPage CreatePage_613()
    {
        var page = new EighthContinentPage("613");
        page.AddOption("Do you offer to allow others to climb up before you?", "621");
        page.AddOption("Do you ask to go first?", "623");
        page.AddOption("Or, not liking the look of this, will you bid them farewell, and head for the entrance by yourself instead?",
            "619");
        return page;
    }
    /// <summary>
    /// Costs 6 mind and 4 body. It offers a retry, a battery-gated lock option, an exit to the
    /// entrance and the same whistle and Harris options as pages 585 and 610.
    /// </summary>
    protected EighthContinentPage CreatePage_614()
    {
        var page = new EighthContinentPage("614");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
        page.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
        page.AddOption("Search again.", "1225");
        // Leads to 628, the same target as page 615's padlock hack, under the same battery check.
        page.AddOption("Try decoding the lock.", "628",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
            )
        );
        page.AddOption("Give up on this route out, and just head back towards the entrance, relying on your own quick-thinking...",
            "619");
        // Same once-only whistle guard as on page 585, so blowing it from either page hides it on
        // both.
        page.AddOption("Blow the Owl Whistle.", "609",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("609"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_OWL_WHISTLE
                )
            )
        );
        // Same three Harris options and 2176 option, with the same conditions, as page 610.
        page.AddOption("Look for Brigadier Harris and enlist his help.", "616",
            new AndOptionCondition(
                new PageVisitedOptionCondition("465"),
                new PageNotVisitedOptionCondition("616"),
                new PageNotVisitedOptionCondition("097")
            )
        );
        page.AddOption("Look for Brigadier Harris and enlist his help.", "617",
            new AndOptionCondition(
                new PageVisitedOptionCondition("466"),
                new PageNotVisitedOptionCondition("617"),
                new PageNotVisitedOptionCondition("097")
            )
        );
        page.AddOption("Look for Brigadier Harris and enlist his help.", "618",
            new AndOptionCondition(
                new PageVisitedOptionCondition("467"),
                new PageNotVisitedOptionCondition("618"),
                new PageNotVisitedOptionCondition("097")
            )
        );
        page.AddOption("Look for the defeated Brigadier Harris.", "2176",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("2176"),
                new PageVisitedOptionCondition("098")
            )
        );
        return page;
    }
    /// <summary>
    /// Splits on the battery. With one held, 628 is offered through a battery-present check and 629
    /// through the PlainOptionButton form of that check. Without one, only the 629 option with the
    /// missing check applies.
    /// </summary>
    protected EighthContinentPage CreatePage_615()
    {
        var page = new EighthContinentPage("615");
        page.AddOption("Hack the padlock.", "628",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
            )
        );
        page.AddOption("Save a battery, and search the rubble pile.", "629",
            new InventoryItemPresentOptionCondition_PlainOptionButton(
                EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
            )
        );
        // Same target as the option above, so 629 is reachable whether or not a battery is held.
        page.AddOption("With no battery, you have no choice but to search the rubble pile.", "629",
            new InventoryItemMissingOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
            )
        );
        return page;
    }
}
