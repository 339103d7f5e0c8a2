/*
 * Reads, writes and sets up fields of Iron structures (particle emitters, cameras, icons,
 * asteroids and others) at fixed byte offsets, mostly through one-line accessors that return a
 * value or a field's address. Addresses are kept in 4-byte int fields and cast back to pointers,
 * so every layout here relies on 32-bit addresses. A group of int-range helpers take first/last
 * pointers and a ResourceChangeTotals.SortContextPredicate; they get element counts as byte
 * distance divided by 4 and hand the per-element work to bnvc, bnva and bnuj. bnvi rotates an int
 * range in place. The rest build 3x3 rotation matrices, do in-place arithmetic on small value
 * types and search asteroid definitions by name, all on memory the caller passes in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Zeroes the first two 4-byte fields and returns the same pointer so the call can be chained;
    /// bnmb and bnmz do the same for amt and agh, and bnle, bnmd and bnnb read back the first
    /// field.
    /// </summary>
    internal static unsafe Iron.aum* bnlb(Iron.aum* a, Iron.FileLocation* loc)
    {
        *(int*)(a) = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    internal static unsafe void bnlc(Iron.aum* a)
    {
        // Reads the 4-byte value at offset 4 as an address and passes it to bygw; after bnlb that
        // field is zero, so bygw then receives null.
        bygw((void*)*(int*)((byte*)a + 4));
    }

    internal static unsafe int bnle(Iron.aum* a)
    {
        return *(int*)(a);
    }

    /// <summary>
    /// Returns a fixed value without reading the argument; the other methods here that return a
    /// literal work the same way.
    /// </summary>
    internal static unsafe int bnli(Iron.nn* a)
    {
        return 4;
    }

    internal static unsafe int bnln(Iron.no* a)
    {
        // no and ahi share one shape: a count at offset 8 (read by bnln/bnpr, zeroed by bnlq/bnpu)
        // and a limit at offset 12 (set by bntq/bnud); zeroing the count leaves the limit and any
        // storage untouched.
        return *(int*)((byte*)a + 8);
    }

    internal static unsafe void bnlq(Iron.no* a)
    {
        *(int*)((byte*)a + 8) = 0;
    }

    internal static unsafe int bnls(Iron.nx* a)
    {
        return 7;
    }

    internal static unsafe int bnlt(Iron.ny* a)
    {
        return 14;
    }

    internal static unsafe int bnlv(Iron.nz* a)
    {
        return 17;
    }

    internal static unsafe float* bnlx(Iron.nz* a)
    {
        // Offsets 4 and 72 bound (72 - 4) / 4 = 17 floats, the same 17 that bnlv returns; bnlz
        // gives the same start address and bnma the same end.
        return (float*)((byte*)a + 4);
    }

    internal static unsafe float* bnly(Iron.nz* a)
    {
        return (float*)((byte*)a + 72);
    }

    internal static unsafe float* bnlz(Iron.nz* a)
    {
        return (float*)((byte*)a + 4);
    }

    internal static unsafe float* bnma(Iron.nz* a)
    {
        return (float*)((byte*)a + 72);
    }

    internal static unsafe Iron.amt* bnmb(Iron.amt* a, Iron.FileLocation* loc)
    {
        *(int*)(a) = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    internal static unsafe int bnmd(Iron.amt* a)
    {
        return *(int*)(a);
    }

    internal static unsafe int bnmh(Iron.oj* a)
    {
        return 2;
    }

    internal static unsafe int bnml(Iron.ok* a)
    {
        return 19;
    }

    internal static unsafe int bnmp(Iron.ol* a)
    {
        return 1;
    }

    internal static unsafe int bnmt(Iron.om* a)
    {
        return 17;
    }

    internal static unsafe int bnmx(Iron.oo* a)
    {
        return 5;
    }

    internal static unsafe Iron.agh* bnmz(Iron.agh* a, Iron.FileLocation* loc)
    {
        *(int*)(a) = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    internal static unsafe int bnnb(Iron.agh* a)
    {
        return *(int*)(a);
    }

    internal static unsafe int bnnl(Iron.rx* a)
    {
        return 9;
    }

    internal static unsafe float* bnnq(Iron.agy* a)
    {
        // Offsets 4 and 348 bound (348 - 4) / 4 = 86 floats; bnns and bnnt return the same two
        // addresses.
        return (float*)((byte*)a + 4);
    }

    internal static unsafe float* bnnr(Iron.agy* a)
    {
        return (float*)((byte*)a + 348);
    }

    internal static unsafe float* bnns(Iron.agy* a)
    {
        return (float*)((byte*)a + 4);
    }

    internal static unsafe float* bnnt(Iron.agy* a)
    {
        return (float*)((byte*)a + 348);
    }

    internal static unsafe bool* bnnx(Iron.agz* a)
    {
        // Offsets 4 and 12 bound 8 one-byte bools; bnnz and bnoa return the same pair.
        return (bool*)((byte*)a + 4);
    }

    internal static unsafe bool* bnny(Iron.agz* a)
    {
        return (bool*)((byte*)a + 12);
    }

    internal static unsafe bool* bnnz(Iron.agz* a)
    {
        return (bool*)((byte*)a + 4);
    }

    internal static unsafe bool* bnoa(Iron.agz* a)
    {
        return (bool*)((byte*)a + 12);
    }

    internal static unsafe float* bnoe(Iron.aha* a)
    {
        // Offsets 4 and 28 bound (28 - 4) / 4 = 6 floats.
        return (float*)((byte*)a + 4);
    }

    internal static unsafe float* bnof(Iron.aha* a)
    {
        return (float*)((byte*)a + 28);
    }

    internal static unsafe float* bnog(Iron.aha* a)
    {
        return (float*)((byte*)a + 4);
    }

    internal static unsafe float* bnoh(Iron.aha* a)
    {
        return (float*)((byte*)a + 28);
    }

    internal static unsafe bool* bnol(Iron.ahb* a)
    {
        // Offsets 4 and 10 bound 6 one-byte bools.
        return (bool*)((byte*)a + 4);
    }

    internal static unsafe bool* bnom(Iron.ahb* a)
    {
        return (bool*)((byte*)a + 10);
    }

    internal static unsafe bool* bnon(Iron.ahb* a)
    {
        return (bool*)((byte*)a + 4);
    }

    internal static unsafe bool* bnoo(Iron.ahb* a)
    {
        return (bool*)((byte*)a + 10);
    }

    internal static unsafe int bnor(Iron.ahc* a)
    {
        return 9;
    }

    internal static unsafe int bnoz(Iron.ahf* a)
    {
        return *(int*)(a);
    }

    internal static unsafe int bnpd(Iron.ahg* a)
    {
        return 46;
    }

    internal static unsafe int bnph(Iron.auo* a)
    {
        return *(int*)(a);
    }

    internal static unsafe int bnpm(Iron.ahh* a)
    {
        return 4;
    }

    internal static unsafe int bnpr(Iron.ahi* a)
    {
        return *(int*)((byte*)a + 8);
    }

    internal static unsafe void bnpu(Iron.ahi* a)
    {
        *(int*)((byte*)a + 8) = 0;
    }

    internal static unsafe int bnpw(Iron.ahj* a)
    {
        return 12;
    }

    internal static unsafe void bnql(Iron.auf* a)
    {
    }

    internal static unsafe int bnqm(Iron.auf* a)
    {
        // auf keeps its count at offset 0 and its ints inline from offset 4, so bnqp gives the
        // first element and bnqq the end.
        return *(int*)(a);
    }

    internal static unsafe int* bnqp(Iron.auf* a)
    {
        return (int*)((byte*)a + 4);
    }

    internal static unsafe int* bnqq(Iron.auf* a)
    {
        // End is one past the last inline int: with a count of 3 it is a + 4 + 3 * 4 = a + 16.
        return (int*)((byte*)a + *(int*)(a) * 4 + 4);
    }

    internal static unsafe int bnrc(Iron.aup* a)
    {
        return 10;
    }

    internal static unsafe void bnrq(int** begin, int** end, Iron.ResourceChangeTotals.SortContextPredicate* predicate)
    {
        // begin and end point at slots that each hold an address; both are read, and the element
        // count is their byte distance / 4, so slots 20 bytes apart give 5 elements.
        bnuj((int*)*(int*)(begin), (int*)*(int*)(end), ((int)((byte*)*(int*)(end) - (byte*)*(int*)(begin)) / 4), *predicate);
    }

    internal static unsafe void bnsc(Iron.auh* a)
    {
    }

    internal static unsafe int bnsd(Iron.auh* a)
    {
        return *(int*)(a);
    }

    internal static unsafe void bnsj(Iron.PlayerAlliance.AllianceStatus* a)
    {
        // Forwards to the agi field stored at offset 8.
        bhgl((Iron.agi*)((byte*)a + 8));
    }

    internal static unsafe void bnsl(Iron.PlayerAlliance.PerPlayerInfo* a)
    {
        bnkq((Iron.agx*)((byte*)a + 4));
    }

    internal static unsafe void bnsq(Iron.EntityGroupItem* a)
    {
        // The hm handed on sits 4 bytes into the member at offset 8.
        anek((Iron.hm*)((byte*)a + 8 + 4));
    }

    internal static unsafe void bnsx(Iron.PlayerDefEntities.ResearchInfo.ResearchFieldInfo* a)
    {
        bgto((Iron.hn*)(a));
    }

    internal static unsafe void bntj(Iron.PlayerTeam* a)
    {
    }

    internal static unsafe Iron.PlayerTeam* bntk(Iron.PlayerTeam* a, Iron.PlayerTeam* b)
    {
        // The whole copy is done by blos on the two objects viewed as nc; a is returned for
        // chaining.
        blos((Iron.nc*)(a), (Iron.nc*)(b));
        return a;
    }

    internal static unsafe float* bntm(Iron.lr* a)
    {
        // lr holds a buffer address at offset 4 and an element count at offset 8; this is the
        // start of the used ints.
        return (float*)*(int*)((byte*)a + 4);
    }

    internal static unsafe float* bntn(Iron.lr* a)
    {
        // End is base + count * 4 bytes, e.g. a count of 5 ends 20 bytes past the base; after bnuh
        // sets the count to 0 this equals bntm, an empty range.
        return (float*)(*(int*)((byte*)a + 4) + *(int*)((byte*)a + 8) * 4);
    }

    internal static unsafe void bnto(Iron.sf* a)
    {
        // Clears sf by viewing it as lr, so only the count at offset 8 becomes 0 and the buffer
        // stays.
        bnuh((Iron.lr*)(a));
    }

    internal static unsafe int bntp(Iron.lw* a)
    {
        return 53;
    }

    internal static unsafe void bntq(Iron.no* a, int newMaxSize)
    {
        *(int*)((byte*)a + 12) = newMaxSize;
    }

    internal static unsafe int bntr(Iron.amz* a)
    {
        return 10;
    }

    /// <summary>
    /// Zeroing the first int resets the value bntu/bnph-style readers return from offset 0.
    /// </summary>
    internal static unsafe void bntt(Iron.amz* a)
    {
        *(int*)(a) = 0;
    }

    internal static unsafe int bntu(Iron.rv* a)
    {
        return *(int*)(a);
    }

    internal static unsafe int bntv(Iron.rv* a)
    {
        return 3;
    }

    internal static unsafe void bnty(Iron.rv* a)
    {
        *(int*)(a) = 0;
    }

    internal static unsafe int bnua(Iron.auo* a)
    {
        return 9;
    }

    internal static unsafe void bnuc(Iron.auo* a)
    {
        *(int*)(a) = 0;
    }

    internal static unsafe void bnud(Iron.ahi* a, int newMaxSize)
    {
        *(int*)((byte*)a + 12) = newMaxSize;
    }

    internal static unsafe void bnue(int* _First, int* _Last, Iron.ResourceChangeTotals.SortContextPredicate _Pred)
    {
        // Same as bnrq but takes the range ends directly and the predicate by value.
        bnuj(_First, _Last, ((int)((byte*)_Last - (byte*)_First) / 4), _Pred);
    }

    internal static unsafe Iron.PlayerShipResurrection.DeadShipLevelInfo* bnug(Iron.PlayerShipResurrection.DeadShipLevelInfo* a, Iron.PlayerShipResurrection.DeadShipLevelInfo* b)
    {
        // The EntityDefName lives 4 bytes into each DeadShipLevelInfo; its hm (4 bytes further in)
        // is copied via ause, then its int at 164 and the outer int at 172 are copied directly.
        Iron.EntityDefName* sourceName = (Iron.EntityDefName*)((byte*)b + 4);
        Iron.EntityDefName* targetName = (Iron.EntityDefName*)((byte*)a + 4);
        ause((Iron.hm*)((byte*)targetName + 4), (Iron.hm*)((byte*)sourceName + 4));
        *(int*)((byte*)targetName + 164) = *(int*)((byte*)sourceName + 164);
        *(int*)((byte*)a + 172) = *(int*)((byte*)b + 172);
        return a;
    }

    internal static unsafe void bnuh(Iron.lr* a)
    {
        *(int*)((byte*)a + 8) = 0;
    }

    internal static unsafe int* bnui(int** _It)
    {
        // Reads the address stored in the iterator slot; bnum does the same and ignores its tag.
        return (int*)*(int*)(_It);
    }

    internal static unsafe int* bnum(int** _It, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return (int*)*(int*)(_It);
    }

    internal static unsafe void bnuo(int* _First, int* _Last, Iron.ResourceChangeTotals.SortContextPredicate _Pred)
    {
        // Masking with ~3 and testing greater than 4 lets only ranges of two or more ints through,
        // e.g. 3 ints (12 bytes) reach bnux while 1 int (4 bytes) or an empty range return at
        // once.
        if (!(4 >= ((byte*)_Last - (byte*)_First & ~3)))
        {
            bnux(_First, _Last, _Pred, null, null);
        }
    }

    internal static unsafe void bnup(int* _First, int* _Last, Iron.ResourceChangeTotals.SortContextPredicate _Pred)
    {
        bnuy(_First, _Last, _Pred);
    }

    internal static unsafe std.auq* bnus(std.auq* a, int** _Val1, int** _Val2)
    {
        *(int*)(a) = *(int*)(_Val1);
        *(int*)((byte*)a + 4) = *(int*)(_Val2);
        return a;
    }

    internal static unsafe void bnut(int* _First, int* _Mid, int* _Last, Iron.ResourceChangeTotals.SortContextPredicate _Pred)
    {
        // Ranges longer than 40 ints feed nine sampled positions to bnva in four calls; shorter
        // ranges use one call on First, Mid and Last.
        if (40 < ((int)((byte*)_Last - (byte*)_First) / 4))
        {
            // For 81 ints, step = (81 + 1) / 8 = 10: positions First/First+10/First+20,
            // Mid-10/Mid/Mid+10, Last-20/Last-10/Last, then First+10/Mid/Last-10.
            uint step = ((uint)(((int)((byte*)_Last - (byte*)_First) / 4 + 1)) / 8);
            int* firstMid = (int*)((byte*)_First + (int)(step * 4));
            bnva(_First, firstMid, (int*)((int)(step * 8) + (byte*)_First), _Pred);
            bnva((int*)((byte*)_Mid - (int)(step * 4)), _Mid, (int*)((int)(step * 4) + (byte*)_Mid), _Pred);
            int* lastMid = (int*)((byte*)_Last - (int)(step * 4));
            bnva((int*)((byte*)_Last - (int)(step * 8)), lastMid, _Last, _Pred);
            bnva(firstMid, _Mid, lastMid, _Pred);
        }
        else
        {
            bnva(_First, _Mid, _Last, _Pred);
        }
    }

    internal static unsafe void bnuu(int* _Left, int* _Right)
    {
        // Exchanges the two ints through a temporary; bnvb is identical.
        int temp = *(_Left);
        *(_Left) = *(_Right);
        *(_Right) = temp;
    }

    internal static unsafe int* bnuv(int* a)
    {
        return null;
    }

    internal static unsafe int* bnuw(int* a)
    {
        return null;
    }

    internal static unsafe void bnux(int* _First, int* _Last, Iron.ResourceChangeTotals.SortContextPredicate _Pred, int* unusedFirst, int* unusedSecond)
    {
        // Visits indices count/2 - 1 down to 0, passing each index, the full count and that
        // element's current value to bnvc; 7 ints give indices 2, 1, 0, while 0 or 1 int makes no
        // call.
        int count = ((int)((byte*)_Last - (byte*)_First) / 4);
        int index = (count / 2);
        if (0 < index)
        {
            do
            {
                index = (index - 1);
                bnvc(_First, index, count, *(int*)((byte*)_First + index * 4), _Pred);
            }
            while (index > 0);
        }
    }

    internal static unsafe void bnuy(int* _First, int* _Last, Iron.ResourceChangeTotals.SortContextPredicate _Pred)
    {
        // Each pass shrinks the range by one int: it takes the last value, writes the first
        // element into the last slot, and passes the value with the shorter count to bnvc.
        int byteCount = ((int)((byte*)_Last - (byte*)_First));
        int count = (byteCount / 4);
        if (1 < count)
        {
            int remaining = byteCount;
            do
            {
                if (1 < count)
                {
                    int value;
                    Iron.ResourceChangeTotals.SortContextPredicate predicate = _Pred;
                    // Trace for 3 ints: first pass saves e[2], sets e[2] = e[0] and calls bnvc
                    // with count 2; second pass saves e[1], sets e[1] = e[0] and calls with count
                    // 1; remaining then reaches 4 bytes and the loop ends.
                    value = *(int*)((byte*)_First - 4 + remaining);
                    *(int*)((byte*)_First - 4 + remaining) = *(_First);
                    bnvc(_First, 0, ((remaining - 4) / 4), value, predicate);
                }
                remaining = (remaining - 4);
                int nextCount = ((remaining) / 4);
                count = nextCount;
            }
            while (1 < count);
        }
    }

    internal static unsafe void bnuz(int* _First, int* _Mid, int* _Last)
    {
        // Skips the work when either side of Mid is empty; bnvi also does nothing in those cases.
        if (((byte*)_First != (byte*)_Mid) && (((byte*)_Mid != (byte*)_Last)))
        {
            bnvi(_First, _Mid, _Last, null, null);
        }
    }

    internal static unsafe void bnvb(int* _Left, int* _Right)
    {
        int temp = *(_Left);
        *(_Left) = *(_Right);
        *(_Right) = temp;
    }

    internal static unsafe void bnvd(int* _First, int* _Last, Iron.ResourceChangeTotals.SortContextPredicate _Pred)
    {
        int byteCount = ((int)((byte*)_Last - (byte*)_First));
        // Runs one pass of the bnuy step only when the range holds two or more ints.
        if (4 < (byteCount & ~3))
        {
            int value;
            Iron.ResourceChangeTotals.SortContextPredicate predicate = _Pred;
            value = *(int*)((byte*)_Last - 4);
            *(int*)((byte*)_Last - 4) = *(_First);
            bnvc(_First, 0, ((byteCount - 4) / 4), value, predicate);
        }
    }

    internal static unsafe std.random_access_iterator_tag* bnve(std.random_access_iterator_tag* a, int** b)
    {
        return a;
    }

    internal static unsafe void bnvf(int* _First, int* _Mid, int* _Last, std.random_access_iterator_tag tag)
    {
        // Forwards with no emptiness checks; bnvi itself does nothing when Mid equals First or
        // Last.
        bnvi(_First, _Mid, _Last, null, null);
    }

    internal static unsafe void bnvh(int* _First, int* _Last, Iron.ResourceChangeTotals.SortContextPredicate _Pred, int* unusedTag)
    {
        int value;
        Iron.ResourceChangeTotals.SortContextPredicate predicate = _Pred;
        // No guard: this reads _Last - 4, so the range must hold at least one int.
        value = *(int*)((byte*)_Last - 4);
        *(int*)((byte*)_Last - 4) = *(_First);
        bnvc(_First, 0, (((int)((byte*)_Last - (byte*)_First) - 4) / 4), value, predicate);
    }

    internal static unsafe void bnvi(int* _First, int* _Mid, int* _Last, int* unusedFirst, int* unusedSecond)
    {
        int cycles;
        int* start;
        // Rotates left by shift so the element at Mid ends at First: new[i] = old[(i + shift) mod
        // count].
        int shift = ((int)((byte*)_Mid - (byte*)_First) / 4);
        int count = ((int)((byte*)_Last - (byte*)_First) / 4);
        cycles = count;
        int divisor = shift;
        // Euclid's algorithm leaves the gcd of count and shift in cycles; count 6 and shift 2 give
        // 6 % 2 = 0, so cycles becomes 2.
        if (shift != 0)
        {
            int remainder;
            do
            {
                remainder = (cycles % divisor);
                cycles = divisor;
                divisor = remainder;
            }
            while (remainder != 0);
        }
        // When the gcd equals count (shift of 0 or equal to count) or count is 0, nothing moves.
        if ((cycles < count) && (0 < cycles))
        {
            int* next;
            // Starts one cycle at each of First+g down to First+1 for gcd g; each cycle moves
            // count/g ints.
            start = (int*)(cycles * 4 + (byte*)_First);
            do
            {
                int* hole = start;
                int saved = *(start);
                int* candidate = (int*)((byte*)start + shift * 4);
                int* from;
                if (candidate == _Last)
                {
                    from = _First;
                }
                else
                {
                    from = candidate;
                }
                int* source = from;
                if (source != start)
                {
                    do
                    {
                        *(hole) = *(source);
                        hole = source;
                        // Steps forward by shift, wrapping to First + (shift - remaining) when
                        // fewer than shift+1 ints are left; count 6, shift 2 at index 4 gives
                        // remaining 2 and wraps to index 0.
                        int remaining = (int)(((byte*)_Last - (byte*)source) / 4);
                        if (shift < remaining)
                        {
                            next = (int*)((byte*)source + shift * 4);
                        }
                        else
                        {
                            next = (int*)((byte*)_First + ((shift - remaining) * 4));
                        }
                        source = next;
                    }
                    while (next != start);
                }
                *(hole) = saved;
                cycles = (cycles - 1);
                start = (int*)((byte*)start - 4);
            }
            while (cycles > 0);
        }
    }

    internal static unsafe void bnvj(int* _First, int* _Last, int* _Dest, int _Val, Iron.ResourceChangeTotals.SortContextPredicate _Pred, int* unusedTag)
    {
        *(_Dest) = *(_First);
        bnvc(_First, 0, ((int)((byte*)_Last - (byte*)_First) / 4), _Val, _Pred);
    }

    internal static float bnvk(float value)
    {
        // Subtracting the floor keeps the result in [0, 1) for negative input too: -1.25 - (-2) =
        // 0.75. The floor passes through an int cast, so the value must fit the int range.
        return (float)(value - (float)((int)System.Math.Floor(value)));
    }

    internal static float bnvl(float x)
    {
        return (float)System.Math.Tan(x);
    }

    /// <summary>
    /// Subtracts all nine floats of m from a in place and returns a.
    /// </summary>
    internal static unsafe Iron.Matrix33* bnvm(Iron.Matrix33* a, Iron.Matrix33* m)
    {
        *(float*)(a) = (*(float*)(a) - *(float*)(m));
        *(float*)((byte*)a + 4) = (*(float*)((byte*)a + 4) - *(float*)((byte*)m + 4));
        *(float*)((byte*)a + 8) = (*(float*)((byte*)a + 8) - *(float*)((byte*)m + 8));
        *(float*)((byte*)a + 12) = (*(float*)((byte*)a + 12) - *(float*)((byte*)m + 12));
        *(float*)((byte*)a + 16) = (*(float*)((byte*)a + 16) - *(float*)((byte*)m + 16));
        *(float*)((byte*)a + 20) = (*(float*)((byte*)a + 20) - *(float*)((byte*)m + 20));
        *(float*)((byte*)a + 24) = (*(float*)((byte*)a + 24) - *(float*)((byte*)m + 24));
        *(float*)((byte*)a + 28) = (*(float*)((byte*)a + 28) - *(float*)((byte*)m + 28));
        *(float*)((byte*)a + 32) = (*(float*)((byte*)a + 32) - *(float*)((byte*)m + 32));
        return a;
    }

    internal static unsafe Iron.Matrix33* bnvn(Iron.Matrix33* a, float radiansClockwise)
    {
        float sine;
        // Stored rows are (1,0,0), (0,c,s), (0,-s,c), so the first axis is unchanged; an angle of
        // pi/2 gives c = 0 and s = 1.
        float cosine = (float)System.Math.Cos(radiansClockwise);
        sine = (float)System.Math.Sin(radiansClockwise);
        *(float*)(a) = 1.000000f;
        *(float*)((byte*)a + 4) = 0.000000f;
        *(float*)((byte*)a + 8) = 0.000000f;
        *(float*)((byte*)a + 12) = 0.000000f;
        *(float*)((byte*)a + 16) = cosine;
        *(float*)((byte*)a + 20) = sine;
        *(float*)((byte*)a + 24) = 0.000000f;
        *(float*)((byte*)a + 28) = -sine;
        *(float*)((byte*)a + 32) = cosine;
        return a;
    }

    internal static unsafe Iron.Matrix33* bnvo(Iron.Matrix33* a, float radiansClockwise)
    {
        float sine;
        // Stored rows are (c,0,-s), (0,1,0), (s,0,c), so the second axis is unchanged.
        float cosine = (float)System.Math.Cos(radiansClockwise);
        sine = (float)System.Math.Sin(radiansClockwise);
        *(float*)(a) = cosine;
        *(float*)((byte*)a + 4) = 0.000000f;
        *(float*)((byte*)a + 8) = -sine;
        *(float*)((byte*)a + 12) = 0.000000f;
        *(float*)((byte*)a + 16) = 1.000000f;
        *(float*)((byte*)a + 20) = 0.000000f;
        *(float*)((byte*)a + 24) = sine;
        *(float*)((byte*)a + 28) = 0.000000f;
        *(float*)((byte*)a + 32) = cosine;
        return a;
    }

    /// <summary>
    /// Writes a - rhs into b and leaves a unchanged: (5,7) - (2,3) stores (3,4) in b.
    /// </summary>
    internal static unsafe Iron.Size* bnvr(Iron.Size* a, Iron.Size* b, Iron.Size* rhs)
    {
        *(int*)(b) = (*(int*)(a) - *(int*)(rhs));
        *(int*)((byte*)b + 4) = (*(int*)((byte*)a + 4) - *(int*)((byte*)rhs + 4));
        return b;
    }

    /// <summary>
    /// Float division, so a k of zero yields infinity or NaN rather than an exception.
    /// </summary>
    internal static unsafe Iron.Vector2* bnvs(Iron.Vector2* a, float k)
    {
        *(float*)(a) = (*(float*)(a) / k);
        *(float*)((byte*)a + 4) = (*(float*)((byte*)a + 4) / k);
        return a;
    }

    /// <summary>
    /// Writes a scaled by scalar into b; a is not modified.
    /// </summary>
    internal static unsafe Iron.Point* bnvt(Iron.Point* a, Iron.Point* b, int scalar)
    {
        *(int*)(b) = (*(int*)(a) * scalar);
        *(int*)((byte*)b + 4) = (*(int*)((byte*)a + 4) * scalar);
        return b;
    }

    /// <summary>
    /// Scales all four floats in place, the fourth included.
    /// </summary>
    internal static unsafe Iron.Color* bnvu(Iron.Color* a, float k)
    {
        *(float*)(a) = (*(float*)(a) * k);
        *(float*)((byte*)a + 4) = (*(float*)((byte*)a + 4) * k);
        *(float*)((byte*)a + 8) = (k * *(float*)((byte*)a + 8));
        *(float*)((byte*)a + 12) = (*(float*)((byte*)a + 12) * k);
        return a;
    }

    internal static unsafe uint bnvw(Iron.Pool* a)
    {
        // Returns the int at offset 16 times the int at offset 8 as uint; 32 and 64 give 2048.
        // bnvx returns the offset-16 value alone, bnvy the int at 12.
        return (uint)(*(int*)((byte*)a + 16) * *(int*)((byte*)a + 8));
    }

    internal static unsafe uint bnvx(Iron.Pool* a)
    {
        return (uint)(*(int*)((byte*)a + 16));
    }

    internal static unsafe uint bnvy(Iron.Pool* a)
    {
        return (uint)(*(int*)((byte*)a + 12));
    }

    internal static unsafe Iron.GalaxyPosition* bnwa(Iron.GalaxyPosition* a, Iron.Vector3* sp)
    {
        *(float*)((byte*)a + 16) = (*(float*)((byte*)a + 16) + *(float*)(sp));
        *(float*)((byte*)a + 16 + 4) = (*(float*)((byte*)sp + 4) + *(float*)((byte*)a + 16 + 4));
        *(float*)((byte*)a + 16 + 8) = (*(float*)((byte*)sp + 8) + *(float*)((byte*)a + 16 + 8));
        return a;
    }

    internal static unsafe void bnwc(Iron.GalaxyCamera* a, Iron.GalaxyBasis* basis)
    {
        // The basis is copied in through bkfi first; bohz and then boia run only after the new
        // basis is in place.
        bkfi((Iron.GalaxyBasis*)((byte*)a + 20), basis);
        bohz(a);
        boia(a);
    }

    internal static unsafe Iron.Viewport* bnwe(Iron.GalaxyCamera* a)
    {
        return (Iron.Viewport*)((byte*)a + 240);
    }

    internal static unsafe float bnwf(Iron.GalaxyCamera* a)
    {
        return *(float*)((byte*)a + 228);
    }

    internal static unsafe float bnwg(Iron.GalaxyCamera* a)
    {
        return *(float*)((byte*)a + 232);
    }

    internal static unsafe void bnwi(Iron.CameraController* a, Iron.GalaxyBasis* targetBasis)
    {
        // Copies the basis into offset 16 of the controller and makes no further calls.
        bkfi((Iron.GalaxyBasis*)((byte*)a + 16), targetBasis);
    }

    internal static unsafe Iron.ExhaustTrailEffect.TrailRef* bnwj(Iron.ExhaustTrailEffect.TrailRef* a)
    {
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    internal static unsafe Iron.FileTexture* bnwk(Iron.ExhaustTrailEffect* a)
    {
        return (Iron.FileTexture*)*(int*)((byte*)a + 8);
    }

    internal static unsafe Iron.ParticleSimulation* bnwq(Iron.ParticleSimulationController* a)
    {
        return (Iron.ParticleSimulation*)*(int*)((byte*)a + 4);
    }

    internal static unsafe int bnws(Iron.ParticleSimulationController* a)
    {
        return 0;
    }

    internal static unsafe void bnwu(Iron.ParticleSimulationController* a, bool* pForceReleaseParticleSimulation)
    {
    }

    internal static unsafe float bnwv(Iron.ParticleSimulationController* a)
    {
        return (float)(1.000000f);
    }

    internal static unsafe Iron.FileTexture* bnww(Iron.ParticleEmitter* a)
    {
        int texture;
        // bplj picks the source: when true the texture address comes from offset 2244, otherwise
        // from entry 0 of the oc at offset 3096 via bpuz. bnwx always reads entry 1.
        if (bplj(a))
        {
            texture = *(int*)((byte*)a + 2244);
        }
        else
        {
            texture = *(int*)bpuz((Iron.oc*)((byte*)a + 3096), 0);
        }
        return (Iron.FileTexture*)texture;
    }

    internal static unsafe Iron.FileTexture* bnwx(Iron.ParticleEmitter* a)
    {
        return (Iron.FileTexture*)*(int*)bpuz((Iron.oc*)((byte*)a + 3096), 1);
    }

    internal static unsafe Iron.Mesh* bnwy(Iron.ParticleEmitter* a)
    {
        return (Iron.Mesh*)*(int*)((byte*)a + 3116);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bnwz(Iron.ParticleSimulation* a)
    {
        // Any nonzero byte at offset 392 reads as true.
        return *(byte*)((byte*)a + 392) != 0;
    }

    internal static unsafe Iron.GalaxyBasis* bnxa(Iron.ParticleSimulation* a)
    {
        return (Iron.GalaxyBasis*)((byte*)a + 396);
    }

    internal static unsafe Iron.Matrix44* bnxb(Iron.ParticleSimulation* a)
    {
        return (Iron.Matrix44*)((byte*)a + 464);
    }

    internal static unsafe Iron.auz* bnxc(Iron.EmitterParticles* a)
    {
        return (Iron.auz*)((byte*)a + 12);
    }

    internal static unsafe Iron.auz* bzpu(Iron.EmitterParticles* a)
    {
        return (Iron.auz*)((byte*)a + 12);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bnxd(Iron.Sound* a)
    {
        // Only -1 in the int at offset 12 gives false.
        return *(int*)((byte*)a + 12) != -1;
    }

    internal static unsafe Iron.FileTexture* bnxh(Iron.IPlanet* a)
    {
        return (Iron.FileTexture*)*(int*)((byte*)a + 12);
    }

    /// <summary>
    /// Increments the int at offset 4 by one on each call.
    /// </summary>
    internal static unsafe void bnxi(Iron.VisibilitySystem* a)
    {
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) + 1;
    }

    internal static unsafe Iron.gm* bnxj(Iron.VisibilitySystem* a)
    {
        return (Iron.gm*)((byte*)a + 16);
    }

    internal static unsafe Iron.gm* bnxk(Iron.VisibilitySystem* a)
    {
        return (Iron.gm*)((byte*)a + 32);
    }

    /// <summary>
    /// Sets the byte at offset 80012 to 1; nothing here clears it.
    /// </summary>
    internal static unsafe void bnxl(Iron.MainViewIconSystem* a)
    {
        *(sbyte*)((byte*)a + 80012) = 1;
    }

    internal static unsafe Iron.MainViewIconSystem.IconInfo* bnxm(Iron.MainViewIconSystem.IconInfo* a)
    {
        *(int*)(a) = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4 + 4) = 0;
        *(int*)((byte*)a + 4 + 8) = 0;
        *(int*)((byte*)a + 4 + 12) = 0;
        *(float*)((byte*)a + 20) = (float)(-1);
        *(float*)((byte*)a + 24) = (float)(-1);
        *(float*)((byte*)a + 28) = (float)(-1);
        *(int*)((byte*)a + 32) = -1;
        return a;
    }

    internal static unsafe Iron.MainViewIconSystem.IconInfo* bnxn(Iron.MainViewIconSystem.IconInfo* a, Iron.Entity* pEntity, Iron.Rectangle* screenArea, float screenZ, float rotation, float fadePercentage, int renderContext, [MarshalAs(UnmanagedType.U1)] bool renderAfterMeshes)
    {
        *(int*)(a) = (int)pEntity;
        *(int*)((byte*)a + 4) = *(int*)(screenArea);
        *(int*)((byte*)a + 4 + 4) = *(int*)((byte*)screenArea + 4);
        *(int*)((byte*)a + 4 + 8) = *(int*)((byte*)screenArea + 8);
        *(int*)((byte*)a + 4 + 12) = *(int*)((byte*)screenArea + 12);
        *(float*)((byte*)a + 20) = screenZ;
        *(float*)((byte*)a + 24) = rotation;
        *(float*)((byte*)a + 28) = fadePercentage;
        *(int*)((byte*)a + 32) = renderContext;
        *(bool*)((byte*)a + 36) = renderAfterMeshes;
        return a;
    }

    internal static unsafe Iron.PlanetSystem* bnxu(Iron.Galaxy* a)
    {
        return (Iron.PlanetSystem*)((byte*)a + 4872);
    }

    internal static unsafe Iron.SensorSystem* byov(Iron.Galaxy* a)
    {
        return (Iron.SensorSystem*)((byte*)a + 4880);
    }

    internal static unsafe Iron.Asteroid* bnxw(Iron.Asteroid* a)
    {
        *(float*)(a) = (float)(0.000000f);
        *(float*)((byte*)a + 4) = (float)(0.000000f);
        *(float*)((byte*)a + 8) = (float)(0.000000f);
        *(float*)((byte*)a + 12) = (float)(0.000000f);
        *(float*)((byte*)a + 12 + 4) = (float)(0.000000f);
        *(float*)((byte*)a + 12 + 8) = (float)(0.000000f);
        *(float*)((byte*)a + 12 + 12) = (float)(0.000000f);
        *(float*)((byte*)a + 12 + 16) = (float)(0.000000f);
        *(float*)((byte*)a + 12 + 20) = (float)(0.000000f);
        *(float*)((byte*)a + 12 + 24) = (float)(0.000000f);
        *(float*)((byte*)a + 12 + 28) = (float)(0.000000f);
        *(float*)((byte*)a + 12 + 32) = (float)(0.000000f);
        *(float*)((byte*)a + 48) = (float)(0.000000f);
        *(int*)((byte*)a + 52) = 0;
        return a;
    }

    internal static unsafe void bnya(Iron.AsteroidPool* a)
    {
        anqg((Iron.Pool*)(a));
    }

    internal static unsafe void bnyc(Iron.AsteroidPool* a, Iron.Asteroid* asteroid)
    {
        bqap((Iron.Pool*)(a), asteroid);
    }

    internal static unsafe void bnyp(Iron.AsteroidDef* a)
    {
        bpsj((Iron.pc*)((byte*)a + 20));
    }

    internal static unsafe Iron.AsteroidMeshGroup* bnyr(Iron.AsteroidDef* a, char* name)
    {
        int index;
        Iron.AsteroidMeshGroup* meshGroup = null;
        index = 0;
        // Linear search: each mesh group's name, read through anxx from offset 4, is compared with
        // asmt; the first match wins and null is returned when none match or there are no groups.
        // bpsg is re-read on every pass.
        if (0 < bpsg((Iron.pb*)(a)))
        {
            do
            {
                if (asmt(anxx((Iron.gl*)((byte*)bpsh((Iron.pb*)(a), index) + 4)), name))
                {
                    meshGroup = bpsh((Iron.pb*)(a), index);
                    break;
                }
                index = (index + 1);
            }
            while (index < bpsg((Iron.pb*)(a)));
        }
        return meshGroup;
    }

    internal static unsafe Iron.AsteroidTemplate* bnys(Iron.AsteroidDef* a, char* name)
    {
        int index;
        Iron.AsteroidDef* templates;
        Iron.AsteroidTemplate* template = null;
        index = 0;
        // The template container sits at offset 20, the same member bnyp passes to bpsj.
        templates = (Iron.AsteroidDef*)((byte*)a + 20);
        if (0 < azed((Iron.pc*)(templates)))
        {
            do
            {
                if (asmt(anxx((Iron.gl*)((byte*)byqe((Iron.pc*)(templates), index) + 4)), name))
                {
                    template = byqe((Iron.pc*)(templates), index);
                    break;
                }
                index = (index + 1);
            }
            while (index < azed((Iron.pc*)(templates)));
        }
        return template;
    }

    internal static unsafe char* bnyu(Iron.PlanetAsteroidsDef* a)
    {
        return anxx((Iron.gl*)((byte*)a + 4));
    }

    internal static unsafe void bnyy(Iron.PlanetAsteroids* a)
    {
        bnzb(a);
    }

    internal static unsafe int bnzd(Iron.PlanetAsteroids* a)
    {
        return bpsm((Iron.avh*)(a));
    }

    internal static unsafe Iron.Asteroid* bnze(Iron.PlanetAsteroids* a, int i)
    {
        // bpso returns a slot, and the asteroid address is read out of it.
        return (Iron.Asteroid*)*(int*)bpso((Iron.avh*)(a), i);
    }

    internal static unsafe void bnzp(Iron.CameraController.Shake* a)
    {
        bkiw((Iron.GalaxyPositionOffset*)((byte*)a + 48));
    }

    internal static unsafe void bnzt(Iron.CameraController.ConstantsVersionedFileArchive* a)
    {
        anee((Iron.hd*)((byte*)a + 4));
    }

    internal static unsafe void bnzv(Iron.CameraController* a)
    {
        *(int*)((byte*)a + 12) = 0;
    }

    internal static unsafe float boab(Iron.CameraController* a)
    {
        // Float division: a zero divisor at offset 564 yields infinity or NaN instead of throwing.
        float divisor = *(float*)((byte*)a + 564);
        return (float)(anne((Iron.hg*)((byte*)a + 156)) / divisor);
    }
}
