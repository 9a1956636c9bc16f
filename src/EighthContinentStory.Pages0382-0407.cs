public partial class EighthContinentStory : Story {
    /// <summary>
    /// Builds page "382". Its three visit actions are added in order: mind −6, body −4 and cash +3.
    /// The coins sound is registered with arguments 0.0 and 1.0. It has one unconditional option,
    /// which leads to page 210.
    /// </summary>
    protected EighthContinentPage CreatePage_382() {
        EighthContinentPage page = new EighthContinentPage("382");

        page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
        page.AddPageVisitAction(new AlterBodyPageVisitAction(-4));
        page.AddPageVisitAction(new AlterCashPageVisitAction(3));
        page.AddSoundEffect("sounds/coins", 0.0f, 1.0f);

        page.AddOption("You wait for the lift to take you away from this man's tormented sobs.", "210");

        return page;
    }

    /// <summary>
    /// Builds page "384", a hub with up to seven options, each gated by visit history or inventory.
    /// The visit actions apply mind −4 and body −5, then add to "completionist_counter", so the
    /// counter goes up on every visit to this page.
    /// </summary>
    protected EighthContinentPage CreatePage_384() {
        EighthContinentPage page = new EighthContinentPage("384");

        page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
        page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter"));

        // The only gate here is whether the rock melter is in the inventory. No visit history is
        // checked, so this route to 396 depends on holding the item alone.
        page.AddOption(
            "It just so happens that the 'something similar' is in your bag, in the form of a Rock Melter... Will you blast through the bricked up doorway?",
            "396",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER
            )
        );

        // This option and the next have the same text but opposite tests on page 232. Whichever
        // one passes, the same choice leads to 386 if 232 has been visited and to 387 if it has
        // not.
        page.AddOption(
            "Will you go through the unlocked door several floors down?",
            "386",
            new PageVisitedOptionCondition(
                "232"
            )
        );

        page.AddOption(
            "Will you go through the unlocked door several floors down?",
            "387",
            new PageNotVisitedOptionCondition(
                "232"
            )
        );

        // All five parts must hold. Pages 389, 070, 2206 and 2207 must all be unvisited, and a
        // battery must be held. For example, if 2206 has been visited, this option fails even with
        // a battery.
        page.AddOption(
            "Will you return to the ground floor, and hack the electronically locked door there?",
            "383",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("389"),
                new PageNotVisitedOptionCondition("070"),
                new PageNotVisitedOptionCondition("2206"),
                new PageNotVisitedOptionCondition("2207"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
                )
            )
        );

        // This option and the next share text and the same inner OR over pages 070, 2206 and 2207,
        // and they differ only on page 202. If 070 has been visited but 202 has not, the choice
        // goes to 202. Once 202 has been visited, the same text goes to 210. If none of the three
        // OR pages has been visited, both options fail.
        page.AddOption(
            "You will return to the ground floor, and go through the open door to the lift.",
            "210",
            new AndOptionCondition(
                new PageVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );

        page.AddOption(
            "You will return to the ground floor, and go through the open door to the lift.",
            "202",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );

        // This option checks its own target. Once page 385 has been visited, it no longer passes.
        page.AddOption("Or will you head all the way down to the partially lit basement?", "385", new PageNotVisitedOptionCondition("385"));

        return page;
    }

    /// <summary>
    /// Builds page "385". On visit it applies mind −5 and adds to two counters,
    /// "completionist_counter" and "floorminus1_counter". Its three options carry no conditions:
    /// 401 is flee, 402 is examine the door, and 403 is face the shadows.
    /// </summary>
    protected EighthContinentPage CreatePage_385() {
        EighthContinentPage page = new EighthContinentPage("385");

        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter"));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("floorminus1_counter"));

        page.AddOption("Will you flee back up the stairs?", "401");
        page.AddOption("Will you move forward and examine the door?", "402");
        page.AddOption("Will you turn and face whatever is in the shadows?", "403");

        return page;
    }

    /// <summary>
    /// Builds page "386". It makes no stat change and adds to "completionist_counter" and
    /// "floor1_counter". Apart from the unconditional route to 388, its options repeat the gated
    /// routes used on page 384.
    /// </summary>
    protected EighthContinentPage CreatePage_386() {
        EighthContinentPage page = new EighthContinentPage("386");

        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter"));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("floor1_counter"));

        page.AddOption("Will you stay inside the room, in order to take the lift when it returns?", "388");

        // Same five-part test as the hack option on page 384. It needs a battery, and none of 389,
        // 070, 2206 or 2207 may have been visited.
        page.AddOption(
            "Will you return to the ground floor, and hack the electronically locked door there?",
            "383",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("389"),
                new PageNotVisitedOptionCondition("070"),
                new PageNotVisitedOptionCondition("2206"),
                new PageNotVisitedOptionCondition("2207"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
                )
            )
        );

        // This option and the next reuse the 202-split lift pair, with different text. With any of
        // 070, 2206 or 2207 visited, the target is 202 on the first pass and 210 once 202 has been
        // seen.
        page.AddOption(
            "Will you climb back down the stairs, and return to the lift that way?",
            "210",
            new AndOptionCondition(
                new PageVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );

        page.AddOption(
            "Will you climb back down the stairs, and return to the lift that way?",
            "202",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );

        // Dropped once page 385 has been visited, like the matching option on page 384.
        page.AddOption("Or will you head all the way down to the partially lit basement?", "385", new PageNotVisitedOptionCondition("385"));

        return page;
    }

    /// <summary>
    /// Builds page "387". It applies mind −4 and adds to the same two counters as page 386. Its one
    /// unconditional option leads to page 237.
    /// </summary>
    protected EighthContinentPage CreatePage_387() {
        EighthContinentPage page = new EighthContinentPage("387");

        page.AddPageVisitAction(new AlterMindPageVisitAction(-4));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter"));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("floor1_counter"));

        page.AddOption("You must explore the room...", "237");

        return page;
    }

    /// <summary>
    /// Builds page "388". It applies mind −6 and offers two unconditional choices: 394 is conceal,
    /// and 393 is face the arrival.
    /// </summary>
    protected EighthContinentPage CreatePage_388() {
        EighthContinentPage page = new EighthContinentPage("388");

        page.AddPageVisitAction(new AlterMindPageVisitAction(-6));

        page.AddOption("Will you try to conceal yourself?", "394");
        page.AddOption("Or will you face whoever this is fearlessly?", "393");

        return page;
    }

    /// <summary>
    /// Builds page "389". It applies mind +3 and adds to "hacks_won", "completionist_counter" and
    /// "floor0_counter". Once 389 has been visited, every hack option to 383 in this class fails,
    /// because each of them requires 389 to be unvisited.
    /// </summary>
    protected EighthContinentPage CreatePage_389() {
        EighthContinentPage page = new EighthContinentPage("389");

        page.AddPageVisitAction(new AlterMindPageVisitAction(3));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("hacks_won"));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter"));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("floor0_counter"));

        // The two options split on page 203, so one text or the other applies. If 203 has been
        // visited, the choice leads to 391. Otherwise it leads to 392.
        page.AddOption("This place looks awfully familiar...", "391", new PageVisitedOptionCondition("203"));
        page.AddOption("Time for a closer look around.", "392", new PageNotVisitedOptionCondition("203"));

        return page;
    }

    /// <summary>
    /// Builds page "390", with mind −7, and offers a menu of the routes available from the lower
    /// floors.
    /// </summary>
    protected EighthContinentPage CreatePage_390() {
        EighthContinentPage page = new EighthContinentPage("390");

        page.AddPageVisitAction(new AlterMindPageVisitAction(-7));

        // This retry needs only a battery. Unlike the hack options on other pages, it does not
        // check pages 389, 070, 2206 or 2207.
        page.AddOption(
            "Will you try the lock again?",
            "383",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
            )
        );

        // The stair climb to 384 is offered only until 384 has been visited. The routes that
        // follow it all require 384 to have been visited, so before the first climb the only
        // routes up are this one and the rock-melter route from the inventory check elsewhere.
        page.AddOption("Are you still feeling too knackered to climb the staircase up several floors?", "384", new PageNotVisitedOptionCondition("384"));

        // This option needs both conditions: page 384 visited and a rock melter held. Holding the
        // melter before reaching 384 is not enough here.
        page.AddOption(
            "You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.",
            "396",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER
                )
            )
        );

        // This option and the next share text and both require page 384 to have been visited. They
        // split on 232. If 232 has been visited, the target is 386, and the option is dropped once
        // 386 has been seen. If 232 has not been visited, the target is 387, and that option is
        // dropped once 387 has been seen.
        page.AddOption(
            "Will you head back up two floors and go through the unlocked door?",
            "386",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("386"),
                new PageVisitedOptionCondition("232")
            )
        );

        page.AddOption(
            "Will you head back up two floors and go through the unlocked door?",
            "387",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("387"),
                new PageNotVisitedOptionCondition("232")
            )
        );

        // Dropped after page 385 has been visited.
        page.AddOption("Or will you head all the way down to the partially lit floors far below?", "385", new PageNotVisitedOptionCondition("385"));

        return page;
    }

    /// <summary>
    /// Builds page "391", with mind +1. Page 389 reaches it when 203 has already been visited.
    /// </summary>
    protected EighthContinentPage CreatePage_391() {
        EighthContinentPage page = new EighthContinentPage("391");

        page.AddPageVisitAction(new AlterMindPageVisitAction(1));

        // The photograph page 142 is offered only while it is unvisited. The lift option to 210
        // below has no condition, so it is always present.
        page.AddOption("This time you take a moment to look at the photograph.", "142", new PageNotVisitedOptionCondition("142"));
        page.AddOption("You get straight into the lift.", "210");

        return page;
    }

    /// <summary>
    /// Builds page "392", with mind +4. Page 389 reaches it when 203 has not been visited.
    /// </summary>
    protected EighthContinentPage CreatePage_392() {
        EighthContinentPage page = new EighthContinentPage("392");

        page.AddPageVisitAction(new AlterMindPageVisitAction(4));

        page.AddOption("Will you examine the photograph?", "142");
        // Unlike the lift option on page 391, which goes to 210, this one goes to page 202.
        // Neither option here has a condition, so 142 stays on offer even after it has been
        // visited.
        page.AddOption("Or will you get straight into the lift?", "202");

        return page;
    }

    /// <summary>
    /// Builds page "393", with mind +1. Its four options form the outcome split that page 394
    /// repeats exactly.
    /// </summary>
    protected EighthContinentPage CreatePage_393() {
        EighthContinentPage page = new EighthContinentPage("393");

        page.AddPageVisitAction(new AlterMindPageVisitAction(1));

        // Leads to the fight page 558 while page 103 is unvisited.
        page.AddOption("Fight!", "558", new PageNotVisitedOptionCondition("103"));
        // The three recognition options are told apart by history and inventory. If 103 has been
        // visited and 126 has not, the target is 2191. If 126 has been visited, the target is 2192
        // without the prospective phalanx recruit pass and 2193 with it.
        page.AddOption("Then he stops... he recognises you!", "2191", new AndOptionCondition(new PageVisitedOptionCondition("103"), new PageNotVisitedOptionCondition("126")));
        page.AddOption("Then he stops... he recognises you!", "2192", new AndOptionCondition(new PageVisitedOptionCondition("126"), new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS)));
        page.AddOption("Then he stops... he recognises you!", "2193", new AndOptionCondition(new PageVisitedOptionCondition("126"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS)));

        return page;
    }

    /// <summary>
    /// Builds page "394". It applies mind −5 and body −5, then offers the same four-way split as
    /// page 393. Only the fight text differs.
    /// </summary>
    protected EighthContinentPage CreatePage_394() {
        EighthContinentPage page = new EighthContinentPage("394");

        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));
        page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));

        page.AddOption("Clearly there is no room for negotiation here; you'll have to fight!", "558", new PageNotVisitedOptionCondition("103"));
        page.AddOption("Then he stops... he recognises you!", "2191", new AndOptionCondition(new PageVisitedOptionCondition("103"), new PageNotVisitedOptionCondition("126")));
        page.AddOption("Then he stops... he recognises you!", "2192", new AndOptionCondition(new PageVisitedOptionCondition("126"), new InventoryItemMissingOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS)));
        page.AddOption("Then he stops... he recognises you!", "2193", new AndOptionCondition(new PageVisitedOptionCondition("126"), new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_PROSPECTIVE_PHALANX_RECRUIT_PASS)));

        return page;
    }

    /// <summary>
    /// Builds page "395". It applies mind +2 and cash +4, and adds the "speedy_jab" combat card. It
    /// also adds to "fights_won" and plays the coins sound. One unconditional option leads to 210.
    /// </summary>
    protected EighthContinentPage CreatePage_395() {
        EighthContinentPage page = new EighthContinentPage("395");

        page.AddPageVisitAction(new AlterMindPageVisitAction(2));
        page.AddPageVisitAction(new AlterCashPageVisitAction(4));
        page.AddPageVisitAction(new AddCombatCardPageVisitAction("speedy_jab"));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("fights_won"));
        page.AddSoundEffect("sounds/coins", 0.0f, 1.0f);

        page.AddOption("There is no one there, and once your heart rate has settled, you get inside...", "210");

        return page;
    }

    /// <summary>
    /// Builds page "396", with mind +2, and registers five sound effects. The first numeric
    /// argument varies, taking the values 0.0, 1.0, 1.3 and 1.5. The second is 1.0 for all five. A
    /// single "Continue." option leads to 424.
    /// </summary>
    protected EighthContinentPage CreatePage_396() {
        EighthContinentPage page = new EighthContinentPage("396");

        page.AddPageVisitAction(new AlterMindPageVisitAction(2));
        page.AddSoundEffect("sounds/rock_melter", 1.0f, 1.0f);
        page.AddSoundEffect("sounds/smooth_machine_pressure_releaese_4", 0.0f, 1.0f);
        page.AddSoundEffect("sounds/squirt", 1.5f, 1.0f);
        page.AddSoundEffect("sounds/water_bubbles_002", 1.5f, 1.0f);
        page.AddSoundEffect("sounds/bucket_hit", 1.3f, 1.0f);

        page.AddOption("Continue.", "424");

        return page;
    }

    /// <summary>
    /// Builds page "397". It changes no stats, adds to "floor2_counter" and "socialite_counter",
    /// and plays the elevator bell with first argument 0.5. It offers two unconditional choices:
    /// 399 to trade, or 210 to leave by the lift.
    /// </summary>
    protected EighthContinentPage CreatePage_397() {
        EighthContinentPage page = new EighthContinentPage("397");

        page.AddPageVisitAction(new AddToCounterPageVisitAction("floor2_counter"));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("socialite_counter"));
        page.AddSoundEffect("sounds/elevator_bell", 0.5f, 1.0f);

        page.AddOption("Persuade the man to let you trade?", "399");
        page.AddOption("Get back into the lift before he recognises you as an intruder?", "210");

        return page;
    }

    /// <summary>
    /// Builds page "398". Its only content is a visit action that adds to "completionist_counter".
    /// No options are added.
    /// </summary>
    protected EighthContinentPage CreatePage_398() {
        EighthContinentPage page = new EighthContinentPage("398");

        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter"));

        return page;
    }

    /// <summary>
    /// Builds page "399", in the same form as page 398: one completionist counter action and no
    /// options.
    /// </summary>
    protected EighthContinentPage CreatePage_399() {
        EighthContinentPage page = new EighthContinentPage("399");

        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter"));

        return page;
    }

    /// <summary>
    /// Builds page "401", the flee-upstairs page, with mind −5. It has no unconditional option.
    /// Every choice is gated, so which exits appear depends entirely on history and inventory.
    /// </summary>
    protected EighthContinentPage CreatePage_401() {
        EighthContinentPage page = new EighthContinentPage("401");

        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));

        // Same five-part hack test as on pages 384 and 386. It needs a battery, and none of 389,
        // 070, 2206 or 2207 may have been visited.
        page.AddOption(
            "You could try hacking the electronic door lock that's one level up?",
            "383",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("389"),
                new PageNotVisitedOptionCondition("070"),
                new PageNotVisitedOptionCondition("2206"),
                new PageNotVisitedOptionCondition("2207"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
                )
            )
        );

        // The 202-split lift pair again. With 070, 2206 or 2207 visited, the target is 210 if 202
        // has been seen and 202 otherwise.
        page.AddOption(
            "You will go through the open door and head for the lift.",
            "210",
            new AndOptionCondition(
                new PageVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );

        page.AddOption(
            "You will you go through the open door and head for the lift.",
            "202",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );

        // This climb option is offered until page 384 has been visited. The three options after it
        // require 384 to have been visited.
        page.AddOption("Are you still feeling too knackered to climb the staircase up several floors?", "384", new PageNotVisitedOptionCondition("384"));

        page.AddOption(
            "You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.",
            "396",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER
                )
            )
        );

        // Split on page 232, as on page 390. Each branch is also dropped once its own target, 386
        // or 387, has been visited.
        page.AddOption(
            "Will you head back up several floors and go through the unlocked door?",
            "386",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("386"),
                new PageVisitedOptionCondition("232")
            )
        );

        page.AddOption(
            "Will you head back up several floors and go through the unlocked door?",
            "387",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("387"),
                new PageNotVisitedOptionCondition("232")
            )
        );

        return page;
    }

    /// <summary>
    /// Builds page "402", the door examination. It applies mind +2 and adds to
    /// "completionist_counter". The two calling options below split on the old key.
    /// </summary>
    protected EighthContinentPage CreatePage_402() {
        EighthContinentPage page = new EighthContinentPage("402");

        page.AddPageVisitAction(new AlterMindPageVisitAction(2));
        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter"));

        // Offered when the old key is held, leading to 405. The next option tests the key's
        // absence through the _PlainOptionButton variant of the missing-item condition and leads
        // to 406.
        page.AddOption(
            "You recognise that man: it's the blind, old caretaker! Will you tell him it's you?",
            "405",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY
            )
        );

        page.AddOption(
            "Will you shout that the person need not be afraid, that you mean no harm?",
            "406",
            new InventoryItemMissingOptionCondition_PlainOptionButton(
                EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY
            )
        );

        // The smash option to 404 has no condition. The option to 403 is dropped once 403 has been
        // visited.
        page.AddOption("Will you attempt to smash the door down?", "404");
        page.AddOption("Will you turn towards whatever is behind you first?", "403", new PageNotVisitedOptionCondition("403"));

        return page;
    }

    /// <summary>
    /// Builds page "403", the shadows encounter, which adds to "completionist_counter". Eight rope
    /// and wire options cover every combination of pages 404 and 406 for each item. The remaining
    /// options are the shared exits.
    /// </summary>
    protected EighthContinentPage CreatePage_403() {
        EighthContinentPage page = new EighthContinentPage("403");

        page.AddPageVisitAction(new AddToCounterPageVisitAction("completionist_counter"));

        // The four wire options split on pages 404 and 406. Only when both are unvisited does the
        // target become 408. The other three combinations all lead to 407. For example, with 404
        // unvisited and 406 visited, the next option passes and the choice leads to 407.
        page.AddOption(
            "Your coil of wire is perfect for securing these doors...",
            "408",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("404"),
                new PageNotVisitedOptionCondition("406"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_WIRE
                )
            )
        );

        page.AddOption(
            "Your coil of wire is perfect for securing these doors...",
            "407",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("404"),
                new PageVisitedOptionCondition("406"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_WIRE
                )
            )
        );

        page.AddOption(
            "Your coil of wire is perfect for securing these doors...",
            "407",
            new AndOptionCondition(
                new PageVisitedOptionCondition("404"),
                new PageVisitedOptionCondition("406"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_WIRE
                )
            )
        );

        page.AddOption(
            "Your coil of wire is perfect for securing these doors...",
            "407",
            new AndOptionCondition(
                new PageVisitedOptionCondition("404"),
                new PageNotVisitedOptionCondition("406"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_WIRE
                )
            )
        );

        // The rope options mirror the wire split. Both 404 and 406 unvisited leads to 410, and any
        // visit to either leads to 409. If wire and rope are both held, one wire option and one
        // rope option pass together.
        page.AddOption(
            "Your rope isn't ideal, but could be used to tie up the doors...",
            "410",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("404"),
                new PageNotVisitedOptionCondition("406"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_ROPE
                )
            )
        );

        page.AddOption(
            "Your rope isn't ideal, but could be used to tie up the doors...",
            "409",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("404"),
                new PageVisitedOptionCondition("406"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_ROPE
                )
            )
        );

        page.AddOption(
            "Your rope isn't ideal, but could be used to tie up the doors...",
            "409",
            new AndOptionCondition(
                new PageVisitedOptionCondition("404"),
                new PageVisitedOptionCondition("406"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_ROPE
                )
            )
        );

        page.AddOption(
            "Your rope isn't ideal, but could be used to tie up the doors...",
            "409",
            new AndOptionCondition(
                new PageVisitedOptionCondition("404"),
                new PageNotVisitedOptionCondition("406"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_ROPE
                )
            )
        );

        // Dropped once page 402 has been visited.
        page.AddOption("You'd rather not risk it, and instead examine the door nearby.", "402", new PageNotVisitedOptionCondition("402"));

        // The rest of this page repeats the exits of page 401: the gated hack, the 202-split lift
        // pair, the stair climb and the three routes that require 384.
        page.AddOption(
            "You could try hacking the electronic door lock that's one level up?",
            "383",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("389"),
                new PageNotVisitedOptionCondition("070"),
                new PageNotVisitedOptionCondition("2206"),
                new PageNotVisitedOptionCondition("2207"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
                )
            )
        );

        page.AddOption(
            "You will return to the ground floor, and go through the open door to the lift.",
            "210",
            new AndOptionCondition(
                new PageVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );

        page.AddOption(
            "You will return to the ground floor, and go through the open door to the lift.",
            "202",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );

        // Offered until 384 has been visited. The rock-melter and unlocked-door options below
        // require 384 to have been visited.
        page.AddOption("Or you could get out of here, climb the staircase up several floors?", "384", new PageNotVisitedOptionCondition("384"));

        page.AddOption(
            "You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.",
            "396",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER
                )
            )
        );

        page.AddOption(
            "Will you head back up several floors and go through the unlocked door?",
            "386",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("386"),
                new PageVisitedOptionCondition("232")
            )
        );

        page.AddOption(
            "Will you head back up several floors and go through the unlocked door?",
            "387",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("387"),
                new PageNotVisitedOptionCondition("232")
            )
        );

        return page;
    }

    /// <summary>
    /// Builds page "404", the door smash. It applies mind −6 and body −5. It offers the same
    /// key-split calling options as page 402 and then the shared exits.
    /// </summary>
    protected EighthContinentPage CreatePage_404() {
        EighthContinentPage page = new EighthContinentPage("404");

        page.AddPageVisitAction(new AlterMindPageVisitAction(-6));
        page.AddPageVisitAction(new AlterBodyPageVisitAction(-5));

        // Dropped once page 403 has been visited.
        page.AddOption("Will you finally turn and face whatever is moving in the shadows?", "403", new PageNotVisitedOptionCondition("403"));

        // The key-present option to 405 has no history check, so it is offered each time this page
        // is reached while the key is held.
        page.AddOption(
            "You recognise that man: it's the blind, old caretaker! Will you tell him it's you?",
            "405",
            new InventoryItemPresentOptionCondition(
                EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY
            )
        );

        // Unlike the matching option on page 402, this one uses the plain missing-item condition
        // and is also dropped after 406 has been visited.
        page.AddOption(
            "Will you shout that the person need not be afraid, that you mean no harm?",
            "406",
            new AndOptionCondition(
                new InventoryItemMissingOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_OLD_KEY
                ),
                new PageNotVisitedOptionCondition("406")
            )
        );
        // Shared hack test. It needs a battery, and none of 389, 070, 2206 or 2207 may have been
        // visited.
        page.AddOption(
            "You could try hacking the electronic door lock that's one level up?",
            "383",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("389"),
                new PageNotVisitedOptionCondition("070"),
                new PageNotVisitedOptionCondition("2206"),
                new PageNotVisitedOptionCondition("2207"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
                )
            )
        );

        // The 202-split lift pair. It leads to 202 until that page has been seen and to 210
        // afterwards, provided 070, 2206 or 2207 has been visited.
        page.AddOption(
            "You will return to the ground floor, and go through the open door to the lift.",
            "210",
            new AndOptionCondition(
                new PageVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );

        page.AddOption(
            "You will return to the ground floor, and go through the open door to the lift.",
            "202",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("202"),
                new OrOptionCondition(
                    new PageVisitedOptionCondition("070"),
                    new PageVisitedOptionCondition("2206"),
                    new PageVisitedOptionCondition("2207")
                )
            )
        );

        // Offered until page 384 has been visited. The routes below need 384 to have been visited.
        page.AddOption("Or you could get out of here, climb the staircase up several floors?", "384", new PageNotVisitedOptionCondition("384"));

        page.AddOption(
            "You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.",
            "396",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER
                )
            )
        );

        page.AddOption(
            "Will you head back up several floors and go through the unlocked door?",
            "386",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("386"),
                new PageVisitedOptionCondition("232")
            )
        );

        page.AddOption(
            "Will you head back up several floors and go through the unlocked door?",
            "387",
            new AndOptionCondition(
                new PageVisitedOptionCondition("384"),
                new PageNotVisitedOptionCondition("387"),
                new PageNotVisitedOptionCondition("232")
            )
        );

        return page;
    }

    /// <summary>
    /// Builds page "405", where the caretaker is recognised, with mind +5. It offers only gated
    /// exits: 403 while unvisited, then the same hack, lift, stair, rock-melter and unlocked-door
    /// options as page 404, written on wider lines.
    /// </summary>
    protected EighthContinentPage CreatePage_405() {
        EighthContinentPage page = new EighthContinentPage("405");

        page.AddPageVisitAction(new AlterMindPageVisitAction(5));

        page.AddOption("You could investigate whatever is in the shadows.", "403", new PageNotVisitedOptionCondition("403"));
        // Same five-part condition as the other hack options, set out in one call.
        page.AddOption("You could try hacking the electronic door lock that's one level up?", "383", new AndOptionCondition(new PageNotVisitedOptionCondition("389"),
                                                                                                                           new PageNotVisitedOptionCondition("070"),
                                                                                                                           new PageNotVisitedOptionCondition("2206"),
                                                                                                                           new PageNotVisitedOptionCondition("2207"),
                                                                                                                           new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY))
        );

        // This option and the next share the OR over 070, 2206 and 2207 and split on page 202.
        // They lead to 210 after 202 has been visited and to 202 before.
        page.AddOption("You will return to the ground floor, and go through the open door to the lift.", "210", new AndOptionCondition(new PageVisitedOptionCondition("202"),
                                                                                                                                        new OrOptionCondition(new PageVisitedOptionCondition("070"),
                                                                                                                                                              new PageVisitedOptionCondition("2206"),
                                                                                                                                                              new PageVisitedOptionCondition("2207"))
                                                                                                               )
        );

        page.AddOption("You will return to the ground floor, and go through the open door to the lift.", "202", new AndOptionCondition(new PageNotVisitedOptionCondition("202"),
                                                                                                                                        new OrOptionCondition(new PageVisitedOptionCondition("070"),
                                                                                                                                                              new PageVisitedOptionCondition("2206"),
                                                                                                                                                              new PageVisitedOptionCondition("2207"))
                                                                                                               )
        );

        page.AddOption("Or you could get out of here, climb the staircase up several floors?", "384", new PageNotVisitedOptionCondition("384"));

        page.AddOption("You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.", "396", new AndOptionCondition(new PageVisitedOptionCondition("384"),
                                                                                                        new InventoryItemPresentOptionCondition(EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER))
        );

        // Split on page 232, with each branch dropped once its own target has been visited, as on
        // pages 401 and 404.
        page.AddOption("Will you head back up several floors and go through the unlocked door?", "386", new AndOptionCondition(new PageVisitedOptionCondition("384"),
                                                                                                                         new PageNotVisitedOptionCondition("386"),
                                                                                                                         new PageVisitedOptionCondition("232"))
        );

        page.AddOption("Will you head back up several floors and go through the unlocked door?", "387", new AndOptionCondition(new PageVisitedOptionCondition("384"),
                                                                                                                         new PageNotVisitedOptionCondition("387"),
                                                                                                                         new PageNotVisitedOptionCondition("232"))
        );

        return page;
    }

    /// <summary>
    /// Builds page "406", the shouted reassurance, with mind −5. It offers the unconditional smash
    /// option to 404, the shadows option while 403 is unvisited, and then the shared gated exits.
    /// </summary>
    protected EighthContinentPage CreatePage_406() {
        EighthContinentPage page = new EighthContinentPage("406");

        page.AddPageVisitAction(new AlterMindPageVisitAction(-5));

        // Has no condition, so it stays on offer after page 404 has been visited.
        page.AddOption("Will you attempt to smash the door down anyway?", "404");
        page.AddOption("You could investigate whatever is in the shadows.", "403", new PageNotVisitedOptionCondition("403"));

        // The four history checks are written on one line, but the conditions are the same as in
        // the other hack options.
        page.AddOption(
            "You could try hacking the electronic door lock that's one level up?",
            "383",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("389"), new PageNotVisitedOptionCondition("070"), new PageNotVisitedOptionCondition("2206"), new PageNotVisitedOptionCondition("2207"),
                new InventoryItemPresentOptionCondition(
                    EighthContinentInventoryItemFactory.ITEM_ID_BATTERY
                )
            )
        );

        page.AddOption(
            "You will return to the ground floor, and go through the open door to the lift.",
            "210",
            new AndOptionCondition(
                new PageVisitedOptionCondition("202"),
                new OrOptionCondition(new PageVisitedOptionCondition("070"), new PageVisitedOptionCondition("2206"), new PageVisitedOptionCondition("2207"))
            )
        );

        page.AddOption(
            "You will return to the ground floor, and go through the open door to the lift.",
            "202",
            new AndOptionCondition(
                new PageNotVisitedOptionCondition("202"),
                new OrOptionCondition(new PageVisitedOptionCondition("070"), new PageVisitedOptionCondition("2206"), new PageVisitedOptionCondition("2207"))
            )
        );

        page.AddOption("Or you could get out of here, climb the staircase up several floors?", "384", new PageNotVisitedOptionCondition("384"));

        page.AddOption(
            "You're ready to face the General now. You will return to the very top floor, and blast through the bricked up doorway with the Rock Melter.",
            "396",
            new AndOptionCondition(new PageVisitedOptionCondition("384"),
                                   new InventoryItemPresentOptionCondition(
                                       EighthContinentInventoryItemFactory.ITEM_ID_ROCK_MELTER
                                   )
           )
        );

        // As elsewhere, page 384 must have been visited, and page 232 chooses between 386 and 387.
        // Each branch is dropped once its own target has been visited.
        page.AddOption(
            "Will you head back up several floors and go through the unlocked door?",
            "386",
            new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageNotVisitedOptionCondition("386"), new PageVisitedOptionCondition("232"))
        );

        page.AddOption(
            "Will you head back up several floors and go through the unlocked door?",
            "387",
            new AndOptionCondition(new PageVisitedOptionCondition("384"), new PageNotVisitedOptionCondition("387"), new PageNotVisitedOptionCondition("232"))
        );

        return page;
    }

    /// <summary>
    /// Builds page "407", the outcome of the wire branch. It registers page 2012 through
    /// SetBodyDeathPageId before adding its actions: mind −7, body −40, and removal of the wire
    /// from the inventory. A single "Continue." option leads to 579.
    /// </summary>
    protected EighthContinentPage CreatePage_407() {
        EighthContinentPage page = new EighthContinentPage("407");

        page.SetBodyDeathPageId("2012");
        page.AddPageVisitAction(new AlterMindPageVisitAction(-7));
        page.AddPageVisitAction(new AlterBodyPageVisitAction(-40));
        // The wire is removed on this page. Page 403's wire options need the wire in the
        // inventory, so none of them pass again afterwards unless another wire is obtained.
        page.AddPageVisitAction(new RemoveInventoryItemPageVisitAction(EighthContinentInventoryItemFactory.ITEM_ID_WIRE));

        page.AddOption("Continue.", "579");

        return page;
    }
}
