/*
 * Reads and updates game state by fixed byte offsets into unmanaged records: research modifiers,
 * resurrection levels of dead ships, a player system that keeps two player setups, the setup
 * slots, and roster preparation. Research lookups funnel into a few core modifier queries, which
 * are then scaled, floored or passed through bcvt. The player system holds a current setup at
 * offset 8 and an initial setup at offset 4872, and bmmx writes the same values into both. Slot
 * state is an int status at offset 8. Statuses 2 and 3 count as occupied, and 0 and 1 are the open
 * statuses that the roster builders turn into AI slots or close. Roster builders must fill the
 * human slot before their loop over open slots, because that loop changes every slot still at
 * status 0 or 1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
    /// <summary>
    /// Passes false as the final flag of bmky, so callers of this two-argument form never choose
    /// that flag themselves.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmkx(PlayerResearch* self, int modifierType)
    {
        return bmky(self, modifierType, false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmkz(PlayerResearch* self, int modifierType, int planetType)
    {
        return bmla(self, modifierType, planetType, false);
    }

    /// <summary>
    /// Central float lookup for a modifier, with includeQueued fixed to false. bmls, bmlt, bmlu and
    /// bmlj all read their values through it.
    /// </summary>
    internal static unsafe float bmlb(PlayerResearch* self, int modifierType)
    {
        return bmlc(self, modifierType, false);
    }

    internal static unsafe float bmld(PlayerResearch* self, int modifierType, int planetType)
    {
        return bmle(self, modifierType, planetType, false);
    }

    internal static unsafe float bmlf(PlayerResearch* self, int modifierType, int upgradeType)
    {
        return bmlg(self, modifierType, upgradeType, false);
    }

    internal static unsafe float bmlh(PlayerResearch* self, int modifierType, int weaponClass)
    {
        return bmli(self, modifierType, weaponClass, false);
    }

    /// <summary>
    /// This and the following variants send a core modifier lookup through bcvt. The forms without
    /// includeQueued reach the lookup through the false-defaulting wrappers above, and the others
    /// pass the caller's flag straight down.
    /// </summary>
    internal static unsafe float bmlj(PlayerResearch* self, int modifierType)
    {
        return bcvt(bmlb(self, modifierType));
    }

    internal static unsafe float bmlk(PlayerResearch* self, int modifierType, [MarshalAs(UnmanagedType.U1)] bool includeQueued)
    {
        return bcvt(bmlc(self, modifierType, includeQueued));
    }

    internal static unsafe float bmll(PlayerResearch* self, int modifierType, int planetType)
    {
        return bcvt(bmld(self, modifierType, planetType));
    }

    internal static unsafe float bmlm(PlayerResearch* self, int modifierType, int planetType, [MarshalAs(UnmanagedType.U1)] bool includeQueued)
    {
        return bcvt(bmle(self, modifierType, planetType, includeQueued));
    }

    internal static unsafe float bmln(PlayerResearch* self, int modifierType, int upgradeType)
    {
        return bcvt(bmlf(self, modifierType, upgradeType));
    }

    internal static unsafe float bmlo(PlayerResearch* self, int modifierType, int upgradeType, [MarshalAs(UnmanagedType.U1)] bool includeQueued)
    {
        return bcvt(bmlg(self, modifierType, upgradeType, includeQueued));
    }

    internal static unsafe float bmlp(PlayerResearch* self, int modifierType, int weaponClass)
    {
        return bcvt(bmlh(self, modifierType, weaponClass));
    }

    internal static unsafe float bmlq(PlayerResearch* self, int modifierType, int weaponClass, [MarshalAs(UnmanagedType.U1)] bool includeQueued)
    {
        return bcvt(bmli(self, modifierType, weaponClass, includeQueued));
    }

    /// <summary>
    /// Scales value by (1 - modifier 36), with the arithmetic done in double. Example: value 200
    /// and reduction 0.25 give 200 - 50 = 150. A reduction of 0 returns value unchanged, and a
    /// reduction above 1 gives a negative result.
    /// </summary>
    internal static unsafe float bmls(PlayerResearch* self, float value)
    {
        float reduction = bmlb(self, 36);
        return (float)(value - (double)reduction * (double)value);
    }

    /// <summary>
    /// Math.Floor rounds toward negative infinity before the int cast, so a modifier of 2.9 gives 2
    /// and -0.5 gives -1.
    /// </summary>
    internal static unsafe int bmlt(PlayerResearch* self)
    {
        float modifier = bmlb(self, 21);
        return (int)System.Math.Floor((double)modifier);
    }

    /// <summary>
    /// Same flooring as bmlt, applied to modifier 71.
    /// </summary>
    internal static unsafe int bmlu(PlayerResearch* self)
    {
        float modifier = bmlb(self, 71);
        return (int)System.Math.Floor((double)modifier);
    }

    /// <summary>
    /// Reads the per-fleet-subject-level float table at byte offset 1740, indexed by level through
    /// bmiz, then floors it. The sibling tables at 1784, 1828, 1872 and 1916 are each 44 bytes
    /// apart.
    /// </summary>
    internal static unsafe int bmlv(PlayerResearch* self, int level)
    {
        float modifier = bmiz((PlayerResearch.FloatPerFleetSubjectLevel*)((byte*)self + 1740), level);
        return (int)System.Math.Floor((double)modifier);
    }

    internal static unsafe int bmlw(PlayerResearch* self, int level)
    {
        // Same as bmlv but reads the table at offset 1784.
        float modifier = bmiz((PlayerResearch.FloatPerFleetSubjectLevel*)((byte*)self + 1784), level);
        return (int)System.Math.Floor((double)modifier);
    }

    /// <summary>
    /// Returns the float from the table at 1828 unfloored, unlike the two integer versions above.
    /// </summary>
    internal static unsafe float bmlx(PlayerResearch* self, int level)
    {
        return bmiz((PlayerResearch.FloatPerFleetSubjectLevel*)((byte*)self + 1828), level);
    }

    /// <summary>
    /// Brush tables at 1872 and 1916 are read through bmje rather than bmiz, because they hold
    /// brush references instead of floats.
    /// </summary>
    internal static unsafe Brush* bmly(PlayerResearch* self, int level)
    {
        return bmje((PlayerResearch.BrushRefPerFleetSubjectLevel*)((byte*)self + 1872), level);
    }

    internal static unsafe Brush* bmlz(PlayerResearch* self, int level)
    {
        return bmje((PlayerResearch.BrushRefPerFleetSubjectLevel*)((byte*)self + 1916), level);
    }

    /// <summary>
    /// The resurrection level lives at byte 172 of the matching dead-ship record. It stays 0 when
    /// bmms finds no record for this ship type.
    /// </summary>
    internal static unsafe int bmml(PlayerShipResurrection* self, EntityDefName* shipType)
    {
        int level = 0;
        PlayerShipResurrection.DeadShipLevelInfo* info = bmms(self, shipType);
        if (info != null)
        {
            level = *(int*)((byte*)info + 172);
        }

        return level;
    }

    /// <summary>
    /// Clears the stored level to zero. If no record matches shipType, nothing is written.
    /// </summary>
    internal static unsafe void bmmm(PlayerShipResurrection* self, EntityDefName* shipType)
    {
        PlayerShipResurrection.DeadShipLevelInfo* info = bmms(self, shipType);
        if (info != null)
        {
            *(int*)((byte*)info + 172) = 0;
        }
    }

    /// <summary>
    /// The EntityDefName sits at record offset 4, and anek receives the member 4 bytes inside it,
    /// which is 8 bytes from the start of the record.
    /// </summary>
    internal static unsafe void bmmo(PlayerShipResurrection.DeadShipLevelInfo* self)
    {
        EntityDefName* shipType = (EntityDefName*)((byte*)self + 4);
        anek((hm*)((byte*)shipType + 4));
    }

    /// <summary>
    /// Adds bmmf of every dead-ship entry in the list at offset 8. An empty list gives 0.
    /// </summary>
    internal static unsafe int bmmp(PlayerShipResurrection* self)
    {
        int total = 0;
        auo* deadShips = (auo*)((byte*)self + 8);
        for (int i = 0; i < bnph(deadShips); i++)
        {
            total = bmmf(bnpi(deadShips, i)) + total;
        }

        return total;
    }

    /// <summary>
    /// Linear scan of the dead-ship list that compares each entry's EntityDefName at offset 4 with
    /// aznq. The first match wins and null means none, which bmml and bmmm both check before
    /// touching offset 172.
    /// </summary>
    internal static unsafe PlayerShipResurrection.DeadShipLevelInfo* bmms(PlayerShipResurrection* self, EntityDefName* shipDefName)
    {
        PlayerShipResurrection.DeadShipLevelInfo* result = null;
        auo* deadShips = (auo*)((byte*)self + 8);
        for (int i = 0; i < bnph(deadShips); i++)
        {
            if (aznq((EntityDefName*)((byte*)bzpp(deadShips, i) + 4), shipDefName))
            {
                result = bzpp(deadShips, i);
                break;
            }
        }

        return result;
    }

    internal static unsafe Galaxy* bmmw(PlayerSystem* self)
    {
        // The Galaxy pointer is stored at offset 4; bmnj reads the same field.
        return *(Galaxy**)((byte*)self + 4);
    }

    /// <summary>
    /// Copies the incoming setup into both the current copy (+8) and the initial copy (+4872). For
    /// each copy it writes the game type at +4, the slot collection via axss, and the ints at +4856
    /// and +4860. The two setup copies therefore sit 4864 bytes apart.
    /// </summary>
    internal static unsafe void bmmx(PlayerSystem* self, PlayerSetup* playerSetup)
    {
        PlayerSetup* currentSetup = (PlayerSetup*)((byte*)self + 8);
        *(int*)((byte*)currentSetup + 4) = *(int*)((byte*)playerSetup + 4);
        PlayerSetup* sourceSlots = (PlayerSetup*)((byte*)playerSetup + 8);
        axss((nd*)((byte*)currentSetup + 8), (nd*)sourceSlots);
        *(int*)((byte*)currentSetup + 4856) = *(int*)((byte*)playerSetup + 4856);
        *(int*)((byte*)currentSetup + 4860) = *(int*)((byte*)playerSetup + 4860);

        PlayerSetup* initialSetup = (PlayerSetup*)((byte*)self + 4872);
        *(int*)((byte*)initialSetup + 4) = *(int*)((byte*)playerSetup + 4);
        axss((nd*)((byte*)initialSetup + 8), (nd*)sourceSlots);
        *(int*)((byte*)initialSetup + 4856) = *(int*)((byte*)playerSetup + 4856);
        *(int*)((byte*)initialSetup + 4860) = *(int*)((byte*)playerSetup + 4860);

        // Runs only after both copies are written. It calls bmod for each of the first 10 source
        // slots that bmph accepts, using the source slot's index.
        for (int i = 0; i < 10; i++)
        {
            if (bmph(bzod(playerSetup, i)))
            {
                bmod(self, i);
            }
        }
    }

    /// <summary>
    /// bmnc and bzoa return the same address, the current setup.
    /// </summary>
    internal static unsafe PlayerSetup* bmnc(PlayerSystem* self)
    {
        return (PlayerSetup*)((byte*)self + 8);
    }

    internal static unsafe PlayerSetup* bzoa(PlayerSystem* self)
    {
        return (PlayerSetup*)((byte*)self + 8);
    }

    /// <summary>
    /// bmnd and bzob both return the initial setup that bmmx stores alongside the current one.
    /// </summary>
    internal static unsafe PlayerSetup* bmnd(PlayerSystem* self)
    {
        return (PlayerSetup*)((byte*)self + 4872);
    }

    internal static unsafe PlayerSetup* bzob(PlayerSystem* self)
    {
        return (PlayerSetup*)((byte*)self + 4872);
    }

    /// <summary>
    /// Indexes the current setup's slots with no range check of its own; bmnf adds the guard.
    /// </summary>
    internal static unsafe PlayerSetupSlot* bmne(PlayerSystem* self, int playerIndex)
    {
        return bzod((PlayerSetup*)((byte*)self + 8), playerIndex);
    }

    /// <summary>
    /// Query whether a player occupies the given slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmnf(PlayerSystem* self, int playerIndex)
    {
        // Indices of 10 or more give false without reading any slot. Otherwise the slot counts as
        // in the game when bmpf sees status 2 or 3.
        bool isInGame = false;
        if (playerIndex < 10)
        {
            isInGame = bmpf(bmne(self, playerIndex));
        }

        return isInGame;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmng(PlayerSystem* self, int playerIndex)
    {
        // True only for status 2 slots whose ID differs from dwf. bmpz stamps a local human slot
        // with dwf, so those slots are excluded, while slots set through bmqa with another ID
        // pass.
        return bmpc(bmne(self, playerIndex)) == 2 && bmpo(bmne(self, playerIndex)) != dwf;
    }

    internal static unsafe Entity* bmnh(PlayerSystem* self, int playerIndex)
    {
        // Reads an Entity pointer stored per player in the container at offset 9736.
        return *(Entity**)bnla((ne*)((byte*)self + 9736), playerIndex);
    }

    internal static unsafe Entity* bmni(PlayerSystem* self, int playerIndex)
    {
        // A second per-player Entity container sits at offset 9792 and is read through bnlf, not
        // bnla.
        return *(Entity**)bnlf((aum*)((byte*)self + 9792), playerIndex);
    }

    internal static unsafe gm* bmnj(PlayerSystem* self)
    {
        return bkec(*(Galaxy**)((byte*)self + 4), 32);
    }

    /// <summary>
    /// Sums bmnt(self, i, 0) over all 10 player indices. Each step adds in double and narrows back
    /// to float.
    /// </summary>
    internal static unsafe float bmns(PlayerSystem* self)
    {
        float total = 0f;
        for (int i = 0; i < 10; i++)
        {
            total = (float)((double)bmnt(self, i, 0) + (double)total);
        }

        return total;
    }

    internal static unsafe void bmnx(PlayerSystem* self, Entity* pEntity, [MarshalAs(UnmanagedType.U1)] bool bReadContents)
    {
    }

    internal static unsafe Entity* bmob(PlayerSystem* self)
    {
        return bzoc(self);
    }

    internal static unsafe int bmoc(PlayerSystem* self)
    {
        // Plain int field at offset 9804.
        return *(int*)((byte*)self + 9804);
    }

    internal static unsafe int bmof(PlayerSystem* self)
    {
        return 0;
    }

    /// <summary>
    /// Query how many players are currently in the game.
    /// </summary>
    internal static unsafe int bmok(PlayerSystem* self)
    {
        // Counts the indices 0 to 9 that bmnf accepts, that is, slots whose status is 2 or 3.
        int count = 0;
        for (int i = 0; i < 10; i++)
        {
            if (bmnf(self, i))
            {
                count++;
            }
        }

        return count;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bmow(int status)
    {
        // Statuses 0 and 1 are the open statuses. bmrh and bmri turn such slots into AI players,
        // and bmro closes them.
        return status == 0 || status == 1;
    }

    /// <summary>
    /// Query whether or not two player records are the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmox(PlayerSetupSlot* self, PlayerSetupSlot* rhs)
    {
        // Compares field by field and stops at the first mismatch. The fields are the availability
        // byte, status, ID, the name text (via bnkg against aqdf), both EntityDefNames, the flags
        // at 456 and 457, and the six ints from 460 to 480. The int at offset 12 (bmpd) is not
        // compared, so slots that differ only there count as equal.
        byte* left = (byte*)self;
        byte* right = (byte*)rhs;
        return *(left + 4) == *(right + 4)
            && *(int*)(left + 8) == *(int*)(right + 8)
            && *(int*)(left + 16) == *(int*)(right + 16)
            && bnkg((ss*)(left + 20), aqdf((ss*)(right + 20)))
            && aznq((EntityDefName*)(left + 120), (EntityDefName*)(right + 120))
            && aznq((EntityDefName*)(left + 288), (EntityDefName*)(right + 288))
            && *(left + 456) == *(right + 456)
            && *(left + 457) == *(right + 457)
            && *(int*)(left + 460) == *(int*)(right + 460)
            && *(int*)(left + 464) == *(int*)(right + 464)
            && *(int*)(left + 468) == *(int*)(right + 468)
            && *(int*)(left + 472) == *(int*)(right + 472)
            && *(int*)(left + 476) == *(int*)(right + 476)
            && *(int*)(left + 480) == *(int*)(right + 480);
    }

    /// <summary>
    /// Query whether or not two player records are not the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmoy(PlayerSetupSlot* self, PlayerSetupSlot* rhs)
    {
        return !bmox(self, rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmpa(PlayerSetupSlot* self)
    {
        // Reads the availability byte that bmpb writes.
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// Set whether the player slot can be available. An unavailable slot cannot be used.
    /// </summary>
    internal static unsafe void bmpb(PlayerSetupSlot* self, [MarshalAs(UnmanagedType.U1)] bool canBeAvailable)
    {
        *(bool*)((byte*)self + 4) = canBeAvailable;
        // Disabling a slot also forces its status to 4. Re-enabling leaves the status as it was,
        // so a caller must set a new status separately.
        if (!canBeAvailable)
        {
            *(int*)((byte*)self + 8) = 4;
        }
    }

    /// <summary>
    /// Query the player type in a certain slot.
    /// </summary>
    internal static unsafe int bmpc(PlayerSetupSlot* self)
    {
        return *(int*)((byte*)self + 8);
    }

    /// <summary>
    /// Int at offset 12. It is not part of the slot equality test.
    /// </summary>
    internal static unsafe int bmpd(PlayerSetupSlot* self)
    {
        return *(int*)((byte*)self + 12);
    }

    /// <summary>
    /// Query the player's name.
    /// </summary>
    internal static unsafe char* bmpe(PlayerSetupSlot* self)
    {
        return aqdf((ss*)((byte*)self + 20));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmpf(PlayerSetupSlot* self)
    {
        // Status 2 or 3 counts as occupied. bmnf, bmok and the theme/picture collision checks all
        // rely on this test.
        int status = *(int*)((byte*)self + 8);
        return status == 2 || status == 3;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmpg(PlayerSetupSlot* self)
    {
        // Narrower than bmpf: only status 2 passes, so status 3 slots are excluded.
        return *(int*)((byte*)self + 8) == 2;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmpi(PlayerSetupSlot* self)
    {
        // Flag byte at 456, compared in bmox but not written anywhere in this code.
        return *((byte*)self + 456) != 0;
    }

    internal static unsafe EntityDefName* bmpj(PlayerSetupSlot* self)
    {
        return (EntityDefName*)((byte*)self + 120);
    }

    internal static unsafe EntityDefName* bmpk(PlayerSetupSlot* self)
    {
        return (EntityDefName*)((byte*)self + 288);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmpl(PlayerSetupSlot* self)
    {
        // Reads the flag at 457 that bmqf writes; bmqy reports it for the slot bmqx selects.
        return *((byte*)self + 457) != 0;
    }

    /// <summary>
    /// Query the player's ID.
    /// </summary>
    internal static unsafe uint bmpo(PlayerSetupSlot* self)
    {
        // The ID is stored as an int and reinterpreted as uint, so bit patterns round-trip
        // unchanged through bmqg and bmqa.
        return (uint)(*(int*)((byte*)self + 16));
    }

    /// <summary>
    /// Query the color index.
    /// </summary>
    internal static unsafe int bmpp(PlayerSetupSlot* self)
    {
        return *(int*)((byte*)self + 460);
    }

    /// <summary>
    /// Query the theme index.
    /// </summary>
    internal static unsafe int bmpq(PlayerSetupSlot* self)
    {
        return *(int*)((byte*)self + 464);
    }

    /// <summary>
    /// Query the picture index.
    /// </summary>
    internal static unsafe int bmpr(PlayerSetupSlot* self)
    {
        return *(int*)((byte*)self + 468);
    }

    internal static unsafe int bmps(PlayerSetupSlot* self)
    {
        return *(int*)((byte*)self + 472);
    }

    /// <summary>
    /// Query the AI difficulty being used.
    /// </summary>
    internal static unsafe int bmpt(PlayerSetupSlot* self)
    {
        return *(int*)((byte*)self + 476);
    }

    /// <summary>
    /// Query the AI style being used.
    /// </summary>
    internal static unsafe int bmpu(PlayerSetupSlot* self)
    {
        return *(int*)((byte*)self + 480);
    }

    internal static unsafe void bmpv(PlayerSetupSlot* self, int colorIndex)
    {
        *(int*)((byte*)self + 460) = colorIndex;
    }

    internal static unsafe void bmpw(PlayerSetupSlot* self, int themeIndex)
    {
        *(int*)((byte*)self + 464) = themeIndex;
    }

    internal static unsafe void bmpx(PlayerSetupSlot* self, int pictureIndex)
    {
        *(int*)((byte*)self + 468) = pictureIndex;
    }

    /// <summary>
    /// This member function sets the player slot as having a person on the local system.
    /// </summary>
    internal static unsafe void bmpz(PlayerSetupSlot* self, char* name, int themeIndex, int pictureIndex)
    {
        *(int*)((byte*)self + 8) = 2;
        *(int*)((byte*)self + 16) = (int)dwf;
        // Status 2 and the dwf ID are written before the name and the indices. The color is not
        // set here; the roster builders call bmrr for that afterwards.
        aqdc((ss*)((byte*)self + 20), name);
        *(int*)((byte*)self + 464) = themeIndex;
        *(int*)((byte*)self + 468) = pictureIndex;
    }

    /// <summary>
    /// Marks the slot as status 2 with a specific ID but leaves name, theme and picture untouched,
    /// unlike bmpz.
    /// </summary>
    internal static unsafe void bmqa(PlayerSetupSlot* self, uint playerID)
    {
        *(int*)((byte*)self + 8) = 2;
        *(int*)((byte*)self + 16) = (int)playerID;
    }

    /// <summary>
    /// This member function sets the player slot as having an AI character.
    /// </summary>
    internal static unsafe void bmqb(PlayerSetupSlot* self)
    {
        // An AI slot is simply status 3, which bmpf still counts as in the game.
        bmqd(self, 3);
    }

    internal static unsafe void bmqc(PlayerSetupSlot* self, char* name)
    {
        aqdc((ss*)((byte*)self + 20), name);
    }

    /// <summary>
    /// This member function sets the player slot's type (player status).
    /// </summary>
    internal static unsafe void bmqd(PlayerSetupSlot* self, int status)
    {
        *(int*)((byte*)self + 8) = status;
    }

    internal static unsafe void bmqf(PlayerSetupSlot* self, [MarshalAs(UnmanagedType.U1)] bool isReadyToStart)
    {
        *(bool*)((byte*)self + 457) = isReadyToStart;
    }

    internal static unsafe void bmqg(PlayerSetupSlot* self, uint playerID)
    {
        *(int*)((byte*)self + 16) = (int)playerID;
    }

    /// <summary>
    /// Set the AI difficulty.
    /// </summary>
    internal static unsafe void bmqh(PlayerSetupSlot* self, int aiDifficulty)
    {
        *(int*)((byte*)self + 476) = aiDifficulty;
    }

    /// <summary>
    /// Set the AI style.
    /// </summary>
    internal static unsafe void bmqi(PlayerSetupSlot* self, int aiStyle)
    {
        *(int*)((byte*)self + 480) = aiStyle;
    }

    /// <summary>
    /// Query whether or not two setups are the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmqm(PlayerSetup* self, PlayerSetup* rhs)
    {
        // Compares game type, the slot collections (via bnkm) and the int at 4856. The int at
        // 4860, which bmmx copies, does not take part.
        return *(int*)((byte*)self + 4) == *(int*)((byte*)rhs + 4)
            && bnkm((nd*)((byte*)self + 8), (nd*)((byte*)rhs + 8))
            && *(int*)((byte*)self + 4856) == *(int*)((byte*)rhs + 4856);
    }

    /// <summary>
    /// Query whether or not two setups are not the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmqn(PlayerSetup* self, PlayerSetup* rhs)
    {
        return !bmqm(self, rhs);
    }

    /// <summary>
    /// Query the type of game being played.
    /// </summary>
    internal static unsafe int bmqo(PlayerSetup* self)
    {
        return *(int*)((byte*)self + 4);
    }

    /// <summary>
    /// Query the record at the index.
    /// </summary>
    internal static unsafe PlayerSetupSlot* bmqp(PlayerSetup* self, int i)
    {
        // bmqp reaches slots through bzon and bzod through bnko, and both index the collection at
        // offset 8.
        return bzon((nd*)((byte*)self + 8), i);
    }

    /// <summary>
    /// Query the record at the index.
    /// </summary>
    internal static unsafe PlayerSetupSlot* bzod(PlayerSetup* self, int i)
    {
        return bnko((nd*)((byte*)self + 8), i);
    }

    /// <summary>
    /// Query the index of a certain slot.
    /// </summary>
    internal static unsafe int bmqq(PlayerSetup* self, PlayerSetupSlot* slot)
    {
        // Matches by pointer identity, not by contents. An equal slot from another setup is not
        // found and gives -1.
        int result = -1;
        int slotCount = bnkn((nd*)((byte*)self + 8));
        for (int i = 0; i < slotCount; i++)
        {
            if (slot == bnko((nd*)((byte*)self + 8), i))
            {
                result = i;
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Query the slot for a certain network-id.
    /// </summary>
    internal static unsafe int bmqq(PlayerSetup* self, uint networkPlayerID)
    {
        // Returns the first slot whose ID equals networkPlayerID, or -1 if none does. When several
        // slots share an ID, the lowest index wins.
        int result = -1;
        int slotCount = bnkn((nd*)((byte*)self + 8));
        for (int i = 0; i < slotCount; i++)
        {
            if (bmpo(bzon((nd*)((byte*)self + 8), i)) == networkPlayerID)
            {
                result = i;
                break;
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bmqs(int status)
    {
        // True for statuses 3, 4, 7, 8, 11 and 12; every other value, including negatives, gives
        // false.
        switch (status)
        {
            case 3:
            case 4:
            case 7:
            case 8:
            case 11:
            case 12:
                return true;
        }

        return false;
    }

    internal static unsafe void bmqu(PlayerPermissions* self)
    {
    }

    [SpecialName]
    internal static unsafe PlayerPermissions* bmql(PlayerPermissions* self, PlayerPermissions* other)
    {
        // Copies the first 13 bytes one by one and leaves bytes 13 to 15 unchanged. It then copies
        // the members at 16 and 44 with their own helpers and returns self, so assignments can be
        // chained.
        for (int i = 0; i < 13; i++)
        {
            ((byte*)self)[i] = ((byte*)other)[i];
        }

        bnki((auj*)((byte*)self + 16), (auj*)((byte*)other + 16));
        ausz((nc*)((byte*)self + 44), (nc*)((byte*)other + 44));
        return self;
    }

    internal static unsafe int bmqx(PlayerSetup* self)
    {
        // Index of the first slot that bmph accepts, or -1 when none does or the collection is
        // empty.
        int result = -1;
        nd* slots = (nd*)((byte*)self + 8);
        int slotCount = bnkn(slots);
        for (int i = 0; i < slotCount; i++)
        {
            if (bmph(bnko(slots, i)))
            {
                result = i;
                break;
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmqy(PlayerSetup* self)
    {
        // False when bmqx finds no slot; otherwise the ready flag (offset 457) of that slot.
        bool result = false;
        int slotIndex = bmqx(self);
        if (slotIndex != -1)
        {
            result = bmpl(bnko((nd*)((byte*)self + 8), slotIndex));
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmrb(PlayerSetup* self, int themeIndex, int maxThemeIndex, int ignoreSlotIndex)
    {
        // Reports whether any occupied slot other than ignoreSlotIndex already uses the theme,
        // comparing theme modulo maxThemeIndex. Example: with maxThemeIndex 8, a slot at theme 10
        // gives 10 % 8 = 2 and collides with themeIndex 2. maxThemeIndex must be nonzero, and -1
        // as the ignore index checks every slot.
        for (int i = 0; i < 10; i++)
        {
            if (i != ignoreSlotIndex)
            {
                PlayerSetupSlot* slot = bzod(self, i);
                if (bmpf(slot) && bmpq(slot) % maxThemeIndex == themeIndex)
                {
                    return true;
                }
            }
        }

        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmrc(PlayerSetup* self, int pictureIndex, int maxPictureIndex, int ignoreSlotIndex)
    {
        // Same modular collision test as bmrb, applied to picture indices.
        for (int i = 0; i < 10; i++)
        {
            if (i != ignoreSlotIndex)
            {
                PlayerSetupSlot* slot = bzod(self, i);
                if (bmpf(slot) && bmpr(slot) % maxPictureIndex == pictureIndex)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Setup player roster to start a single player game.
    /// </summary>
    internal static unsafe void bmrh(PlayerSetup* self, GalaxyScenario* scenario, char* humanPlayerName, int humanPlayerThemeIndex, int humanPlayerPictureIndex, int humanPlayerColorIndex)
    {
        // The order matters. The roster is reset, the game type is set to 1 and the scenario is
        // applied before the human slot is picked. Filling the human slot first gives it status 2,
        // so the AI loop below does not overwrite it.
        bmrf(self, 0);
        *(int*)((byte*)self + 4) = 1;
        bmsh(self, scenario, 0);
        // A null name with isFriend true asks bmsf for any slot a friend could take. On -1 the
        // human is never placed, and every open slot becomes AI.
        int humanSlotIndex = bmsf(self, null, true);
        if (humanSlotIndex != -1)
        {
            bmpz(bzon((nd*)((byte*)self + 8), humanSlotIndex), humanPlayerName, humanPlayerThemeIndex, humanPlayerPictureIndex);
            bmrr(self, humanSlotIndex, humanPlayerColorIndex);
        }

        nd* slots = (nd*)((byte*)self + 8);
        int slotCount = bnkn(slots);
        for (int i = 0; i < slotCount; i++)
        {
            // Only slots still at status 0 or 1 become AI. They get themes and pictures from bmrd
            // and bmre for their index, and their colors stay as they were.
            if (bmow(bmpc(bzon(slots, i))))
            {
                bmqb(bzon(slots, i));
                bmpw(bzon(slots, i), bmrd(self, i));
                bmpx(bzon(slots, i), bmre(self, i));
            }
        }
    }

    /// <summary>
    /// Setup player roster to start a test game.
    /// </summary>
    internal static unsafe void bmri(PlayerSetup* self, char* humanPlayerName, int humanPlayerThemeIndex, int humanPlayerPictureIndex, int humanPlayerColorIndex)
    {
        // Same sequence as bmrh but with game type 2 and no scenario step.
        bmrf(self, 0);
        *(int*)((byte*)self + 4) = 2;
        int humanSlotIndex = bmsf(self, null, true);
        if (humanSlotIndex != -1)
        {
            bmpz(bzon((nd*)((byte*)self + 8), humanSlotIndex), humanPlayerName, humanPlayerThemeIndex, humanPlayerPictureIndex);
            bmrr(self, humanSlotIndex, humanPlayerColorIndex);
        }

        nd* slots = (nd*)((byte*)self + 8);
        int slotCount = bnkn(slots);
        for (int i = 0; i < slotCount; i++)
        {
            if (bmow(bmpc(bzon(slots, i))))
            {
                bmqb(bzon(slots, i));
                bmpw(bzon(slots, i), bmrd(self, i));
                bmpx(bzon(slots, i), bmre(self, i));
            }
        }
    }

    /// <summary>
    /// Closes every slot still at status 0 or 1 by setting status 4. Occupied slots (2 or 3) and
    /// slots already at other statuses are untouched.
    /// </summary>
    internal static unsafe void bmro(PlayerSetup* self)
    {
        nd* slots = (nd*)((byte*)self + 8);
        int slotCount = bnkn(slots);
        for (int i = 0; i < slotCount; i++)
        {
            if (bmow(bmpc(bzon(slots, i))))
            {
                bmqd(bzon(slots, i), 4);
            }
        }
    }

    /// <summary>
    /// Gives the slot the desired color, swapping it with the slot that holds it.
    /// </summary>
    internal static unsafe void bmrr(PlayerSetup* self, int slotIndex, int desiredColorIndex)
    {
        // Finds the first of the 10 slots holding desiredColorIndex. If that slot is not status 2,
        // it swaps colors with slotIndex. If the holder is status 2, nothing changes. Example:
        // slot 0 has color 3 and wants 5, held by AI slot 4; afterwards slot 0 has 5 and slot 4
        // has 3. If no slot holds the color, nothing changes.
        nd* slots = (nd*)((byte*)self + 8);
        for (int i = 0; i < 10; i++)
        {
            if (bmpp(bzon(slots, i)) == desiredColorIndex)
            {
                if (bmpc(bzon(slots, i)) != 2)
                {
                    bmpv(bzon(slots, i), bmpp(bzon(slots, slotIndex)));
                    bmpv(bzon(slots, slotIndex), desiredColorIndex);
                }

                // Stops at the first holder either way, so a color held by a status 2 slot is
                // never taken from it.
                return;
            }
        }
    }

    /// <summary>
    /// Method to check and see if a player can join the game.
    /// </summary>
    internal static unsafe void bmrt(PlayerSetup* self, bool* canJoin, char* playerName, [MarshalAs(UnmanagedType.U1)] bool isFriend)
    {
        *canJoin = bmsf(self, playerName, isFriend) != -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmrw(PlayerSetup* self)
    {
        // True for the odd game types 1 to 13. Type 1, written by bmrh, passes, and type 2,
        // written by bmri, does not.
        switch (*(int*)((byte*)self + 4))
        {
            case 1:
            case 3:
            case 5:
            case 7:
            case 9:
            case 11:
            case 13:
                return true;
        }

        return false;
    }

    /// <summary>
    /// Query the slot index from a player's name.
    /// </summary>
    internal static unsafe int bmsc(PlayerSetup* self, char* playerName, [MarshalAs(UnmanagedType.U1)] bool isFriend)
    {
        // Returns the first slot whose status bmse accepts for isFriend and whose name asmt
        // matches playerName, or -1 when none does.
        int result = -1;
        int slotCount = bnkn((nd*)((byte*)self + 8));
        for (int i = 0; i < slotCount; i++)
        {
            PlayerSetupSlot* slot = bnko((nd*)((byte*)self + 8), i);
            if (bmse(self, bmpc(slot), isFriend) && asmt(bmpe(slot), playerName))
            {
                result = i;
                break;
            }
        }

        return result;
    }
}
