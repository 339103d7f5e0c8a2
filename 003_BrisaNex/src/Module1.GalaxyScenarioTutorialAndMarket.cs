internal partial class Module1
{
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Security.SuppressUnmanagedCodeSecurity, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void* @new(uint p0);

    /// <summary>
    /// Calls anek on the hm that sits 4 bytes into the EntityDefName stored at offset 48 of the
    /// wait state.
    /// </summary>
    internal static unsafe void bksq(global::Iron.WaitForEventByPlayerAndEntityDefGalaxyTutorialState* a)
    {
        global::Iron.EntityDefName* entityDefName = (global::Iron.EntityDefName*)((nint)a + 48);
        anek((global::Iron.hm*)((nint)entityDefName + 4));
    }

    internal static unsafe void bksz(global::Iron.WaitForEventByPlayerGalaxyTutorialState* a)
    {
    }

    internal static unsafe void bkuk(global::Iron.WatchForUserInputActionTutorialState* a, global::Iron.GalaxyTutorialEventInfo* _eventInfo)
    {
        // The compare uses offset 204 of the event info. When the event info is the one embedded
        // at offset 32 of a GalaxyTutorial, this is the same slot that bkwh writes at offset 236,
        // so the user input id is checked against the id this state watches (offset 40).
        if (*(int*)((nint)a + 40) == *(int*)((nint)_eventInfo + 204))
        {
            // Only on a matching id is the flag that blpm returns for index 26 copied into the
            // byte at offset 9. A different id leaves that byte unchanged.
            bool* value = blpm((global::Iron.rg*)_eventInfo, 26);
            *(byte*)((nint)a + 9) = *(byte*)value;
        }
    }

    /// <summary>
    /// Resets the current-state index at offset 8 to -1, then deletes every state pointer held in
    /// the vector at offset 12 before calling blps on that vector.
    /// </summary>
    internal static unsafe void bkwa(global::Iron.GalaxyTutorial* a)
    {
        *(int*)((nint)a + 8) = -1;
        int i = 0;
        {
            global::Iron.GalaxyTutorial* states = (global::Iron.GalaxyTutorial*)((nint)a + 12);
            if (0 < blpp((global::Iron.rh*)states))
            {
                do
                {
                    // Elements hold 32-bit pointer values, so each slot is read as an int and cast
                    // back to a state pointer.
                    global::Iron.GalaxyTutorialState* _state = (global::Iron.GalaxyTutorialState*)(*(int*)blpq((global::Iron.rh*)states, i));
                    // Empty slots are skipped, so a vector holding nulls is handled without a
                    // delete call.
                    if (_state != null)
                    {
                        delete((void*)_state);
                    }
                    i = i + 1;
                }
                while (i < blpp((global::Iron.rh*)states));
            }
            // blps runs after the loop, so the vector is only touched once every state it points
            // to has been deleted.
            blps((global::Iron.rh*)states);
        }
    }

    /// <summary>
    /// Deletes the state only when bit 0 of b is set, and returns the same pointer either way. For
    /// example b = 1 frees it, while b = 0 or b = 2 leaves it alive.
    /// </summary>
    internal static unsafe void* bkwb(global::Iron.GalaxyTutorialState* a, uint b)
    {
        if (((int)(b) & 1) != 0)
        {
            delete((void*)a);
        }
        return (void*)(a);
    }

    /// <summary>
    /// Acts only when bkdo accepts the int at offset 4 and type is not -1. It then runs bkwi before
    /// bkwk, so pending event data at offset 32 is still present while bkwi runs and is cleared
    /// afterwards.
    /// </summary>
    internal static unsafe void bkwd(global::Iron.GalaxyTutorial* a, int type)
    {
        if (bkdo(*(int*)((nint)a + 4)))
        {
            if (type != -1)
            {
                bkwi(a);
                bkwk(a);
            }
        }
    }

    /// <summary>
    /// Raises the flag for this event in the event info at offset 32. Unlike the overloads below,
    /// it records no extra event data.
    /// </summary>
    internal static unsafe void bkwe(global::Iron.GalaxyTutorial* a, int _event)
    {
        *(sbyte*)bzns((global::Iron.rg*)((nint)a + 32), _event) = 1;
    }

    /// <summary>
    /// Raises the event flag as bkwe does, then copies the triggering entity def name into the
    /// EntityDefName at offset 68 and stores the owning player at offset 64.
    /// </summary>
    internal static unsafe void bkwf(global::Iron.GalaxyTutorial* a, int _event, global::Iron.EntityDefName* eventEntityDefName, int owningPlayerIndex)
    {
        *(sbyte*)bzns((global::Iron.rg*)((nint)a + 32), _event) = 1;
        {
            global::Iron.EntityDefName* defName = (global::Iron.EntityDefName*)((nint)a + 68);
            // ause copies the hm at offset 4, and the int at offset 164 is copied by hand.
            // Together these two steps make a full copy of the name.
            ause((global::Iron.hm*)((nint)defName + 4), (global::Iron.hm*)((nint)eventEntityDefName + 4));
            *(int*)((nint)defName + 164) = *(int*)((nint)eventEntityDefName + 164);
            *(int*)((nint)a + 64) = owningPlayerIndex;
        }
    }

    /// <summary>
    /// Raises the event flag and records the player index at offset 64, the same slot bkwf uses for
    /// the owning player.
    /// </summary>
    internal static unsafe void bkwg(global::Iron.GalaxyTutorial* a, int _event, int _eventPlayerIndex)
    {
        *(sbyte*)bzns((global::Iron.rg*)((nint)a + 32), _event) = 1;
        *(int*)((nint)a + 64) = _eventPlayerIndex;
    }

    /// <summary>
    /// Raises the event flag and stores the user input id at offset 236. That is offset 204 of the
    /// event info at offset 32, the slot that bkuk compares against.
    /// </summary>
    internal static unsafe void bkwh(global::Iron.GalaxyTutorial* a, int _event, int _eventUserInputID)
    {
        *(sbyte*)bzns((global::Iron.rg*)((nint)a + 32), _event) = 1;
        *(int*)((nint)a + 236) = _eventUserInputID;
    }

    /// <summary>
    /// Passes the event info embedded at offset 32 to bkri. bkwd calls this after bkwi has run.
    /// </summary>
    internal static unsafe void bkwk(global::Iron.GalaxyTutorial* a)
    {
        bkri((global::Iron.GalaxyTutorialEventInfo*)((nint)a + 32));
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bkwp(global::Iron.GalaxyScenarioConnection* a, int planetIndex)
    {
        // True when either endpoint of the connection (offsets 4 and 8) equals planetIndex.
        return (*(int*)((nint)a + 4) == planetIndex || *(int*)((nint)a + 8) == planetIndex);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bkwq(global::Iron.GalaxyScenarioConnection* a, int planetIndexA, int planetIndexB)
    {
        // Order-independent endpoint match: the pair (3, 7) matches both bkwq(c, 3, 7) and bkwq(c,
        // 7, 3).
        return ((*(int*)((nint)a + 4) == planetIndexA && *(int*)((nint)a + 8) == planetIndexB) || (*(int*)((nint)a + 8) == planetIndexA && *(int*)((nint)a + 4) == planetIndexB));
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bkwx(global::Iron.GalaxyScenarioNameInfo* a)
    {
        // Gets the string at offset 132 of the name info through aski and tests whether asmr
        // returns 0 for it.
        return (asmr(aski((global::Iron.tb*)((nint)a + 132))) == 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bkwy(global::Iron.GalaxyScenarioNameInfo* a)
    {
        // Forwards the same string at offset 132 to the bkwy overload that takes a string.
        return bkwy(aski((global::Iron.tb*)((nint)a + 132)));
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bkxs(global::Iron.GalaxyScenarioPlayer* a)
    {
        // True only when all three flag bytes at offsets 792, 793 and 794 are zero. Any one
        // nonzero byte makes it false.
        return ((*(byte*)((nint)a + 792) == 0) && (*(byte*)((nint)a + 793) == 0) && (*(byte*)((nint)a + 794) == 0));
    }

    /// <summary>
    /// Linear search through the template list at offset 104 of the def. It returns the first
    /// template whose name (offset 4 of the element) matches templateName according to axqj, or
    /// null when none match or the list is empty.
    /// </summary>
    internal static unsafe global::Iron.GalaxyScenarioPlanetItemsTemplate* bkya(global::Iron.GalaxyScenarioDef* a, char* templateName)
    {
        global::Iron.GalaxyScenarioPlanetItemsTemplate* itemsTemplate = null;
        int i = 0;
        {
            global::Iron.GalaxyScenarioDef* templates = (global::Iron.GalaxyScenarioDef*)((nint)a + 104);
            if (0 < bloj((global::Iron.my*)templates))
            {
                do
                {
                    if (axqj((global::Iron.gl*)((nint)blok((global::Iron.my*)templates, i) + 4), templateName))
                    {
                        itemsTemplate = (global::Iron.GalaxyScenarioPlanetItemsTemplate*)(blok((global::Iron.my*)templates, i));
                        break;
                    }
                    i = i + 1;
                }
                while (i < bloj((global::Iron.my*)templates));
            }
        }
        return itemsTemplate;
    }

    /// <summary>
    /// Same search shape as bkya, over the design list at offset 84. On a match it returns the
    /// string that aznn gives for the EntityDefName at offset 516 of that design; it returns null
    /// when nothing matches.
    /// </summary>
    internal static unsafe char* bkyc(global::Iron.GalaxyScenarioDef* a, char* designName)
    {
        char* defName = null;
        int i = 0;
        {
            global::Iron.GalaxyScenarioDef* designs = (global::Iron.GalaxyScenarioDef*)((nint)a + 84);
            if (0 < bloh((global::Iron.mx*)designs))
            {
                do
                {
                    if (axqj((global::Iron.gl*)((nint)bloi((global::Iron.mx*)designs, i) + 4), designName))
                    {
                        defName = (char*)(aznn((global::Iron.EntityDefName*)((nint)bloi((global::Iron.mx*)designs, i) + 516)));
                        break;
                    }
                    i = i + 1;
                }
                while (i < bloh((global::Iron.mx*)designs));
            }
        }
        return defName;
    }

    /// <summary>
    /// Copies b into a with blng and returns a, so calls can be chained in the manner of an
    /// assignment.
    /// </summary>
    internal static unsafe global::Iron.NameSystem.NameStringIndices* bkyr(global::Iron.NameSystem.NameStringIndices* a, global::Iron.NameSystem.NameStringIndices* b)
    {
        blng((global::Iron.mo*)a, (global::Iron.mo*)b);
        return a;
    }

    internal static unsafe char* bkys(global::Iron.GalaxyScenarioNames* a, global::Iron.GalaxyScenarioStar* star)
    {
        // Stars use the counter at offset 4112 and the index table at the start of the names
        // object. The star's name info starts at offset 4 of the star.
        return bkyu(a, (int*)((nint)a + 4112), (global::Iron.NameSystem.NameStringIndices*)(a), (global::Iron.GalaxyScenarioNameInfo*)((nint)star + 4));
    }

    internal static unsafe char* bkyt(global::Iron.GalaxyScenarioNames* a, global::Iron.GalaxyScenarioPlanet* planet)
    {
        // Planets use the counter at offset 4116 and the index table at offset 2056, with the
        // planet's name info at offset 4. Stars and planets therefore keep separate name state.
        return bkyu(a, (int*)((nint)a + 4116), (global::Iron.NameSystem.NameStringIndices*)((nint)a + 2056), (global::Iron.GalaxyScenarioNameInfo*)((nint)planet + 4));
    }

    /// <summary>
    /// Binds the scenario to its def by storing the def pointer as a 32-bit value at offset 4,
    /// which bkzl later reads back. It also resets flags, float pairs and counters. Offset 2192
    /// starts at 0, so bkzc and bkzd use the explicit player list until that byte is set.
    /// </summary>
    internal static unsafe void bkyv(global::Iron.GalaxyScenario* a, global::Iron.GalaxyScenarioDef* _def)
    {
        *(int*)((nint)a + 4) = (int)_def;
        *(sbyte*)((nint)a + 532) = 0;
        *(sbyte*)((nint)a + 533) = 0;
        *(sbyte*)((nint)a + 2193) = 1;
        *(sbyte*)((nint)a + 2070) = 1;
        *(sbyte*)((nint)a + 2192) = 0;
        *(float*)((nint)a + 2072) = 0.0f;
        *(float*)((nint)a + 2076) = 0.0f;
        *(float*)((nint)a + 2812) = 0.0f;
        *(float*)((nint)a + 2816) = 0.0f;
        *(int*)((nint)a + 2828) = 0;
        *(int*)((nint)a + 2832) = 0;
        *(int*)((nint)a + 528) = 0;
    }

    internal static unsafe int bkzc(global::Iron.GalaxyScenario* a)
    {
        // A nonzero byte at offset 2192 makes the player count come from the randomizer params
        // list at offset 2792. Otherwise it comes from the explicit player list at offset 2836.
        return ((*(byte*)((nint)a + 2192) != 0) ? blml((global::Iron.mj*)((nint)a + 2792)) : blom((global::Iron.na*)((nint)a + 2836)));
    }

    internal static unsafe int bkzd(global::Iron.GalaxyScenario* a)
    {
        // Follows the same switch as bkzc: with the byte at offset 2192 set, blaf computes the
        // planet total from the randomizer params at offset 2196; otherwise bkze counts explicit
        // planets.
        return ((*(byte*)((nint)a + 2192) != 0) ? blaf((global::Iron.GalaxyScenarioRandomizer.Params*)((nint)a + 2196)) : bkze(a));
    }

    /// <summary>
    /// Adds up the sizes of the planet lists at offset 792 of every explicit player. With no
    /// players the result is 0.
    /// </summary>
    internal static unsafe int bkze(global::Iron.GalaxyScenario* a)
    {
        int planetCount = 0;
        int playerIndex = 0;
        {
            global::Iron.GalaxyScenario* players = (global::Iron.GalaxyScenario*)((nint)a + 2836);
            if (0 < blom((global::Iron.na*)players))
            {
                do
                {
                    planetCount = blnm((global::Iron.mr*)((nint)blon((global::Iron.na*)players, playerIndex) + 792)) + planetCount;
                    playerIndex = playerIndex + 1;
                }
                while (playerIndex < blom((global::Iron.na*)players));
            }
        }
        return planetCount;
    }

    /// <summary>
    /// Counts planets, across every player's list, for which bgti matches the field at offset 264
    /// of the planet against the name of the given player.
    /// </summary>
    internal static unsafe int bkzk(global::Iron.GalaxyScenario* a, global::Iron.GalaxyScenarioPlayer* player)
    {
        int count = 0;
        int playerIndex = 0;
        {
            global::Iron.GalaxyScenario* players = (global::Iron.GalaxyScenario*)((nint)a + 2836);
            if (0 < blom((global::Iron.na*)players))
            {
                do
                {
                    int planetIndex = 0;
                    {
                        if (0 < blnm((global::Iron.mr*)((nint)blon((global::Iron.na*)players, playerIndex) + 792)))
                        {
                            // The name is fetched from offset 8 of the player only for players
                            // that have at least one planet, and it is reused for each of their
                            // planets.
                            char* playerName = aski((global::Iron.tb*)((nint)player + 8));
                            do
                            {
                                if (bgti((global::Iron.gl*)((nint)blnn((global::Iron.mr*)((nint)blon((global::Iron.na*)players, playerIndex) + 792), planetIndex) + 264), playerName))
                                {
                                    count = count + 1;
                                }
                                planetIndex = planetIndex + 1;
                            }
                            while (planetIndex < blnm((global::Iron.mr*)((nint)blon((global::Iron.na*)players, playerIndex) + 792)));
                        }
                    }
                    playerIndex = playerIndex + 1;
                }
                while (playerIndex < blom((global::Iron.na*)players));
            }
        }
        return count;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bkzl(global::Iron.GalaxyScenario* a, global::Iron.EntityDefName* defName, char* designName)
    {
        // Looks up designName in the design list at offset 84 of the def whose pointer is stored
        // at offset 4. It returns whether a match was found, and copies the design's def name into
        // defName only when defName is not null.
        bool foundDef = false;
        int i = 0;
        global::Iron.mx* designs = (global::Iron.mx*)(*(int*)((nint)a + 4) + 84);
        if (0 < bloh(designs))
        {
            do
            {
                if (asmt(anxx((global::Iron.gl*)((nint)bloi(designs, i) + 4)), designName))
                {
                    foundDef = true;
                    if (defName != null)
                    {
                        // The copy mirrors bkwf: ause copies the hm at offset 4, then the int at
                        // offset 164 is copied directly.
                        global::Iron.EntityDefName* foundName = (global::Iron.EntityDefName*)((nint)bloi((global::Iron.mx*)(*(int*)((nint)a + 4) + 84), i) + 516);
                        ause((global::Iron.hm*)((nint)defName + 4), (global::Iron.hm*)((nint)foundName + 4));
                        *(int*)((nint)defName + 164) = *(int*)((nint)foundName + 164);
                    }
                    break;
                }
                i = i + 1;
                // The list pointer is recomputed from the def pointer at offset 4 before the loop
                // condition is tested again.
                designs = (global::Iron.mx*)(*(int*)((nint)a + 4) + 84);
            }
            while (i < bloh(designs));
        }
        return foundDef;
    }

    /// <summary>
    /// Calls bkzp once for each player in autoAddPlayers, in vector order. An empty vector adds
    /// nothing.
    /// </summary>
    internal static unsafe void bkzo(global::Iron.GalaxyScenario* a, global::Iron.GalaxyScenarioPlayerVector* autoAddPlayers)
    {
        int playerIndex = 0;
        if (0 < blnx((global::Iron.mu*)autoAddPlayers))
        {
            do
            {
                bkzp(a, blny((global::Iron.mu*)autoAddPlayers, playerIndex));
                playerIndex = playerIndex + 1;
            }
            while (playerIndex < blnx((global::Iron.mu*)autoAddPlayers));
        }
    }

    internal static unsafe float bkzt(global::Iron.GalaxyScenarioRandomizer.RadiusRange* a, global::Iron.RandomStream* rand, float radius)
    {
        // Draws a factor from apba between the bounds at offsets 4 and 8 and scales it by radius.
        // For example, bounds 0.5 to 0.8 with a draw of 0.6 and radius 100 give 60.
        float num = apba(rand, *(float*)((nint)a + 4), *(float*)((nint)a + 8));
        return (float)((double)num * radius);
    }

    /// <summary>
    /// Sums the int at offset 528 of each player params entry in the list at offset 596. Players 3
    /// and 2 give 5.
    /// </summary>
    internal static unsafe int blae(global::Iron.GalaxyScenarioRandomizer.Params* a)
    {
        int planetCount = 0;
        int playerIndex = 0;
        {
            global::Iron.GalaxyScenarioRandomizer.Params* players = (global::Iron.GalaxyScenarioRandomizer.Params*)((nint)a + 596);
            if (0 < blml((global::Iron.mj*)players))
            {
                do
                {
                    planetCount = *(int*)((nint)blmm((global::Iron.mj*)players, playerIndex) + 528) + planetCount;
                    playerIndex = playerIndex + 1;
                }
                while (playerIndex < blml((global::Iron.mj*)players));
            }
        }
        return planetCount;
    }

    /// <summary>
    /// The total starts with the per-player sum from blae. Each entry in the list at offset 576
    /// adds its count (offset 8) times that sum. Each entry of each group (offset 20) inside every
    /// player's group list (offset 532) adds its count once. Per-player counts 3 and 2 give 5;
    /// entries of 2 and 1 add 10 and 5, making 20; group entries totalling 4 bring it to 24.
    /// </summary>
    internal static unsafe int blaf(global::Iron.GalaxyScenarioRandomizer.Params* a)
    {
        int perPlayerPlanetCount = blae(a);
        int planetCount = perPlayerPlanetCount;
        int ri = 0;
        {
            // With an empty entry list at offset 576 this loop adds nothing and the total stays at
            // the per-player sum.
            if (0 < blmg((global::Iron.mh*)((nint)a + 576)))
            {
                do
                {
                    planetCount = *(int*)((nint)blmh((global::Iron.mh*)((nint)a + 576), ri) + 8) * perPlayerPlanetCount + planetCount;
                    ri = ri + 1;
                }
                while (ri < blmg((global::Iron.mh*)((nint)a + 576)));
            }
        }
        int playerIndex = 0;
        {
            if (0 < blml((global::Iron.mj*)((nint)a + 596)))
            {
                do
                {
                    int groupIndex = 0;
                    if (0 < blmj((global::Iron.mi*)((nint)blmm((global::Iron.mj*)((nint)a + 596), playerIndex) + 532)))
                    {
                        do
                        {
                            int entryIndex = 0;
                            if (0 < blmg((global::Iron.mh*)((nint)blmk((global::Iron.mi*)((nint)blmm((global::Iron.mj*)((nint)a + 596), playerIndex) + 532), groupIndex) + 20)))
                            {
                                do
                                {
                                    planetCount = *(int*)((nint)blmh((global::Iron.mh*)((nint)blmk((global::Iron.mi*)((nint)blmm((global::Iron.mj*)((nint)a + 596), playerIndex) + 532), groupIndex) + 20), entryIndex) + 8) + planetCount;
                                    entryIndex = entryIndex + 1;
                                }
                                while (entryIndex < blmg((global::Iron.mh*)((nint)blmk((global::Iron.mi*)((nint)blmm((global::Iron.mj*)((nint)a + 596), playerIndex) + 532), groupIndex) + 20)));
                            }
                            groupIndex = groupIndex + 1;
                        }
                        while (groupIndex < blmj((global::Iron.mi*)((nint)blmm((global::Iron.mj*)((nint)a + 596), playerIndex) + 532)));
                    }
                    playerIndex = playerIndex + 1;
                }
                while (playerIndex < blml((global::Iron.mj*)((nint)a + 596)));
            }
        }
        return planetCount;
    }

    /// <summary>
    /// Stores the random stream at offset 0 and the params at offset 8, clears offset 20, and
    /// copies the int at offset 4 of the stream into offset 4. It returns a for chaining.
    /// </summary>
    internal static unsafe global::Iron.GalaxyScenarioRandomizer* blai(global::Iron.GalaxyScenarioRandomizer* a, global::Iron.RandomStream* rand, global::Iron.GalaxyScenarioRandomizer.Params* @params)
    {
        *(int*)(a) = (int)rand;
        *(int*)((nint)a + 8) = (int)@params;
        *(int*)((nint)a + 20) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)rand + 4);
        return a;
    }

    internal static unsafe void blaj(global::Iron.GalaxyScenarioRandomizer* a)
    {
    }

    /// <summary>
    /// Gives an OtherPlanetInfo index -1, zero angle (offset 4), zero distance (offset 8) and a
    /// cleared considered flag (offset 12). blbm later tests and sets that flag.
    /// </summary>
    internal static unsafe global::Iron.GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* blaw(global::Iron.GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* a)
    {
        *(int*)(a) = -1;
        *(float*)((nint)a + 4) = 0.0f;
        *(float*)((nint)a + 8) = 0.0f;
        *(sbyte*)((nint)a + 12) = 0;
        return a;
    }

    internal static unsafe global::Iron.GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* bznc(global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo* a, int otherPlanetIndex)
    {
        // Forwards to blbd to find the entry for otherPlanetIndex in this planet's list.
        return blbd(a, otherPlanetIndex);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool blbe(global::Iron.GalaxyScenarioRandomizerConnectionMap.SortOtherPlanetInfoByClosestDistance* c, global::Iron.GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* a, global::Iron.GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* b)
    {
        // Strict less-than on the distance at offset 8, so entries sort nearest first. Equal
        // distances compare false both ways.
        return ((double)(*(float*)((nint)a + 8)) < (double)(*(float*)((nint)b + 8)));
    }

    /// <summary>
    /// Builds the map for one star. The star pointer goes to offset 0, the star's own PlanetInfo at
    /// offset 4 is set up with index -1, and the vector at offset 44 is sized to the star's planet
    /// count. Each slot then gets a fresh 40-byte PlanetInfo set up by blaz with its own index.
    /// </summary>
    internal static unsafe void blbi(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, global::Iron.GalaxyScenarioStar* star)
    {
        *(int*)(a) = (int)star;
        blaz((global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)((nint)a + 4), star, -1);
        // The vector is sized from the star's planet list at offset 792, so slot ri corresponds to
        // planet ri of the star.
        blmw((global::Iron.atk*)((nint)a + 44), blnm((global::Iron.mr*)((*(int*)(a)) + 792)));
        int ri = 0;
        {
            global::Iron.GalaxyScenarioRandomizerConnectionMap* planets = (global::Iron.GalaxyScenarioRandomizerConnectionMap*)((nint)a + 44);
            if (0 < blmx((global::Iron.atk*)planets))
            {
                do
                {
                    // Each PlanetInfo is a separate 40-byte block. Its pointer is stored as a
                    // 32-bit value in the vector slot.
                    global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo* planetInfo = (global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)(@new((uint)40));
                    bool _res0 = false;
                    // If blay throws, _res0 is still false and the finally block deletes the new
                    // block before the exception leaves the method.
                    try
                    {
                        if (planetInfo != null)
                        {
                            planetInfo = (global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)(blay(planetInfo));
                            _res0 = true;
                        }
                        else
                        {
                            planetInfo = null;
                            _res0 = true;
                        }
                    }
                    finally
                    {
                        if (!_res0)
                        {
                            delete((void*)planetInfo);
                        }
                    }
                    *(int*)blmy((global::Iron.atk*)((nint)a + 44), ri) = (int)planetInfo;
                    // blaz takes the pointer back out of the slot, the star and the planet's
                    // index.
                    blaz((global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)(*(int*)blmy((global::Iron.atk*)((nint)a + 44), ri)), (global::Iron.GalaxyScenarioStar*)(*(int*)(a)), ri);
                    ri = ri + 1;
                }
                while (ri < blmx((global::Iron.atk*)planets));
            }
        }
    }

    /// <summary>
    /// Runs blbm for each planet in index order. Because blbm marks every pair it looks at, each
    /// pair gets at most one roll across the whole pass.
    /// </summary>
    internal static unsafe void blbl(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, global::Iron.RandomStream* rand, float maxDistance, float connectionChance)
    {
        int planetIndex = 0;
        global::Iron.GalaxyScenarioRandomizerConnectionMap* planets = (global::Iron.GalaxyScenarioRandomizerConnectionMap*)((nint)a + 44);
        if (0 < blmx((global::Iron.atk*)planets))
        {
            do
            {
                blbm(a, rand, maxDistance, connectionChance, planetIndex);
                planetIndex = planetIndex + 1;
            }
            while (planetIndex < blmx((global::Iron.atk*)planets));
        }
    }

    /// <summary>
    /// Tries to connect planetIndex to each other body in its list (offset 8 of its PlanetInfo).
    /// Pairs already considered are skipped, so the outcome depends on the order in which planets
    /// are processed.
    /// </summary>
    internal static unsafe void blbm(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, global::Iron.RandomStream* rand, float maxDistance, float connectionChance, int planetIndex)
    {
        global::Iron.GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* otherInfo;
        int otherPlanetIndex = 0;
        global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo* planetInfo = (global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)(*(int*)blmy((global::Iron.atk*)((nint)a + 44), planetIndex));
        int i = 0;
        {
            if (0 < blmq((global::Iron.atj*)((nint)planetInfo + 8)))
            {
                do
                {
                    otherInfo = bznj((global::Iron.atj*)((nint)planetInfo + 8), i);
                    // Only pairs not yet considered are handled. The flag is then set on this
                    // entry and on the reverse entry in the other body's PlanetInfo, so the pair
                    // is not rolled again from the other side.
                    if (*(byte*)((nint)otherInfo + 12) == 0)
                    {
                        *(sbyte*)((nint)otherInfo + 12) = 1;
                        *(sbyte*)((nint)blbd(blbv(a, *(int*)(otherInfo)), planetIndex) + 12) = 1;
                        // A pair needs a distance no greater than maxDistance and a positive
                        // chance. With a chance of 0, no roll is drawn at all.
                        if ((double)(*(float*)((nint)otherInfo + 8)) <= (double)maxDistance && connectionChance > 0.0f)
                        {
                            // A roll from apba between 0 and 1 passes when it is at or below the
                            // chance. With chance 0.3, a roll of 0.25 connects and 0.31 does not.
                            bool shouldConnect = ((double)apba(rand, 0.0f, 1.0f) <= (double)connectionChance);
                            if (shouldConnect)
                            {
                                otherPlanetIndex = *(int*)(otherInfo);
                                // The link is added through blbs only if blbc shows the bodies are
                                // not already linked and blbx finds no crossing with an existing
                                // connection.
                                if (!blbc(planetInfo, otherPlanetIndex))
                                {
                                    if (!blbx(a, planetIndex, otherPlanetIndex))
                                    {
                                        blbs(a, planetIndex, *(int*)(otherInfo));
                                    }
                                }
                            }
                        }
                    }
                    i = i + 1;
                }
                while (i < blmq((global::Iron.atj*)((nint)planetInfo + 8)));
            }
        }
    }

    /// <summary>
    /// Runs blbq once for each planet in index order with the same angle tolerance.
    /// </summary>
    internal static unsafe void blbp(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, float angleTolerance)
    {
        int planetIndex = 0;
        global::Iron.GalaxyScenarioRandomizerConnectionMap* planets = (global::Iron.GalaxyScenarioRandomizerConnectionMap*)((nint)a + 44);
        if (0 < blmx((global::Iron.atk*)planets))
        {
            do
            {
                blbq(a, angleTolerance, planetIndex);
                planetIndex = planetIndex + 1;
            }
            while (planetIndex < blmx((global::Iron.atk*)planets));
        }
    }

    /// <summary>
    /// Compares every ordered pair of entries in this planet's connection list (offset 20).
    /// Whenever the angles at offset 4 of their OtherPlanetInfo entries differ by less than
    /// angleTolerance, it passes the pair to blbr.
    /// </summary>
    internal static unsafe void blbq(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, float angleTolerance, int planetIndex)
    {
        global::Iron.GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* infoA;
        global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo* planetInfo = (global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)(*(int*)blmy((global::Iron.atk*)((nint)a + 44), planetIndex));
        int otherIndexB = 0;
        int otherIndexA = 0;
        int i = 0;
        {
            if (0 < arws((global::Iron.lb*)((nint)planetInfo + 20)))
            {
                do
                {
                    int j = 0;
                    {
                        if (0 < arws((global::Iron.lb*)((nint)planetInfo + 20)))
                        {
                            do
                            {
                                if (i != j)
                                {
                                    otherIndexA = *bynf((global::Iron.lb*)((nint)planetInfo + 20), i);
                                    otherIndexB = *bynf((global::Iron.lb*)((nint)planetInfo + 20), j);
                                    infoA = blbd(planetInfo, otherIndexA);
                                    global::Iron.GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* infoB = blbd(planetInfo, otherIndexB);
                                    // The difference is a plain absolute difference with no
                                    // wrap-around. Angles of 10 and 12 differ by 2; with a
                                    // tolerance of 3 the pair goes to blbr.
                                    float angleDelta = (float)(System.Math.Abs((double)((float)((double)(*(float*)((nint)infoA + 4)) - (double)(*(float*)((nint)infoB + 4))))));
                                    if ((double)angleDelta < (double)angleTolerance)
                                    {
                                        blbr(a, planetIndex, otherIndexA, otherIndexB);
                                        // After blbr runs, both indices are reset. The increment
                                        // below then makes j equal 1, and the outer loop continues
                                        // from i = 0.
                                        i = ((int)0);
                                        j = ((int)0);
                                    }
                                }
                                j = j + 1;
                            }
                            while (j < arws((global::Iron.lb*)((nint)planetInfo + 20)));
                        }
                    }
                    i = i + 1;
                }
                while (i < arws((global::Iron.lb*)((nint)planetInfo + 20)));
            }
        }
    }

    /// <summary>
    /// Orders the two near-parallel links by distance (offset 8). It passes the closer index to
    /// blbt, then links the farther body to the closer one with blbs unless blbc reports that link
    /// already exists.
    /// </summary>
    internal static unsafe void blbr(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, int planetIndex, int badPlanetIndexA, int badPlanetIndexB)
    {
        global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo* planetInfo = (global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)(*(int*)blmy((global::Iron.atk*)((nint)a + 44), planetIndex));
        int farIndex = badPlanetIndexA;
        int closeIndex = badPlanetIndexB;
        double distanceA = *(float*)((nint)blbd(planetInfo, badPlanetIndexA) + 8);
        // The swap happens only when A is strictly farther. A at 10 and B at 6 make A far and B
        // close; with equal distances A stays far and B stays close.
        if (distanceA > *(float*)((nint)blbd(planetInfo, badPlanetIndexB) + 8)) {
            farIndex = badPlanetIndexB;
            closeIndex = badPlanetIndexA;
        }
        blbt(a, planetIndex, closeIndex);
        nint farInfo;
        // Index -1 means the star itself, whose PlanetInfo is embedded at offset 4, as in blbv.
        if (farIndex != -1)
        {
            farInfo = *(int*)blmy((global::Iron.atk*)((nint)a + 44), farIndex);
        }
        else
        {
            farInfo = (nint)a + 4;
        }
        if (!blbc((global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)(farInfo), closeIndex))
        {
            blbs(a, farIndex, closeIndex);
        }
    }

    /// <summary>
    /// Marks this PlanetInfo as reached in its byte at offset 4 and recurses into each linked
    /// planet. A node already marked returns at once, so cycles end, and the depth of recursion can
    /// reach the length of the longest chain of links.
    /// </summary>
    internal static unsafe void blbu(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo* planetInfo)
    {
        if (*(byte*)((nint)planetInfo + 4) == 0)
        {
            *(sbyte*)((nint)planetInfo + 4) = 1;
            int i = 0;
            {
                global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo* connections = (global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)((nint)planetInfo + 20);
                if (0 < arws((global::Iron.lb*)connections))
                {
                    do
                    {
                        int connectedIndex = *bynf((global::Iron.lb*)connections, i);
                        // Entries of -1 refer to the star and are not followed.
                        if (connectedIndex != -1)
                        {
                            global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo** planetSlot = blmy((global::Iron.atk*)((nint)a + 44), connectedIndex);
                            blbu(a, (global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)(*(int*)(planetSlot)));
                        }
                        i = i + 1;
                    }
                    while (i < arws((global::Iron.lb*)connections));
                }
            }
        }
    }

    /// <summary>
    /// Index -1 resolves to the star's own PlanetInfo at offset 4. Any other index reads the
    /// pointer stored in the vector at offset 44.
    /// </summary>
    internal static unsafe global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo* blbv(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, int planetIndex)
    {
        nint result;
        if (planetIndex != -1)
        {
            result = *(int*)blmy((global::Iron.atk*)((nint)a + 44), planetIndex);
        }
        else
        {
            result = (nint)a + 4;
        }
        return (global::Iron.GalaxyScenarioRandomizerConnectionMap.PlanetInfo*)(result);
    }

    /// <summary>
    /// Index -1 gives the star's point at offset 776 of the star. Any other index gives the point
    /// at offset 1288 of that planet, fetched through bznk from the list at offset 792.
    /// </summary>
    internal static unsafe global::Iron.Point* blbw(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, int planetIndex)
    {
        nint result;
        if (planetIndex != -1)
        {
            result = (nint)bznk((*(int*)(a)) + 792, planetIndex) + 1288;
        }
        else
        {
            result = (*(int*)(a)) + 776;
        }
        return (global::Iron.Point*)(result);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool blbx(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, int planetIndexA, int planetIndexB)
    {
        // Returns true as soon as the segment between the two bodies crosses any existing
        // connection of the star (list at offset 812). Connections that share an endpoint with
        // either body are skipped, since segments meeting at a shared body would always count as
        // touching.
        bool mustIntersect = false;
        global::Iron.GalaxyScenarioConnection* connection;
        int ri2 = 0;
        global::Iron.au* connections = (global::Iron.au*)(*(int*)(a) + 812);
        global::Iron.Point* pointB;
        global::Iron.Point* otherPointA;
        global::Iron.Point* otherPointB;
        global::Iron.Point* pointA = blbw(a, planetIndexA);
        pointB = blbw(a, planetIndexB);
        if (0 < blnq(connections))
        {
            do
            {
                connection = bznl(connections, ri2);
                if (!bkwp(connection, planetIndexA))
                {
                    if (!bkwp(connection, planetIndexB))
                    {
                        otherPointA = blbw(a, *(int*)((nint)connection + 4));
                        otherPointB = blbw(a, *(int*)((nint)connection + 8));
                        if (blby(a, pointA, pointB, otherPointA, otherPointB))
                        {
                            mustIntersect = true;
                            break;
                        }
                    }
                }
                ri2 = ri2 + 1;
                // The list pointer is re-read from the star before each test of the loop
                // condition.
                connections = (global::Iron.au*)(*(int*)(a) + 812);
            }
            while (ri2 < blnq(connections));
        }
        return mustIntersect;
    }

    /// <summary>
    /// Integer segment intersection test for p0-p1 against p2-p3. A zero denominator (parallel or
    /// collinear segments) gives false, and hits at an endpoint count because both ranges include 0
    /// and 1.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool blby(global::Iron.GalaxyScenarioRandomizerConnectionMap* a, global::Iron.Point* p0, global::Iron.Point* p1, global::Iron.Point* p2, global::Iron.Point* p3)
    {
        bool intersects = false;
        float ub = 0.0f;
        float ua = 0.0f;
        float denominatorF = 0.0f;
        int dy20 = 0;
        int p0y = 0;
        int dx20 = 0;
        int p2y = 0;
        int denominator = 0;
        int dx23 = 0;
        int p2x = 0;
        int p1y = 0;
        int dx01 = 0;
        int p0x = 0;
        int p3y = 0;

        p3y = *(int*)((nint)p3 + 4);
        p0x = *(int*)(p0);
        dx01 = *(int*)(p1) - p0x;
        p1y = *(int*)((nint)p1 + 4);
        p2x = *(int*)(p2);
        dx23 = *(int*)(p3) - p2x;
        // For p0 (0,0), p1 (2,2), p2 (0,2), p3 (2,0): dx01 = 2 and dx23 = 2, giving a denominator
        // of (-2)(2) - (2)(2) = -8.
        denominator = (p3y - *(int*)((nint)p2 + 4)) * dx01 - (p1y - *(int*)((nint)p0 + 4)) * dx23;
        if (denominator != 0)
        {
            p2y = *(int*)((nint)p2 + 4);
            dx20 = p0x - p2x;
            p0y = *(int*)((nint)p0 + 4);
            dy20 = p0y - p2y;
            denominatorF = denominator;
            // Continuing that example, dx20 = 0 and dy20 = -2, so ua = (-4 - 0) / -8 = 0.5 and ub
            // = (-4 - 0) / -8 = 0.5. Both lie in the range 0 to 1, so the segments cross at their
            // midpoints.
            ua = (float)((double)(float)((double)(dy20 * dx23 - (p3y - p2y) * dx20)) / (double)denominatorF);
            ub = (float)((double)(float)((double)(dy20 * dx01 - (p1y - p0y) * dx20)) / (double)denominatorF);
            intersects = (ua >= 0.0f && ua <= 1.0f && ub >= 0.0f && ub <= 1.0f);
        }
        return intersects;
    }

    /// <summary>
    /// The default WormholeInfo holds -1 for both star and planet index.
    /// </summary>
    internal static unsafe global::Iron.GalaxyScenarioRandomizerWormholeConnectionMap.WormholeInfo* blbz(global::Iron.GalaxyScenarioRandomizerWormholeConnectionMap.WormholeInfo* a)
    {
        *(int*)(a) = -1;
        *(int*)((nint)a + 4) = -1;
        return a;
    }

    /// <summary>
    /// Stores the star index at offset 0 and the planet index at offset 4.
    /// </summary>
    internal static unsafe global::Iron.GalaxyScenarioRandomizerWormholeConnectionMap.WormholeInfo* blbz(global::Iron.GalaxyScenarioRandomizerWormholeConnectionMap.WormholeInfo* a, int starIndex, int planetIndex)
    {
        *(int*)(a) = starIndex;
        *(int*)((nint)a + 4) = planetIndex;
        return a;
    }

    internal static unsafe void blcb(global::Iron.GalaxyScenarioRandomizerWormholeConnectionMap* a)
    {
        // Passes the container at offset 4 to blna.
        blna((global::Iron.mk*)((nint)a + 4));
    }

    /// <summary>
    /// Clears the int at offset 0.
    /// </summary>
    internal static unsafe void blcd(global::Iron.GalaxyScenarioRandomizerWormholeConnectionMap* a)
    {
        *(int*)(a) = 0;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool blch(int e, global::Iron.GalaxyScenario* scenario)
    {
        bool result = true;
        switch (e)
        {
            case 0:
            {
                result = (bkzb(scenario) >= 1 && bkzb(scenario) < 4);
                break;
            }

            case 1:
            {
                result = (bkzb(scenario) >= 4 && bkzb(scenario) < 8);
                break;
            }

            case 2:
            {
                result = (bkzb(scenario) >= 8 && bkzb(scenario) <= 10);
                break;
            }
        }
        return result;
    }

    internal static unsafe float blcw(global::Iron.PlayerMarketBucket* a, int resource)
    {
        // Reads the float at offset 4 of the resource's bucket, located through blde.
        return *(float*)((nint)blde(a, resource) + 4);
    }

    internal static unsafe float blcy(global::Iron.PlayerMarketBucket* a, int resource)
    {
        // Reads the float at offset 8 of the resource's bucket.
        return *(float*)((nint)blde(a, resource) + 8);
    }

    /// <summary>
    /// Adds pricePercDelta to the float at offset 4 of the resource's bucket and clamps the result
    /// to the range 0 to 1. For example, 0.9 + 0.25 gives 1.0 and 0.1 - 0.3 gives 0.
    /// </summary>
    internal static unsafe void blda(global::Iron.PlayerMarketBucket* a, int resource, float pricePercDelta)
    {
        double currentPerc = (*(float*)((nint)bldf(a, resource) + 4));
        float val = (float)((double)currentPerc + (double)pricePercDelta);
        if (0.0 > (double)val)
        {
            val = 0.0f;
        }
        // Written as a negated comparison, this makes a NaN sum store 1.0, because the lower-bound
        // test is false for NaN and this one is true.
        if (!(1.0 > (double)val))
        {
            val = 1.0f;
        }
        *(float*)((nint)bldf(a, resource) + 4) = val;
    }

    /// <summary>
    /// Adds the blcu results of the two ResourceBuckets at offsets 12 and 24.
    /// </summary>
    internal static unsafe int bldd(global::Iron.PlayerMarketBucket* a)
    {
        int total = blcu((global::Iron.PlayerMarketBucket.ResourceBucket*)((nint)a + 12));
        return blcu((global::Iron.PlayerMarketBucket.ResourceBucket*)((nint)a + 24)) + total;
    }

    internal static unsafe global::Iron.PlayerMarketBucket.ResourceBucket* blde(global::Iron.PlayerMarketBucket* a, int resource)
    {
        // Forwards to bldf, so reads through blde and writes in blda reach the same bucket.
        return bldf(a, resource);
    }

    /// <summary>
    /// Zeroes both floats of the summary and returns it.
    /// </summary>
    internal static unsafe global::Iron.MarketPriceSummary* bldi(global::Iron.MarketPriceSummary* a)
    {
        *(float*)(a) = 0.0f;
        *(float*)((nint)a + 4) = 0.0f;
        return a;
    }

    internal static unsafe float bldj(global::Iron.MarketPriceSummary* a)
    {
        double price = (*(float*)(a));
        // Multiplies the price at offset 0 by what bcvt returns for the float at offset 4.
        return (float)((double)bcvt(*(float*)((nint)a + 4)) * (double)price);
    }

    internal static unsafe float bldp(global::Iron.Market.ResourceState* a, int playerIndex)
    {
        return 0.0f;
    }

    /// <summary>
    /// Zeroes the summary, then fills the price from bldn(a) and the second field from bldo for the
    /// player.
    /// </summary>
    internal static unsafe global::Iron.MarketPriceSummary* bldn(global::Iron.Market.ResourceState* a, global::Iron.MarketPriceSummary* b, int playerIndex)
    {
        bldi(b);
        *(float*)(b) = bldn(a);
        *(float*)((nint)b + 4) = bldo(a, playerIndex);
        return b;
    }

    /// <summary>
    /// Same shape as the other overload, with the price from bldm(a) and the second field from
    /// bldp.
    /// </summary>
    internal static unsafe global::Iron.MarketPriceSummary* bldm(global::Iron.Market.ResourceState* a, global::Iron.MarketPriceSummary* b, int playerIndex)
    {
        bldi(b);
        *(float*)(b) = bldm(a);
        *(float*)((nint)b + 4) = bldp(a, playerIndex);
        return b;
    }

    internal static unsafe float bldq(global::Iron.Market.ResourceState* a)
    {
        // Returns the shift stored at offset 20, the value that bldx keeps within 0 to 1.
        return *(float*)((nint)a + 20);
    }

    /// <summary>
    /// Adds shiftDelta to the shift at offset 20 and stores it clamped to the range 0 to 1. For
    /// example, 0.4 - 0.6 gives 0 and 0.8 + 0.5 gives 1. As in blda, a NaN sum ends up as 1.0.
    /// </summary>
    internal static unsafe void bldx(global::Iron.Market.ResourceState* a, float shiftDelta)
    {
        float shift = (float)((double)shiftDelta + (double)(*(float*)((nint)a + 20)));
        *(float*)((nint)a + 20) = shift;
        if (0.0 > (double)shift)
        {
            shift = 0.0f;
        }
        *(float*)((nint)a + 20) = shift;
        if (!(1.0 > (double)shift))
        {
            shift = 1.0f;
        }
        *(float*)((nint)a + 20) = shift;
    }
}
