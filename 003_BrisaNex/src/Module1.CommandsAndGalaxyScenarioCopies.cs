/*
 * Low-level accessors, initialisers and member-wise copy routines that work on native structures
 * through raw byte offsets: alliance and simulation commands, command clumps, galaxy scenario
 * records, camera, icon, damage and achievement data. Most copy routines assign scalar fields
 * directly, pass embedded sub-objects to helpers such as anxv, avxi, askh and avsw, and return the
 * target so calls can chain. Several vector types share one layout read here: element buffer
 * pointer at offset 4, element count at offset 8 and capacity at offset 12, which the SetXxMaxSize
 * helpers write. The Assign routines rebuild a target array from a source by sizing a new buffer
 * from the source capacity, constructing every slot and then copying only the counted elements.
 * The only static field touched directly is ihc, which both buffer release helpers decrement.
 */
using System;
using System.Runtime.InteropServices;
using Iron;

internal unsafe partial class Module1
{
    /// <summary>
    /// Writes 0 into the int at offset 12, which distinguishes this form from
    /// InitAllianceChangeRequestWithoutType (which writes 1). The two player indices go to offsets
    /// 16 and 20 and allianceType to 24. Nothing else in the command is touched, and the same
    /// pointer is returned.
    /// </summary>
    internal static RequestAllianceChangeCommand* InitAllianceChangeRequest(RequestAllianceChangeCommand* command, Int32 requesterPlayerIndex, Int32 requesteePlayerIndex, Int32 allianceType)
    {
        *(Int32*)((byte*)command + 12) = 0;
        *(Int32*)((byte*)command + 16) = requesterPlayerIndex;
        *(Int32*)((byte*)command + 20) = requesteePlayerIndex;
        *(Int32*)((byte*)command + 24) = allianceType;
        return command;
    }

    /// <summary>
    /// Writes 1 at offset 12 and the two player indices at 16 and 20, but leaves offset 24
    /// untouched, so any alliance type already there stays in memory. Code that reads offset 24 has
    /// to check the form flag at 12 first.
    /// </summary>
    internal static RequestAllianceChangeCommand* InitAllianceChangeRequestWithoutType(RequestAllianceChangeCommand* command, Int32 requesterPlayerIndex, Int32 requesteePlayerIndex)
    {
        *(Int32*)((byte*)command + 12) = 1;
        *(Int32*)((byte*)command + 16) = requesterPlayerIndex;
        *(Int32*)((byte*)command + 20) = requesteePlayerIndex;
        return command;
    }

    /// <summary>
    /// Passes the nd sub-object embedded at offset 8 of the setup to avsg. The setup itself is not
    /// released here.
    /// </summary>
    internal static void ReleasePlayerSetup(PlayerSetup* setup) {
        avsg((nd*)((byte*)setup + 8));
    }

    /// <summary>
    /// Passes the command vector embedded at offset 12 of the command, together with the caller's
    /// vector, to avsw. GetSimulationCommands addresses that same embedded vector.
    /// </summary>
    internal static void SetSimulationCommands(UpdateSimulationCommand* command, CommandVector* simulationCommands) {
        avsw((zo*)((byte*)command + 12), (zo*)simulationCommands);
    }

    /// <summary>
    /// Returns the address of the vector inside the command, not a copy, so writes through the
    /// result change the command and the pointer is valid only while the command is.
    /// </summary>
    internal static CommandVector* GetSimulationCommands(UpdateSimulationCommand* command) {
        return (CommandVector*)((byte*)command + 12);
    }

    /// <summary>
    /// Copies two bytes at offsets 4 and 5, then four 4-byte fields from offset 8 to 20, one of
    /// them (16) an int and the rest floats. Bytes 6 and 7 are padding and are not copied.
    /// </summary>
    internal static PlayerClientInfo* CopyPlayerClientInfo(PlayerClientInfo* target, PlayerClientInfo* source) {
        *((byte*)target + 4) = *((byte*)source + 4);
        *((byte*)target + 5) = *((byte*)source + 5);
        *(Single*)((byte*)target + 8) = *(Single*)((byte*)source + 8);
        *(Single*)((byte*)target + 12) = *(Single*)((byte*)source + 12);
        *(Int32*)((byte*)target + 16) = *(Int32*)((byte*)source + 16);
        *(Single*)((byte*)target + 20) = *(Single*)((byte*)source + 20);
        return target;
    }

    /// <summary>
    /// Returns the constant 10 whatever self points to; self is not read.
    /// </summary>
    internal static Int32 GetHhFixedCount(hh* self) {
        return 10;
    }

    /// <summary>
    /// Treats self as an lr, the float-vector type that FloatVectorCount and FloatVectorBegin read,
    /// and hands it with the change pointer to avvz.
    /// </summary>
    internal static void ForwardFloatChange(sf* self, Single* change) {
        avvz((lr*)self, change);
    }

    /// <summary>
    /// Reinterprets self as an ho and forwards it with the change pointer to atii; no field of self
    /// is read here.
    /// </summary>
    internal static void ForwardIntChange(agc* self, Int32* change) {
        atii((ho*)self, change);
    }

    internal static void ReleaseAik(aik* self) {
    }

    /// <summary>
    /// Decrements the shared static counter ihc, the same counter ReleaseToolTipBuffer decrements.
    /// The buffer argument is not read.
    /// </summary>
    internal static void ReleaseNameBuffer(pi* buffer) {
        ihc = ihc - 1;
    }

    /// <summary>
    /// Returns a fixed 25 for every pi buffer; it is not read from the buffer. The three text
    /// accessors below all return the buffer's own address as a char pointer, so the characters
    /// start at offset 0.
    /// </summary>
    internal static Int32 GetNameBufferCapacity(pi* buffer) {
        return 25;
    }

    internal static char* GetNameBufferText(pi* buffer) {
        return (char*)buffer;
    }

    internal static char* NameBufferText(pi* buffer) {
        return (char*)buffer;
    }

    internal static char* NameBufferTextConst(pi* buffer) {
        return (char*)buffer;
    }

    /// <summary>
    /// Decrements the same static counter ihc as ReleaseNameBuffer, so both buffer kinds count
    /// against one total.
    /// </summary>
    internal static void ReleaseToolTipBuffer(ail* buffer) {
        ihc = ihc - 1;
    }

    /// <summary>
    /// Returns a fixed 200 for every ail buffer. Like the name buffer, its text begins at the
    /// buffer's first byte.
    /// </summary>
    internal static Int32 GetToolTipBufferCapacity(ail* buffer) {
        return 200;
    }

    internal static char* GetToolTipBufferText(ail* buffer) {
        return (char*)buffer;
    }

    internal static char* ToolTipBufferText(ail* buffer) {
        return (char*)buffer;
    }

    internal static char* ToolTipBufferTextConst(ail* buffer) {
        return (char*)buffer;
    }

    /// <summary>
    /// Reads the element buffer pointer stored at offset 4. Elements are Command pointers, so the
    /// vector holds references rather than the commands themselves.
    /// </summary>
    internal static Command** CommandVectorBegin(zo* vector) {
        return *(Command***)((byte*)vector + 4);
    }

    /// <summary>
    /// Returns begin plus the count at offset 8. Pointer arithmetic steps by the size of a Command
    /// pointer, so with count 3 the result is the address just past the third slot, the usual
    /// one-past-the-end position.
    /// </summary>
    internal static Command** CommandVectorEnd(zo* vector) {
        return *(Command***)((byte*)vector + 4) + *(Int32*)((byte*)vector + 8);
    }

    /// <summary>
    /// Only sets the count at offset 8 to zero. The buffer pointer and capacity stay as they are,
    /// and the Command pointers in the old slots are not passed anywhere by this code.
    /// </summary>
    internal static void CommandVectorClear(zo* vector) {
        *(Int32*)((byte*)vector + 8) = 0;
    }

    internal static Int32 ClumpVectorCount(zp* vector) {
        return *(Int32*)((byte*)vector + 8);
    }

    /// <summary>
    /// Appends one clump at the end of the 32-byte-stride buffer and returns a pointer to the
    /// stored copy.
    /// </summary>
    internal static CommandSystem.SimulationCommandClump* ClumpVectorPushBack(zp* vector, CommandSystem.SimulationCommandClump* newElement) {
        Int32 num;
        // When count has reached capacity, avtd is asked for capacity * 2 + 1 slots, so capacity 0
        // grows to 1, 1 to 3, and 3 to 7. The +1 is what lets an empty vector grow at all.
        Int32 capacity = *(Int32*)((byte*)vector + 12);
        if (*(Int32*)((byte*)vector + 8) >= capacity)
        {
            avtd(vector, capacity * 2 + 1, true);
        }
        // The buffer pointer is read only after the growth step, so the slot address is computed
        // from whatever buffer is in place once avtd has returned.
        byte* reservedSlot = *(byte**)((byte*)vector + 4) + *(Int32*)((byte*)vector + 8) * 32;
        *(Int32*)(reservedSlot + 4) = *(Int32*)((byte*)newElement + 4);
        // The int at offset 4 of the new element is stored directly. Its command vector at offset
        // 8 goes through avsw, the same helper CopySimulationCommandClump uses.
        CommandVector* commandVectors = (CommandVector*)((byte*)newElement + 8);
        avsw((zo*)(reservedSlot + 8), (zo*)commandVectors);
        *(Int32*)((byte*)vector + 8) = *(Int32*)((byte*)vector + 8) + 1;
        // After the increment the new element is the last one, at base + count * 32 - 32. With
        // count now 5 that is byte 128, the fifth slot.
        num = *(Int32*)((byte*)vector + 8);
        return (CommandSystem.SimulationCommandClump*)(*(byte**)((byte*)vector + 4) + num * 32 - 32);
    }

    /// <summary>
    /// Resets the count to zero while leaving the buffer and capacity in place. The command vectors
    /// inside the old slots are not passed to any helper here.
    /// </summary>
    internal static void ClumpVectorClear(zp* vector) {
        *(Int32*)((byte*)vector + 8) = 0;
    }

    /// <summary>
    /// Forwards self, reinterpreted as the bool vector agi that BoolVectorCount reads, together
    /// with change, to avwu.
    /// </summary>
    internal static void ForwardBoolChange(ahq* self, Boolean* change) {
        avwu((agi*)self, change);
    }

    /// <summary>
    /// Copies every field of a setup slot one by one, sending embedded objects to their own copy
    /// helpers.
    /// </summary>
    internal static PlayerSetupSlot* CopyPlayerSetupSlot(PlayerSetupSlot* target, PlayerSetupSlot* source) {
        *((byte*)target + 4) = *((byte*)source + 4);
        *(Int32*)((byte*)target + 8) = *(Int32*)((byte*)source + 8);
        *(Int32*)((byte*)target + 12) = *(Int32*)((byte*)source + 12);
        *(Int32*)((byte*)target + 16) = *(Int32*)((byte*)source + 16);
        // The ss sub-object at offset 20 is copied by aqdc rather than byte by byte.
        aqdc((ss*)((byte*)target + 20), (ss*)((byte*)source + 20));
        // Two EntityDefName values sit at offsets 120 and 288, 168 bytes apart. In each, the hm
        // part at offset 4 goes through ause and the int at 164 is assigned directly.
        EntityDefName* entityDefNamePointers = (EntityDefName*)((byte*)source + 120);
        EntityDefName* entityDefNamePointers1 = (EntityDefName*)((byte*)target + 120);
        ause((hm*)((byte*)entityDefNamePointers1 + 4), (hm*)((byte*)entityDefNamePointers + 4));
        *(Int32*)((byte*)entityDefNamePointers1 + 164) = *(Int32*)((byte*)entityDefNamePointers + 164);
        // The source pointer variable is reused here for the second EntityDefName, at offset 288.
        entityDefNamePointers = (EntityDefName*)((byte*)source + 288);
        EntityDefName* entityDefNamePointers2 = (EntityDefName*)((byte*)target + 288);
        ause((hm*)((byte*)entityDefNamePointers2 + 4), (hm*)((byte*)entityDefNamePointers + 4));
        *(Int32*)((byte*)entityDefNamePointers2 + 164) = *(Int32*)((byte*)entityDefNamePointers + 164);
        *((byte*)target + 456) = *((byte*)source + 456);
        *((byte*)target + 457) = *((byte*)source + 457);
        *(Int32*)((byte*)target + 460) = *(Int32*)((byte*)source + 460);
        *(Int32*)((byte*)target + 464) = *(Int32*)((byte*)source + 464);
        *(Int32*)((byte*)target + 468) = *(Int32*)((byte*)source + 468);
        *(Int32*)((byte*)target + 472) = *(Int32*)((byte*)source + 472);
        *(Int32*)((byte*)target + 476) = *(Int32*)((byte*)source + 476);
        *(Int32*)((byte*)target + 480) = *(Int32*)((byte*)source + 480);
        return target;
    }

    /// <summary>
    /// Copies the int at offset 4 directly and passes the embedded command vector at offset 8 to
    /// avsw. This is the same pair of steps ClumpVectorPushBack uses to fill a new slot.
    /// </summary>
    internal static CommandSystem.SimulationCommandClump* CopySimulationCommandClump(CommandSystem.SimulationCommandClump* target, CommandSystem.SimulationCommandClump* source) {
        *(Int32*)((byte*)target + 4) = *(Int32*)((byte*)source + 4);
        CommandVector* commandVectors = (CommandVector*)((byte*)source + 8);
        avsw((zo*)((byte*)target + 8), (zo*)commandVectors);
        return target;
    }

    /// <summary>
    /// Hands the ll sub-object at offset 12 to anzt; the two ints before it need no release.
    /// </summary>
    internal static void ReleasePlanetGroup(GalaxyScenarioRandomizer.PlanetGroup* group) {
        anzt((ll*)((byte*)group + 12));
    }

    /// <summary>
    /// Only the mh vector at offset 20 is passed on, to avrl. The three floats from 8 to 16 need no
    /// release.
    /// </summary>
    internal static void ReleaseStarRingParams(GalaxyScenarioRandomizer.StarRingParams* ring) {
        avrl((mh*)((byte*)ring + 20));
    }

    internal static Int32 GetHkValue(hk* self) {
        return *(Int32*)((byte*)self + 4);
    }

    /// <summary>
    /// Calls anit() and passes its result together with the node to avxg.
    /// </summary>
    internal static void ReleaseNode(hz* pNode) {
        avxg(anit(), pNode);
    }

    internal static Int32 FloatVectorCount(lr* vector) {
        return *(Int32*)((byte*)vector + 8);
    }

    internal static Single* FloatVectorBegin(lr* vector) {
        return *(Single**)((byte*)vector + 4);
    }

    /// <summary>
    /// Removes the float at *iErase by shifting each later float one place left, then decrementing
    /// the count at offset 8. The loop runs until it reaches the last element, so erasing the last
    /// element skips the shift entirely. Example: [a,b,c,d] with b erased becomes [a,c,d,d] with
    /// count 3. The returned pointer is the original position, which now holds the element that
    /// followed the erased one.
    /// </summary>
    internal static Single* FloatVectorErase(lr* vector, Single** iErase) {
        Single* num = *iErase;
        if (num != *(Single**)((byte*)vector + 4) + *(Int32*)((byte*)vector + 8) - 1)
        {
            do
            {
                Single* next = num + 1;
                *num = *next;
                num = next;
            }
            while (num != *(Single**)((byte*)vector + 4) + *(Int32*)((byte*)vector + 8) - 1);
        }
        *(Int32*)((byte*)vector + 8) = *(Int32*)((byte*)vector + 8) - 1;
        return *iErase;
    }

    /// <summary>
    /// Each SetXxMaxSize helper writes only the capacity field at offset 12. The buffer is not
    /// reallocated, so growing the value without a matching buffer leaves the capacity larger than
    /// the memory behind it.
    /// </summary>
    internal static void SetMhMaxSize(mh* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    internal static void SetMiMaxSize(mi* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    internal static void SetMjMaxSize(mj* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    internal static void SetMqMaxSize(mq* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    internal static void SetMrMaxSize(mr* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    internal static void SetMtMaxSize(mt* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    internal static void SetMuMaxSize(mu* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    internal static void SetMyMaxSize(my* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    internal static void SetNaMaxSize(na* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    /// <summary>
    /// Makes target a copy of copy: count and capacity are taken over, the old buffer is replaced,
    /// and the counted 28-byte elements are copied field by field.
    /// </summary>
    internal static nb* AssignStarConnectionArray(nb* target, nb* copy) {
        // If target and copy were the same array, the copy loop would read from the freshly
        // constructed buffer instead of the old elements, so self-assignment is skipped.
        if (target != copy)
        {
            *(Int32*)((byte*)target + 8) = *(Int32*)((byte*)copy + 8);
            SetNbMaxSize(target, *(Int32*)((byte*)copy + 12));
            // The old buffer pointer goes to bygw and the field is cleared before a new buffer is
            // obtained.
            bygw(*(void**)((byte*)target + 4));
            *(void**)((byte*)target + 4) = null;
            Int32 capacity = *(Int32*)((byte*)target + 12);
            if (capacity != 0)
            {
                UInt32 elementCount = (UInt32)capacity;
                // 153391689 * 28 still fits in 32 bits. Any larger count saturates the byte count
                // to UInt32.MaxValue instead of wrapping round to a small size. Example: capacity
                // 8 gives 224 bytes.
                UInt32 byteCount = elementCount <= 153391689u ? elementCount * 28u : UInt32.MaxValue;
                byte* buffer = (byte*)byhi(byteCount);
                Boolean constructed = false;
                try
                {
                    if (buffer != null)
                    {
                        byte* element = buffer;
                        // The countdown starts at elementCount - 1 and stops below zero, so bkwt
                        // runs once per slot. That covers the whole capacity, not just the counted
                        // elements.
                        Int32 remaining = (Int32)(elementCount - 1u);
                        while (remaining >= 0)
                        {
                            bkwt((GalaxyScenarioInterStarConnection*)element);
                            element += 28;
                            remaining = remaining - 1;
                        }
                    }
                    constructed = true;
                }
                finally
                {
                    // If the construction loop throws, constructed is still false, so the new
                    // buffer is handed to bygw before the exception propagates and it is never
                    // stored in target.
                    if (!constructed)
                    {
                        bygw(buffer);
                    }
                }
                *(byte**)((byte*)target + 4) = buffer;
                // Only the first count elements are copied. Slots between count and capacity keep
                // what bkwt set; with count 3 and capacity 8, five slots stay freshly constructed.
                for (Int32 num = 0; num < *(Int32*)((byte*)target + 8); num++)
                {
                    // The per-element field copy matches CopyInterStarConnection: ints at 4, 8,
                    // 12, 16 and 24, and a float at 20.
                    byte* sourceElement = *(byte**)((byte*)copy + 4) + num * 28;
                    byte* targetElement = *(byte**)((byte*)target + 4) + num * 28;
                    *(Int32*)(targetElement + 4) = *(Int32*)(sourceElement + 4);
                    *(Int32*)(targetElement + 8) = *(Int32*)(sourceElement + 8);
                    *(Int32*)(targetElement + 12) = *(Int32*)(sourceElement + 12);
                    *(Int32*)(targetElement + 16) = *(Int32*)(sourceElement + 16);
                    *(Single*)(targetElement + 20) = *(Single*)(sourceElement + 20);
                    *(Int32*)(targetElement + 24) = *(Int32*)(sourceElement + 24);
                }
            }
        }
        return target;
    }

    internal static void SetNbMaxSize(nb* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    internal static void SetZpMaxSize(zp* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    internal static Int32 BoolVectorCount(agi* vector) {
        return *(Int32*)((byte*)vector + 8);
    }

    internal static Boolean* BoolVectorBegin(agi* vector) {
        return *(Boolean**)((byte*)vector + 4);
    }

    /// <summary>
    /// Uses the same shift-left algorithm as FloatVectorErase, over one-byte bools. Erasing the
    /// last element only decrements the count, and the returned pointer now refers to the following
    /// element.
    /// </summary>
    internal static Boolean* BoolVectorErase(agi* vector, Boolean** iErase) {
        Boolean* flagPointer = *iErase;
        if (flagPointer != *(Boolean**)((byte*)vector + 4) + *(Int32*)((byte*)vector + 8) - 1)
        {
            do
            {
                Boolean* next = flagPointer + 1;
                *flagPointer = *next;
                flagPointer = next;
            }
            while (flagPointer != *(Boolean**)((byte*)vector + 4) + *(Int32*)((byte*)vector + 8) - 1);
        }
        *(Int32*)((byte*)vector + 8) = *(Int32*)((byte*)vector + 8) - 1;
        return *iErase;
    }

    internal static void SetAgiMaxSize(agi* vector, Int32 newMaxSize) {
        *(Int32*)((byte*)vector + 12) = newMaxSize;
    }

    /// <summary>
    /// Copies the two ints at offsets 4 and 8 and hands the ll sub-object at offset 12 to avxi.
    /// </summary>
    internal static GalaxyScenarioRandomizer.PlanetGroup* CopyPlanetGroup(GalaxyScenarioRandomizer.PlanetGroup* target, GalaxyScenarioRandomizer.PlanetGroup* source) {
        *(Int32*)((byte*)target + 4) = *(Int32*)((byte*)source + 4);
        *(Int32*)((byte*)target + 8) = *(Int32*)((byte*)source + 8);
        avxi((ll*)((byte*)target + 12), (ll*)((byte*)source + 12));
        return target;
    }

    /// <summary>
    /// The gl block at offset 4 is copied by anxv. Three floats and an int from 516 to 528 follow,
    /// then the mi sub-object at 532 is copied by avxj.
    /// </summary>
    internal static GalaxyScenarioRandomizer.StarParams* CopyStarParams(GalaxyScenarioRandomizer.StarParams* target, GalaxyScenarioRandomizer.StarParams* source) {
        anxv((gl*)((byte*)target + 4), (gl*)((byte*)source + 4));
        *(Single*)((byte*)target + 516) = *(Single*)((byte*)source + 516);
        *(Single*)((byte*)target + 520) = *(Single*)((byte*)source + 520);
        *(Single*)((byte*)target + 524) = *(Single*)((byte*)source + 524);
        *(Int32*)((byte*)target + 528) = *(Int32*)((byte*)source + 528);
        avxj((mi*)((byte*)target + 532), (mi*)((byte*)source + 532));
        return target;
    }

    /// <summary>
    /// Copies the two tb parts of the embedded name info the same way CopyNameInfo does. Three gl
    /// blocks at 264, 796 and 1312 go to anxv, and the remaining ints and the three bytes at 792 to
    /// 794 are assigned directly.
    /// </summary>
    internal static GalaxyScenarioPlayer* CopyScenarioPlayer(GalaxyScenarioPlayer* target, GalaxyScenarioPlayer* source) {
        GalaxyScenarioNameInfo* nameInfoPointers = (GalaxyScenarioNameInfo*)((byte*)target + 4);
        GalaxyScenarioNameInfo* nameInfoPointers1 = (GalaxyScenarioNameInfo*)((byte*)source + 4);
        askh((tb*)((byte*)nameInfoPointers + 4), (tb*)((byte*)nameInfoPointers1 + 4));
        askh((tb*)((byte*)nameInfoPointers + 132), (tb*)((byte*)nameInfoPointers1 + 132));
        anxv((gl*)((byte*)target + 264), (gl*)((byte*)source + 264));
        *(Int32*)((byte*)target + 776) = *(Int32*)((byte*)source + 776);
        *(Int32*)((byte*)target + 780) = *(Int32*)((byte*)source + 780);
        *(Int32*)((byte*)target + 784) = *(Int32*)((byte*)source + 784);
        *(Int32*)((byte*)target + 788) = *(Int32*)((byte*)source + 788);
        *((byte*)target + 792) = *((byte*)source + 792);
        *((byte*)target + 793) = *((byte*)source + 793);
        *((byte*)target + 794) = *((byte*)source + 794);
        anxv((gl*)((byte*)target + 796), (gl*)((byte*)source + 796));
        *(Int32*)((byte*)target + 1308) = *(Int32*)((byte*)source + 1308);
        anxv((gl*)((byte*)target + 1312), (gl*)((byte*)source + 1312));
        *(Int32*)((byte*)target + 1824) = *(Int32*)((byte*)source + 1824);
        return target;
    }

    /// <summary>
    /// Each of the three embedded members has its own helper: anxv for the gl at 4, avxi for the ll
    /// at 516 and avxk for the mq at 536.
    /// </summary>
    internal static GalaxyScenarioPlanetItemsTemplate* CopyPlanetItemsTemplate(GalaxyScenarioPlanetItemsTemplate* target, GalaxyScenarioPlanetItemsTemplate* source) {
        anxv((gl*)((byte*)target + 4), (gl*)((byte*)source + 4));
        avxi((ll*)((byte*)target + 516), (ll*)((byte*)source + 516));
        avxk((mq*)((byte*)target + 536), (mq*)((byte*)source + 536));
        return target;
    }

    /// <summary>
    /// Copies six fields of a 28-byte element: ints at 4, 8, 12, 16 and 24 and a float at 20. The
    /// first four bytes are not copied.
    /// </summary>
    internal static GalaxyScenarioInterStarConnection* CopyInterStarConnection(GalaxyScenarioInterStarConnection* target, GalaxyScenarioInterStarConnection* source) {
        *(Int32*)((byte*)target + 4) = *(Int32*)((byte*)source + 4);
        *(Int32*)((byte*)target + 8) = *(Int32*)((byte*)source + 8);
        *(Int32*)((byte*)target + 12) = *(Int32*)((byte*)source + 12);
        *(Int32*)((byte*)target + 16) = *(Int32*)((byte*)source + 16);
        *(Single*)((byte*)target + 20) = *(Single*)((byte*)source + 20);
        *(Int32*)((byte*)target + 24) = *(Int32*)((byte*)source + 24);
        return target;
    }

    internal static GalaxyScenarioNameInfo* CopyNameInfo(GalaxyScenarioNameInfo* target, GalaxyScenarioNameInfo* source) {
        askh((tb*)((byte*)target + 4), (tb*)((byte*)source + 4));
        askh((tb*)((byte*)target + 132), (tb*)((byte*)source + 132));
        return target;
    }

    /// <summary>
    /// Same algorithm as AssignStarConnectionArray, for 20-byte elements built by bkwo, with the
    /// capacity set through SetMtMaxSize.
    /// </summary>
    internal static mt* AssignConnectionArray(mt* target, mt* copy) {
        if (target != copy)
        {
            *(Int32*)((byte*)target + 8) = *(Int32*)((byte*)copy + 8);
            SetMtMaxSize(target, *(Int32*)((byte*)copy + 12));
            bygw(*(void**)((byte*)target + 4));
            *(void**)((byte*)target + 4) = null;
            Int32 capacity = *(Int32*)((byte*)target + 12);
            if (capacity != 0)
            {
                UInt32 elementCount = (UInt32)capacity;
                // 214748364 * 20 still fits in 32 bits; larger counts saturate to UInt32.MaxValue
                // instead of overflowing. Example: capacity 4 requests 80 bytes.
                UInt32 byteCount = elementCount <= 214748364u ? elementCount * 20u : UInt32.MaxValue;
                byte* buffer = (byte*)byhi(byteCount);
                Boolean constructed = false;
                try
                {
                    if (buffer != null)
                    {
                        byte* element = buffer;
                        Int32 remaining = (Int32)(elementCount - 1u);
                        while (remaining >= 0)
                        {
                            bkwo((GalaxyScenarioConnection*)element);
                            element += 20;
                            remaining = remaining - 1;
                        }
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        bygw(buffer);
                    }
                }
                *(byte**)((byte*)target + 4) = buffer;
                // Copies count elements using the same field layout as CopyConnection: ints at 4,
                // 8 and 16 and a float at 12.
                for (Int32 num = 0; num < *(Int32*)((byte*)target + 8); num++)
                {
                    byte* sourceElement = *(byte**)((byte*)copy + 4) + num * 20;
                    byte* targetElement = *(byte**)((byte*)target + 4) + num * 20;
                    *(Int32*)(targetElement + 4) = *(Int32*)(sourceElement + 4);
                    *(Int32*)(targetElement + 8) = *(Int32*)(sourceElement + 8);
                    *(Single*)(targetElement + 12) = *(Single*)(sourceElement + 12);
                    *(Int32*)(targetElement + 16) = *(Int32*)(sourceElement + 16);
                }
            }
        }
        return target;
    }

    /// <summary>
    /// Always clears the node's first two ints through ClearNode. The node is passed to delete only
    /// when bit 0 of flags is set, so flags 0 clears it in place and flags 1 also frees it. The
    /// node pointer is returned in either case.
    /// </summary>
    internal static void* DestroyNode(hz* node, UInt32 flags) {
        ClearNode(node);
        if ((flags & 1u) != 0u)
        {
            delete((void*)node);
        }
        return (void*)node;
    }

    /// <summary>
    /// Copies the three floats from offset 8 to 16 and passes the mh vector at 20 to avwc. Offset 4
    /// is not copied.
    /// </summary>
    internal static GalaxyScenarioRandomizer.StarRingParams* CopyStarRingParams(GalaxyScenarioRandomizer.StarRingParams* target, GalaxyScenarioRandomizer.StarRingParams* source) {
        *(Single*)((byte*)target + 8) = *(Single*)((byte*)source + 8);
        *(Single*)((byte*)target + 12) = *(Single*)((byte*)source + 12);
        *(Single*)((byte*)target + 16) = *(Single*)((byte*)source + 16);
        avwc((mh*)((byte*)target + 20), (mh*)((byte*)source + 20));
        return target;
    }

    /// <summary>
    /// The spawn condition embedded at offset 4 is copied inline, following the same steps as
    /// CopyItemSpawnCondition. The ll at 524, gl at 544 and float at 1056 come after it.
    /// </summary>
    internal static GalaxyScenarioPlanetItemsGroup* CopyPlanetItemsGroup(GalaxyScenarioPlanetItemsGroup* target, GalaxyScenarioPlanetItemsGroup* source) {
        GalaxyScenarioItemSpawnCondition* galaxyScenarioItemSpawnConditionPointers = (GalaxyScenarioItemSpawnCondition*)((byte*)source + 4);
        GalaxyScenarioItemSpawnCondition* galaxyScenarioItemSpawnConditionPointers1 = (GalaxyScenarioItemSpawnCondition*)((byte*)target + 4);
        *(Int32*)((byte*)galaxyScenarioItemSpawnConditionPointers1 + 4) = *(Int32*)((byte*)galaxyScenarioItemSpawnConditionPointers + 4);
        anxv((gl*)((byte*)galaxyScenarioItemSpawnConditionPointers1 + 8), (gl*)((byte*)galaxyScenarioItemSpawnConditionPointers + 8));
        avxi((ll*)((byte*)target + 524), (ll*)((byte*)source + 524));
        anxv((gl*)((byte*)target + 544), (gl*)((byte*)source + 544));
        *(Single*)((byte*)target + 1056) = *(Single*)((byte*)source + 1056);
        return target;
    }

    internal static GalaxyScenarioConnection* CopyConnection(GalaxyScenarioConnection* target, GalaxyScenarioConnection* source) {
        *(Int32*)((byte*)target + 4) = *(Int32*)((byte*)source + 4);
        *(Int32*)((byte*)target + 8) = *(Int32*)((byte*)source + 8);
        *(Single*)((byte*)target + 12) = *(Single*)((byte*)source + 12);
        *(Int32*)((byte*)target + 16) = *(Int32*)((byte*)source + 16);
        return target;
    }

    /// <summary>
    /// Copies the two floats at offsets 4 and 8.
    /// </summary>
    internal static GalaxyScenarioRandomizer.RadiusRange* CopyRadiusRange(GalaxyScenarioRandomizer.RadiusRange* target, GalaxyScenarioRandomizer.RadiusRange* source) {
        *(Single*)((byte*)target + 4) = *(Single*)((byte*)source + 4);
        *(Single*)((byte*)target + 8) = *(Single*)((byte*)source + 8);
        return target;
    }

    /// <summary>
    /// Assigns the int at offset 4 directly and copies the gl at 8 through anxv.
    /// </summary>
    internal static GalaxyScenarioItemSpawnCondition* CopyItemSpawnCondition(GalaxyScenarioItemSpawnCondition* target, GalaxyScenarioItemSpawnCondition* source) {
        *(Int32*)((byte*)target + 4) = *(Int32*)((byte*)source + 4);
        anxv((gl*)((byte*)target + 8), (gl*)((byte*)source + 8));
        return target;
    }

    /// <summary>
    /// Zeroes the first two ints of the node. DestroyNode relies on this before it optionally frees
    /// the node.
    /// </summary>
    internal static void ClearNode(hz* node) {
        *(Int32*)node = 0;
        *(Int32*)((byte*)node + 4) = 0;
    }

    internal static UInt32 ReadUInt32(UInt32* src) {
        return *src;
    }

    /// <summary>
    /// For example, 1.5707964 radians gives about 90 and 3.1415927 gives about 180.
    /// </summary>
    internal static Single RadiansToDegrees(Single radians) {
        // The result is 180 / pi * radians, worked out in double and then narrowed to Single.
        return (Single)(180d / Math.PI * radians);
    }

    /// <summary>
    /// Multiplies a row-major 3x3 matrix by v: output element i is the dot product of matrix row i
    /// (entries 3i to 3i+2) with v, summed in double. With the identity matrix the result equals v.
    /// Because output[0] is written before rows 1 and 2 read vector, result must not share memory
    /// with v.
    /// </summary>
    internal static Vector3* TransformVector(Vector3* result, Matrix33* m, Vector3* v) {
        Single* output = (Single*)result;
        Single* matrix = (Single*)m;
        Single* vector = (Single*)v;
        output[0] = (Single)((double)matrix[1] * vector[1] + (double)matrix[0] * vector[0] + (double)matrix[2] * vector[2]);
        output[1] = (Single)((double)matrix[3] * vector[0] + (double)matrix[4] * vector[1] + (double)matrix[5] * vector[2]);
        output[2] = (Single)((double)matrix[6] * vector[0] + (double)matrix[7] * vector[1] + (double)matrix[8] * vector[2]);
        return result;
    }

    /// <summary>
    /// A single 64-bit store zeroes both 4-byte halves of the size at once.
    /// </summary>
    internal static Size* InitSize(Size* size) {
        *((UInt64*)size) = 0L;
        return size;
    }

    /// <summary>
    /// Passes the li sub-object at offset 6 of the brush reference to atmn.
    /// </summary>
    internal static void ReleaseBrushRef(BrushRef* brush) {
        atmn((li*)((byte*)brush + 6));
    }

    internal static Int32 GetRandomStreamValue(RandomStream* stream) {
        return *(Int32*)((byte*)stream + 4);
    }

    /// <summary>
    /// Offset 4896 is offset 4 inside the RandomStream at 4892, the field GetRandomStreamValue
    /// reads and SeedCoreRandom passes to apbf.
    /// </summary>
    internal static Int32 GetCoreRandomValue(Core* core) {
        return *(Int32*)((byte*)core + 4896);
    }

    internal static void SeedCoreRandom(Core* core, Int32 seed) {
        apbf((RandomStream*)((byte*)core + 4892), seed);
    }

    /// <summary>
    /// The flag is a single byte at offset 0. MarshalAs U1 makes the boolean cross interop as one
    /// byte to match.
    /// </summary>
    internal static GameEventSystem.AllowLooping* InitAllowLooping(GameEventSystem.AllowLooping* allowLooping, [MarshalAs(UnmanagedType.U1)] Boolean _value) {
        *(Boolean*)allowLooping = _value;
        return allowLooping;
    }

    /// <summary>
    /// Returns the flag's address rather than its value, so callers can change it in place.
    /// </summary>
    internal static Boolean* GetAllowLooping(GameEventSystem.AllowLooping* allowLooping) {
        return (Boolean*)allowLooping;
    }

    /// <summary>
    /// Returns the address of the basis embedded at offset 20 of the camera, not a copy. The
    /// controller's basis sits at offset 16 instead.
    /// </summary>
    internal static GalaxyBasis* GetGalaxyCameraBasis(GalaxyCamera* camera) {
        return (GalaxyBasis*)((byte*)camera + 20);
    }

    internal static GalaxyBasis* GetCameraControllerBasis(CameraController* controller) {
        return (GalaxyBasis*)((byte*)controller + 16);
    }

    /// <summary>
    /// Zeroes six floats, 24 bytes in total.
    /// </summary>
    internal static Ray* InitRay(Ray* ray) {
        *(Single*)ray = 0f;
        *(Single*)((byte*)ray + 4) = 0f;
        *(Single*)((byte*)ray + 8) = 0f;
        *(Single*)((byte*)ray + 12) = 0f;
        *(Single*)((byte*)ray + 16) = 0f;
        *(Single*)((byte*)ray + 20) = 0f;
        return ray;
    }

    /// <summary>
    /// Reads a stored entity pointer at offset 12, so the result may be null if that field is.
    /// </summary>
    internal static Entity* GetPlanetModuleEntity(IPlanetModule* module) {
        return *(Entity**)((byte*)module + 12);
    }

    internal static Int32 GetVisibilityValue(VisibilitySystem* visibility) {
        return *(Int32*)((byte*)visibility + 4);
    }

    /// <summary>
    /// Returns the address of the gm embedded at offset 8; GetVisibilityValue instead reads the int
    /// at offset 4.
    /// </summary>
    internal static gm* GetVisibilityData(VisibilitySystem* visibility) {
        return (gm*)((byte*)visibility + 8);
    }

    internal static Int32 GetIconCount(MainViewIconSystem* icons) {
        return axun((pf*)((byte*)icons + 4));
    }

    /// <summary>
    /// axuo looks up icon iIcon in the pf at offset 4. Each icon entry begins with an Entity
    /// pointer, which GetIconEntity reads, and holds its Rectangle at offset 4.
    /// </summary>
    internal static Rectangle* GetIconRectangle(MainViewIconSystem* icons, Int32 iIcon) {
        return (Rectangle*)((byte*)axuo((pf*)((byte*)icons + 4), iIcon) + 4);
    }

    internal static Entity* GetIconEntity(MainViewIconSystem* icons, Int32 iIcon) {
        return *(Entity**)axuo((pf*)((byte*)icons + 4), iIcon);
    }

    internal static pg* GetCameraManagers(CameraSystem* cameras) {
        return (pg*)((byte*)cameras + 4);
    }

    /// <summary>
    /// byna looks up cameraID in the ph at offset 16. The result is dereferenced to a pointer, and
    /// the visibility system is taken at 1348 bytes past it.
    /// </summary>
    internal static VisibilitySystem* GetCameraVisibility(CameraSystem* cameras, Int32 cameraID) {
        return (VisibilitySystem*)(*(byte**)byna((ph*)((byte*)cameras + 16), cameraID) + 1348);
    }

    /// <summary>
    /// The name buffer is embedded at offset 8 of the name, so the text pointer refers directly
    /// into the IName object.
    /// </summary>
    internal static char* GetNameText(IName* name) {
        return NameBufferText((pi*)((byte*)name + 8));
    }

    /// <summary>
    /// Stores only a pointer to the table, so the table has to stay alive as long as the comparer
    /// is used.
    /// </summary>
    internal static GameplayConstantsSystem.DamageData.HasBetterDamagePercent* InitHasBetterDamagePercent(GameplayConstantsSystem.DamageData.HasBetterDamagePercent* comparer, GameplayConstantsSystem.DamageData.FloatPerArmorType* armorPercents) {
        *(GameplayConstantsSystem.DamageData.FloatPerArmorType**)comparer = armorPercents;
        return comparer;
    }

    /// <summary>
    /// Looks up both armor types in the stored table through bypm. Strictly greater wins, so equal
    /// percentages such as 0.5 and 0.5 return false and neither armor type counts as better.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static Boolean HasBetterDamagePercent(GameplayConstantsSystem.DamageData.HasBetterDamagePercent* comparer, Int32 armor1, Int32 armor2) {
        Single num;
        Single item = *bypm(*(GameplayConstantsSystem.DamageData.FloatPerArmorType**)comparer, armor1);
        num = *bypm(*(GameplayConstantsSystem.DamageData.FloatPerArmorType**)comparer, armor2);
        return item > num;
    }

    internal static void ReleaseFloatPerArmorType(GameplayConstantsSystem.DamageData.FloatPerArmorType* percents) {
        auth((nx*)percents);
    }

    internal static void ReleaseSortedArmorTypes(GameplayConstantsSystem.DamageData.SortedArmorTypes* armorTypes) {
        axvg((pw*)armorTypes);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static Boolean InterfacePrimaryState(UserInterface* userInterface) {
        return aswm();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static Boolean InterfaceSecondaryState(UserInterface* userInterface) {
        return aswl();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static Boolean InterfaceTertiaryState(UserInterface* userInterface) {
        return aswn();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static Boolean InputPrimaryState(UserInterface* userInterface) {
        return aswm();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static Boolean InputSecondaryState(UserInterface* userInterface) {
        return aswl();
    }

    /// <summary>
    /// The || short-circuits, so aswn is called only when aswm returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static Boolean InputPrimaryOrTertiaryState(UserInterface* userInterface) {
        return aswm() || aswn();
    }

    /// <summary>
    /// GetSensorSystem returns the address of a system embedded at offset 4880 of the galaxy.
    /// GetPlayerSystem below instead reads a stored pointer at offset 5832.
    /// </summary>
    internal static SensorSystem* GetSensorSystem(Galaxy* galaxy) {
        return (SensorSystem*)((byte*)galaxy + 4880);
    }

    internal static PlayerSystem* GetPlayerSystem(Galaxy* galaxy) {
        return *(PlayerSystem**)((byte*)galaxy + 5832);
    }

    internal static void ReleaseAchievementsUIInfoArray(AchievementsDef.AchievementsUIInfoArray* infos) {
        axqq((np*)infos);
    }

    /// <summary>
    /// Calls awcg and awch first, then releases four EntityDefName fields at offsets 8, 176, 344
    /// and 512, each 168 bytes apart.
    /// </summary>
    internal static void ReleaseAchievements(Achievements* achievements) {
        awcg(achievements);
        awch(achievements);
        aznu((EntityDefName*)((byte*)achievements + 8));
        aznu((EntityDefName*)((byte*)achievements + 176));
        aznu((EntityDefName*)((byte*)achievements + 344));
        aznu((EntityDefName*)((byte*)achievements + 512));
    }

    internal static void AchievementsNoOp(Achievements* achievements) {
    }

    /// <summary>
    /// axqr picks the entry for type from the array at offset 792. Its BrushRef at offset 1028 is
    /// resolved to a Brush by asuh.
    /// </summary>
    internal static Brush* GetAchievementBrush(Achievements* achievements, Int32 type) {
        return asuh((BrushRef*)((byte*)axqr((np*)((byte*)achievements + 792), type) + 1028));
    }

    /// <summary>
    /// An achievement counts as complete when the byte at offset 4 of its entry, looked up by axqv
    /// in the nq at 79176, is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static Boolean IsAchievementComplete(Achievements* achievements, Int32 type) {
        return *((byte*)axqv((nq*)((byte*)achievements + 79176), type) + 4) != 0;
    }
}
