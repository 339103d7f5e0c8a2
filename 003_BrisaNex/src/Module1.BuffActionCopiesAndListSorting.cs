/*
 * Copies buff, effect and spawn records member by member at fixed byte offsets, appends such
 * records to growable arrays, and supports sorting of EntityDefName and ColorWithPerc ranges. The
 * copy routines write fields from offset 4 upward and leave the destination's first four bytes as
 * they were. Nested parts go to bgue, bpoh, ause, biuh and biui, and the append routines reuse
 * these copiers on each new slot. Each list keeps its data address at offset 4, its count at 8 and
 * its capacity at 12, grows to capacity*2+1 when full, and returns the address of the element just
 * written. The remaining routines set up, clear and free linked nodes, check ranges before
 * sorting, pick pivots, and run insertion sorts.
 */
using Iron;
internal partial class Module1 {
    /// <summary>
    /// Copies a BuffOverTimeAction from src into dest. It writes the int at 4, the TargetFilter at
    /// 8 through bcdo, and sixteen lv members 24 bytes apart from 228 to 588 through bgue. It then
    /// copies two ints at 608 and 612, a byte at 616 and a float at 620. The float ends at byte
    /// 624, the stride bijw uses. Offset 0 of dest is never written.
    /// </summary>
    internal static unsafe BuffOverTimeAction* birf
        (BuffOverTimeAction* dest, BuffOverTimeAction* src) {
        *(int*)((nint)dest + 4) = *(int*)((nint)src + 4);
        bcdo((TargetFilter*)((nint)dest + 8), (TargetFilter*)((nint)src + 8));
        bgue((lv*)((nint)dest + 228), (lv*)((nint)src + 228));
        bgue((lv*)((nint)dest + 252), (lv*)((nint)src + 252));
        bgue((lv*)((nint)dest + 276), (lv*)((nint)src + 276));
        bgue((lv*)((nint)dest + 300), (lv*)((nint)src + 300));
        bgue((lv*)((nint)dest + 324), (lv*)((nint)src + 324));
        bgue((lv*)((nint)dest + 348), (lv*)((nint)src + 348));
        bgue((lv*)((nint)dest + 372), (lv*)((nint)src + 372));
        bgue((lv*)((nint)dest + 396), (lv*)((nint)src + 396));
        bgue((lv*)((nint)dest + 420), (lv*)((nint)src + 420));
        bgue((lv*)((nint)dest + 444), (lv*)((nint)src + 444));
        bgue((lv*)((nint)dest + 468), (lv*)((nint)src + 468));
        bgue((lv*)((nint)dest + 492), (lv*)((nint)src + 492));
        bgue((lv*)((nint)dest + 516), (lv*)((nint)src + 516));
        bgue((lv*)((nint)dest + 540), (lv*)((nint)src + 540));
        bgue((lv*)((nint)dest + 564), (lv*)((nint)src + 564));
        bgue((lv*)((nint)dest + 588), (lv*)((nint)src + 588));
        *(int*)((nint)dest + 608) = *(int*)((nint)src + 608);
        *(int*)((nint)dest + 612) = *(int*)((nint)src + 612);
        *(byte*)((nint)dest + 616) = *(byte*)((nint)src + 616);
        *(float*)((nint)dest + 620) = *(float*)((nint)src + 620);
        return dest;
    }

    /// <summary>
    /// Copies a BuffEntityModifier: the int at 4 and the lv at 12 through bgue. Offset 0 and bytes
    /// 8 to 11 are not touched. bijz writes the same two fields directly into a new list slot.
    /// </summary>
    internal static unsafe BuffEntityModifier* birg
        (BuffEntityModifier* dest, BuffEntityModifier* src) {
        *(int*)((nint)dest + 4) = *(int*)((nint)src + 4);
        bgue((lv*)((nint)dest + 12), (lv*)((nint)src + 12));
        return dest;
    }

    /// <summary>
    /// Copies a BuffFinishCondition: an int at 4, three lv members at 12, 36 and 60, an int at 80,
    /// an EntityDefName embedded at 84, and a tg at 256 through bihi. bikf uses it to fill a
    /// 616-byte list slot.
    /// </summary>
    internal static unsafe BuffFinishCondition* birh
        (BuffFinishCondition* dest, BuffFinishCondition* src) {
        *(int*)((nint)dest + 4) = *(int*)((nint)src + 4);
        bgue((lv*)((nint)dest + 12), (lv*)((nint)src + 12));
        bgue((lv*)((nint)dest + 36), (lv*)((nint)src + 36));
        bgue((lv*)((nint)dest + 60), (lv*)((nint)src + 60));
        *(int*)((nint)dest + 80) = *(int*)((nint)src + 80);
        // The embedded EntityDefName is copied in two parts: its hm at name+4 through ause and its
        // int at name+164. biux and biuy copy their names the same way.
        EntityDefName* destName;
        EntityDefName* srcName = (EntityDefName*)((nint)src + 84);
        destName = (EntityDefName*)((nint)dest + 84);
        ause((hm*)((nint)destName + 4), (hm*)((nint)srcName + 4));
        *(int*)((nint)destName + 164) = *(int*)((nint)srcName + 164);
        bihi((tg*)((nint)dest + 256), (tg*)((nint)src + 256));
        return dest;
    }

    /// <summary>
    /// Copies the int at offset 0, then the ParticleSimulationDefinitionRef at 4 through bpoh. biql
    /// sets that same int to -1 and prepares the same ref, and this copy overwrites both.
    /// </summary>
    internal static unsafe ami.EffectDef* biri
        (ami.EffectDef* dest, ami.EffectDef* src) {
        *(int*)dest = *(int*)src;
        bpoh((ParticleSimulationDefinitionRef*)((nint)dest + 4), (ParticleSimulationDefinitionRef*)((nint)src + 4));
        return dest;
    }

    /// <summary>
    /// Treats the leading part of the EffectRef as an EffectParticleSimulation and copies it with
    /// bowq, then copies the float at 252 that follows it. birl and birn follow the same steps for
    /// anh and ano.
    /// </summary>
    internal static unsafe anb.EffectRef* birj
        (anb.EffectRef* dest, anb.EffectRef* src) {
        bowq((EffectParticleSimulation*)dest, (EffectParticleSimulation*)src);
        *(float*)((nint)dest + 252) = *(float*)((nint)src + 252);
        return dest;
    }

    /// <summary>
    /// Same two-step copy as biri, for amk.EffectDef, whose initializer is biqp.
    /// </summary>
    internal static unsafe amk.EffectDef* birk
        (amk.EffectDef* dest, amk.EffectDef* src) {
        *(int*)dest = *(int*)src;
        bpoh((ParticleSimulationDefinitionRef*)((nint)dest + 4), (ParticleSimulationDefinitionRef*)((nint)src + 4));
        return dest;
    }

    internal static unsafe anh.EffectRef* birl
        (anh.EffectRef* dest, anh.EffectRef* src) {
        bowq((EffectParticleSimulation*)dest, (EffectParticleSimulation*)src);
        *(float*)((nint)dest + 252) = *(float*)((nint)src + 252);
        return dest;
    }

    /// <summary>
    /// Same two-step copy as biri, for BuildEffectDef.
    /// </summary>
    internal static unsafe IBuildEffectHolderDef.BuildEffectDef* birm
        (IBuildEffectHolderDef.BuildEffectDef* dest, IBuildEffectHolderDef.BuildEffectDef* src) {
        *(int*)dest = *(int*)src;
        bpoh((ParticleSimulationDefinitionRef*)((nint)dest + 4), (ParticleSimulationDefinitionRef*)((nint)src + 4));
        return dest;
    }

    internal static unsafe ano.EffectRef* birn
        (ano.EffectRef* dest, ano.EffectRef* src) {
        bowq((EffectParticleSimulation*)dest, (EffectParticleSimulation*)src);
        *(float*)((nint)dest + 252) = *(float*)((nint)src + 252);
        return dest;
    }

    internal static unsafe anp.EffectDef* biro
        (anp.EffectDef* dest, anp.EffectDef* src) {
        *(int*)dest = *(int*)src;
        bpoh((ParticleSimulationDefinitionRef*)((nint)dest + 4), (ParticleSimulationDefinitionRef*)((nint)src + 4));
        return dest;
    }

    /// <summary>
    /// Assignment goes through bitq, which copies the single int at offset 4 and does nothing when
    /// both pointers are equal.
    /// </summary>
    internal static unsafe amn.Iterator* birq
        (amn.Iterator* dest, amn.Iterator* src) {
        bitq((anu*)dest, (anu*)src);
        return dest;
    }

    /// <summary>
    /// The whole copy is done by aqea on the lz view of the same memory.
    /// </summary>
    internal static unsafe IWeaponOwnerMeshDefData.WeaponPointIndexVector* birs
        (IWeaponOwnerMeshDefData.WeaponPointIndexVector* dest, IWeaponOwnerMeshDefData.WeaponPointIndexVector* src) {
        aqea((lz*)dest, (lz*)src);
        return dest;
    }

    /// <summary>
    /// Copies SpawnShips as two counted entry tables: an sv at 4 through biuh and an sw at 372
    /// through biui. bijn repeats these two calls when it appends
    /// SpawnShipsWithInternalFleetPoints.
    /// </summary>
    internal static unsafe SpawnShips* birt
        (SpawnShips* dest, SpawnShips* src) {
        biuh((sv*)((nint)dest + 4), (sv*)((nint)src + 4));
        biui((sw*)((nint)dest + 372), (sw*)((nint)src + 372));
        return dest;
    }

    /// <summary>
    /// Copies the ints at 8 and 12, two ParticleSimulationDefinitionRef members at 16 and 540
    /// through bpoh, and the gl at 1068 through anxv. Offsets 0 to 7 of dest keep their old
    /// contents.
    /// </summary>
    internal static unsafe BuffInstantActionState.BuffEffectInfo* biru
        (BuffInstantActionState.BuffEffectInfo* dest, BuffInstantActionState.BuffEffectInfo* src) {
        *(int*)((nint)dest + 4 + 4) = *(int*)((nint)src + 4 + 4);
        *(int*)((nint)dest + 4 + 8) = *(int*)((nint)src + 4 + 8);
        bpoh((ParticleSimulationDefinitionRef*)((nint)dest + 16), (ParticleSimulationDefinitionRef*)((nint)src + 16));
        bpoh((ParticleSimulationDefinitionRef*)((nint)dest + 540), (ParticleSimulationDefinitionRef*)((nint)src + 540));
        anxv((gl*)((nint)dest + 1068), (gl*)((nint)src + 1068));
        return dest;
    }

    internal static unsafe BuffEffectAttachInfo* birv
        (BuffEffectAttachInfo* dest, BuffEffectAttachInfo* src) {
        *(int*)((nint)dest + 4) = *(int*)((nint)src + 4);
        *(int*)((nint)dest + 8) = *(int*)((nint)src + 8);
        return dest;
    }

    /// <summary>
    /// Copies an int at 4, then three consecutive floats at 8, 12 and 16.
    /// </summary>
    internal static unsafe TargetCentricEffectPointSpawnInfo* birw
        (TargetCentricEffectPointSpawnInfo* dest, TargetCentricEffectPointSpawnInfo* src) {
        *(int*)((nint)dest + 4) = *(int*)((nint)src + 4);
        *(float*)((nint)dest + 8) = *(float*)((nint)src + 8);
        *(float*)((nint)dest + 12) = *(float*)((nint)src + 12);
        *(float*)((nint)dest + 16) = *(float*)((nint)src + 16);
        return dest;
    }

    /// <summary>
    /// Reads the int stored at offset 4 of self and returns it as an aqc pointer. biso, bist, bisx,
    /// bitr and bitu do the same for their types, since pointer fields here are stored and read as
    /// 32-bit ints.
    /// </summary>
    internal static unsafe aqc* bisg
        (anx* self) {
        return (aqc*)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Appends a copy of newElement to the pn list and returns the address of the stored copy.
    /// Elements are 28 bytes; the data address is at 4, the count at 8 and the capacity at 12.
    /// </summary>
    internal static unsafe ResearchFloatModifierTable* bihs
        (pn* list, ResearchFloatModifierTable* newElement) {
        ResearchFloatModifierTable* slot;
        // When count has reached capacity, the list grows before anything is written, to
        // capacity*2+1. Capacity 0 becomes 1, then 3, 7, 15; the +1 stops an empty list from
        // doubling to zero.
        int capacity = *(int*)((nint)list + 12);
        if (*(int*)((nint)list + 8) >= capacity) {
            bihr(list, capacity * 2 + 1, true);
        }
        // The slot address is data + count*28. It is read after the grow call, so it uses whatever
        // data address bihr left at offset 4.
        slot = (ResearchFloatModifierTable*)(*(int*)((nint)list + 8) * 28 + *(int*)((nint)list + 4));
        *(int*)((nint)slot + 4) = *(int*)((nint)newElement + 4);
        *(float*)((nint)slot + 8) = *(float*)((nint)newElement + 8);
        *(float*)((nint)slot + 12) = *(float*)((nint)newElement + 12);
        *(int*)((nint)slot + 16) = *(int*)((nint)newElement + 16);
        *(int*)((nint)slot + 20) = *(int*)((nint)newElement + 20);
        *(int*)((nint)slot + 24) = *(int*)((nint)newElement + 24);
        *(int*)((nint)list + 8) = *(int*)((nint)list + 8) + 1;
        // After the increment, data + count*28 - 28 is the slot just written. With count now 3,
        // that is data + 56.
        int count = *(int*)((nint)list + 8);
        return (ResearchFloatModifierTable*)(*(int*)((nint)list + 4) + count * 28 - 28);
    }

    /// <summary>
    /// Same append pattern as bihs for 12-byte elements: the ints at 4 and 8 are copied, and bihu
    /// does the growing.
    /// </summary>
    internal static unsafe ResearchBoolModifierTable* bihv
        (po* list, ResearchBoolModifierTable* newElement) {
        ResearchBoolModifierTable* slot;
        int capacity = *(int*)((nint)list + 12);
        if (*(int*)((nint)list + 8) >= capacity) {
            bihu(list, capacity * 2 + 1, true);
        }
        slot = (ResearchBoolModifierTable*)(*(int*)((nint)list + 8) * 12 + *(int*)((nint)list + 4));
        *(int*)((nint)slot + 4) = *(int*)((nint)newElement + 4);
        *(int*)((nint)slot + 8) = *(int*)((nint)newElement + 8);
        *(int*)((nint)list + 8) = *(int*)((nint)list + 8) + 1;
        int count = *(int*)((nint)list + 8);
        return (ResearchBoolModifierTable*)(*(int*)((nint)list + 4) + count * 12 - 12);
    }

    /// <summary>
    /// Appends a 1268-byte element. Its sv and sw tables are copied with biuh and biui, as in birt,
    /// then the floats at 1260 and 1264.
    /// </summary>
    internal static unsafe SpawnShipsWithInternalFleetPoints* bijn
        (qt* list, SpawnShipsWithInternalFleetPoints* newElement) {
        SpawnShipsWithInternalFleetPoints* slot;
        int capacity = *(int*)((nint)list + 12);
        if (*(int*)((nint)list + 8) >= capacity) {
            bijm(list, capacity * 2 + 1, true);
        }
        slot = (SpawnShipsWithInternalFleetPoints*)(*(int*)((nint)list + 8) * 1268 + *(int*)((nint)list + 4));
        biuh((sv*)((nint)slot + 4), (sv*)((nint)newElement + 4));
        biui((sw*)((nint)slot + 372), (sw*)((nint)newElement + 372));
        *(float*)((nint)slot + 1260) = *(float*)((nint)newElement + 1260);
        *(float*)((nint)slot + 1264) = *(float*)((nint)newElement + 1264);
        *(int*)((nint)list + 8) = *(int*)((nint)list + 8) + 1;
        int count = *(int*)((nint)list + 8);
        return (SpawnShipsWithInternalFleetPoints*)(*(int*)((nint)list + 4) + count * 1268 - 1268);
    }

    /// <summary>
    /// Appends a 7520-byte BuffInstantAction; bird copies newElement straight into the slot at data
    /// + count*7520.
    /// </summary>
    internal static unsafe BuffInstantAction* bijq
        (qu* list, BuffInstantAction* newElement) {
        int capacity = *(int*)((nint)list + 12);
        if (*(int*)((nint)list + 8) >= capacity) {
            bijp(list, capacity * 2 + 1, true);
        }
        bird((BuffInstantAction*)(*(int*)((nint)list + 8) * 7520 + *(int*)((nint)list + 4)), newElement);
        *(int*)((nint)list + 8) = *(int*)((nint)list + 8) + 1;
        int count = *(int*)((nint)list + 8);
        return (BuffInstantAction*)(*(int*)((nint)list + 4) + count * 7520 - 7520);
    }

    /// <summary>
    /// Appends a 7576-byte element. A BuffInstantAction embedded at 4 is copied by bird, followed
    /// by an int at 7524 and lv members at 7532 and 7556.
    /// </summary>
    internal static unsafe BuffPeriodicAction* bijt
        (qv* list, BuffPeriodicAction* newElement) {
        BuffPeriodicAction* slot;
        int capacity = *(int*)((nint)list + 12);
        if (*(int*)((nint)list + 8) >= capacity) {
            bijs(list, capacity * 2 + 1, true);
        }
        slot = (BuffPeriodicAction*)(*(int*)((nint)list + 8) * 7576 + *(int*)((nint)list + 4));
        bird((BuffInstantAction*)((nint)slot + 4), (BuffInstantAction*)((nint)newElement + 4));
        *(int*)((nint)slot + 7524) = *(int*)((nint)newElement + 7524);
        bgue((lv*)((nint)slot + 7532), (lv*)((nint)newElement + 7532));
        bgue((lv*)((nint)slot + 7556), (lv*)((nint)newElement + 7556));
        *(int*)((nint)list + 8) = *(int*)((nint)list + 8) + 1;
        int count = *(int*)((nint)list + 8);
        return (BuffPeriodicAction*)(*(int*)((nint)list + 4) + count * 7576 - 7576);
    }

    /// <summary>
    /// Appends a 624-byte BuffOverTimeAction, with birf doing the copy.
    /// </summary>
    internal static unsafe BuffOverTimeAction* bijw
        (qw* list, BuffOverTimeAction* newElement) {
        int capacity = *(int*)((nint)list + 12);
        if (*(int*)((nint)list + 8) >= capacity) {
            bijv(list, capacity * 2 + 1, true);
        }
        birf((BuffOverTimeAction*)(*(int*)((nint)list + 8) * 624 + *(int*)((nint)list + 4)), newElement);
        *(int*)((nint)list + 8) = *(int*)((nint)list + 8) + 1;
        int count = *(int*)((nint)list + 8);
        return (BuffOverTimeAction*)(*(int*)((nint)list + 4) + count * 624 - 624);
    }

    /// <summary>
    /// Appends a 32-byte BuffEntityModifier, writing the same fields as birg directly into the
    /// slot.
    /// </summary>
    internal static unsafe BuffEntityModifier* bijz
        (qx* list, BuffEntityModifier* newElement) {
        BuffEntityModifier* slot;
        int capacity = *(int*)((nint)list + 12);
        if (*(int*)((nint)list + 8) >= capacity) {
            bijy(list, capacity * 2 + 1, true);
        }
        slot = (BuffEntityModifier*)(*(int*)((nint)list + 8) * 32 + *(int*)((nint)list + 4));
        *(int*)((nint)slot + 4) = *(int*)((nint)newElement + 4);
        bgue((lv*)((nint)slot + 12), (lv*)((nint)newElement + 12));
        *(int*)((nint)list + 8) = *(int*)((nint)list + 8) + 1;
        int count = *(int*)((nint)list + 8);
        return (BuffEntityModifier*)(*(int*)((nint)list + 4) + count * 32 - 32);
    }

    /// <summary>
    /// Appends a 616-byte BuffFinishCondition through birh.
    /// </summary>
    internal static unsafe BuffFinishCondition* bikf
        (qz* list, BuffFinishCondition* newElement) {
        int capacity = *(int*)((nint)list + 12);
        if (*(int*)((nint)list + 8) >= capacity) {
            bike(list, capacity * 2 + 1, true);
        }
        birh((BuffFinishCondition*)(*(int*)((nint)list + 8) * 616 + *(int*)((nint)list + 4)), newElement);
        *(int*)((nint)list + 8) = *(int*)((nint)list + 8) + 1;
        int count = *(int*)((nint)list + 8);
        return (BuffFinishCondition*)(*(int*)((nint)list + 4) + count * 616 - 616);
    }

    internal static unsafe aqd* biso
        (aod* self) {
        return (aqd*)*(int*)((nint)self + 4);
    }

    internal static unsafe void biss
        (agi* self) {
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe ahs* bist
        (ahl* self) {
        return (ahs*)*(int*)((nint)self + 4);
    }

    internal static unsafe aqb* bisx
        (anw* self) {
        return (aqb*)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Returns 12 whatever self holds; bith does the same for ann.
    /// </summary>
    internal static unsafe int bitc
        (ang* self) {
        return 12;
    }

    /// <summary>
    /// Clears only the first int of self, leaving the rest unchanged.
    /// </summary>
    internal static unsafe void bite
        (ang* self) {
        *(int*)self = 0;
    }

    /// <summary>
    /// Follows the address stored at self+4, adds 4, and asks bhjn for entry index. It then passes
    /// that entry's gl at +8 to anxx and returns the resulting characters.
    /// </summary>
    internal static unsafe char* bitf
        (amg* self, int index) {
        return anxx((gl*)((nint)bhjn(*(int*)((nint)self + 4) + 4, index) + 8));
    }

    internal static unsafe int bith
        (ann* self) {
        return 12;
    }

    internal static unsafe void bitj
        (ann* self) {
        *(int*)self = 0;
    }

    /// <summary>
    /// Same lookup as bitf, going through bhlp.
    /// </summary>
    internal static unsafe char* bitk
        (amh* self, int index) {
        return anxx((gl*)((nint)bhlp(*(int*)((nint)self + 4) + 4, index) + 8));
    }

    /// <summary>
    /// Dereferences an iterator whose first int holds the element address.
    /// </summary>
    internal static unsafe EntityDefName* bitl
        (EntityDefName** _It) {
        return (EntityDefName*)*(int*)_It;
    }

    /// <summary>
    /// Passes pNode to bivv together with the object that bivt returns.
    /// </summary>
    internal static unsafe void bitp
        (apz* pNode) {
        bivv(bivt(), pNode);
    }

    /// <summary>
    /// The address check turns self-assignment into a no-op; otherwise only the int at 4 is copied.
    /// </summary>
    internal static unsafe anu* bitq
        (anu* self, anu* rhs) {
        if ((nint)self != (nint)rhs) {
            *(int*)((nint)self + 4) = *(int*)((nint)rhs + 4);
        }
        return self;
    }

    internal static unsafe apz* bitr
        (anu* self) {
        return (apz*)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Swaps the two stored pointer values through a temporary.
    /// </summary>
    internal static unsafe void bits
        (apz** p1, apz** p2) {
        apz* temp = (apz*)*(int*)p1;
        *(int*)p1 = *(int*)p2;
        *(int*)p2 = (int)temp;
    }

    internal static unsafe aqa* bitu
        (anv* self) {
        return (aqa*)*(int*)((nint)self + 4);
    }

    internal static unsafe ColorWithPerc* bity
        (ColorWithPerc** _It) {
        return (ColorWithPerc*)*(int*)_It;
    }

    internal static unsafe int biud
        (aoa* self) {
        return *(int*)((nint)self + 8);
    }

    /// <summary>
    /// Copies a counted sv table: the count at offset 0, then that many 180-byte entries starting
    /// at offset 12. Each entry gets its hm part through ause and three ints at 160, 164 and 168.
    /// Entries of dest beyond count are not written. Copying onto itself returns at once.
    /// </summary>
    internal static unsafe sv* biuh
        (sv* dest, sv* copy) {
        if ((nint)dest != (nint)copy) {
            sv* destEntry, srcField;
            int index;
            int count = *(int*)copy;
            *(int*)dest = count;
            index = 0;
            if (0 < count) {
                // srcField starts at copy+176, which is field 164 of the first source entry (12 +
                // 164). So srcField-4, srcField and srcField+4 point at source fields 160, 164 and
                // 168.
                srcField = (sv*)((nint)copy + 176);
                destEntry = (sv*)((nint)dest + 12);
                // offset is the distance from dest to copy, so destEntry + offset is the matching
                // source entry. With dest at 0x1000 and copy at 0x2000, destEntry 0x100C pairs
                // with source 0x200C.
                int offset = (int)((nint)copy - (nint)dest);
                // The loop is entered only for a positive count. Its bound is reread from dest,
                // which already holds that count.
                do {
                    ause((hm*)destEntry, (hm*)(offset + (nint)destEntry));
                    *(int*)((nint)destEntry + 160) = *(int*)((nint)srcField - 4);
                    *(int*)((nint)destEntry + 164) = *(int*)srcField;
                    *(int*)((nint)destEntry + 168) = *(int*)((nint)srcField + 4);
                    index = index + 1;
                    srcField = (sv*)((nint)srcField + 180);
                    destEntry = (sv*)((nint)destEntry + 180);
                } while (index < *(int*)dest);
            }
        }
        return dest;
    }

    /// <summary>
    /// Same copy as biuh for sw tables, with 176-byte entries and two ints per entry at 160 and
    /// 164.
    /// </summary>
    internal static unsafe sw* biui
        (sw* dest, sw* copy) {
        if ((nint)dest != (nint)copy) {
            sw* destEntry, srcField;
            int index;
            int count = *(int*)copy;
            *(int*)dest = count;
            index = 0;
            if (0 < count) {
                srcField = (sw*)((nint)copy + 176);
                destEntry = (sw*)((nint)dest + 12);
                int offset = (int)((nint)copy - (nint)dest);
                do {
                    ause((hm*)destEntry, (hm*)(offset + (nint)destEntry));
                    *(int*)((nint)destEntry + 160) = *(int*)((nint)srcField - 4);
                    *(int*)((nint)destEntry + 164) = *(int*)srcField;
                    index = index + 1;
                    srcField = (sw*)((nint)srcField + 176);
                    destEntry = (sw*)((nint)destEntry + 176);
                } while (index < *(int*)dest);
            }
        }
        return dest;
    }

    /// <summary>
    /// Initializes an ami.EffectDef: the int at 0 becomes -1 and bpoe prepares the ref at 4. biqp
    /// does the same for amk.EffectDef.
    /// </summary>
    internal static unsafe ami.EffectDef* biql
        (ami.EffectDef* self) {
        *(int*)self = -1;
        bpoe((ParticleSimulationDefinitionRef*)((nint)self + 4));
        return self;
    }

    internal static unsafe amk.EffectDef* biqp
        (amk.EffectDef* self) {
        *(int*)self = -1;
        bpoe((ParticleSimulationDefinitionRef*)((nint)self + 4));
        return self;
    }

    /// <summary>
    /// Tears down an aqc with bivb. The memory is freed only when bit 0 of flags is set, so flags 0
    /// cleans up in place and flags 1 also frees. The returned address is self either way.
    /// </summary>
    internal static unsafe void* bius
        (aqc* self, uint flags) {
        bivb(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Same teardown pattern for aqd. bivg only clears the node's two link ints.
    /// </summary>
    internal static unsafe void* biut
        (aqd* self, uint flags) {
        bivg(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Same teardown pattern for ahs, with bivj doing the cleanup.
    /// </summary>
    internal static unsafe void* biuu
        (ahs* self, uint flags) {
        bivj(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* biuv
        (aqb* self, uint flags) {
        bivm(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* biuw
        (aqa* self, uint flags) {
        bivy(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Copies the EntityDefName at 4 in two parts, then the ints at 172 and 176. biuy is the same
    /// without the int at 176.
    /// </summary>
    internal static unsafe SpawnShipsRequiredEntity* biux
        (SpawnShipsRequiredEntity* dest, SpawnShipsRequiredEntity* src) {
        EntityDefName* destName;
        EntityDefName* srcName = (EntityDefName*)((nint)src + 4);
        destName = (EntityDefName*)((nint)dest + 4);
        ause((hm*)((nint)destName + 4), (hm*)((nint)srcName + 4));
        *(int*)((nint)destName + 164) = *(int*)((nint)srcName + 164);
        *(int*)((nint)dest + 172) = *(int*)((nint)src + 172);
        *(int*)((nint)dest + 176) = *(int*)((nint)src + 176);
        return dest;
    }

    internal static unsafe SpawnShipsRandomEntity* biuy
        (SpawnShipsRandomEntity* dest, SpawnShipsRandomEntity* src) {
        EntityDefName* destName;
        EntityDefName* srcName = (EntityDefName*)((nint)src + 4);
        destName = (EntityDefName*)((nint)dest + 4);
        ause((hm*)((nint)destName + 4), (hm*)((nint)srcName + 4));
        *(int*)((nint)destName + 164) = *(int*)((nint)srcName + 164);
        *(int*)((nint)dest + 172) = *(int*)((nint)src + 172);
        return dest;
    }

    /// <summary>
    /// Prepares an aqd node: the link ints at 0 and 4 are cleared, bgei sets up the NodeInfo at 8,
    /// and the owning list's address is stored at 16. bivg later clears only the links and leaves
    /// the owner and NodeInfo in place.
    /// </summary>
    internal static unsafe aqd* bivf
        (aqd* node, void* pOwnerList) {
        *(int*)node = 0;
        *(int*)((nint)node + 4) = 0;
        bgei((EntityPtrRefCountedList.NodeInfo*)((nint)node + 8));
        *(int*)((nint)node + 16) = (int)pOwnerList;
        return node;
    }

    internal static unsafe void bivg
        (aqd* node) {
        *(int*)node = 0;
        *(int*)((nint)node + 4) = 0;
    }

    /// <summary>
    /// The tag parameter is ignored; this does the same dereference as the one-argument bitl.
    /// </summary>
    internal static unsafe EntityDefName* bitl
        (EntityDefName** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
        return (EntityDefName*)*(int*)_It;
    }

    /// <summary>
    /// Sorts only when the range holds at least two 168-byte entries. The byte span divided by 168
    /// gives the count, so an empty range or a single entry returns without calling biwq.
    /// </summary>
    internal static unsafe void bivp
        (EntityDefName* _First, EntityDefName* _Last, SortPlayerDefNamesBySelectablePriority _Pred) {
        if (!(1 >= ((nint)_Last - (nint)_First) / 168)) {
            biwq(_First, _Last, _Pred, 0, 0);
        }
    }

    internal static unsafe void bivq
        (EntityDefName* _First, EntityDefName* _Last, SortPlayerDefNamesBySelectablePriority _Pred) {
        biwr(_First, _Last, _Pred);
    }

    /// <summary>
    /// The tag parameter is ignored; this does the same dereference as the one-argument bity.
    /// </summary>
    internal static unsafe ColorWithPerc* bity
        (ColorWithPerc** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
        return (ColorWithPerc*)*(int*)_It;
    }

    /// <summary>
    /// Same guard as bivp for 20-byte entries. A span of 20 bytes or less means zero or one entry,
    /// and bixa is not called.
    /// </summary>
    internal static unsafe void biwa
        (ColorWithPerc* _First, ColorWithPerc* _Last, SortColorWithPerc _Pred) {
        if (!(1 >= ((nint)_Last - (nint)_First) / 20)) {
            bixa(_First, _Last, _Pred, 0, 0);
        }
    }

    internal static unsafe void biwb
        (ColorWithPerc* _First, ColorWithPerc* _Last, SortColorWithPerc _Pred) {
        bixb(_First, _Last, _Pred);
    }

    /// <summary>
    /// Insertion sort over 20-byte ColorWithPerc entries by the float at offset 16, larger first.
    /// The comparison is written inline, and _Pred is not read. An entry moves only ahead of keys
    /// it strictly exceeds, so equal keys keep their input order.
    /// </summary>
    internal static unsafe void biwc
        (ColorWithPerc* _First, ColorWithPerc* _Last, SortColorWithPerc _Pred) {
        if ((nint)_First != (nint)_Last) {
            ColorWithPerc* current = (ColorWithPerc*)((nint)_First + 20);
            if ((nint)current != (nint)_Last) {
                ColorWithPerc* next, probe, insertPos;
                // firstKey is the key of the first entry. next - 4 is current's key, because next
                // is current + 20 and the key sits at +16.
                ColorWithPerc* firstKey = (ColorWithPerc*)((nint)_First + 16);
                next = (ColorWithPerc*)((nint)current + 20);
                do {
                    int beforeFirst;
                    // If current's key beats the front key, it belongs at the very front, and biya
                    // on [_First, current, next) moves that one entry there. For keys 0.2, 0.5,
                    // 0.1, the second step gives 0.5, 0.2, 0.1.
                    if ((double)(*(float*)((nint)next - 4)) > (double)(*(float*)firstKey)) {
                        beforeFirst = 1;
                    } else {
                        beforeFirst = 0;
                    }
                    if ((byte)beforeFirst != 0) {
                        if ((nint)_First != (nint)current && (nint)current != (nint)next) {
                            biya(_First, current, next, 0, 0);
                        }
                    } else {
                        // Otherwise the walk goes backward from current with no lower-bound check.
                        // The front key is already known not to be smaller, so the walk stops at
                        // _First at the latest.
                        insertPos = current;
                        probe = current;
                        while (true) {
                            probe = (ColorWithPerc*)((nint)probe - 20);
                            int beforeProbe;
                            if ((double)(*(float*)((nint)next - 4)) > (double)(*(float*)((nint)probe + 16))) {
                                beforeProbe = 1;
                            } else {
                                beforeProbe = 0;
                            }
                            if ((byte)beforeProbe == 0) {
                                break;
                            }
                            insertPos = probe;
                        }
                        // If the entry just before current already wins, insertPos stays at
                        // current and nothing moves. In the example, 0.1 is not above 0.2, so the
                        // third entry stays put.
                        if ((nint)insertPos != (nint)current && (nint)current != (nint)next) {
                            biya(insertPos, current, next, 0, 0);
                        }
                    }
                    current = (ColorWithPerc*)((nint)current + 20);
                    next = (ColorWithPerc*)((nint)next + 20);
                } while ((nint)current != (nint)_Last);
            }
        }
    }

    /// <summary>
    /// Insertion sort of ints in which bfzd(_Pred, a, b) decides whether a goes before b. Each
    /// element at current moves to the front, moves back to its place through asbw, or stays.
    /// </summary>
    internal static unsafe void biwg
        (int* _First, int* _Last, SortPointsByDistanceToFront* _Pred) {
        if ((nint)_First != (nint)_Last) {
            int* current = (int*)((nint)_First + 4);
            if ((nint)current != (nint)_Last) {
                int* next = (int*)((nint)current + 4);
                do {
                    if (bfzd(_Pred, *current, *_First)) {
                        if ((nint)_First != (nint)current && (nint)current != (nint)next) {
                            asbw(_First, current, next, 0, 0);
                        }
                    } else {
                        int* probe, insertPos;
                        // previous is the element just before current (next - 8). If bfzd says
                        // current does not go before it, current is already in place.
                        int* previous = (int*)((nint)next - 8);
                        probe = previous;
                        if (bfzd(_Pred, *current, *previous)) {
                            // The backward walk needs no bound check: bfzd has already said
                            // current does not go before *_First, so the loop stops there at the
                            // latest.
                            do {
                                insertPos = probe;
                                probe = (int*)((nint)probe - 4);
                            } while (bfzd(_Pred, *current, *probe));
                            if ((nint)insertPos != (nint)current && (nint)current != (nint)next) {
                                asbw(insertPos, current, next, 0, 0);
                            }
                        }
                    }
                    current = (int*)((nint)current + 4);
                    next = (int*)((nint)next + 4);
                } while ((nint)current != (nint)_Last);
            }
        }
    }

    /// <summary>
    /// Tears down an apz node: biwv clears its links, then the memory is freed when bit 0 of flags
    /// is set.
    /// </summary>
    internal static unsafe void* biwi
        (apz* self, uint flags) {
        biwv(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Builds a pair from the two addresses held by the iterator arguments; biwk does the same for
    /// ColorWithPerc.
    /// </summary>
    internal static unsafe std.aqw* biwj
        (std.aqw* pair, EntityDefName** _Val1, EntityDefName** _Val2) {
        *(int*)pair = *(int*)_Val1;
        *(int*)((nint)pair + 4) = *(int*)_Val2;
        return pair;
    }

    internal static unsafe std.aqx* biwk
        (std.aqx* pair, ColorWithPerc** _Val1, ColorWithPerc** _Val2) {
        *(int*)pair = *(int*)_Val1;
        *(int*)((nint)pair + 4) = *(int*)_Val2;
        return pair;
    }

    /// <summary>
    /// Picks pivot candidates among EntityDefName entries. Above 40 entries, bixg runs on three
    /// groups of three positions spaced eighth entries apart, around _First, _Mid and _Last. For
    /// 100 entries, eighth is 12, step 2016 bytes and doubleStep 4032. At 40 or fewer, a single
    /// bixg on _First, _Mid, _Last is used.
    /// </summary>
    internal static unsafe void biwm
        (EntityDefName* _First, EntityDefName* _Mid, EntityDefName* _Last, SortPlayerDefNamesBySelectablePriority _Pred) {
        int step;
        EntityDefName* lastMinusStep;
        int doubleStep;
        uint eighth;
        int count = (int)(((nint)_Last - (nint)_First) / 168);
        if (40 < count) {
            eighth = (uint)((count + 1) / 8);
            doubleStep = (int)eighth * 336;
            step = (int)eighth * 168;
            bixg(_First, (EntityDefName*)((nint)_First + step), (EntityDefName*)(doubleStep + (nint)_First), _Pred);
            bixg((EntityDefName*)((nint)_Mid - step), _Mid, (EntityDefName*)(step + (nint)_Mid), _Pred);
            lastMinusStep = (EntityDefName*)((nint)_Last - step);
            bixg((EntityDefName*)((nint)_Last - doubleStep), lastMinusStep, _Last, _Pred);
            // The last call combines the middle positions of the three groups: _First+step, _Mid
            // and _Last-step.
            bixg((EntityDefName*)((nint)_First + step), _Mid, lastMinusStep, _Pred);
        } else {
            bixg(_First, _Mid, _Last, _Pred);
        }
    }

    /// <summary>
    /// Forwards both pointers to bixh unchanged.
    /// </summary>
    internal static unsafe void biwn
        (EntityDefName* _Left, EntityDefName* _Right) {
        bixh(_Left, _Right);
    }

    /// <summary>
    /// Returns null for any input; biwp, biwy and biwz also ignore self and return null.
    /// </summary>
    internal static unsafe int* biwo
        (EntityDefName* self) {
        return null;
    }

    internal static unsafe EntityDefName* biwp
        (EntityDefName* self) {
        return null;
    }

    /// <summary>
    /// Calls bixx only when both [_First, _Mid) and [_Mid, _Last) are non-empty. If either is
    /// empty, the range is left as it is.
    /// </summary>
    internal static unsafe void biws
        (EntityDefName* _First, EntityDefName* _Mid, EntityDefName* _Last) {
        if ((nint)_First != (nint)_Mid && (nint)_Mid != (nint)_Last) {
            bixx(_First, _Mid, _Last, 0, 0);
        }
    }

    /// <summary>
    /// Prepares an apz node: the links at 0 and 4 are cleared, the floats at 12, 16 and 20 are
    /// zeroed, and the owning list is stored at 24. Bytes 8 to 11 are not written.
    /// </summary>
    internal static unsafe apz* biwu
        (apz* node, void* pOwnerList) {
        *(int*)node = 0;
        *(int*)((nint)node + 4) = 0;
        *(float*)((nint)node + 12) = 0f;
        *(float*)((nint)node + 12 + 4) = 0f;
        *(float*)((nint)node + 12 + 8) = 0f;
        *(int*)((nint)node + 24) = (int)pOwnerList;
        return node;
    }

    internal static unsafe void biwv
        (apz* node) {
        *(int*)node = 0;
        *(int*)((nint)node + 4) = 0;
    }

    /// <summary>
    /// Same pivot layout as biwm for 20-byte ColorWithPerc entries, using bixm. With 100 entries,
    /// step is 12*20 = 240 bytes and doubleStep 480.
    /// </summary>
    internal static unsafe void biww
        (ColorWithPerc* _First, ColorWithPerc* _Mid, ColorWithPerc* _Last, SortColorWithPerc _Pred) {
        int step;
        ColorWithPerc* lastMinusStep;
        int doubleStep;
        uint eighth;
        int count = (int)(((nint)_Last - (nint)_First) / 20);
        if (40 < count) {
            eighth = (uint)((count + 1) / 8);
            doubleStep = (int)eighth * 40;
            step = (int)eighth * 20;
            bixm(_First, (ColorWithPerc*)((nint)_First + step), (ColorWithPerc*)(doubleStep + (nint)_First), _Pred);
            bixm((ColorWithPerc*)((nint)_Mid - step), _Mid, (ColorWithPerc*)(step + (nint)_Mid), _Pred);
            lastMinusStep = (ColorWithPerc*)((nint)_Last - step);
            bixm((ColorWithPerc*)((nint)_Last - doubleStep), lastMinusStep, _Last, _Pred);
            bixm((ColorWithPerc*)((nint)_First + step), _Mid, lastMinusStep, _Pred);
        } else {
            bixm(_First, _Mid, _Last, _Pred);
        }
    }

    internal static unsafe int* biwy
        (ColorWithPerc* self) {
        return null;
    }

    internal static unsafe ColorWithPerc* biwz
        (ColorWithPerc* self) {
        return null;
    }

    /// <summary>
    /// Same non-empty guard as biws, handing the range to biya.
    /// </summary>
    internal static unsafe void bixc
        (ColorWithPerc* _First, ColorWithPerc* _Mid, ColorWithPerc* _Last) {
        if ((nint)_First != (nint)_Mid && (nint)_Mid != (nint)_Last) {
            biya(_First, _Mid, _Last, 0, 0);
        }
    }
}
