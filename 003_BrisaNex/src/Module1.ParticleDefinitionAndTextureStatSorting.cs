/*
 * Sorts and partitions arrays of ParticleSimulationDefinition pointers by a weight, and provides
 * the matching helpers for 24-byte TextureStat and 16-byte CombinedParticleSimulationStats ranges.
 * The weight is the int at byte offset 1160 times the float at offset 1168, and larger weights
 * sort first. The pieces are a median-of-three or median-of-nine pivot picker, a three-way
 * partition, a guarded insertion sort, a heap build/pop/sort family and a cycle-based rotation
 * used by the insertion sort. Pointers are handled as 32-bit ints, so each pointer slot is 4
 * bytes. A few small routines zero or initialise objects, release them on request, or pack two
 * pointers into a pair.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// Three-way partition of [_First, _Last) around a median pivot, with elements ordered by
    /// descending weight. It writes the bounds of the pivot-equal block into a (begin at offset 0,
    /// end at offset 4) and returns a. The range must hold at least one element, since mid is
    /// dereferenced. While the loop runs, [scanDown, pivotFirst) holds greater weights,
    /// [pivotFirst, pivotLast) equal ones, and [pivotLast, scanUp) smaller ones.
    /// </summary>
    internal unsafe static std.axw* brdx(std.axw* a, Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred)
    {
        Iron.ParticleSimulationDefinition** pivotFirst;
        Iron.ParticleSimulationDefinition** pivotLast;
        Iron.ParticleSimulationDefinition** scanDown;
        Iron.ParticleSimulationDefinition** scanUp;
        // Middle slot index is element count / 2. For example, 10 slots give 40 bytes >> 2 = 10,
        // then 5, so mid = _First + 20 bytes.
        Iron.ParticleSimulationDefinition** mid = (Iron.ParticleSimulationDefinition**)(((int)_Last - (int)_First >> 2) / 2 * 4 + (int)_First);
        // _Last - 4 is the final element, not one past it. The chooser leaves the median weight in
        // *mid.
        brgc(_First, mid, (Iron.ParticleSimulationDefinition**)((int)_Last - 4), _Pred);
        pivotFirst = mid;
        // The equal block starts as just the pivot slot.
        pivotLast = (Iron.ParticleSimulationDefinition**)((int)mid + 4);
        int swap;
        // Widens the equal block leftward over neighbours whose weight equals the pivot's. If
        // either weight is NaN, both comparisons fail and the neighbour counts as equal.
        if ((uint)_First < (uint)mid)
        {
            do
            {
                int pivot = *(int*)pivotFirst;
                int previous = *(int*)((int)pivotFirst - 4);
                // Weight is the int times the float. For example, 3 and 2.5 give 7.5.
                float pivotWeight = (float)(*(int*)(pivot + 1160) * *(float*)(pivot + 1168));
                float previousWeight = (float)(*(int*)(previous + 1160) * *(float*)(previous + 1168));
                if (previousWeight > pivotWeight)
                {
                    break;
                }
                if (pivotWeight > previousWeight)
                {
                    break;
                }
                pivotFirst = (Iron.ParticleSimulationDefinition**)((int)pivotFirst - 4);
            }
            while ((uint)_First < (uint)pivotFirst);
        }
        // Widens the equal block rightward in the same way, stopping at the first weight that
        // differs.
        if ((uint)pivotLast < (uint)_Last)
        {
            int pivot = *(int*)pivotFirst;
            float pivotWeight = (float)(*(int*)(pivot + 1160) * *(float*)(pivot + 1168));
            do
            {
                int next = *(int*)pivotLast;
                float nextWeight = (float)(*(int*)(next + 1160) * *(float*)(next + 1168));
                if (nextWeight > pivotWeight)
                {
                    break;
                }
                if (pivotWeight > nextWeight)
                {
                    break;
                }
                pivotLast = (Iron.ParticleSimulationDefinition**)((int)pivotLast + 4);
            }
            while ((uint)pivotLast < (uint)_Last);
        }
        // Both scans start just outside the equal block and move outward.
        scanUp = pivotLast;
        scanDown = pivotFirst;
        while (true)
        {
            // Scans right. Smaller weights stay where they are, equal weights are swapped into the
            // end of the equal block, and a greater weight stops the scan because it belongs on
            // the left.
            if ((uint)scanUp < (uint)_Last)
            {
                do
                {
                    int candidate = *(int*)scanUp;
                    int pivot = *(int*)pivotFirst;
                    float candidateWeight = (float)(*(int*)(candidate + 1160) * *(float*)(candidate + 1168));
                    float pivotWeight = (float)(*(int*)(pivot + 1160) * *(float*)(pivot + 1168));
                    if (!(pivotWeight > candidateWeight))
                    {
                        if (candidateWeight > pivotWeight)
                        {
                            break;
                        }
                        // Grows the equal block by one and swaps the equal candidate into its old
                        // end slot.
                        Iron.ParticleSimulationDefinition** target = pivotLast;
                        pivotLast = (Iron.ParticleSimulationDefinition**)((int)pivotLast + 4);
                        swap = *(int*)target;
                        *(int*)target = candidate;
                        *(int*)scanUp = swap;
                    }
                    scanUp = (Iron.ParticleSimulationDefinition**)((int)scanUp + 4);
                }
                while ((uint)scanUp < (uint)_Last);
            }
            // Scans left, mirroring the right scan. Greater weights stay, equal ones join the
            // front of the equal block, and a smaller weight stops the scan.
            if ((uint)_First < (uint)scanDown)
            {
                do
                {
                    int pivot = *(int*)pivotFirst;
                    int candidate = *(int*)((int)scanDown - 4);
                    float candidateWeight = (float)(*(int*)(candidate + 1160) * *(float*)(candidate + 1168));
                    float pivotWeight = (float)(*(int*)(pivot + 1160) * *(float*)(pivot + 1168));
                    if (!(candidateWeight > pivotWeight))
                    {
                        if (pivotWeight > candidateWeight)
                        {
                            break;
                        }
                        // Moves the block start left first, so the swap places the equal candidate
                        // at the new start.
                        pivotFirst = (Iron.ParticleSimulationDefinition**)((int)pivotFirst - 4);
                        swap = *(int*)pivotFirst;
                        *(int*)pivotFirst = *(int*)((int)scanDown - 4);
                        *(int*)((int)scanDown - 4) = swap;
                    }
                    scanDown = (Iron.ParticleSimulationDefinition**)((int)scanDown - 4);
                }
                while ((uint)_First < (uint)scanDown);
            }
            // The left side is exhausted. If the right side is too, partitioning is done.
            // Otherwise the greater element at scanUp must go left, so the equal block slides one
            // slot right to make room.
            if (scanDown == _First)
            {
                if (scanUp == _Last)
                {
                    break;
                }
                // When smaller elements sit between pivotLast and scanUp, one of them is swapped
                // into the block's first slot first. This keeps it on the smaller side after the
                // block shifts.
                if (pivotLast != scanUp)
                {
                    swap = *(int*)pivotFirst;
                    *(int*)pivotFirst = *(int*)pivotLast;
                    *(int*)pivotLast = swap;
                }
                pivotLast = (Iron.ParticleSimulationDefinition**)((int)pivotLast + 4);
                // Swaps the greater element at scanUp into the block's old first slot, placing it
                // just before the shifted block.
                Iron.ParticleSimulationDefinition** upper = scanUp;
                Iron.ParticleSimulationDefinition** lower = pivotFirst;
                pivotFirst = (Iron.ParticleSimulationDefinition**)((int)pivotFirst + 4);
                scanUp = (Iron.ParticleSimulationDefinition**)((int)scanUp + 4);
                swap = *(int*)lower;
                *(int*)lower = *(int*)upper;
                *(int*)upper = swap;
            }
            else if (scanUp == _Last)
            {
                // Mirror case: only the left side still has a misplaced smaller element. The equal
                // block slides one slot left and that element ends up just after it.
                scanDown = (Iron.ParticleSimulationDefinition**)((int)scanDown - 4);
                pivotFirst = (Iron.ParticleSimulationDefinition**)((int)pivotFirst - 4);
                if (scanDown != pivotFirst)
                {
                    swap = *(int*)scanDown;
                    *(int*)scanDown = *(int*)pivotFirst;
                    *(int*)pivotFirst = swap;
                }
                pivotLast = (Iron.ParticleSimulationDefinition**)((int)pivotLast - 4);
                swap = *(int*)pivotFirst;
                *(int*)pivotFirst = *(int*)pivotLast;
                *(int*)pivotLast = swap;
            }
            else
            {
                // Both sides stopped on misplaced elements: a greater one on the right and a
                // smaller one on the left. Swapping them fixes both, and each scan moves on.
                scanDown = (Iron.ParticleSimulationDefinition**)((int)scanDown - 4);
                swap = *(int*)scanUp;
                *(int*)scanUp = *(int*)scanDown;
                *(int*)scanDown = swap;
                scanUp = (Iron.ParticleSimulationDefinition**)((int)scanUp + 4);
            }
        }
        *(int*)a = (int)pivotFirst;
        *(int*)((int)a + 4) = (int)pivotLast;
        // a now holds the equal block's bounds, so callers can handle the two outer parts and skip
        // the equal middle.
        return a;
    }

    /// <summary>
    /// Builds a heap only when the range holds at least two slots. Masking with -4 drops any
    /// partial slot from the byte length.
    /// </summary>
    internal unsafe static void brdy(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred)
    {
        if (((int)_Last - (int)_First & -4) > 4)
        {
            brgg(_First, _Last, _Pred, null, null);
        }
    }

    /// <summary>
    /// Sorts a range that is already a heap, leaving weights in descending order.
    /// </summary>
    internal unsafe static void brdz(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred)
    {
        brgh(_First, _Last, _Pred);
    }

    /// <summary>
    /// Insertion sort by descending weight that keeps equal weights in their original order. Each
    /// new element is moved into place by rotating the slots between its target and itself.
    /// </summary>
    internal unsafe static void brea(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred)
    {
        if (_First != _Last)
        {
            Iron.ParticleSimulationDefinition** next = (Iron.ParticleSimulationDefinition**)((int)_First + 4);
            if (next != _Last)
            {
                Iron.ParticleSimulationDefinition** afterNext = (Iron.ParticleSimulationDefinition**)((int)next + 4);
                do
                {
                    int first = *(int*)_First;
                    int current = *(int*)next;
                    float currentWeight = (float)(*(int*)(current + 1160) * *(float*)(current + 1168));
                    // An element heavier than the current first element goes to the front via a
                    // one-slot rotation of [_First, next + 1).
                    if (currentWeight > (float)(*(int*)(first + 1160) * *(float*)(first + 1168)))
                    {
                        if (_First != next && next != afterNext)
                        {
                            brhj(_First, next, afterNext, null, null);
                        }
                    }
                    else
                    {
                        // Otherwise the front element weighs at least as much as the current one.
                        // That guarantees the backward scan stops before leaving the range, so no
                        // bounds check is needed.
                        Iron.ParticleSimulationDefinition** insertAt = next;
                        Iron.ParticleSimulationDefinition** probe = next;
                        while (true)
                        {
                            probe = (Iron.ParticleSimulationDefinition**)((int)probe - 4);
                            int candidate = *(int*)probe;
                            // The scan stops at the first weight that is not smaller, so equal
                            // weights keep their order.
                            if (!(currentWeight > (float)(*(int*)(candidate + 1160) * *(float*)(candidate + 1168))))
                            {
                                break;
                            }
                            insertAt = probe;
                        }
                        // Skips the rotation when the element is already in place.
                        if (insertAt != next && next != afterNext)
                        {
                            brhj(insertAt, next, afterNext, null, null);
                        }
                    }
                    // next and afterNext move together so afterNext stays one slot past next.
                    next = (Iron.ParticleSimulationDefinition**)((int)next + 4);
                    afterNext = (Iron.ParticleSimulationDefinition**)((int)afterNext + 4);
                }
                while (next != _Last);
            }
        }
    }

    /// <summary>
    /// Clears a with brff. If bit 0 of b is set, it also frees a. It returns a either way. The next
    /// five methods do the same for their own types.
    /// </summary>
    internal unsafe static void* bren(Iron.awt* a, uint b)
    {
        brff(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return (void*)a;
    }

    internal unsafe static void* breo(Iron.axd* a, uint b)
    {
        brfi(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return (void*)a;
    }

    internal unsafe static void* brep(Iron.axe* a, uint b)
    {
        brfl(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return (void*)a;
    }

    internal unsafe static void* breq(Iron.axf* a, uint b)
    {
        brfo(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return (void*)a;
    }

    internal unsafe static void* brer(Iron.axg* a, uint b)
    {
        brfr(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return (void*)a;
    }

    internal unsafe static void* bres(Iron.axh* a, uint b)
    {
        brfu(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return (void*)a;
    }

    /// <summary>
    /// Packs the two pointer values into a's two 4-byte slots (first at offset 0, second at offset
    /// 4) and returns a. The next two methods do the same for other element types.
    /// </summary>
    internal unsafe static std.axu* bret(std.axu* a, Iron.TextureStat** _Val1, Iron.TextureStat** _Val2)
    {
        *(int*)a = *(int*)_Val1;
        *(int*)((int)a + 4) = *(int*)_Val2;
        return a;
    }

    internal unsafe static std.axv* breu(std.axv* a, Iron.CombinedParticleSimulationStats** _Val1, Iron.CombinedParticleSimulationStats** _Val2)
    {
        *(int*)a = *(int*)_Val1;
        *(int*)((int)a + 4) = *(int*)_Val2;
        return a;
    }

    internal unsafe static std.axw* brev(std.axw* a, Iron.ParticleSimulationDefinition*** _Val1, Iron.ParticleSimulationDefinition*** _Val2)
    {
        *(int*)a = *(int*)_Val1;
        *(int*)((int)a + 4) = *(int*)_Val2;
        return a;
    }

    /// <summary>
    /// Picks a median for a 24-byte TextureStat range. Up to 40 elements, the median of _First,
    /// _Mid and _Last is enough. Larger ranges take the median of three medians-of-three (median of
    /// nine).
    /// </summary>
    internal unsafe static void brew(Iron.TextureStat* _First, Iron.TextureStat* _Mid, Iron.TextureStat* _Last, Iron.TextureStatSizeCompare _Pred)
    {
        // The element count is the byte span divided by the 24-byte element size.
        int count = ((int)_Last - (int)_First) / 24;
        if (40 >= count)
        {
            brgj(_First, _Mid, _Last, _Pred);
            return;
        }
        // Sampling step. For example, count 99 gives step 12, so the samples sit 288 and 576 bytes
        // from each end and 288 bytes on either side of _Mid.
        uint step = (uint)((count + 1) / 8);
        int offset = (int)step * 24;
        int doubleOffset = (int)step * 48;
        brgj(_First, (Iron.TextureStat*)((int)_First + offset), (Iron.TextureStat*)(doubleOffset + (int)_First), _Pred);
        brgj((Iron.TextureStat*)((int)_Mid - offset), _Mid, (Iron.TextureStat*)(offset + (int)_Mid), _Pred);
        Iron.TextureStat* ptr = (Iron.TextureStat*)((int)_Last - offset);
        brgj((Iron.TextureStat*)((int)_Last - doubleOffset), ptr, _Last, _Pred);
        brgj((Iron.TextureStat*)((int)_First + offset), _Mid, ptr, _Pred);
    }

    /// <summary>
    /// Returns null regardless of a. The same holds for brez, brfx, brfy, brge and brgf.
    /// </summary>
    internal unsafe static int* brey(Iron.TextureStat* a)
    {
        return null;
    }

    internal unsafe static Iron.TextureStat* brez(Iron.TextureStat* a)
    {
        return null;
    }

    /// <summary>
    /// Rotates only when both [_First, _Mid) and [_Mid, _Last) are non-empty. brgb and brgi do the
    /// same for other element types.
    /// </summary>
    internal unsafe static void brfc(Iron.TextureStat* _First, Iron.TextureStat* _Mid, Iron.TextureStat* _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            brhd(_First, _Mid, _Last, null, null);
        }
    }

    /// <summary>
    /// Zeroes the first 12 bytes of a, stores pOwnerList at offset 12 and returns a. brfh, brfk,
    /// brfn, brfq and brft do the same for their types.
    /// </summary>
    internal unsafe static Iron.awt* brfe(Iron.awt* a, void* pOwnerList)
    {
        *(long*)a = 0L;
        *(int*)((int)a + 8) = 0;
        *(int*)((int)a + 12) = (int)pOwnerList;
        return a;
    }

    /// <summary>
    /// Zeroes only the first 8 bytes, leaving the counter at offset 8 and the owner pointer at
    /// offset 12 as they were.
    /// </summary>
    internal unsafe static void brff(Iron.awt* a)
    {
        *(long*)a = 0L;
    }

    internal unsafe static Iron.axd* brfh(Iron.axd* a, void* pOwnerList)
    {
        *(long*)a = 0L;
        *(int*)((int)a + 8) = 0;
        *(int*)((int)a + 12) = (int)pOwnerList;
        return a;
    }

    internal unsafe static void brfi(Iron.axd* a)
    {
        *(long*)a = 0L;
    }

    internal unsafe static Iron.axe* brfk(Iron.axe* a, void* pOwnerList)
    {
        *(long*)a = 0L;
        *(int*)((int)a + 8) = 0;
        *(int*)((int)a + 12) = (int)pOwnerList;
        return a;
    }

    internal unsafe static void brfl(Iron.axe* a)
    {
        *(long*)a = 0L;
    }

    internal unsafe static Iron.axf* brfn(Iron.axf* a, void* pOwnerList)
    {
        *(long*)a = 0L;
        *(int*)((int)a + 8) = 0;
        *(int*)((int)a + 12) = (int)pOwnerList;
        return a;
    }

    internal unsafe static void brfo(Iron.axf* a)
    {
        *(long*)a = 0L;
    }

    internal unsafe static Iron.axg* brfq(Iron.axg* a, void* pOwnerList)
    {
        *(long*)a = 0L;
        *(int*)((int)a + 8) = 0;
        *(int*)((int)a + 12) = (int)pOwnerList;
        return a;
    }

    internal unsafe static void brfr(Iron.axg* a)
    {
        *(long*)a = 0L;
    }

    internal unsafe static Iron.axh* brft(Iron.axh* a, void* pOwnerList)
    {
        *(long*)a = 0L;
        *(int*)((int)a + 8) = 0;
        *(int*)((int)a + 12) = (int)pOwnerList;
        return a;
    }

    internal unsafe static void brfu(Iron.axh* a)
    {
        *(long*)a = 0L;
    }

    /// <summary>
    /// Same median-of-three / median-of-nine choice as brew, but for 16-byte
    /// CombinedParticleSimulationStats elements, so the count is the byte span &gt;&gt; 4.
    /// </summary>
    internal unsafe static void brfv(Iron.CombinedParticleSimulationStats* _First, Iron.CombinedParticleSimulationStats* _Mid, Iron.CombinedParticleSimulationStats* _Last, Iron.SortCombinedParticleSimulationStats _Pred)
    {
        int count = (int)_Last - (int)_First >> 4;
        if (40 >= count)
        {
            brgp(_First, _Mid, _Last, _Pred);
            return;
        }
        uint step = (uint)((count + 1) / 8);
        int offset = (int)step * 16;
        int doubleOffset = (int)step * 32;
        brgp(_First, (Iron.CombinedParticleSimulationStats*)((int)_First + offset), (Iron.CombinedParticleSimulationStats*)(doubleOffset + (int)_First), _Pred);
        brgp((Iron.CombinedParticleSimulationStats*)((int)_Mid - offset), _Mid, (Iron.CombinedParticleSimulationStats*)(offset + (int)_Mid), _Pred);
        Iron.CombinedParticleSimulationStats* ptr = (Iron.CombinedParticleSimulationStats*)((int)_Last - offset);
        brgp((Iron.CombinedParticleSimulationStats*)((int)_Last - doubleOffset), ptr, _Last, _Pred);
        brgp((Iron.CombinedParticleSimulationStats*)((int)_First + offset), _Mid, ptr, _Pred);
    }

    internal unsafe static int* brfx(Iron.CombinedParticleSimulationStats* a)
    {
        return null;
    }

    internal unsafe static Iron.CombinedParticleSimulationStats* brfy(Iron.CombinedParticleSimulationStats* a)
    {
        return null;
    }

    internal unsafe static void brgb(Iron.CombinedParticleSimulationStats* _First, Iron.CombinedParticleSimulationStats* _Mid, Iron.CombinedParticleSimulationStats* _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            brhg(_First, _Mid, _Last, null, null);
        }
    }

    /// <summary>
    /// Median chooser for pointer slots. _Last is the final element, so count is one less than the
    /// number of slots. For example, 100 slots give count 99 and step 12.
    /// </summary>
    internal unsafe static void brgc(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Mid, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred)
    {
        int count = (int)_Last - (int)_First >> 2;
        if (40 >= count)
        {
            brgv(_First, _Mid, _Last, _Pred);
            return;
        }
        // For large spans, firstStep and lastStep are reused as the outer sample points, and their
        // medians are then combined with _Mid.
        uint step = (uint)((count + 1) / 8);
        Iron.ParticleSimulationDefinition** firstStep = (Iron.ParticleSimulationDefinition**)((int)_First + (int)(step * 4u));
        brgv(_First, firstStep, (Iron.ParticleSimulationDefinition**)((int)(step * 8u) + (int)_First), _Pred);
        brgv((Iron.ParticleSimulationDefinition**)((int)_Mid - (int)(step * 4u)), _Mid, (Iron.ParticleSimulationDefinition**)((int)(step * 4u) + (int)_Mid), _Pred);
        Iron.ParticleSimulationDefinition** lastStep = (Iron.ParticleSimulationDefinition**)((int)_Last - (int)(step * 4u));
        brgv((Iron.ParticleSimulationDefinition**)((int)_Last - (int)(step * 8u)), lastStep, _Last, _Pred);
        brgv(firstStep, _Mid, lastStep, _Pred);
    }

    /// <summary>
    /// Swaps the pointer values held in two slots. brgw is the same.
    /// </summary>
    internal unsafe static void brgd(Iron.ParticleSimulationDefinition** _Left, Iron.ParticleSimulationDefinition** _Right)
    {
        int temp = *(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = temp;
    }

    internal unsafe static int* brge(Iron.ParticleSimulationDefinition** a)
    {
        return null;
    }

    internal unsafe static Iron.ParticleSimulationDefinition** brgf(Iron.ParticleSimulationDefinition** a)
    {
        return null;
    }

    /// <summary>
    /// Builds a heap in place, bottom-up. Each parent from index count/2 - 1 down to 0 is sifted
    /// down with its own value. The two trailing pointer arguments are not read.
    /// </summary>
    internal unsafe static void brgg(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred, int* __unnamed003, Iron.ParticleSimulationDefinition** __unnamed004)
    {
        int count = (int)_Last - (int)_First >> 2;
        for (int parent = count / 2; parent > 0; parent--)
        {
            brgx(_First, parent - 1, count, (Iron.ParticleSimulationDefinition*)(*(int*)((parent - 1) * 4 + (int)_First)), _Pred);
        }
    }

    /// <summary>
    /// Heap sort phase. Each pass moves the root, the lightest element, to the current end and
    /// re-sifts the rest, so the array ends up in descending weight. For example, 5 slots fill
    /// index 4, then 3, 2 and 1.
    /// </summary>
    internal unsafe static void brgh(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred)
    {
        int byteCount = (int)_Last - (int)_First;
        int count = byteCount >> 2;
        if (1 >= count)
        {
            return;
        }
        for (int end = byteCount; count > 1; count = end >> 2)
        {
            if (count > 1)
            {
                // Saves the last heap value and overwrites its slot with the root. brgx then
                // places the saved value into the shrunken heap.
                int value = *(int*)(end + ((int)_First - 4));
                *(int*)(end + ((int)_First - 4)) = *(int*)_First;
                brgx(_First, 0, end - 4 >> 2, (Iron.ParticleSimulationDefinition*)value, _Pred);
            }
            end -= 4;
        }
    }

    internal unsafe static void brgi(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Mid, Iron.ParticleSimulationDefinition** _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            brhj(_First, _Mid, _Last, null, null);
        }
    }

    internal unsafe static std.random_access_iterator_tag* brgn(std.random_access_iterator_tag* a, Iron.TextureStat** b)
    {
        return a;
    }

    internal unsafe static void brgo(Iron.TextureStat* _First, Iron.TextureStat* _Mid, Iron.TextureStat* _Last, std.random_access_iterator_tag __unnamed003)
    {
        brhd(_First, _Mid, _Last, null, null);
    }

    internal unsafe static std.random_access_iterator_tag* brgt(std.random_access_iterator_tag* a, Iron.CombinedParticleSimulationStats** b)
    {
        return a;
    }

    internal unsafe static void brgu(Iron.CombinedParticleSimulationStats* _First, Iron.CombinedParticleSimulationStats* _Mid, Iron.CombinedParticleSimulationStats* _Last, std.random_access_iterator_tag __unnamed003)
    {
        brhg(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Sorts the three slots so that *_First &gt;= *_Mid &gt;= *_Last by weight, using three
    /// compare-swaps. After the second swap, _Mid is compared against _First again.
    /// </summary>
    internal unsafe static void brgv(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Mid, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred)
    {
        int first = *(int*)_First;
        int middle = *(int*)_Mid;
        if ((float)(*(int*)(middle + 1160) * *(float*)(middle + 1168)) > (float)(*(int*)(first + 1160) * *(float*)(first + 1168)))
        {
            *(int*)_Mid = first;
            *(int*)_First = middle;
        }
        // Reloads *_Mid, because the first swap may have changed it.
        middle = *(int*)_Mid;
        int last = *(int*)_Last;
        if ((float)(*(int*)(last + 1160) * *(float*)(last + 1168)) > (float)(*(int*)(middle + 1160) * *(float*)(middle + 1168)))
        {
            *(int*)_Last = middle;
            *(int*)_Mid = last;
        }
        first = *(int*)_First;
        middle = *(int*)_Mid;
        if ((float)(*(int*)(middle + 1160) * *(float*)(middle + 1168)) > (float)(*(int*)(first + 1160) * *(float*)(first + 1168)))
        {
            *(int*)_Mid = first;
            *(int*)_First = middle;
        }
    }

    internal unsafe static void brgw(Iron.ParticleSimulationDefinition** _Left, Iron.ParticleSimulationDefinition** _Right)
    {
        int temp = *(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = temp;
    }

    /// <summary>
    /// Moves a hole from _Hole toward the leaves, always promoting the child with the smaller
    /// weight, then pushes _Val back up from the bottom. _Bottom is the heap's element count, and
    /// the root therefore holds the smallest weight.
    /// </summary>
    internal unsafe static void brgx(Iron.ParticleSimulationDefinition** _First, int _Hole, int _Bottom, Iron.ParticleSimulationDefinition* _Val, Iron.SortParticleSimulationDefinitions _Pred)
    {
        int top = _Hole;
        int child;
        // child starts as the right child. A heavier right child sends the choice to the left one,
        // so the lighter child moves up.
        for (child = _Hole * 2 + 2; child < _Bottom; child = child * 2 + 2)
        {
            int left = *(int*)(child * 4 + (int)_First - 4);
            int right = *(int*)(child * 4 + (int)_First);
            if ((float)(*(int*)(right + 1160) * *(float*)(right + 1168)) > (float)(*(int*)(left + 1160) * *(float*)(left + 1168)))
            {
                child--;
            }
            *(int*)(_Hole * 4 + (int)_First) = *(int*)(child * 4 + (int)_First);
            _Hole = child;
        }
        // When child equals _Bottom, the last parent has only a left child, at _Bottom - 1. That
        // child is moved into the hole.
        if (child == _Bottom)
        {
            *(int*)(_Hole * 4 + (int)_First) = *(int*)(_Bottom * 4 + (int)_First - 4);
            _Hole = _Bottom - 1;
        }
        // Re-inserts _Val by sifting it up, but not above the starting index top.
        brhh(_First, _Hole, top, _Val, _Pred);
    }

    /// <summary>
    /// Pops the root to the last slot and re-heaps the rest, but only when there are at least two
    /// slots.
    /// </summary>
    internal unsafe static void brgy(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred)
    {
        int byteCount = (int)_Last - (int)_First;
        if (4 < (byteCount & -4))
        {
            int value = *(int*)((int)_Last - 4);
            *(int*)((int)_Last - 4) = *(int*)_First;
            brgx(_First, 0, byteCount - 4 >> 2, (Iron.ParticleSimulationDefinition*)value, _Pred);
        }
    }

    internal unsafe static std.random_access_iterator_tag* brgz(std.random_access_iterator_tag* a, Iron.ParticleSimulationDefinition*** b)
    {
        return a;
    }

    internal unsafe static void brha(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Mid, Iron.ParticleSimulationDefinition** _Last, std.random_access_iterator_tag __unnamed003)
    {
        brhj(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Sifts _Val up from _Hole toward _Top. Each parent heavier than _Val moves down a level, and
    /// _Val lands in the final hole.
    /// </summary>
    internal unsafe static void brhh(Iron.ParticleSimulationDefinition** _First, int _Hole, int _Top, Iron.ParticleSimulationDefinition* _Val, Iron.SortParticleSimulationDefinitions _Pred)
    {
        int parent = (_Hole - 1) / 2;
        if (_Top < _Hole)
        {
            int* valIntField = (int*)((int)_Val + 1160);
            float* valFloatField = (float*)((int)_Val + 1168);
            do
            {
                int parentValue = *(int*)(parent * 4 + (int)_First);
                // Stops at the first parent that is not heavier. Equal weights do not move.
                if (!((float)(*(int*)(parentValue + 1160) * *(float*)(parentValue + 1168)) > (float)(*valIntField * *valFloatField)))
                {
                    break;
                }
                *(int*)(_Hole * 4 + (int)_First) = parentValue;
                _Hole = parent;
                parent = (parent - 1) / 2;
            }
            while (_Top < _Hole);
        }
        *(int*)(_Hole * 4 + (int)_First) = (int)_Val;
    }

    /// <summary>
    /// Same pop as brgy, without the size check. The range must hold at least one slot.
    /// </summary>
    internal unsafe static void brhi(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred, Iron.ParticleSimulationDefinition** __unnamed003)
    {
        int value = *(int*)((int)_Last - 4);
        *(int*)((int)_Last - 4) = *(int*)_First;
        brgx(_First, 0, (int)_Last - (int)_First - 4 >> 2, (Iron.ParticleSimulationDefinition*)value, _Pred);
    }

    /// <summary>
    /// Rotates [_First, _Last) left by the distance to _Mid, so *_Mid ends up at _First. It follows
    /// gcd(count, shift) independent cycles, moving each value back by shift slots. The trailing
    /// pointer arguments are not read.
    /// </summary>
    internal unsafe static void brhj(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Mid, Iron.ParticleSimulationDefinition** _Last, int* __unnamed003, Iron.ParticleSimulationDefinition** __unnamed004)
    {
        int shift = (int)_Mid - (int)_First >> 2;
        int count = (int)_Last - (int)_First >> 2;
        int divisor = shift;
        // Euclid's algorithm. For example, count 5 and shift 2 go 5 % 2 = 1, then 2 % 1 = 0,
        // leaving gcd 1: one cycle covers all slots.
        int gcd = count;
        if (shift != 0)
        {
            int remainder;
            do
            {
                remainder = gcd % divisor;
                gcd = divisor;
                divisor = remainder;
            }
            while (remainder != 0);
        }
        // A shift of 0 or count leaves gcd equal to count, so nothing moves.
        if (gcd < count && 0 < gcd)
        {
            // Cycles start at slots gcd, gcd - 1, down to 1. Slot gcd covers the residue-0
            // positions, so together the starts cover every residue.
            Iron.ParticleSimulationDefinition** start = (Iron.ParticleSimulationDefinition**)(gcd * 4 + (int)_First);
            do
            {
                Iron.ParticleSimulationDefinition** hole = start;
                int saved = *(int*)start;
                // next is the slot whose value moves into the hole. It wraps to _First when it
                // lands exactly on _Last.
                Iron.ParticleSimulationDefinition** next = (Iron.ParticleSimulationDefinition**)(shift * 4 + (int)start);
                if (next == _Last)
                {
                    next = _First;
                }
                if (next != start)
                {
                    do
                    {
                        *(int*)hole = *(int*)next;
                        hole = next;
                        // Wrap-around: if stepping by shift would reach or pass _Last, the step
                        // continues from _First with the leftover distance.
                        int remaining = (int)_Last - (int)next >> 2;
                        if (shift < remaining)
                        {
                            next = (Iron.ParticleSimulationDefinition**)(shift * 4 + (int)next);
                        }
                        else
                        {
                            next = (Iron.ParticleSimulationDefinition**)((shift - remaining) * 4 + (int)_First);
                        }
                    }
                    while (next != start);
                }
                *(int*)hole = saved;
                // Moves on to the next cycle, starting one slot earlier.
                gcd--;
                start = (Iron.ParticleSimulationDefinition**)((int)start - 4);
            }
            while (gcd > 0);
        }
    }
}
