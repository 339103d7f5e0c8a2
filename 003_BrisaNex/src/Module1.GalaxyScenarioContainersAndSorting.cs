/*
 * Growable arrays, count-prefixed arrays, iterators, a binary heap and sort entry points for
 * galaxy-scenario data, all reached through raw memory offsets. The growable arrays share one
 * layout: element pointer at offset 4, count at offset 8, capacity at offset 12. Every append
 * shown grows the buffer through a per-type helper to capacity*2+1 when full, copies the new
 * element into slot count field by field, increments count and returns a pointer to the stored
 * element. Count-prefixed arrays keep their count in the first int, with elements starting at
 * offset 4. The sort wrappers divide the byte span between begin and end by the element size and
 * pass that count to per-type sort routines.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Iron;
using std;

internal partial class Module1
{
    /// <summary>
    /// Appends a 28-byte connection record to the growable array a and returns the address of the
    /// stored copy, which stays valid only until the next growth moves the buffer.
    /// </summary>
    internal static unsafe GalaxyScenarioInterStarConnection* blor(nb* a, GalaxyScenarioInterStarConnection* newElement)
    {
        GalaxyScenarioInterStarConnection* result;
          // Capacity is read before the full check; when count has reached it, blwl is asked for
          // capacity*2+1, so 0 grows to 1 and 3 grows to 7.
          int num = *(int*)((nint)a + 12);
          if (*(int*)((nint)a + 8) >= num)
            blwl(a, num * 2 + 1, true);
          // The new slot is data + count*28, e.g. count 2 gives data+56; the copy covers the
          // fields from offset 4 to 24, one of them a float.
          result = *(int*)((nint)a + 8) * 28 + *(int*)((nint)a + 4);
          *(int*)((nint)result + 4) = *(int*)((nint)newElement + 4);
          *(int*)((nint)result + 8) = *(int*)((nint)newElement + 8);
          *(int*)((nint)result + 12) = *(int*)((nint)newElement + 12);
          *(int*)((nint)result + 16) = *(int*)((nint)newElement + 16);
          *(float*)((nint)result + 20) = *(float*)((nint)newElement + 20);
          *(int*)((nint)result + 24) = *(int*)((nint)newElement + 24);
          *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
          int num2 = *(int*)((nint)a + 8);
          // Count has already been incremented, so data + count*28 - 28 points back at the slot
          // just written.
          return *(int*)((nint)a + 4) + (nint)(num2 * 28) - (nint)28;
    }

    /// <summary>
    /// Copies a count-prefixed array of 4-byte values: count first, then that many elements;
    /// assigning an array to itself is skipped so nothing is read while being overwritten.
    /// </summary>
    internal static unsafe nc* blos(nc* a, nc* copy)
    {
        if ((nint)a != (nint)copy)
        {
            *(int*)a = *(int*)copy;
            int num = 0;
            if (0 < *(int*)a)
            {
                nc* ptr = (nc*)((nint)a + 4);
                // The byte distance between the two arrays lets one moving pointer reach both the
                // destination element (ptr) and its source (ptr + num2).
                int num2 = (int)((nint)copy - (nint)a);
                do
                {
                    *(int*)ptr = *(int*)(num2 + (nint)ptr);
                    num++;
                    ptr = (nc*)((nint)ptr + 4);
                }
                while (num < *(int*)a);
            }
        }

        return a;
    }

    /// <summary>
    /// Begin pointer of the count-prefixed int array: the first element sits just past the 4-byte
    /// count.
    /// </summary>
    internal static unsafe int* blou(nc* a)
    {
        return (int*)((nint)a + 4);
    }

    /// <summary>
    /// End pointer, one past the last element: offset 4 plus count*4, so a count of 3 gives a+16.
    /// </summary>
    internal static unsafe int* blov(nc* a)
    {
        return (int*)((nint)a + 4 + (nint)(*(int*)a * 4));
    }

    /// <summary>
    /// Puts a into its empty state with both the count and the pointer field zeroed; loc is not
    /// read.
    /// </summary>
    internal static unsafe atl* blox(atl* a, FileLocation* loc)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Passes the pointer stored at offset 4 to bygw; the count is left unchanged.
    /// </summary>
    internal static unsafe void bloy(atl* a)
    {
        bygw((void*)*(int*)((nint)a + 4));
    }

    /// <summary>
    /// Reads the element count from the first int.
    /// </summary>
    internal static unsafe int blpa(atl* a)
    {
        return (int)(*(int*)a);
    }

    internal static unsafe int blpf(re* a)
    {
        return (int)(*(int*)a);
    }

    internal static unsafe void blpi(rf* a)
    {
        /* Nothing to do */
    }

    /// <summary>
    /// Returns the fixed value 27 no matter what a holds.
    /// </summary>
    internal static unsafe int blpl(rg* a)
    {
        return 27;
    }

    /// <summary>
    /// Reads the count stored at offset 8.
    /// </summary>
    internal static unsafe int blpp(rh* a)
    {
        return (int)(*(int*)((nint)a + 8));
    }

    /// <summary>
    /// Sets the count at offset 8 to zero; the buffer and capacity are left as they are.
    /// </summary>
    internal static unsafe void blps(rh* a)
    {
        *(int*)((nint)a + 8) = 0;
    }

    /// <summary>
    /// Returns the fixed value 40 no matter what a holds.
    /// </summary>
    internal static unsafe int blpv(ry* a)
    {
        return 40;
    }

    /// <summary>
    /// Copies a count-prefixed array of 1828-byte player records, one element at a time through
    /// avxa; self-assignment is skipped.
    /// </summary>
    internal static unsafe aso* blqa(aso* a, aso* copy)
    {
        if ((nint)a != (nint)copy)
        {
            *(int*)a = *(int*)copy;
            int num = 0;
            if (0 < *(int*)a)
            {
                aso* ptr = (aso*)((nint)a + 4);
                int num2 = (int)((nint)copy - (nint)a);
                do
                {
                    avxa((GalaxyScenarioPlayer*)ptr, (GalaxyScenarioPlayer*)(num2 + (nint)ptr));
                    num++;
                    // Advances by the element size, 1828 bytes, in step with the source address,
                    // which is ptr + num2.
                    ptr = (aso*)((nint)ptr + 1828);
                }
                while (num < *(int*)a);
            }
        }

        return a;
    }

    internal static unsafe int blqb(aso* a)
    {
        return (int)(*(int*)a);
    }

    /// <summary>
    /// Returns the fixed value 10 regardless of the current count.
    /// </summary>
    internal static unsafe int blqc(aso* a)
    {
        return 10;
    }

    internal static unsafe int blqh(atm* a)
    {
        return 10;
    }

    internal static unsafe int blqy(asq* a)
    {
        return (int)(*(int*)a);
    }

    internal static unsafe int blrd(asp* a)
    {
        return (int)(*(int*)a);
    }

    /// <summary>
    /// Copy construction: both fields are zeroed first so blwt starts from an empty array, then rhs
    /// is copied in.
    /// </summary>
    [SpecialName]
    internal static unsafe asr* blsq(asr* a, asr* rhs)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        blwt(a, rhs);
        return a;
    }

    /// <summary>
    /// Empty construction: zero count and zero pointer; loc is not used.
    /// </summary>
    internal static unsafe asr* blsq(asr* a, FileLocation* loc)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Hands the pointer at offset 4 to bygw.
    /// </summary>
    internal static unsafe void blsr(asr* a)
    {
        bygw((void*)*(int*)((nint)a + 4));
    }

    internal static unsafe int blst(asr* a)
    {
        return (int)(*(int*)a);
    }

    /// <summary>
    /// Sort entry for 16-byte planet-info entries: dereferences the begin and end iterators, copies
    /// the predicate by value and passes the element count (byte span &gt;&gt; 4) to blxn.
    /// </summary>
    internal static unsafe void blsw(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo** begin, GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo** end, GalaxyScenarioRandomizerConnectionMap.SortOtherPlanetInfoByClosestDistance* predicate)
    {
        GalaxyScenarioRandomizerConnectionMap.SortOtherPlanetInfoByClosestDistance sortOtherPlanetInfoByClosestDistance = *predicate;
        GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* last = *(int*)end;
        GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* first = *(int*)begin;
        blxn(first, last, (int)((nint)last - (nint)first >> 4), sortOtherPlanetInfoByClosestDistance);
    }

    internal static unsafe int blta(atr* a)
    {
        return (int)(*(int*)((nint)a + 8));
    }

    /// <summary>
    /// Appends a 2916-byte scenario, growing through blsz when full and copying the element with
    /// axjg rather than field by field, then returns the new slot.
    /// </summary>
    internal static unsafe GalaxyScenario* bltc(atr* a, GalaxyScenario* newElement)
    {
        int num = *(int*)((nint)a + 12);
        if (*(int*)((nint)a + 8) >= num)
            blsz(a, num * 2 + 1, true);
        axjg(*(int*)((nint)a + 8) * 2916 + *(int*)((nint)a + 4), newElement);
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
        int num2 = *(int*)((nint)a + 8);
        return *(int*)((nint)a + 4) + (nint)(num2 * 2916) - (nint)2916;
    }

    /// <summary>
    /// Begin pointer: the data pointer stored at offset 4.
    /// </summary>
    internal static unsafe GalaxyScenario* bltd(atr* a)
    {
        return *(int*)((nint)a + 4);
    }

    /// <summary>
    /// End pointer: data + count*2916, one past the last scenario.
    /// </summary>
    internal static unsafe GalaxyScenario* blte(atr* a)
    {
        return *(int*)((nint)a + 8) * 2916 + *(int*)((nint)a + 4);
    }

    /// <summary>
    /// Sort entry for scenarios: the byte span divided by 2916 gives the count handed to blxp
    /// together with a copy of the predicate.
    /// </summary>
    internal static unsafe void bltf(GalaxyScenario** begin, GalaxyScenario** end, SortGalaxyScenarioPredicate* predicate)
    {
        SortGalaxyScenarioPredicate sortGalaxyScenarioPredicate = *predicate;
        GalaxyScenario* last = *(int*)end;
        GalaxyScenario* first = *(int*)begin;
        blxp(first, last, (int)((nint)last - (nint)first) / 2916, sortGalaxyScenarioPredicate);
    }

    /// <summary>
    /// Sort entry for int player indices: the byte span shifted right by 2 gives the count for
    /// blxq.
    /// </summary>
    internal static unsafe void bltg(int** begin, int** end, SortPlayerIndicesByLowestBucketPrice* predicate)
    {
        SortPlayerIndicesByLowestBucketPrice sortPlayerIndicesByLowestBucketPrice = *predicate;
        int* last = *(int*)end;
        int* first = *(int*)begin;
        blxq(first, last, (int)((nint)last - (nint)first >> 2), sortPlayerIndicesByLowestBucketPrice);
    }

    /// <summary>
    /// Two iterators differ when the values stored at their offset 4 differ; the field at offset 0
    /// is not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bltj(tk* a, tk* rhs)
    {
        return *(int*)((nint)a + 4) != *(int*)((nint)rhs + 4);
    }

    internal static unsafe void bltk(ass._Node** _Ptr)
    {
        /* Nothing to do */
    }

    /// <summary>
    /// Swaps two bytes in place through a temporary.
    /// </summary>
    internal static unsafe void bltl(sbyte* _Left, sbyte* _Right)
    {
        sbyte value = *_Left;
        *_Left = *_Right;
        *_Right = value;
    }

    /// <summary>
    /// Returns a unchanged; b is not read.
    /// </summary>
    internal static unsafe ate* bltm(ate* a, ast* b)
    {
        return a;
    }

    internal static unsafe atd* bltn(atd* a, ast* b)
    {
        return a;
    }

    internal static unsafe void bltp(ass._Node* _Ptr)
    {
        /* Nothing to do */
    }

    /// <summary>
    /// Stores the node pointer from _Val into _Ptr only when _Ptr is non-null.
    /// </summary>
    internal static unsafe void bltq(ass._Node** _Ptr, ass._Node** _Val)
    {
        if ((nint)_Ptr != 0)
            *(int*)_Ptr = *(int*)_Val;
    }

    /// <summary>
    /// Copies a stat-values record by handing the member at offset 4 to bihd and returns a for
    /// chaining.
    /// </summary>
    internal static unsafe MarketStats.StatValues* bltr(MarketStats.StatValues* a, MarketStats.StatValues* b)
    {
        bihd((ml*)((nint)a + 4), (ml*)((nint)b + 4));
        return a;
    }

    internal static unsafe void bltz(GalaxyTeamPlayerIndices* a)
    {
        /* Nothing to do */
    }

    /// <summary>
    /// Copies a random-threshold record: the nested member at offset 4 through ause, then the int
    /// at 164 and the float at 168.
    /// </summary>
    internal static unsafe SpawnShips.EntityRandomThreshold* blua(SpawnShips.EntityRandomThreshold* a, SpawnShips.EntityRandomThreshold* b)
    {
        ause((hm*)((nint)a + 4), (hm*)((nint)b + 4));
        *(int*)((nint)a + 164) = *(int*)((nint)b + 164);
        *(float*)((nint)a + 168) = *(float*)((nint)b + 168);
        return a;
    }

    /// <summary>
    /// Returns the pointer stored at offset 4.
    /// </summary>
    internal static unsafe int* blum(lb* a)
    {
        return *(int*)((nint)a + 4);
    }

    /// <summary>
    /// Builds a begin iterator holding the vector's address and the start index read from the
    /// vector's offset 4.
    /// </summary>
    internal static unsafe Iron.sl.Iterator* bluo(sl* a, Iron.sl.Iterator* b)
    {
        *(int*)b = (int)a;
        *(int*)((nint)b + 4) = (int)(*(int*)((nint)a + 4));
        return b;
    }

    /// <summary>
    /// Builds an end iterator whose index comes from blxg, i.e. start plus count passed through
    /// blus.
    /// </summary>
    internal static unsafe Iron.sl.Iterator* blup(sl* a, Iron.sl.Iterator* b)
    {
        int num = blxg(a);
        *(int*)b = (int)a;
        *(int*)((nint)b + 4) = num;
        return b;
    }

    internal static unsafe Iron.sl.ConstIterator* bluq(sl* a, Iron.sl.ConstIterator* b)
    {
        *(int*)b = (int)a;
        *(int*)((nint)b + 4) = (int)(*(int*)((nint)a + 4));
        return b;
    }

    internal static unsafe Iron.sl.ConstIterator* blur(sl* a, Iron.sl.ConstIterator* b)
    {
        // Same end position as blup, produced as a const iterator.
        int num = blxg(a);
        *(int*)b = (int)a;
        *(int*)((nint)b + 4) = num;
        return b;
    }

    /// <summary>
    /// Passes index, 0 and bllb(a) to anzw and returns its result as the stored index.
    /// </summary>
    internal static unsafe int blus(sl* a, int index)
    {
        return anzw(index, 0, bllb(a));
    }

    /// <summary>
    /// Returns the fixed value 2.
    /// </summary>
    internal static unsafe int blut(sv* a)
    {
        return 2;
    }

    /// <summary>
    /// Zeroes the first int, the count.
    /// </summary>
    internal static unsafe void bluv(sv* a)
    {
        *(int*)a = 0;
    }

    /// <summary>
    /// Returns the fixed value 5.
    /// </summary>
    internal static unsafe int bluw(sw* a)
    {
        return 5;
    }

    internal static unsafe void bluy(sw* a)
    {
        *(int*)a = 0;
    }

    /// <summary>
    /// Sift-down on the binary heap whose size is the int at offset 12: node iNode swaps with its
    /// preferred child until no child is preferred over it or it reaches a leaf.
    /// </summary>
    internal static unsafe void bluz(ati* a, int iNode)
    {
        int num = iNode;
        // When iNode is already past the last element the loop is skipped entirely, so an empty
        // heap is left untouched.
        int num2 = *(int*)((nint)a + 12);
        if (iNode < num2)
        {
            while (true)
            {
                int heapValue = blxh(a, num);
                // A left child at or beyond the size means the node is a leaf, e.g. size 5 makes
                // nodes 2, 3 and 4 leaves.
                if (heapValue >= num2)
                    break;
                // The right child is only considered when it exists; it replaces the left one when
                // blfs ranks it ahead.
                if (blxi(a, num) < num2)
                {
                    PathNode** ptr = bznx((atu*)a, heapValue);
                    if (blfs(*(int*)bznx((atu*)a, heapValue + 1), *(int*)ptr))
                        heapValue += 1;
                }
                PathNode** ptr2 = bznx((atu*)a, num);
                // Stops once blfs no longer ranks the chosen child ahead of the current node,
                // which keeps the heap order from the top down.
                if (!blfs(*(int*)bznx((atu*)a, heapValue), *(int*)ptr2))
                    break;
                // Swaps only the PathNode pointers; the nodes themselves stay where they are in
                // memory.
                blvh(bznx((atu*)a, heapValue), bznx((atu*)a, num));
                num = heapValue;
                // The size is re-read each pass so the loop bound matches the value at offset 12.
                num2 = *(int*)((nint)a + 12);
                if (heapValue >= *(int*)((nint)a + 12))
                    break;
            }
        }
    }

    /// <summary>
    /// Parent index: (iNode - 1) / 2, so nodes 3 and 4 both map to 1.
    /// </summary>
    internal static unsafe int blvb(ati* a, int iNode)
    {
        return (iNode - 1) / 2;
    }

    /// <summary>
    /// Empty construction with zero count and zero pointer; loc is ignored.
    /// </summary>
    internal static unsafe atu* blvc(atu* a, FileLocation* loc)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Hands the buffer pointer at offset 4 to bygw.
    /// </summary>
    internal static unsafe void blvd(atu* a)
    {
        bygw((void*)*(int*)((nint)a + 4));
    }

    internal static unsafe int blvf(atu* a)
    {
        return (int)(*(int*)a);
    }

    /// <summary>
    /// Swaps two PathNode pointers; used by the sift-down to exchange parent and child.
    /// </summary>
    internal static unsafe void blvh(PathNode** p1, PathNode** p2)
    {
        PathNode* pathNode = *(int*)p1;
        *(int*)p1 = *(int*)p2;
        *(int*)p2 = pathNode;
    }

    /// <summary>
    /// Writes newMaxSize into the capacity field at offset 12 without touching the buffer.
    /// </summary>
    internal static unsafe void blvu(mk* a, int newMaxSize)
    {
        *(int*)((nint)a + 12) = newMaxSize;
    }

    internal static unsafe int blwg(aik* a)
    {
        return (int)(*(int*)a);
    }

    /// <summary>
    /// Resets the count to zero.
    /// </summary>
    internal static unsafe void blwj(aik* a)
    {
        *(int*)a = 0;
    }

    /// <summary>
    /// End pointer of a count-prefixed int array, computed the same way as blov.
    /// </summary>
    internal static unsafe int* blwm(nc* a)
    {
        return (int*)((nint)a + 4 + (nint)(*(int*)a * 4));
    }

    /// <summary>
    /// Stores newMaxSize at offset 12 only; no memory is reallocated here.
    /// </summary>
    internal static unsafe void blwq(rh* a, int newMaxSize)
    {
        *(int*)((nint)a + 12) = newMaxSize;
    }

    /// <summary>
    /// Assignment: resizes a to rhs's count with blss, then copies each int through the bznw/blsu
    /// element accessors; self-assignment does nothing.
    /// </summary>
    internal static unsafe asr* blwt(asr* a, asr* rhs)
    {
        if ((nint)a != (nint)rhs)
        {
            // Resizing comes before the copy so that every index written by blsu exists in a.
            blss(a, blst(rhs));
            int num = 0;
            if (0 < blst(rhs))
            {
                do
                {
                    int* ptr = bznw(rhs, num);
                    *blsu(a, num) = *ptr;
                    num++;
                }
                while (num < blst(rhs));
            }
        }

        return a;
    }

    /// <summary>
    /// Same as blsw but takes raw pointers and the predicate by value.
    /// </summary>
    internal static unsafe void blwu(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _First, GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _Last, GalaxyScenarioRandomizerConnectionMap.SortOtherPlanetInfoByClosestDistance _Pred)
    {
        blxn(_First, _Last, (int)((nint)_Last - (nint)_First >> 4), _Pred);
    }

    /// <summary>
    /// Sets the capacity field at offset 12 directly.
    /// </summary>
    internal static unsafe void blwv(atr* a, int newMaxSize)
    {
        *(int*)((nint)a + 12) = newMaxSize;
    }

    /// <summary>
    /// Raw-pointer form of bltf: count = byte span / 2916.
    /// </summary>
    internal static unsafe void blww(GalaxyScenario* _First, GalaxyScenario* _Last, SortGalaxyScenarioPredicate _Pred)
    {
        blxp(_First, _Last, (int)((nint)_Last - (nint)_First) / 2916, _Pred);
    }

    /// <summary>
    /// Raw-pointer form of bltg: count = byte span / 4.
    /// </summary>
    internal static unsafe void blwx(int* _First, int* _Last, SortPlayerIndicesByLowestBucketPrice _Pred)
    {
        blxq(_First, _Last, (int)((nint)_Last - (nint)_First >> 2), _Pred);
    }

    /// <summary>
    /// Copies an orbit-body type info: the name-like member at 4 through anxv, the EntityDefName at
    /// 516 (nested member via ause plus the int at its offset 164), then the member at 684.
    /// </summary>
    internal static unsafe GalaxyScenarioDef.OrbitBodyTypeInfo* blwy(GalaxyScenarioDef.OrbitBodyTypeInfo* a, GalaxyScenarioDef.OrbitBodyTypeInfo* b)
    {
        anxv((gl*)((nint)a + 4), (gl*)((nint)b + 4));
        EntityDefName* ptr2;
        EntityDefName* ptr = (EntityDefName*)((nint)b + 516);
        ptr2 = (EntityDefName*)((nint)a + 516);
        ause((hm*)((nint)ptr2 + 4), (hm*)((nint)ptr + 4));
        *(int*)((nint)ptr2 + 164) = *(int*)((nint)ptr + 164);
        anxv((gl*)((nint)a + 684), (gl*)((nint)b + 684));
        return a;
    }

    /// <summary>
    /// Copies a multiple-orbit-body info: two anxv-copied members at 4 and 516 and an avxi-copied
    /// member at 1028.
    /// </summary>
    internal static unsafe GalaxyScenarioDef.MultipleOrbitBodyTypeInfo* blwz(GalaxyScenarioDef.MultipleOrbitBodyTypeInfo* a, GalaxyScenarioDef.MultipleOrbitBodyTypeInfo* b)
    {
        anxv((gl*)((nint)a + 4), (gl*)((nint)b + 4));
        anxv((gl*)((nint)a + 516), (gl*)((nint)b + 516));
        avxi((ll*)((nint)a + 1028), (ll*)((nint)b + 1028));
        return a;
    }

    /// <summary>
    /// Copies a single-entity type info: the anxv member at 4 and the EntityDefName at 516, the
    /// same way as blwy.
    /// </summary>
    internal static unsafe GalaxyScenarioDef.SingleEntityTypeInfo* blxb(GalaxyScenarioDef.SingleEntityTypeInfo* a, GalaxyScenarioDef.SingleEntityTypeInfo* b)
    {
        anxv((gl*)((nint)a + 4), (gl*)((nint)b + 4));
        EntityDefName* ptr2;
        EntityDefName* ptr = (EntityDefName*)((nint)b + 516);
        ptr2 = (EntityDefName*)((nint)a + 516);
        ause((hm*)((nint)ptr2 + 4), (hm*)((nint)ptr + 4));
        *(int*)((nint)ptr2 + 164) = *(int*)((nint)ptr + 164);
        return a;
    }

    /// <summary>
    /// Fills iterator a with the vector address and the given index, not checked against the
    /// vector's range.
    /// </summary>
    internal static unsafe Iron.sl.Iterator* blxd(Iron.sl.Iterator* a, sl* pVector, int index)
    {
        *(int*)a = (int)pVector;
        *(int*)((nint)a + 4) = index;
        return a;
    }

    internal static unsafe Iron.sl.ConstIterator* blxe(Iron.sl.ConstIterator* a, sl* pVector, int index)
    {
        *(int*)a = (int)pVector;
        *(int*)((nint)a + 4) = index;
        return a;
    }

    /// <summary>
    /// End index: start (offset 4) plus count (offset 8), passed through blus before use.
    /// </summary>
    internal static unsafe int blxg(sl* a)
    {
        return blus(a, *(int*)((nint)a + 8) + *(int*)((nint)a + 4));
    }

    /// <summary>
    /// Left-child index 2*i+1, so node 0 has children 1 and 2.
    /// </summary>
    internal static unsafe int blxh(ati* a, int iNode)
    {
        return iNode * 2 + 1;
    }

    /// <summary>
    /// Right-child index 2*i+2.
    /// </summary>
    internal static unsafe int blxi(ati* a, int iNode)
    {
        return iNode * 2 + 2;
    }

    /// <summary>
    /// Releases a list node by passing it to blxx together with the result of blxv.
    /// </summary>
    internal static unsafe void blxk(tj* pNode)
    {
        blxx(blxv(), (void*)pNode);
    }

    /// <summary>
    /// Returns the node pointer held at offset 4 of the iterator.
    /// </summary>
    internal static unsafe tj* blxl(tk* a)
    {
        return *(int*)((nint)a + 4);
    }

    /// <summary>
    /// Appends a 32-byte planet group: two ints copied directly, the nested container at 12 copied
    /// by avxi; growth goes through blvo.
    /// </summary>
    internal static unsafe GalaxyScenarioRandomizer.PlanetGroup* blvp(mh* a, GalaxyScenarioRandomizer.PlanetGroup* newElement)
    {
        GalaxyScenarioRandomizer.PlanetGroup* result;
          int num = *(int*)((nint)a + 12);
          if (*(int*)((nint)a + 8) >= num)
            blvo(a, num * 2 + 1, true);
          result = *(int*)((nint)a + 8) * 32 + *(int*)((nint)a + 4);
          *(int*)((nint)result + 4) = *(int*)((nint)newElement + 4);
          *(int*)((nint)result + 8) = *(int*)((nint)newElement + 8);
          // The nested member needs avxi rather than a plain int copy, so the new element gets its
          // own copy instead of sharing the source's data.
          avxi((ll*)((nint)result + 12), (ll*)((nint)newElement + 12));
          *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
          int num2 = *(int*)((nint)a + 8);
          return *(int*)((nint)a + 4) + (nint)(num2 * 32) - (nint)32;
    }

    /// <summary>
    /// Appends a 40-byte star-ring record: three floats at 8, 12 and 16, then the planet-group
    /// array at 20 copied by avwc.
    /// </summary>
    internal static unsafe GalaxyScenarioRandomizer.StarRingParams* blvr(mi* a, GalaxyScenarioRandomizer.StarRingParams* newElement)
    {
        GalaxyScenarioRandomizer.StarRingParams* result;
          int num = *(int*)((nint)a + 12);
          if (*(int*)((nint)a + 8) >= num)
            blvq(a, num * 2 + 1, true);
          result = *(int*)((nint)a + 8) * 40 + *(int*)((nint)a + 4);
          *(float*)((nint)result + 4 + 4) = *(float*)((nint)newElement + 4 + 4);
          *(float*)((nint)result + 4 + 8) = *(float*)((nint)newElement + 4 + 8);
          *(float*)((nint)result + 16) = *(float*)((nint)newElement + 16);
          avwc((mh*)((nint)result + 20), (mh*)((nint)newElement + 20));
          *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
          int num2 = *(int*)((nint)a + 8);
          return *(int*)((nint)a + 4) + (nint)(num2 * 40) - (nint)40;
    }

    /// <summary>
    /// Appends a 552-byte star record, growing through blvs; the result points at the new slot.
    /// </summary>
    internal static unsafe GalaxyScenarioRandomizer.StarParams* blvt(mj* a, GalaxyScenarioRandomizer.StarParams* newElement)
    {
        GalaxyScenarioRandomizer.StarParams* result;
          int num = *(int*)((nint)a + 12);
          if (*(int*)((nint)a + 8) >= num)
            blvs(a, num * 2 + 1, true);
          result = *(int*)((nint)a + 8) * 552 + *(int*)((nint)a + 4);
          // Member at 4 through anxv, then three floats and an int at 516–528, then the
          // ring-params array at 532 through avxj.
          anxv((gl*)((nint)result + 4), (gl*)((nint)newElement + 4));
          *(float*)((nint)result + 516) = *(float*)((nint)newElement + 516);
          *(float*)((nint)result + 520) = *(float*)((nint)newElement + 520);
          *(float*)((nint)result + 524) = *(float*)((nint)newElement + 524);
          *(int*)((nint)result + 528) = *(int*)((nint)newElement + 528);
          avxj((mi*)((nint)result + 532), (mi*)((nint)newElement + 532));
          *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
          int num2 = *(int*)((nint)a + 8);
          return *(int*)((nint)a + 4) + (nint)(num2 * 552) - (nint)552;
    }

    /// <summary>
    /// Appends a 1196-byte orbit-body info by copying it into the free slot with blwy.
    /// </summary>
    internal static unsafe GalaxyScenarioDef.OrbitBodyTypeInfo* blvz(mv* a, GalaxyScenarioDef.OrbitBodyTypeInfo* newElement)
    {
        int num = *(int*)((nint)a + 12);
        if (*(int*)((nint)a + 8) >= num)
            blvy(a, num * 2 + 1, true);
        blwy(*(int*)((nint)a + 8) * 1196 + *(int*)((nint)a + 4), newElement);
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
        int num2 = *(int*)((nint)a + 8);
        return *(int*)((nint)a + 4) + (nint)(num2 * 1196) - (nint)1196;
    }

    /// <summary>
    /// Appends a 1048-byte multiple-orbit-body info, with the same member copies as blwz.
    /// </summary>
    internal static unsafe GalaxyScenarioDef.MultipleOrbitBodyTypeInfo* blwb(mw* a, GalaxyScenarioDef.MultipleOrbitBodyTypeInfo* newElement)
    {
        GalaxyScenarioDef.MultipleOrbitBodyTypeInfo* result;
          int num = *(int*)((nint)a + 12);
          if (*(int*)((nint)a + 8) >= num)
            blwa(a, num * 2 + 1, true);
          result = *(int*)((nint)a + 8) * 1048 + *(int*)((nint)a + 4);
          anxv((gl*)((nint)result + 4), (gl*)((nint)newElement + 4));
          anxv((gl*)((nint)result + 516), (gl*)((nint)newElement + 516));
          avxi((ll*)((nint)result + 1028), (ll*)((nint)newElement + 1028));
          *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
          int num2 = *(int*)((nint)a + 8);
          return *(int*)((nint)a + 4) + (nint)(num2 * 1048) - (nint)1048;
    }

    /// <summary>
    /// Appends a 684-byte single-entity info, with the same member copies as blxb.
    /// </summary>
    internal static unsafe GalaxyScenarioDef.SingleEntityTypeInfo* blwd(mx* a, GalaxyScenarioDef.SingleEntityTypeInfo* newElement)
    {
        int num = *(int*)((nint)a + 12);
        if (*(int*)((nint)a + 8) >= num)
            blwc(a, num * 2 + 1, true);
        GalaxyScenarioDef.SingleEntityTypeInfo* ptr = *(int*)((nint)a + 8) * 684 + *(int*)((nint)a + 4);
        anxv((gl*)((nint)ptr + 4), (gl*)((nint)newElement + 4));
        // ptr2 is the source name and ptr3 the destination name inside the new slot.
        EntityDefName* ptr2 = (EntityDefName*)((nint)newElement + 516);
        EntityDefName* ptr3 = (EntityDefName*)((nint)ptr + 516);
        ause((hm*)((nint)ptr3 + 4), (hm*)((nint)ptr2 + 4));
        *(int*)((nint)ptr3 + 164) = *(int*)((nint)ptr2 + 164);
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
        int num2 = *(int*)((nint)a + 8);
        return *(int*)((nint)a + 4) + (nint)(num2 * 684) - (nint)684;
    }

    /// <summary>
    /// Appends a 556-byte planet-items template: members at 4, 516 and 536 copied by anxv, avxi and
    /// avxk.
    /// </summary>
    internal static unsafe GalaxyScenarioPlanetItemsTemplate* blwf(my* a, GalaxyScenarioPlanetItemsTemplate* newElement)
    {
        int num = *(int*)((nint)a + 12);
        if (*(int*)((nint)a + 8) >= num)
            blwe(a, num * 2 + 1, true);
        GalaxyScenarioPlanetItemsTemplate* ptr = *(int*)((nint)a + 8) * 556 + *(int*)((nint)a + 4);
        anxv((gl*)((nint)ptr + 4), (gl*)((nint)newElement + 4));
        avxi((ll*)((nint)ptr + 516), (ll*)((nint)newElement + 516));
        avxk((mq*)((nint)ptr + 536), (mq*)((nint)newElement + 536));
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
        int num2 = *(int*)((nint)a + 8);
        return *(int*)((nint)a + 4) + (nint)(num2 * 556) - (nint)556;
    }

    /// <summary>
    /// Unwraps an iterator into the raw element pointer it holds.
    /// </summary>
    internal static unsafe GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* blxm(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo** _It)
    {
        return *(int*)_It;
    }

    internal static unsafe GalaxyScenario* blxo(GalaxyScenario** _It)
    {
        return *(int*)_It;
    }

    /// <summary>
    /// Copies a path-cache item: int at 0, member at 4 via aush, int at 12.
    /// </summary>
    internal static unsafe Iron.OrbitBodyFindPathCache.CacheItem* blxu(Iron.OrbitBodyFindPathCache.CacheItem* a, Iron.OrbitBodyFindPathCache.CacheItem* b)
    {
        *(int*)a = *(int*)b;
        aush((gm*)((nint)a + 4), (gm*)((nint)b + 4));
        *(int*)((nint)a + 12) = *(int*)((nint)b + 12);
        return a;
    }

    /// <summary>
    /// Overload selected by the tag parameter; returns the same raw pointer as blxm above.
    /// </summary>
    internal static unsafe GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* blxm(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo** _It, _Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        return *(int*)_It;
    }

    internal static unsafe void blxz(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _First, GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _Last, GalaxyScenarioRandomizerConnectionMap.SortOtherPlanetInfoByClosestDistance _Pred)
    {
        // Masking to whole 16-byte elements and requiring more than 16 bytes means sorting starts
        // only with two or more entries; one entry (16 bytes) is skipped.
        if (16 < ((nint)_Last - (nint)_First & -16))
            blyv(_First, _Last, _Pred, 0, 0);
    }

    /// <summary>
    /// Forwards directly to blyw.
    /// </summary>
    internal static unsafe void blya(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _First, GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _Last, GalaxyScenarioRandomizerConnectionMap.SortOtherPlanetInfoByClosestDistance _Pred)
    {
        blyw(_First, _Last, _Pred);
    }

    internal static unsafe GalaxyScenario* blxo(GalaxyScenario** _It, _Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        return *(int*)_It;
    }

    internal static unsafe void blyd(GalaxyScenario* _First, GalaxyScenario* _Last, SortGalaxyScenarioPredicate _Pred)
    {
        // Sorts only when the range holds at least two 2916-byte scenarios.
        if (1 < ((nint)_Last - (nint)_First) / 2916)
            blzc(_First, _Last, _Pred, 0, 0);
    }

    internal static unsafe void blye(GalaxyScenario* _First, GalaxyScenario* _Last, SortGalaxyScenarioPredicate _Pred)
    {
        // Forwards directly to blzd.
        blzd(_First, _Last, _Pred);
    }

    internal static unsafe void blyh(int* _First, int* _Last, SortPlayerIndicesByLowestBucketPrice _Pred)
    {
        // Sorts only when at least two ints are present: 8 bytes passes, 4 does not.
        if (4 < ((nint)_Last - (nint)_First & -4))
            blzg(_First, _Last, _Pred, 0, 0);
    }

    internal static unsafe void blyi(int* _First, int* _Last, SortPlayerIndicesByLowestBucketPrice _Pred)
    {
        // Forwards directly to blzh.
        blzh(_First, _Last, _Pred);
    }

    /// <summary>
    /// Calls blyq on the node, then frees its memory with delete only when bit 0 of b is set; a is
    /// returned either way.
    /// </summary>
    internal static unsafe void* blyl(tj* a, uint b)
    {
        blyq(a);
        if ((b & 1) != 0)
            delete((void*)a);
        return (void*)a;
    }

    /// <summary>
    /// Stores two planet-info pointers as a pair, first at offset 0, second at offset 4.
    /// </summary>
    internal static unsafe atw* blym(atw* a,
        GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo** _Val1,
        GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo** _Val2)
    {
        *(int*)a = *(int*)_Val1;
        *(int*)((nint)a + 4) = *(int*)_Val2;
        return a;
    }

    /// <summary>
    /// Stores two scenario pointers as a pair in the same layout.
    /// </summary>
    internal static unsafe atx* blyn(atx* a, GalaxyScenario** _Val1, GalaxyScenario** _Val2)
    {
        *(int*)a = *(int*)_Val1;
        *(int*)((nint)a + 4) = *(int*)_Val2;
        return a;
    }

    /// <summary>
    /// Calls blzi on three positions of a 16-byte-element range, with extra sampling on large
    /// ranges.
    /// </summary>
    internal static unsafe void blyr(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _First, GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _Mid, GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _Last, GalaxyScenarioRandomizerConnectionMap.SortOtherPlanetInfoByClosestDistance _Pred)
    {
        int num = (int)((nint)_Last - (nint)_First >> 4);
        // Above 40 elements nine positions are sampled instead of three.
        if (40 < num)
        {
            // Step = (count + 1) / 8 elements; num4 is that step in bytes and num3 twice it, e.g.
            // 47 elements gives step 6, 96 and 192 bytes.
            uint num2 = (uint)((num + 1) / 8);
            int num3 = (int)num2 * 32;
            int num4 = (int)num2 * 16;
            // Three calls on triples spaced one step apart, near the start, around _Mid and toward
            // _Last.
            blzi(_First, (GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo*)((nint)_First + num4), (GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo*)(num3 + (nint)_First), _Pred);
            blzi((GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo*)((nint)_Mid - num4), _Mid, (GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo*)(num4 + (nint)_Mid), _Pred);
            GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* ptr = (GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo*)((nint)_Last - num4);
            blzi((GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo*)((nint)_Last - num3), ptr, _Last, _Pred);
            // A fourth call on the middle positions of those triples, first+step, _Mid and
            // last-step.
            blzi((GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo*)((nint)_First + num4), _Mid, ptr, _Pred);
        }
        else
        {
            // For small ranges only _First, _Mid and _Last are used.
            blzi(_First, _Mid, _Last, _Pred);
        }
    }

    /// <summary>
    /// Returns null whatever a is.
    /// </summary>
    internal static unsafe int* blyt(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* a)
    {
        return 0;
    }

    /// <summary>
    /// Returns null whatever a is.
    /// </summary>
    internal static unsafe GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* blyu(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* a)
    {
        return 0;
    }

    /// <summary>
    /// Calls blzz with the three positions and two zeros, skipped when either side of _Mid is
    /// empty.
    /// </summary>
    internal static unsafe void blyx(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _First, GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _Mid, GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _Last)
    {
        if ((nint)_First != (nint)_Mid && (nint)_Mid != (nint)_Last)
            blzz(_First, _Mid, _Last, 0, 0);
    }
}
