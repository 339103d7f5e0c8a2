/*
 * Implements the raw memory work behind game setup, game statistics, multiplayer tick control and
 * a set of small containers, mostly by reading and writing native structs at fixed byte offsets.
 * Game statistics hold an elapsed time, an update throttle, a history ring and arrays of 146 float
 * stats: reset zeroes them, and the Add helpers accumulate into one chosen slot. The ring-buffer
 * queues keep a head index, a count and a capacity, and their iterators pair the queue pointer
 * with an index wrapped against that capacity. Assign helpers copy field by field, and the
 * FixedArray capacity getters return constants instead of reading memory.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
internal partial class Module1 {
    /// <summary>
    /// Copies PlayerParams field by field rather than as one block, so the fixed string at 16 and
    /// the data block at 560 go through their own assign routines. The words at offsets 0, 528 and
    /// 548 are not written and keep whatever self already held. Returns self so calls can be
    /// chained.
    /// </summary>
    internal unsafe static Iron.GalaxyScenarioRandomizer.PlayerParams* PlayerParamsAssign(Iron.GalaxyScenarioRandomizer.PlayerParams* self, Iron.GalaxyScenarioRandomizer.PlayerParams* source) {
        *(int*)((nint)self + 4) = *(int*)((nint)source + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)source + 8);
        *(int*)((nint)self + 12) = *(int*)((nint)source + 12);
        FixedStringAssign((Iron.FixedString*)((nint)self + 16), (Iron.FixedString*)((nint)source + 16));
        *(float*)((nint)self + 528 + 4) = *(float*)((nint)source + 528 + 4);
        *(float*)((nint)self + 528 + 8) = *(float*)((nint)source + 528 + 8);
        *(byte*)((nint)self + 540) = *(byte*)((nint)source + 540);
        *(float*)((nint)self + 544) = *(float*)((nint)source + 544);
        *(float*)((nint)self + 548 + 4) = *(float*)((nint)source + 548 + 4);
        *(float*)((nint)self + 548 + 8) = *(float*)((nint)source + 548 + 8);
        PlayerParamsDataAssign((Iron.PlayerParamsData*)((nint)self + 560), (Iron.PlayerParamsData*)((nint)source + 560));
        return self;
    }
    /// <summary>
    /// The int at offset 9388 uses -1 to mean unset: -1 gives false and any other value, 0
    /// included, gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] internal unsafe static bool GameSetupIsIndexSet(Iron.GameSetup* self) {
        int isSet;
        if (*(int*)((nint)self + 9388) == -1) {
            isSet = 0;
        }
        else {
            isSet = 1;
        }
        return unchecked((byte)isSet) != 0;
    }
    /// <summary>
    /// The player setup is embedded at offset 4004 inside GameSetup, so this only forwards that
    /// sub-struct to the player setup check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] internal unsafe static bool GameSetupIsPlayerSetupValid(Iron.GameSetup* self) {
        return PlayerSetupIsValid((Iron.PlayerSetup*)((nint)self + 4004));
    }
    /// <summary>
    /// GameSetup starts with its GalaxySetup, which is why self can be cast directly for the galaxy
    /// copy. The player setup is copied member by member into the embedded copy at offset 4004: the
    /// int at 4, the slot array at 8, and the ints at 4856 and 4860.
    /// </summary>
    internal unsafe static void GameSetupInit(Iron.GameSetup* self, Iron.GalaxySetup* galaxySetup, Iron.PlayerSetup* playerSetup) {
        GalaxySetupAssign((Iron.GalaxySetup*)self, galaxySetup);
        Iron.PlayerSetup* ownPlayerSetup = (Iron.PlayerSetup*)((nint)self + 4004);
        *(int*)((nint)ownPlayerSetup + 4) = *(int*)((nint)playerSetup + 4);
        PlayerSetupSlotArrayAssign((Iron.PlayerSetupSlotArray*)((nint)ownPlayerSetup + 8), (Iron.PlayerSetupSlotArray*)((nint)playerSetup + 8));
        *(int*)((nint)ownPlayerSetup + 4856) = *(int*)((nint)playerSetup + 4856);
        *(int*)((nint)ownPlayerSetup + 4860) = *(int*)((nint)playerSetup + 4860);
        // Runs only after both the galaxy and player parts are copied, so any handler sees the
        // finished setup and never a half-copied one.
        GameSetupOnChanged(self);
    }
    /// <summary>
    /// Only ever sets the byte at 9384 to 1; nothing in this code clears it again.
    /// </summary>
    internal unsafe static void GameSetupSetFlag(Iron.GameSetup* self) {
        *(sbyte*)((nint)self + 9384) = 1;
    }
    internal unsafe static void GameSetupDestructor(Iron.GameSetup* self) {
        return;
    }
    internal unsafe static void GameSetupUpdate(Iron.GameSetup* self) {
        return;
    }
    /// <summary>
    /// Forwards every argument unchanged to the general network init and adds the constant 5 as its
    /// last argument.
    /// </summary>
    internal unsafe static void GameSetupInitMultiplayer(Iron.GameSetup* self, char* gameName, [MarshalAs(UnmanagedType.U1)] bool isGameServerHostedOnICO, Iron.IpAddressAndPort publicEndPoint, Iron.IpAddressAndPort privateEndPoint) {
        GameSetupInitNetwork(self, gameName, isGameServerHostedOnICO, publicEndPoint, privateEndPoint, 5);
    }
    /// <summary>
    /// The first word is set to 64 and every other int, the float at 16 and the byte at 60 are set
    /// to zero. Offsets 61 to 63 are not written.
    /// </summary>
    internal unsafe static Iron.PixMemoryMappedInfo* PixMemoryMappedInfoConstruct(Iron.PixMemoryMappedInfo* self) {
        *(int*)self = 64;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        *(float*)((nint)self + 16) = 0f;
        *(sbyte*)((nint)self + 60) = 0;
        *(int*)((nint)self + 20) = 0;
        *(int*)((nint)self + 24) = 0;
        *(int*)((nint)self + 28) = 0;
        *(int*)((nint)self + 32) = 0;
        *(int*)((nint)self + 36) = 0;
        *(int*)((nint)self + 40) = 0;
        *(int*)((nint)self + 44) = 0;
        *(int*)((nint)self + 48) = 0;
        *(int*)((nint)self + 52) = 0;
        *(int*)((nint)self + 56) = 0;
        return self;
    }
    /// <summary>
    /// Both words start at zero, and Close uses zero to mean nothing is open, so a system that was
    /// never opened can be closed without any OS call.
    /// </summary>
    internal unsafe static Iron.PixMemoryMappedInfoSystem* PixMemoryMappedInfoSystemConstruct(Iron.PixMemoryMappedInfoSystem* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal unsafe static void PixMemoryMappedInfoSystemDestruct(Iron.PixMemoryMappedInfoSystem* self) {
        return;
    }
    /// <summary>
    /// The mapping handle at offset 0 and the mapped view at offset 4 are stored as 32-bit ints and
    /// cast back to pointers here. The view is unmapped before its mapping handle is closed. Each
    /// field is reset to zero after release, so calling Close twice makes no second OS call.
    /// </summary>
    internal unsafe static void PixMemoryMappedInfoSystemClose(Iron.PixMemoryMappedInfoSystem* self) {
        uint mappingHandle;
        uint view = unchecked((uint)(*(int*)((nint)self + 4)));
        if (view != 0u) {
            UnmapViewOfFile((void*)view);
            *(int*)((nint)self + 4) = 0;
        }
        mappingHandle = unchecked((uint)(*(int*)self));
        if (mappingHandle != 0u) {
            CloseHandle((void*)mappingHandle);
            *(int*)self = 0;
        }
    }
    /// <summary>
    /// The values start at offset 4. The count comes from StatValueArrayGetSize, which always
    /// returns 146, so every slot is set to 0f. The do-while is guarded so a size of zero writes
    /// nothing.
    /// </summary>
    internal unsafe static void StatValuesClear(Iron.GameStats.StatValues* self) {
        int index = 0;
        int count;
        Iron.GameStats.StatValues* values = (Iron.GameStats.StatValues*)((nint)self + 4);
        count = StatValueArrayGetSize((Iron.StatValueArray*)values);
        if (0 < count) {
            do{
                *StatValueArrayAt((Iron.StatValueArray*)values, index) = 0f;
                index = index + 1;
            }while(index < count);
        }
        return;
    }
    /// <summary>
    /// Clears each of the 10 per-player StatValues entries (PlayerStatValuesArrayGetSize always
    /// returns 10), and each entry clears its own 146 slots through StatValuesClear.
    /// </summary>
    internal unsafe static void StatValuesForPlayersClear(Iron.GameStats.StatValuesForPlayers* self) {
        int index = 0;
        int count;
        Iron.GameStats.StatValuesForPlayers* players = (Iron.GameStats.StatValuesForPlayers*)((nint)self + 4);
        count = PlayerStatValuesArrayGetSize((Iron.PlayerStatValuesArray*)players);
        if (0 < count) {
            do{
                StatValuesClear(PlayerStatValuesArrayAt((Iron.PlayerStatValuesArray*)players, index));
                index = index + 1;
            }while(index < count);
        }
        return;
    }
    internal unsafe static void StatValuesDestruct(Iron.GameStats.StatValues* self) {
        StatValueArrayDestruct((Iron.StatValueArray*)((nint)self + 4));
    }
    internal unsafe static void GameStatsInit(Iron.GameStats* self) {
        GameStatsReset(self);
    }
    /// <summary>
    /// Sets the elapsed time at 16 to zero, zeroes the min StatValues at 2992012 and the max
    /// StatValues at 2992608, and empties the history queue at 20. Finally slot 129 of the max
    /// array, whose floats start at 2992612, is set to 100f, so after a reset
    /// GameStatsGetMaxStat(self, 129) returns 100 while every other min and max stat returns 0.
    /// </summary>
    internal unsafe static void GameStatsReset(Iron.GameStats* self) {
        *(float*)((nint)self + 16) = 0f;
        StatValuesClear((Iron.GameStats.StatValues*)((nint)self + 2992012));
        StatValuesClear((Iron.GameStats.StatValues*)((nint)self + 2992608));
        StatHistoryQueueClear((Iron.StatHistoryQueue*)((nint)self + 20));
        *StatValueArrayAt((Iron.StatValueArray*)((nint)self + 2992612), 129) = 100f;
    }
    /// <summary>
    /// Forwards to the ThrottledUpdate embedded at offset 4, so statistics are recomputed only when
    /// that throttle says it is ready.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] internal unsafe static bool GameStatsShouldUpdate(Iron.GameStats* self) {
        return ThrottledUpdateIsReady((Iron.ThrottledUpdate*)((nint)self + 4));
    }
    internal unsafe static void StatValuesForPlayersDestruct(Iron.GameStats.StatValuesForPlayers* self) {
        PlayerStatValuesArrayDestruct((Iron.PlayerStatValuesArray*)((nint)self + 4));
    }
    /// <summary>
    /// Walks all 146 stat slots with no bounds argument and lowers each min or raises each max
    /// toward the compare value. With min 3, max 8 and compare 5, both stay; with compare 10, max
    /// becomes 10 and min stays 3.
    /// </summary>
    internal unsafe static void GameStatsUpdateMinMax(Iron.GameStats* self, Iron.GameStats.StatValues* minStatValues, Iron.GameStats.StatValues* maxStatValues, Iron.GameStats.StatValues* compareStatValues) {
        int index = 0;
        do{
            float newMin;
            float compareValue;
            float minValue = *StatValueArrayAt((Iron.StatValueArray*)((nint)minStatValues + 4), index);
            compareValue = *StatValueArrayAtConst((Iron.StatValueArray*)((nint)compareStatValues + 4), index);
            // Every comparison is false when compare is NaN, so a NaN never replaces the min.
            if ((double)minValue > (double)compareValue) {
                newMin = compareValue;
            }
            else {
                newMin = minValue;
            }
            *StatValueArrayAt((Iron.StatValueArray*)((nint)minStatValues + 4), index) = newMin;
            float maxValue = *StatValueArrayAt((Iron.StatValueArray*)((nint)maxStatValues + 4), index);
            compareValue = *StatValueArrayAtConst((Iron.StatValueArray*)((nint)compareStatValues + 4), index);
            // The test is negated, so an equal value or a NaN compare value does replace the max.
            if (!((double)maxValue > (double)compareValue)) {
                maxValue = compareValue;
            }
            *StatValueArrayAt((Iron.StatValueArray*)((nint)maxStatValues + 4), index) = maxValue;
            index = index + 1;
        }while(index < 146);
    }
    /// <summary>
    /// The change total is added in double and rounded back to float, so repeated calls accumulate
    /// into the chosen gameStat slot instead of overwriting it.
    /// </summary>
    internal unsafe static void GameStatsAddResourceStat(Iron.GameStats* self, Iron.GameStats.StatValues* statValues, Iron.ResourceChangeTotals* resourceChanges, int resource, int gameStat, int context) {
        float* value = StatValueArrayAt((Iron.StatValueArray*)((nint)statValues + 4), gameStat);
        *value = unchecked((float)((double)ResourceChangeTotalsGet(resourceChanges, resource, context) + (double)(*value)));
    }
    /// <summary>
    /// PlayerEntityCountsGet takes context before type, the reverse of this method's parameter
    /// order. The int count is turned into float before it is added to the slot.
    /// </summary>
    internal unsafe static void GameStatsAddEntityCountStat(Iron.GameStats* self, Iron.GameStats.StatValues* statValues, Iron.PlayerEntityCounts* entityCounts, int gameStat, int type, int context) {
        float* value = StatValueArrayAt((Iron.StatValueArray*)((nint)statValues + 4), gameStat);
        *value = unchecked((float)((double)(float)PlayerEntityCountsGet(entityCounts, context, type) + (double)(*value)));
    }
    /// <summary>
    /// Same accumulate pattern as the other Add helpers: the misc stat of the given type is added
    /// to the current slot value.
    /// </summary>
    internal unsafe static void GameStatsAddMiscStat(Iron.GameStats* self, Iron.GameStats.StatValues* statValues, Iron.PlayerMiscStats* miscStats, int gameStat, int type) {
        float* value = StatValueArrayAt((Iron.StatValueArray*)((nint)statValues + 4), gameStat);
        *value = unchecked((float)((double)PlayerMiscStatsGet(miscStats, type) + (double)(*value)));
    }
    /// <summary>
    /// Reads the count word at offset 8 of the history queue at 20, which grows as history entries
    /// are pushed and returns to 0 after GameStatsReset.
    /// </summary>
    internal unsafe static int GameStatsGetHistoryCount(Iron.GameStats* self) {
        return StatHistoryQueueGetCount((Iron.StatHistoryQueue*)((nint)self + 20));
    }
    /// <summary>
    /// Reads the min StatValues, whose float array starts 4 bytes after the struct at 2992012.
    /// </summary>
    internal unsafe static float GameStatsGetMinStat(Iron.GameStats* self, int gameStat) {
        return *StatValueArrayAtConst((Iron.StatValueArray*)((nint)self + 2992016), gameStat);
    }
    /// <summary>
    /// Reads the max array at 2992612, the same storage that GameStatsReset seeds at slot 129.
    /// </summary>
    internal unsafe static float GameStatsGetMaxStat(Iron.GameStats* self, int gameStat) {
        return *StatValueArrayAtConst((Iron.StatValueArray*)((nint)self + 2992612), gameStat);
    }
    internal unsafe static float GameStatsGetTime(Iron.GameStats* self) {
        return *(float*)((nint)self + 16);
    }
    internal unsafe static float GameStatsGetUpdateInterval(Iron.GameStats* self) {
        return ThrottledUpdateGetTimePerUpdate((Iron.ThrottledUpdate*)((nint)self + 4));
    }
    /// <summary>
    /// History length in seconds is entry count times the throttle interval: 30 entries at 0.5 per
    /// update gives 15. Both factors are multiplied in double before rounding back to float.
    /// </summary>
    internal unsafe static float GameStatsGetHistoryDuration(Iron.GameStats* self) {
        return unchecked((float)((double)(float)GameStatsGetHistoryCount(self) * (double)GameStatsGetUpdateInterval(self)));
    }
    internal unsafe static Iron.GameStats.StatValuesForPlayers* StatValuesForPlayersAssign(Iron.GameStats.StatValuesForPlayers* self, Iron.GameStats.StatValuesForPlayers* source) {
        PlayerStatValuesArrayAssign((Iron.PlayerStatValuesArray*)((nint)self + 4), (Iron.PlayerStatValuesArray*)((nint)source + 4));
        return self;
    }
    /// <summary>
    /// Stores the time system, the update interval, and the interval converted to whole ticks by
    /// division and truncation toward zero: an interval of 2 with a tick time of 0.5 stores 4, and
    /// a result of 3.9 would be stored as 3.
    /// </summary>
    internal unsafe static Iron.ThrottledUpdate* ThrottledUpdateConstruct(Iron.ThrottledUpdate* self, Iron.TimeSystem* timeSystem, float timePerUpdate) {
        *(Iron.TimeSystem**)self = timeSystem;
        *(float*)((nint)self + 4) = timePerUpdate;
        *(int*)((nint)self + 8) = unchecked((int)((double)timePerUpdate / (double)TimePerTick));
        return self;
    }
    internal unsafe static float ThrottledUpdateGetTimePerUpdate(Iron.ThrottledUpdate* self) {
        return *(float*)((nint)self + 4);
    }
    /// <summary>
    /// Loops over all 8 name types and sets each index array's count to zero; the stored indices
    /// stay in memory but can no longer be reached through the count.
    /// </summary>
    internal unsafe static void NameSystemClear(Iron.NameSystem* self) {
        int nameType = 0;
        do{
            NameIndexArrayClear((Iron.NameIndexArray*)NameIndexArraySetAt((Iron.NameIndexArraySet*)self, nameType));
            nameType = nameType + 1;
        }while(nameType < 8);
    }
    internal unsafe static int NameSystemGetNameCount(Iron.NameSystem* self, int nameType) {
        return NameIndexArrayGetCount((Iron.NameIndexArray*)NameIndexArraySetGet((Iron.NameIndexArraySet*)self, nameType));
    }
    /// <summary>
    /// Indexes the array of the given name type directly, so i should stay below
    /// NameSystemGetNameCount for that type.
    /// </summary>
    internal unsafe static int NameSystemGetNameIndex(Iron.NameSystem* self, int nameType, int i) {
        return *NameIndexArrayGet((Iron.NameIndexArray*)NameIndexArraySetGet((Iron.NameIndexArraySet*)self, nameType), i);
    }
    [SpecialName] internal unsafe static Iron.NameSystem.NameStringIndices* NameStringIndicesAssign(Iron.NameSystem.NameStringIndices* self, Iron.NameSystem.NameStringIndices* source) {
        NameIndexArrayAssign((Iron.NameIndexArray*)self, (Iron.NameIndexArray*)source);
        return self;
    }
    internal unsafe static void NameStringIndicesDestruct(Iron.NameSystem.NameStringIndices* self) {
        return;
    }
    /// <summary>
    /// Checks the string at 4 by content, three ints at 516 to 524, the string at 528 by content
    /// and the int at 1040. The &amp;&amp; chain stops at the first field that differs.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] internal unsafe static bool ExeStatsEquals(Iron.ExeStats* self, Iron.ExeStats* rhs) {
        int isEqual;
        if (FixedStringEquals((Iron.FixedString*)((nint)self + 4), FixedStringGetChars((Iron.FixedString*)((nint)rhs + 4))) && *(int*)((nint)self + 516) == *(int*)((nint)rhs + 516) && *(int*)((nint)self + 520) == *(int*)((nint)rhs + 520) && *(int*)((nint)self + 524) == *(int*)((nint)rhs + 524) && FixedStringEquals((Iron.FixedString*)((nint)self + 528), FixedStringGetChars((Iron.FixedString*)((nint)rhs + 528))) && *(int*)((nint)self + 1040) == *(int*)((nint)rhs + 1040)) {
            isEqual = 1;
        }
        else {
            isEqual = 0;
        }
        return unchecked((byte)isEqual) != 0;
    }
    /// <summary>
    /// Only negates ExeStatsEquals, so both always agree on which fields count.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] internal unsafe static bool ExeStatsNotEquals(Iron.ExeStats* self, Iron.ExeStats* rhs) {
        return unchecked((byte)((!ExeStatsEquals(self, rhs) ? 1 : 0))) != 0;
    }
    internal unsafe static Iron.ExeStats* ExeStatsAssign(Iron.ExeStats* self, Iron.ExeStats* source) {
        FixedStringAssign((Iron.FixedString*)((nint)self + 4), (Iron.FixedString*)((nint)source + 4));
        *(int*)((nint)self + 516) = *(int*)((nint)source + 516);
        *(int*)((nint)self + 520) = *(int*)((nint)source + 520);
        *(int*)((nint)self + 524) = *(int*)((nint)source + 524);
        FixedStringAssign((Iron.FixedString*)((nint)self + 528), (Iron.FixedString*)((nint)source + 528));
        *(int*)((nint)self + 1040) = *(int*)((nint)source + 1040);
        return self;
    }
    /// <summary>
    /// Sorts a queued tick count into three bands: 0 or any negative count gives 0, 1 to 100 gives
    /// 1, and 101 or more gives 2. For example 100 gives 1 and 101 gives 2.
    /// </summary>
    internal unsafe static int GetTickBacklogState(int ticksQueued) {
        int state = 0;
        if (ticksQueued > 100) {
            state = 2;
        }
        else if (ticksQueued > 0) {
            state = 1;
        }
        return state;
    }
    /// <summary>
    /// Zeroes both tick counters and the tail fields and empties the tick group queue at 8.
    /// Clearing the queue only resets its head and count, not the stored groups.
    /// </summary>
    internal unsafe static void MultiPlayerUpdateControlReset(Iron.MultiPlayerUpdateControl* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        TickGroupQueueClear((Iron.TickGroupQueue*)((nint)self + 8));
        *(int*)((nint)self + 4032) = 0;
        *(sbyte*)((nint)self + 4036) = 0;
        *(float*)((nint)self + 4040) = 0f;
        *(sbyte*)((nint)self + 4044) = 0;
        *(sbyte*)((nint)self + 4045) = 0;
    }
    /// <summary>
    /// Both counters at 0 and 4 rise by the same group size. Only the one at 0 feeds
    /// GetBacklogState.
    /// </summary>
    internal unsafe static void MultiPlayerUpdateControlAddTicks(Iron.MultiPlayerUpdateControl* self, int tickGroupSize) {
        *(int*)self = *(int*)self + tickGroupSize;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + tickGroupSize;
    }
    internal unsafe static int MultiPlayerUpdateControlGetBacklogState(Iron.MultiPlayerUpdateControl* self) {
        return GetTickBacklogState(*(int*)self);
    }
    internal unsafe static void MultiPlayerUpdateWatchReset(Iron.MultiPlayerUpdateWatch* self) {
        *(float*)self = 0f;
        UpdateWatchQueueClear((Iron.UpdateWatchQueue*)((nint)self + 4));
    }
    /// <summary>
    /// Both bounds are inclusive: 4 and 7 give true, 3 and 8 give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] internal unsafe static bool IsRangeFourToSeven(int e) {
        bool inRange = false;
        if (e >= 4 && e <= 7) {
            inRange = true;
        }
        return inRange;
    }
    [return: MarshalAs(UnmanagedType.U1)] internal unsafe static bool IsEntityValid(Iron.Entity* entity) {
        return EntityIsValid(entity);
    }
    internal unsafe static Iron.SelectionEntityList* GroupSelectionGetEntities(Iron.GroupSelection* self) {
        return (Iron.SelectionEntityList*)((nint)self + 4);
    }
    /// <summary>
    /// Returns -1 when the selection has no first entity, so callers must treat -1 as empty and not
    /// as an entity id.
    /// </summary>
    internal unsafe static int GroupSelectionGetFirstEntityId(Iron.GroupSelection* self) {
        int id = -1;
        Iron.Entity* entity = GroupSelectionGetFirstEntity(self);
        if (entity != null) {
            id = EntityGetId(entity);
        }
        return id;
    }
    internal unsafe static void GroupSelectionClear(Iron.GroupSelection* self) {
        SelectionEntityListClear((Iron.SelectionEntityList*)((nint)self + 4));
    }
    /// <summary>
    /// Compares two bytes at 4 and 5 and six ints from 8 to 28. Bytes 6 and 7 are not compared, and
    /// the chain stops at the first mismatch.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] internal unsafe static bool GameOptionsEquals(Iron.GameOptions* self, Iron.GameOptions* rhs) {
        int isEqual;
        if (*(byte*)((nint)self + 4) == *(byte*)((nint)rhs + 4) && *(byte*)((nint)self + 5) == *(byte*)((nint)rhs + 5) && *(int*)((nint)self + 8) == *(int*)((nint)rhs + 8) && *(int*)((nint)self + 12) == *(int*)((nint)rhs + 12) && *(int*)((nint)self + 16) == *(int*)((nint)rhs + 16) && *(int*)((nint)self + 20) == *(int*)((nint)rhs + 20) && *(int*)((nint)self + 24) == *(int*)((nint)rhs + 24) && *(int*)((nint)self + 28) == *(int*)((nint)rhs + 28)) {
            isEqual = 1;
        }
        else {
            isEqual = 0;
        }
        return unchecked((byte)isEqual) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)] internal unsafe static bool GameOptionsNotEquals(Iron.GameOptions* self, Iron.GameOptions* rhs) {
        return unchecked((byte)((!GameOptionsEquals(self, rhs) ? 1 : 0))) != 0;
    }
    /// <summary>
    /// The chars start at the beginning of the FixedString, and a StringCompare result of zero is
    /// the only one treated as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] internal unsafe static bool FixedStringEquals(Iron.FixedString* self, char* s) {
        return unchecked((byte)((StringCompare((char*)self, s) == 0 ? 1 : 0))) != 0;
    }
    internal unsafe static int FixedArray63GetCapacity(Iron.FixedArray63* self) {
        return 63;
    }
    internal unsafe static void TickGroupQueueClear(Iron.TickGroupQueue* self) {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    internal unsafe static int UpdateWatchQueueGetCount(Iron.UpdateWatchQueue* self) {
        return *(int*)((nint)self + 8);
    }
    internal unsafe static void UpdateWatchQueueClear(Iron.UpdateWatchQueue* self) {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    internal unsafe static Iron.UpdateWatchQueue.ConstIterator* UpdateWatchQueueBeginConst(Iron.UpdateWatchQueue* self, Iron.UpdateWatchQueue.ConstIterator* result) {
        *(Iron.UpdateWatchQueue**)result = self;
        *(int*)((nint)result + 4) = *(int*)((nint)self + 4);
        return result;
    }
    internal unsafe static Iron.UpdateWatchQueue.ConstIterator* UpdateWatchQueueEndConst(Iron.UpdateWatchQueue* self, Iron.UpdateWatchQueue.ConstIterator* result) {
        int endIndex = UpdateWatchQueueEndIndex(self);
        *(Iron.UpdateWatchQueue**)result = self;
        *(int*)((nint)result + 4) = endIndex;
        return result;
    }
    /// <summary>
    /// The queue starts at 0 and its bound is the capacity word at 12, not the count, because head
    /// plus count can run past the end of storage.
    /// </summary>
    internal unsafe static int UpdateWatchQueueWrapIndex(Iron.UpdateWatchQueue* self, int index) {
        return WrapIndex(index, 0, UpdateWatchQueueGetCapacity(self));
    }
    internal unsafe static int StatValueArrayGetSize(Iron.StatValueArray* self) {
        return 146;
    }
    /// <summary>
    /// The self-assignment guard skips the copy entirely. Each of the 10 elements starts at 8 plus
    /// a multiple of 596 and is copied through StatValueArrayAssign.
    /// </summary>
    internal unsafe static Iron.PlayerStatValuesArray* PlayerStatValuesArrayAssign(Iron.PlayerStatValuesArray* self, Iron.PlayerStatValuesArray* rhs) {
        if (self != rhs) {
            Iron.PlayerStatValuesArray* element = (Iron.PlayerStatValuesArray*)((nint)self + 8);
            uint remaining;
            // Storing rhs minus self once means element plus offset always points at the matching
            // element in rhs, so one pointer walks both arrays.
            int offset = unchecked((int)((nint)rhs - (nint)self));
            remaining = 10u;
            do{
                StatValueArrayAssign((Iron.StatValueArray*)element, (Iron.StatValueArray*)(offset + (nint)element));
                element = (Iron.PlayerStatValuesArray*)((nint)element + 596);
                remaining = remaining - 1u;
            }while(remaining > 0u);
        }
        return self;
    }
    internal unsafe static int PlayerStatValuesArrayGetSize(Iron.PlayerStatValuesArray* self) {
        return 10;
    }
    internal unsafe static int StatHistoryQueueGetCount(Iron.StatHistoryQueue* self) {
        return *(int*)((nint)self + 8);
    }
    internal unsafe static void StatHistoryQueueClear(Iron.StatHistoryQueue* self) {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    internal unsafe static Iron.GameStats.StatValuesForPlayers* StatHistoryQueueFront(Iron.StatHistoryQueue* self) {
        return StatHistoryQueueFrontImpl(self);
    }
    internal unsafe static void NameIndexArrayDestruct(Iron.NameIndexArray* self) {
        return;
    }
    internal unsafe static int NameIndexArrayGetCount(Iron.NameIndexArray* self) {
        return *(int*)self;
    }
    internal unsafe static void NameIndexArrayClear(Iron.NameIndexArray* self) {
        *(int*)self = 0;
    }
    /// <summary>
    /// Copies the six ints at offsets 4 through 24. Offset 0 is not copied, and self-assignment is
    /// skipped.
    /// </summary>
    internal unsafe static Iron.SixIntBlock* SixIntBlockAssign(Iron.SixIntBlock* self, Iron.SixIntBlock* rhs) {
        if (self != rhs) {
            *(int*)((nint)self + 4) = *(int*)((nint)rhs + 4);
            *(int*)((nint)self + 8) = *(int*)((nint)rhs + 8);
            *(int*)((nint)self + 12) = *(int*)((nint)rhs + 12);
            *(int*)((nint)self + 16) = *(int*)((nint)rhs + 16);
            *(int*)((nint)self + 20) = *(int*)((nint)rhs + 20);
            *(int*)((nint)self + 24) = *(int*)((nint)rhs + 24);
        }
        return self;
    }
    /// <summary>
    /// The count in the first word is copied first, and then that many ints after it. A count of
    /// zero or less copies no elements.
    /// </summary>
    internal unsafe static Iron.CountedIntArray* CountedIntArrayAssign(Iron.CountedIntArray* self, Iron.CountedIntArray* copy) {
        if (self != copy) {
            Iron.CountedIntArray* element;
            int index;
            // The loop bound reads self's count again each pass, which equals the count just
            // copied from copy.
            int count = *(int*)copy;
            *(int*)self = count;
            index = 0;
            if (0 < count) {
                element = (Iron.CountedIntArray*)((nint)self + 4);
                int offset = unchecked((int)((nint)copy - (nint)self));
                do{
                    *(int*)element = *(int*)(offset + (nint)element);
                    index = index + 1;
                    element = (Iron.CountedIntArray*)((nint)element + 4);
                }while(index < *(int*)self);
            }
        }
        return self;
    }
    /// <summary>
    /// Same shared-offset walk as PlayerStatValuesArrayAssign, here over 10 slots of 484 bytes
    /// starting at offset 4.
    /// </summary>
    internal unsafe static Iron.PlayerSetupSlotArray* PlayerSetupSlotArrayAssign(Iron.PlayerSetupSlotArray* self, Iron.PlayerSetupSlotArray* rhs) {
        if (self != rhs) {
            Iron.PlayerSetupSlotArray* element = (Iron.PlayerSetupSlotArray*)((nint)self + 4);
            uint remaining;
            int offset = unchecked((int)((nint)rhs - (nint)self));
            remaining = 10u;
            do{
                PlayerSetupSlotAssign((Iron.PlayerSetupSlot*)element, (Iron.PlayerSetupSlot*)(offset + (nint)element));
                element = (Iron.PlayerSetupSlotArray*)((nint)element + 484);
                remaining = remaining - 1u;
            }while(remaining > 0u);
        }
        return self;
    }
    internal unsafe static void IntArrayListDestruct(Iron.IntArrayList* self) {
        return;
    }
    internal unsafe static int IntArrayListGetCount(Iron.IntArrayList* self) {
        return *(int*)self;
    }
    internal unsafe static int* IntArrayListBegin(Iron.IntArrayList* self) {
        return (int*)((nint)self + 4);
    }
    /// <summary>
    /// The end pointer is one past the last used element, 4 bytes per int after the header: a count
    /// of 3 gives self plus 16.
    /// </summary>
    internal unsafe static int* IntArrayListEnd(Iron.IntArrayList* self) {
        return (int*)(*(int*)self * 4 + (nint)self + 4);
    }
    internal unsafe static void IntArrayListClear(Iron.IntArrayList* self) {
        *(int*)self = 0;
    }
    internal unsafe static int GameEventListGetCount(Iron.GameEventList* self) {
        return *(int*)self;
    }
    /// <summary>
    /// The capacity is fixed at 10 and does not depend on the stored count.
    /// </summary>
    internal unsafe static int GameEventListGetCapacity(Iron.GameEventList* self) {
        return 10;
    }
    internal unsafe static Iron.GameEvent* GameEventListBegin(Iron.GameEventList* self) {
        return (Iron.GameEvent*)((nint)self + 4);
    }
    /// <summary>
    /// Elements are 1068 bytes each after a 4-byte count: with 2 events, end is self plus 2140.
    /// </summary>
    internal unsafe static Iron.GameEvent* GameEventListEnd(Iron.GameEventList* self) {
        return (Iron.GameEvent*)((nint)self + *(int*)self * 1068 + 4);
    }
    internal unsafe static void GameEventListClear(Iron.GameEventList* self) {
        *(int*)self = 0;
    }
    /// <summary>
    /// The count is read again before each step, so the loop follows the list's count as it stands
    /// after each notification.
    /// </summary>
    internal unsafe static void GameEventCollectionNotifyEntity(Iron.GameEventCollection* self, Iron.Entity* entity) {
        int index = 0;
        Iron.GameEventCollection* events = (Iron.GameEventCollection*)((nint)self + 4);
        if (index < GameEventListGetCount((Iron.GameEventList*)events))
        {
            do{
                GameEventNotifyEntity(GameEventListAt((Iron.GameEventList*)events, index), entity);
                index = index + 1;
            }while(index < GameEventListGetCount((Iron.GameEventList*)events));
        }
        return;
    }
    /// <summary>
    /// Adds GameEventGetValue over every listed event. An empty list returns 0, and the sum is
    /// plain int addition.
    /// </summary>
    internal unsafe static int GameEventCollectionGetTotal(Iron.GameEventCollection* self) {
        int index;
        Iron.GameEventCollection* events;
        int total = 0;
        index = 0;
        events = (Iron.GameEventCollection*)((nint)self + 4);
        if (index < GameEventListGetCount((Iron.GameEventList*)events))
        {
            do{
                total = GameEventGetValue(GameEventListAtConst((Iron.GameEventList*)events, index)) + total;
                index = index + 1;
            }while(index < GameEventListGetCount((Iron.GameEventList*)events));
        }
        return total;
    }
    internal unsafe static int FixedArray5GetCapacity(Iron.FixedArray5* self) {
        return 5;
    }
    internal unsafe static Iron.GameEventCullList* GameEventCullListArrayBegin(Iron.GameEventCullListArray* self) {
        return (Iron.GameEventCullList*)((nint)self + 4);
    }
    /// <summary>
    /// Cull lists are 36 bytes each after a 4-byte count, so 3 lists put the end at self plus 112.
    /// </summary>
    internal unsafe static Iron.GameEventCullList* GameEventCullListArrayEnd(Iron.GameEventCullListArray* self) {
        return (Iron.GameEventCullList*)((nint)self + *(int*)self * 36 + 4);
    }
    internal unsafe static int FixedArray157GetCapacity(Iron.FixedArray157* self) {
        return 157;
    }
    internal unsafe static void ValueArrayDestruct(Iron.ValueArray* self) {
        return;
    }
    internal unsafe static int CountedArrayGetCount(Iron.CountedArray* self) {
        return *(int*)self;
    }
    internal unsafe static int* IntListBegin(Iron.IntList* self) {
        return (int*)((nint)self + 4);
    }
    internal unsafe static int* IntListEnd(Iron.IntList* self) {
        return (int*)(*(int*)self * 4 + (nint)self + 4);
    }
    /// <summary>
    /// A linear search between two pointers. It returns the first element equal to data, or end
    /// when there is no match or when begin equals end. data is read only when the range is not
    /// empty.
    /// </summary>
    internal unsafe static int* FindInt(int** begin, int** end, int* data) {
        int* current;
        int* next;
        int value;
        int* last = *end;
        int* result = last;
        current = *begin;
        if (current != last) {
            value = *data;
            do{
                if (*current == value) {
                    result = current;
                    break;
                }
                next = (int*)((nint)current + 4);
                current = next;
            }while(current != last);
        }
        return result;
    }
    internal unsafe static int FixedArray10AGetCapacity(Iron.FixedArray10A* self) {
        return 10;
    }
    internal unsafe static int* IntArray7Begin(Iron.IntArray7* self) {
        return (int*)((nint)self + 4);
    }
    internal unsafe static int* IntArray7End(Iron.IntArray7* self) {
        return (int*)((nint)self + 32);
    }
    internal unsafe static void CountedListAClear(Iron.CountedListA* self) {
        *(int*)self = 0;
    }
    internal unsafe static int CountedListBGetCount(Iron.CountedListB* self) {
        return *(int*)self;
    }
    internal unsafe static void CountedListBClear(Iron.CountedListB* self) {
        *(int*)self = 0;
    }
    internal unsafe static void CountedListCClear(Iron.CountedListC* self) {
        *(int*)self = 0;
    }
    internal unsafe static int FixedArray8GetCapacity(Iron.FixedArray8* self) {
        return 8;
    }
    internal unsafe static int FixedArray3GetCapacity(Iron.FixedArray3* self) {
        return 3;
    }
    internal unsafe static int FixedArray14GetCapacity(Iron.FixedArray14* self) {
        return 14;
    }
    internal unsafe static void CountedListDDestruct(Iron.CountedListD* self) {
        return;
    }
    internal unsafe static int CountedListDGetCount(Iron.CountedListD* self) {
        return *(int*)self;
    }
    internal unsafe static int FixedArray10BGetCapacity(Iron.FixedArray10B* self) {
        return 10;
    }
    internal unsafe static int FixedArray9GetCapacity(Iron.FixedArray9* self) {
        return 9;
    }
    internal unsafe static int DynamicArrayGetCount(Iron.DynamicArray* self) {
        return *(int*)((nint)self + 8);
    }
    /// <summary>
    /// Passes the range's element count to SortIntsWithPredicate together with a copy of the
    /// damage-percent comparer.
    /// </summary>
    internal unsafe static void SortByDamagePercent(int** begin, int** end, Iron.GameplayConstantsSystem.DamageData.HasBetterDamagePercent* predicate) {
        int* first;
        int* last;
        Iron.GameplayConstantsSystem.DamageData.HasBetterDamagePercent comparer = *predicate;
        last = *end;
        first = *begin;
        // The byte distance shifted right by 2 gives the number of 4-byte ints: a span of 40 bytes
        // means 10 elements.
        SortIntsWithPredicate(first, last, unchecked((int)((nint)last - (nint)first >> 2)), comparer);
    }
    internal unsafe static Iron.FileSystem.FileInfo* FileInfoVectorBegin(Iron.FileInfoVector* self) {
        // The element storage is held by pointer at offset 4, so begin is that pointer and not an
        // address inside self.
        return *(Iron.FileSystem.FileInfo**)((nint)self + 4);
    }
    internal unsafe static Iron.FileSystem.FileInfo* FileInfoVectorEnd(Iron.FileInfoVector* self) {
        // End is the data pointer plus count times the 528-byte FileInfo stride: a count of 3 puts
        // it 1584 bytes past begin.
        return (Iron.FileSystem.FileInfo*)(*(nint*)((nint)self + 4) + *(int*)((nint)self + 8) * 528);
    }
    /// <summary>
    /// Only the count at 8 is zeroed. The storage pointer at 4 is kept, so the memory can be
    /// reused.
    /// </summary>
    internal unsafe static void FileInfoVectorClear(Iron.FileInfoVector* self) {
        *(int*)((nint)self + 8) = 0;
    }
    internal unsafe static void SortFilesByLastWriteTime(Iron.FileSystem.FileInfo** begin, Iron.FileSystem.FileInfo** end, Iron.FileSystem.FileInfo.IsLastWriteTimeNewer* predicate) {
        Iron.FileSystem.FileInfo* first;
        Iron.FileSystem.FileInfo* last;
        Iron.FileSystem.FileInfo.IsLastWriteTimeNewer comparer = *predicate;
        last = *end;
        first = *begin;
        // The byte span divided by the 528-byte FileInfo size gives the element count passed to
        // the sorter: 1584 bytes means 3 files.
        SortFileInfos(first, last, unchecked((int)(((nint)last - (nint)first) / 528)), comparer);
    }
    internal unsafe static void CountedListEDestruct(Iron.CountedListE* self) {
        return;
    }
    internal unsafe static Iron.GameStats.StatValues* StatValuesAssign(Iron.GameStats.StatValues* self, Iron.GameStats.StatValues* source) {
        StatValueArrayAssign((Iron.StatValueArray*)((nint)self + 4), (Iron.StatValueArray*)((nint)source + 4));
        return self;
    }
    /// <summary>
    /// Copies the int at 4, the float at 8, the two strings at 12 and 524 through
    /// FixedStringAssign, and the ints from 1036 to 1064. Offsets 0 and 1048 are not written.
    /// </summary>
    internal unsafe static Iron.GameEvent* GameEventAssign(Iron.GameEvent* self, Iron.GameEvent* source) {
        *(int*)((nint)self + 4) = *(int*)((nint)source + 4);
        *(float*)((nint)self + 8) = *(float*)((nint)source + 8);
        FixedStringAssign((Iron.FixedString*)((nint)self + 12), (Iron.FixedString*)((nint)source + 12));
        FixedStringAssign((Iron.FixedString*)((nint)self + 524), (Iron.FixedString*)((nint)source + 524));
        *(int*)((nint)self + 1036) = *(int*)((nint)source + 1036);
        *(int*)((nint)self + 1040) = *(int*)((nint)source + 1040);
        *(int*)((nint)self + 1044) = *(int*)((nint)source + 1044);
        *(int*)((nint)self + 1048 + 4) = *(int*)((nint)source + 1048 + 4);
        *(int*)((nint)self + 1048 + 8) = *(int*)((nint)source + 1048 + 8);
        *(int*)((nint)self + 1048 + 12) = *(int*)((nint)source + 1048 + 12);
        *(int*)((nint)self + 1064) = *(int*)((nint)source + 1064);
        return self;
    }
    /// <summary>
    /// Only the brush name at offset 14 (the brush reference at 8 plus 6) needs explicit
    /// destruction; the rest of the definition is left as it is.
    /// </summary>
    internal unsafe static void GameEventDefDestruct(Iron.GameEventDef* self) {
        Iron.BrushRef* brush = (Iron.BrushRef*)((nint)self + 8);
        BrushNameDestruct((Iron.BrushName*)((nint)brush + 6));
    }
    internal unsafe static void GameEventCullListDestruct(Iron.GameEventCullList* self) {
        return;
    }
    internal unsafe static void FloatPerTargetTypeDestruct(Iron.GameplayConstantsSystem.DamageData.FloatPerTargetType* self) {
        TargetTypeFloatArrayDestruct((Iron.TargetTypeFloatArray*)((nint)self + 4));
    }
    internal unsafe static void PersistentDamageEffectDefinitionDestruct(Iron.PersistentDamageEffectDefinition* self) {
        ParticleSimulationDefinitionRefDestruct((Iron.ParticleSimulationDefinitionRef*)((nint)self + 4));
    }
    internal unsafe static void TargetTypeCountersDestruct(Iron.PlayerAttackAI.TargetTypeCounters* self) {
        return;
    }
    internal unsafe static void BrushLayoutDestruct(Iron.BrushLayout* self) {
        FixedStringDestruct((Iron.FixedString*)((nint)self + 4));
    }
    internal unsafe static void AsteroidTemplateClusterDestruct(Iron.AsteroidTemplateCluster* self) {
        FixedStringDestruct((Iron.FixedString*)((nint)self + 4));
    }
    /// <summary>
    /// An iterator is just the owning queue pointer plus an index into that queue's storage.
    /// </summary>
    internal unsafe static Iron.UpdateWatchQueue.ConstIterator* UpdateWatchQueueConstIteratorConstruct(Iron.UpdateWatchQueue.ConstIterator* self, Iron.UpdateWatchQueue* pVector, int index) {
        *(Iron.UpdateWatchQueue**)self = pVector;
        *(int*)((nint)self + 4) = index;
        return self;
    }
    internal unsafe static int TickGroupQueueGetCapacity(Iron.TickGroupQueue* self) {
        return *(int*)((nint)self + 12);
    }
    /// <summary>
    /// Begin starts at the head index stored at offset 4 of the queue.
    /// </summary>
    internal unsafe static Iron.TickGroupQueue.Iterator* TickGroupQueueBegin(Iron.TickGroupQueue* self, Iron.TickGroupQueue.Iterator* result) {
        *(Iron.TickGroupQueue**)result = self;
        *(int*)((nint)result + 4) = *(int*)((nint)self + 4);
        return result;
    }
    /// <summary>
    /// End comes from TickGroupQueueEndIndex, which this code does not show.
    /// </summary>
    internal unsafe static Iron.TickGroupQueue.Iterator* TickGroupQueueEnd(Iron.TickGroupQueue* self, Iron.TickGroupQueue.Iterator* result) {
        int endIndex = TickGroupQueueEndIndex(self);
        *(Iron.TickGroupQueue**)result = self;
        *(int*)((nint)result + 4) = endIndex;
        return result;
    }
    internal unsafe static Iron.TickGroupQueue.ConstIterator* TickGroupQueueBeginConst(Iron.TickGroupQueue* self, Iron.TickGroupQueue.ConstIterator* result) {
        *(Iron.TickGroupQueue**)result = self;
        *(int*)((nint)result + 4) = *(int*)((nint)self + 4);
        return result;
    }
    internal unsafe static Iron.TickGroupQueue.ConstIterator* TickGroupQueueEndConst(Iron.TickGroupQueue* self, Iron.TickGroupQueue.ConstIterator* result) {
        int endIndex = TickGroupQueueEndIndex(self);
        *(Iron.TickGroupQueue**)result = self;
        *(int*)((nint)result + 4) = endIndex;
        return result;
    }
    /// <summary>
    /// Wraps an index against the capacity at offset 12 in the same way UpdateWatchQueueWrapIndex
    /// does.
    /// </summary>
    internal unsafe static int TickGroupQueueWrapIndex(Iron.TickGroupQueue* self, int index) {
        return WrapIndex(index, 0, TickGroupQueueGetCapacity(self));
    }
    internal unsafe static int UpdateWatchQueueGetCapacity(Iron.UpdateWatchQueue* self) {
        return *(int*)((nint)self + 12);
    }
    internal unsafe static Iron.UpdateWatchQueue.Iterator* UpdateWatchQueueBegin(Iron.UpdateWatchQueue* self, Iron.UpdateWatchQueue.Iterator* result) {
        *(Iron.UpdateWatchQueue**)result = self;
        *(int*)((nint)result + 4) = *(int*)((nint)self + 4);
        return result;
    }
    internal unsafe static Iron.UpdateWatchQueue.Iterator* UpdateWatchQueueEnd(Iron.UpdateWatchQueue* self, Iron.UpdateWatchQueue.Iterator* result) {
        int endIndex = UpdateWatchQueueEndIndex(self);
        *(Iron.UpdateWatchQueue**)result = self;
        *(int*)((nint)result + 4) = endIndex;
        return result;
    }
    /// <summary>
    /// End is head plus count passed through WrapIndex. With capacity 8, head 6 and count 4, the
    /// raw end 10 goes past the storage and is then wrapped against 8.
    /// </summary>
    internal unsafe static int UpdateWatchQueueEndIndex(Iron.UpdateWatchQueue* self) {
        return UpdateWatchQueueWrapIndex(self, *(int*)((nint)self + 8) + *(int*)((nint)self + 4));
    }
}
