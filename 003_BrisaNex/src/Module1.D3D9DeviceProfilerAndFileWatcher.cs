/*
 * Static helpers that work on native memory laid out as fixed byte offsets, with pointers stored
 * as 4-byte ints. A background thread polls watched files under a critical section and is stopped
 * by a flag. Generic growable arrays keep a data pointer at +4, a count at +8 and a capacity at
 * +12. Heap, sort, rotate and median helpers order arrays of ProfilerNode pointers with
 * SortWorstProfilerNodes. Profiler timing comes from the performance counter, and the Direct3D 9
 * code handles window messages, device-reset decisions, display-mode filtering and ordering, and
 * format bit counts.
 */
using System;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    internal static unsafe void anwz(Iron.DebugMemorySystem* self, int block)
    {
    }

    /// <summary>
    /// Zeroes the two 4-byte fields of a BlockInfo in place and returns the same pointer so it can
    /// be used as an initialiser.
    /// </summary>
    internal static unsafe Iron.DebugMemorySystem.BlockInfo* anxb(Iron.DebugMemorySystem.BlockInfo* self)
    {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        return self;
    }

    internal static unsafe char* anxd()
    {
        // Reads the thread's last Win32 error code and passes it to anxe, so this must be called
        // before any other API call can overwrite that code.
        return anxe(Module1.GetLastError());
    }

    /// <summary>
    /// Shuts down the watcher thread: runs anxm, sets the stop byte at +92, then joins the thread
    /// whose handle is at +64.
    /// </summary>
    internal static unsafe void anxl(Iron.WatchedFiles* self)
    {
        Module1.anxm(self);
        *(sbyte*)((IntPtr)self + 92) = 1;
        uint thread = (uint)(*(int*)((IntPtr)self + 64));
        if (thread != 0U)
        {
            // Waits with no timeout; this only returns because the stop byte was set first and
            // anxt checks it at the end of every pass.
            Module1.WaitForSingleObject(thread, uint.MaxValue);
            Module1.CloseHandle(*(int*)((IntPtr)self + 64));
            *(int*)((IntPtr)self + 64) = 0;
            // Deletes the critical section only after the thread has exited, since anxt enters it
            // on every pass; it is skipped when no thread handle was stored.
            Module1.DeleteCriticalSection((_RTL_CRITICAL_SECTION*)((IntPtr)self + 68));
        }
    }

    /// <summary>
    /// Runs andy on the entry, frees its memory when bit 0 of flags is set, and returns the same
    /// address in both cases.
    /// </summary>
    internal static unsafe void* anxn(Iron.WatchedFiles.WatchedFileInfo* self, uint flags)
    {
        Module1.andy((Iron.gl*)self);
        if ((flags & 1U) != 0U)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void anxo(Iron.WatchedFiles.WatchedFileInfo* self)
    {
        Module1.andy((Iron.gl*)self);
    }

    /// <summary>
    /// Thread procedure for the watcher: args is the WatchedFiles object, and it loops until the
    /// stop byte at +92 becomes nonzero, exiting at once if it is already set.
    /// </summary>
    internal static unsafe uint anxt(void* args)
    {
        if (*(byte*)((IntPtr)args + 92) == 0)
        {
            int index;
            int counter;
            // The critical section at +68 guards both lists, so each pass below holds it while it
            // reads them.
            void* criticalSection = (void*)((IntPtr)args + 68);
            do
            {
                Module1.EnterCriticalSection((_RTL_CRITICAL_SECTION*)criticalSection);
                index = 0;
                Iron.WatchedFiles.WatchedFileInfo** slot;
                int slotIndex;
                // Every entry in the list at +40 is handed to anxu on every pass; the count is
                // read again on each step.
                if (0 < Module1.aoae((Iron.wa*)((IntPtr)args + 40)))
                {
                    do
                    {
                        Iron.WatchedFiles.WatchedFileInfo** data = Module1.aoaf((Iron.wa*)((IntPtr)args + 40), index);
                        Module1.anxu((Iron.WatchedFiles*)args, *data);
                        index++;
                    }
                    while (index < Module1.aoae((Iron.wa*)((IntPtr)args + 40)));
                }
                // Only one entry of the list at +0 is checked per pass, chosen round-robin by the
                // counter at +60, which is incremented after each use.
                if (Module1.aoae((Iron.wa*)args) > 0)
                {
                    counter = *(int*)((IntPtr)args + 60);
                    // Example: counter 7 with 3 entries picks slot 7 % 3 = 1 and stores 8, so the
                    // next pass takes slot 2.
                    slotIndex = counter % Module1.aoae((Iron.wa*)args);
                    *(int*)((IntPtr)args + 60) = counter + 1;
                    slot = Module1.aoaf((Iron.wa*)args, slotIndex);
                    Module1.anxu((Iron.WatchedFiles*)args, *slot);
                }
                Module1.LeaveCriticalSection((_RTL_CRITICAL_SECTION*)criticalSection);
                // Sleeps about 1 ms after releasing the lock, so other threads can take it and the
                // loop does not spin.
                Module1.Sleep(1U);
            }
            while (*(byte*)((IntPtr)args + 92) == 0);
        }
        // Ends the thread through _endthreadex with exit code 0; the return below is not reached.
        Module1._endthreadex(0U);
        return 0U;
    }

    internal static unsafe char* GetStringBuffer(Iron.gl* self)
    {
        return (char *)self;
    }

    internal static unsafe char* anxx(Iron.gl* self)
    {
        return (char *)self;
    }

    internal static unsafe void anxz(Iron.vx* self)
    {
        Module1.cmx = Module1.cmx - 1;
    }

    internal static unsafe char* anyb(Iron.vx* self)
    {
        return (char*)self;
    }

    internal static unsafe char* anyc(Iron.vx* self)
    {
        return (char*)self;
    }

    /// <summary>
    /// Builds a StringProxy holding the vx pointer in its first field and the constant 2000 in its
    /// second.
    /// </summary>
    internal static unsafe Iron.StringProxy* anyd(Iron.vx* value, Iron.StringProxy* self)
    {
        *(int*)self = (int)value;
        *(int*)((IntPtr)self + 4) = 2000;
        return self;
    }

    internal static unsafe int anyg(Iron.ko* self)
    {
        return *(int*)((IntPtr)self + 8);
    }

    internal static unsafe void anyj(Iron.ko* self)
    {
        *(int*)((IntPtr)self + 8) = 0;
    }

    internal static unsafe int anyk(Iron.hn* self)
    {
        return *(int*)((IntPtr)self + 8);
    }

    internal static unsafe int anyo(Iron.kt* self)
    {
        return *(int*)((IntPtr)self + 8);
    }

    /// <summary>
    /// Returns the data pointer at +4, which is the first element of the kt array; elements are
    /// 4-byte pointers.
    /// </summary>
    internal static unsafe Iron.ProfilerNode** anyr(Iron.kt* self)
    {
        return (Iron.ProfilerNode**)*(int*)((IntPtr)self + 4);
    }
    /// <summary>
    /// Returns one past the last element: data + count * 4 bytes. With 3 items at 0x1000 it returns
    /// 0x100C.
    /// </summary>
    internal static unsafe Iron.ProfilerNode** anys(Iron.kt* self)
    {
        return (Iron.ProfilerNode**)(*(int*)((IntPtr)self + 8) * 4 + *(int*)((IntPtr)self + 4));
    }

    internal static unsafe void anyt(Iron.kt* self)
    {
        *(int*)((IntPtr)self + 8) = 0;
    }

    internal static unsafe int anyw(Iron.vy* self)
    {
        return *(int*)((IntPtr)self + 8);
    }

    internal static unsafe void anyz(Iron.vy* self)
    {
        *(int*)((IntPtr)self + 8) = 0;
    }

    internal static unsafe void anzb(Iron.vw* self)
    {
    }

    internal static unsafe int anzc(Iron.vw* self)
    {
        return *(int*)self;
    }

    /// <summary>
    /// Copies the predicate by value and hands aobk the range plus its element count, which is the
    /// byte distance shifted right by 2.
    /// </summary>
    internal static unsafe void anzf(Iron.ProfilerNode*** begin, Iron.ProfilerNode*** end, Iron.SortWorstProfilerNodes* predicate)
    {
        Iron.SortWorstProfilerNodes pred = *predicate;
        Iron.ProfilerNode** last = *end;
        Iron.ProfilerNode** first = *begin;
        Module1.aobk(first, last, (int)((byte*)last - (byte*)first >> 2), pred);
    }

    internal static unsafe void anzh(Iron.sq* self)
    {
    }

    internal static unsafe int anzi(Iron.sq* self)
    {
        return *(int*)self;
    }

    internal static unsafe int anzn(Iron.lm* self)
    {
        return 14;
    }

    /// <summary>
    /// Appends a 512-byte element, growing storage first when count has reached capacity, and
    /// returns the address of the new slot.
    /// </summary>
    internal static unsafe Iron.gl* anzv(Iron.ll* self, Iron.gl* newElement)
    {
        int capacity = *(int*)((IntPtr)self + 12);
        if (*(int*)((IntPtr)self + 8) >= capacity)
        {
            // Capacity grows to capacity * 2 + 1, so it runs 0, 1, 3, 7, 15, and an empty array
            // can still grow.
            Module1.aobf(self, capacity * 2 + 1, true);
        }

        // Copies newElement into slot number count through anxv; the slot address is data + count
        // * 512.
        Module1.anxv((Iron.gl*)(*(int*)((IntPtr)self + 8) * 512 + *(int*)((IntPtr)self + 4)), newElement);
        *(int*)((IntPtr)self + 8) = *(int*)((IntPtr)self + 8) + 1;
        int count = *(int*)((IntPtr)self + 8);
        // Rereads the count after the increment, so the new element sits at data + count * 512 -
        // 512.
        return (Iron.gl*)(*(int*)((IntPtr)self + 4) + count * 512 - 512);
    }
    internal static int anzy(int v1, int v2)
    {
        if (v1 > v2)
        {
            return v1;
        }
        return v2;
    }

    internal static unsafe int aoae(Iron.wa* self)
    {
        return *(int*)((IntPtr)self + 8);
    }

    internal static unsafe Iron.WatchedFiles.WatchedFileInfo** aoah(Iron.wa* self)
    {
        return (Iron.WatchedFiles.WatchedFileInfo**)*(int*)((IntPtr)self + 4);
    }
    internal static unsafe Iron.WatchedFiles.WatchedFileInfo** aoai(Iron.wa* self)
    {
        return (Iron.WatchedFiles.WatchedFileInfo**)(*(int*)((IntPtr)self + 8) * 4 + *(int*)((IntPtr)self + 4));
    }

    internal static unsafe void aoaj(Iron.wa* self)
    {
        *(int*)((IntPtr)self + 8) = 0;
    }

    /// <summary>
    /// Linear find of a WatchedFileInfo pointer in [begin, end); it compares pointers, not
    /// contents, and returns end when there is no match or the range is empty.
    /// </summary>
    internal static unsafe Iron.WatchedFiles.WatchedFileInfo** aoak(Iron.WatchedFiles.WatchedFileInfo*** begin, Iron.WatchedFiles.WatchedFileInfo*** end, Iron.WatchedFiles.WatchedFileInfo** data)
    {
        Iron.WatchedFiles.WatchedFileInfo** last = *end;
        Iron.WatchedFiles.WatchedFileInfo** result = last;
        Iron.WatchedFiles.WatchedFileInfo** current = *begin;
        if (current != last)
        {
            Iron.WatchedFiles.WatchedFileInfo* target = *data;
            do
            {
                if (*current == target)
                {
                    result = current;
                    break;
                }
                current = (Iron.WatchedFiles.WatchedFileInfo**)((IntPtr)current + 4);
            }
            while (current != last);
        }
        return result;
    }

    internal static unsafe void aoar(Iron.DebugMenu.BranchInfo* self)
    {
    }

    internal static unsafe void aoat(Iron.DebugMenu.ItemInfo* self)
    {
        Module1.annh((Iron.kj*)self);
    }

    internal static unsafe void aoaz(Iron.ko* self, int newMaxSize)
    {
        *(int*)((IntPtr)self + 12) = newMaxSize;
    }

    internal static unsafe void aobb(Iron.kt* self, int newMaxSize)
    {
        *(int*)((IntPtr)self + 12) = newMaxSize;
    }

    internal static unsafe void aobd(Iron.vy* self, int newMaxSize)
    {
        *(int*)((IntPtr)self + 12) = newMaxSize;
    }

    /// <summary>
    /// Passes the range and its element count to aobk with the given predicate.
    /// </summary>
    internal static unsafe void aobe(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Last, Iron.SortWorstProfilerNodes _Pred)
    {
        Module1.aobk(_First, _Last, (int)((byte*)_Last - (byte*)_First >> 2), _Pred);
    }

    internal static unsafe void aobg(Iron.ll* self, int newMaxSize)
    {
        *(int*)((IntPtr)self + 12) = newMaxSize;
    }

    internal static unsafe void aobi(Iron.wa* self, int newMaxSize)
    {
        *(int*)((IntPtr)self + 12) = newMaxSize;
    }

    internal static unsafe Iron.ProfilerNode** aobj(Iron.ProfilerNode*** _It)
    {
        return *(Iron.ProfilerNode***)_It;
    }

    internal static unsafe Iron.ProfilerNode** aobj(Iron.ProfilerNode*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        return *(Iron.ProfilerNode***)_It;
    }

    /// <summary>
    /// Builds a heap through aobv only when the range holds at least two elements; the &amp; -4
    /// drops any partial pointer.
    /// </summary>
    internal static unsafe void aobn(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Last, Iron.SortWorstProfilerNodes _Pred)
    {
        if (!(4 >= ((byte*)_Last - (byte*)_First & -4)))
        {
            Module1.aobv(_First, _Last, _Pred, null, null);
        }
    }

    internal static unsafe void aobo(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Last, Iron.SortWorstProfilerNodes _Pred)
    {
        Module1.aobw(_First, _Last, _Pred);
    }

    internal static unsafe std.wb* aobq(std.wb* self, Iron.ProfilerNode*** _Val1, Iron.ProfilerNode*** _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(int*)((IntPtr)self + 4) = *(int*)_Val2;
        return self;
    }

    /// <summary>
    /// Picks a pivot by sorting triples in place with aoby, using a median of nine for ranges over
    /// 40 elements and one median of three otherwise.
    /// </summary>
    internal static unsafe void aobr(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Mid, Iron.ProfilerNode** _Last, Iron.SortWorstProfilerNodes _Pred)
    {
        int count = (int)((byte*)_Last - (byte*)_First >> 2);
        if (40 < count)
        {
            // Example: 41 elements gives step 42 / 8 = 5, so the triples are at offsets 0,5,10 and
            // mid-5,mid,mid+5 and last-10,last-5,last, and then the three middles are ordered.
            uint step = (uint)((count + 1) / 8);
            Iron.ProfilerNode** firstStep = (Iron.ProfilerNode**)((IntPtr)_First + (int)(step * 4U));
            Module1.aoby(_First, firstStep, (Iron.ProfilerNode**)((IntPtr)_First + (int)(step * 8U)), _Pred);
            Module1.aoby((Iron.ProfilerNode**)((IntPtr)_Mid - (int)(step * 4U)), _Mid, (Iron.ProfilerNode**)((IntPtr)_Mid + (int)(step * 4U)), _Pred);
            Iron.ProfilerNode** lastStep = (Iron.ProfilerNode**)((IntPtr)_Last - (int)(step * 4U));
            Module1.aoby((Iron.ProfilerNode**)((IntPtr)_Last - (int)(step * 8U)), lastStep, _Last, _Pred);
            Module1.aoby(firstStep, _Mid, lastStep, _Pred);
        }
        else
        {
            Module1.aoby(_First, _Mid, _Last, _Pred);
        }
    }

    internal static unsafe void aobs(Iron.ProfilerNode** _Left, Iron.ProfilerNode** _Right)
    {
        Iron.ProfilerNode* ptr = *(Iron.ProfilerNode**)_Left;
        *(Iron.ProfilerNode**)_Left = *(Iron.ProfilerNode**)_Right;
        *(Iron.ProfilerNode**)_Right = ptr;
    }

    internal static unsafe int* aobt(Iron.ProfilerNode** self)
    {
        return null;
    }
    internal static unsafe Iron.ProfilerNode** aobu(Iron.ProfilerNode** self)
    {
        return null;
    }

    /// <summary>
    /// Makes a heap by sifting each parent index from count / 2 - 1 down to 0 through aoca; the two
    /// trailing parameters are not used.
    /// </summary>
    internal static unsafe void aobv(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Last, Iron.SortWorstProfilerNodes _Pred, int* __unnamed003, Iron.ProfilerNode** __unnamed004)
    {
        int i;
        int count = (int)((byte*)_Last - (byte*)_First >> 2);
        i = count / 2;
        if (0 < i)
        {
            do
            {
                i--;
                // Passes the current value at index i as the value to sift, so aoca can place it
                // while treating its slot as a hole.
                Module1.aoca(_First, i, count, (Iron.ProfilerNode*)*(int*)(i * 4 + (int)_First), _Pred);
            }
            while (i > 0);
        }
    }

    /// <summary>
    /// Sorts an existing heap in place: on each round the top goes to the end of the shrinking
    /// range, and the displaced last value is sifted down from index 0.
    /// </summary>
    internal static unsafe void aobw(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Last, Iron.SortWorstProfilerNodes _Pred)
    {
        int byteCount = (int)((byte*)_Last - (byte*)_First);
        int count = byteCount >> 2;
        if (1 < count)
        {
            int remaining = byteCount;
            int remainingCount;
            do
            {
                if (1 < count)
                {
                    Iron.ProfilerNode* _Val;
                    Iron.SortWorstProfilerNodes _LPred = _Pred;
                    // Saves the last element before overwriting its slot with the heap top, then
                    // re-inserts the saved value among the remaining count - 1 elements.
                    _Val = *(Iron.ProfilerNode**)((IntPtr)_First + remaining - 4);
                    *(Iron.ProfilerNode**)((IntPtr)_First + remaining - 4) = *(Iron.ProfilerNode**)_First;
                    Module1.aoca(_First, 0, remaining - 4 >> 2, _Val, _LPred);
                }
                remaining -= 4;
                remainingCount = remaining >> 2;
                count = remainingCount;
            }
            while (1 < remainingCount);
        }
    }

    /// <summary>
    /// Rotates [First, Last) so that Mid becomes first; empty halves are skipped because that
    /// rotation would change nothing.
    /// </summary>
    internal static unsafe void aobx(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Mid, Iron.ProfilerNode** _Last)
    {
        if ((_First != _Mid) && (_Mid != _Last))
        {
            Module1.aocg(_First, _Mid, _Last, null, null);
        }
    }

    internal static unsafe void aobz(Iron.ProfilerNode** _Left, Iron.ProfilerNode** _Right)
    {
        Iron.ProfilerNode* ptr = *(Iron.ProfilerNode**)_Left;
        *(Iron.ProfilerNode**)_Left = *(Iron.ProfilerNode**)_Right;
        *(Iron.ProfilerNode**)_Right = ptr;
    }

    /// <summary>
    /// Pops the heap: when more than one element remains, the top moves to the last slot and the
    /// old last value is sifted down into the first count - 1 slots.
    /// </summary>
    internal static unsafe void aocb(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Last, Iron.SortWorstProfilerNodes _Pred)
    {
        int _Capacity = (int)((byte*)_Last - (byte*)_First);
        if (4 < (_Capacity & -4))
        {
            Iron.ProfilerNode* _Val;
            Iron.SortWorstProfilerNodes _LPred = _Pred;

            _Val = *(Iron.ProfilerNode**)((IntPtr)_Last - 4);
            *(Iron.ProfilerNode**)((IntPtr)_Last - 4) = *(Iron.ProfilerNode**)_First;

            Module1.aoca(_First, 0, (_Capacity - 4) >> 2, _Val, _LPred);
        }
    }

    internal static unsafe std.random_access_iterator_tag* aocc(std.random_access_iterator_tag* self, Iron.ProfilerNode*** iterator)
    {
        return self;
    }

    internal static unsafe void aocd(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Mid, Iron.ProfilerNode** _Last, std.random_access_iterator_tag __unnamed003)
    {
        Module1.aocg(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Same pop step as aocb but with no size check, so the caller must pass at least one element.
    /// </summary>
    internal static unsafe void aocf(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Last, Iron.SortWorstProfilerNodes _Pred, Iron.ProfilerNode** __unnamed003)
    {
        Iron.ProfilerNode* _Val;
        Iron.SortWorstProfilerNodes _LPred = _Pred;
        _Val = *(Iron.ProfilerNode**)((IntPtr)_Last - 4);
        *(Iron.ProfilerNode**)((IntPtr)_Last - 4) = *(Iron.ProfilerNode**)_First;
        Module1.aoca(_First, 0, (int)((byte*)_Last - (byte*)_First - 4 >> 2), _Val, _LPred);
    }

    /// <summary>
    /// Left-rotates the range by cycles: the number of independent cycles is gcd(count, shift),
    /// found by the Euclid loop below.
    /// </summary>
    internal static unsafe void aocg(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Mid, Iron.ProfilerNode** _Last, int* __unnamed003, Iron.ProfilerNode** __unnamed004)
    {
        int _Num;
        Iron.ProfilerNode** hole;
        int shift = (int)((byte*)_Mid - (byte*)_First >> 2);
        Iron.ProfilerNode** next;
        int _Num2;
        int remainder;
        Iron.ProfilerNode** candidate;
        int remaining;
        Iron.ProfilerNode** _Src;
        Iron.ProfilerNode** _Dest;
        int count = (int)((byte*)_Last - (byte*)_First >> 2);
        _Num = count;
        _Num2 = shift;
        // Example: count 6, shift 2 gives gcd 2, so two cycles turn a b c d e f into c d e f a b.
        if (shift != 0)
        {
            do
            {
                remainder = _Num % _Num2;
                _Num = _Num2;
                _Num2 = remainder;
            }
            while (remainder != 0);
        }
        // Skips the work when shift is 0 (gcd equals count) or the range is empty.
        if ((_Num < count) && (0 < _Num))
        {
            // Cycle starts run from index gcd down to 1; these cover every residue modulo gcd, so
            // each element moves exactly once.
            hole = (Iron.ProfilerNode**)(_Num * 4 + (int)_First);
            do
            {
                _Dest = hole;
                // Holds the value of the cycle's first slot while the other values are pulled
                // forward by shift positions.
                Iron.ProfilerNode* _Val = *(Iron.ProfilerNode**)hole;
                candidate = (Iron.ProfilerNode**)((IntPtr)hole + shift * 4);
                if (candidate == _Last)
                {
                    next = _First;
                }
                else
                {
                    next = candidate;
                }
                _Src = next;
                if (next != hole)
                {
                    do
                    {
                        *(int*)_Dest = *(int*)_Src;
                        _Dest = _Src;
                        remaining = (int)((byte*)_Last - (byte*)_Src >> 2);
                        // Steps forward by shift and wraps past Last back to First, so the source
                        // stays inside the range until the cycle returns to its start.
                        if (shift < remaining)
                        {
                            _Src = (Iron.ProfilerNode**)(shift * 4 + (int)_Src);
                        }
                        else
                        {
                            _Src = (Iron.ProfilerNode**)((shift - remaining) * 4 + (int)_First);
                        }
                    }
                    while (_Src != hole);
                }
                *(int*)_Dest = (int)_Val;
                _Num = _Num - 1;
                hole = (Iron.ProfilerNode**)((IntPtr)hole - 4);
            }
            while (_Num > 0);
        }
    }

    /// <summary>
    /// Copies the heap top into Dest, then sifts Val over the whole range from index 0 through
    /// aoca.
    /// </summary>
    internal static unsafe void aoch(Iron.ProfilerNode** _First, Iron.ProfilerNode** _Last, Iron.ProfilerNode** _Dest, Iron.ProfilerNode* _Val, Iron.SortWorstProfilerNodes _Pred, int* __unnamed005)
    {
        *(Iron.ProfilerNode**)_Dest = *(Iron.ProfilerNode**)_First;
        Module1.aoca(_First, 0, (int)((byte*)_Last - (byte*)_First >> 2), _Val, _Pred);
    }

    internal static unsafe uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, char* lpBuffer, uint nSize, sbyte** Arguments)
    {
        return Module1.FormatMessageW(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
    }

    /// <summary>
    /// Converts performance-counter ticks to whole milliseconds, reading the counter frequency once
    /// and caching it at +16 with a flag byte at +8.
    /// </summary>
    internal static unsafe uint aoci(Iron.Profiler* self, long ticks)
    {
        if (*(byte*)((IntPtr)self + 8) == 0)
        {
            *(sbyte*)((IntPtr)self + 8) = 1;
            Module1.QueryPerformanceFrequency((_LARGE_INTEGER*)((IntPtr)self + 16));
        }
        // The result is truncated: 25,000 ticks at 10,000,000 per second gives 2 ms, not 2.5.
        // ticks * 1000 is computed in 64 bits before the division.
        return (uint)(ticks * 1000L / *(long*)((IntPtr)self + 16));
    }

    /// <summary>
    /// Returns a pointer to the cached counter frequency, filling it on first use just as aoci
    /// does.
    /// </summary>
    internal static unsafe long* aocj(Iron.Profiler* self)
    {
        if (*(byte*)((IntPtr)self + 8) == 0)
        {
            *(sbyte*)((IntPtr)self + 8) = 1;
            Module1.QueryPerformanceFrequency((_LARGE_INTEGER*)((IntPtr)self + 16));
        }
        return (long *)((IntPtr)self + 16);
    }

    /// <summary>
    /// Stores the current performance-counter value in ticks; pair two readings with aoci to get
    /// elapsed milliseconds.
    /// </summary>
    internal static unsafe void aock(Iron.Profiler* self, long* ticks)
    {
        Module1.QueryPerformanceCounter((_LARGE_INTEGER*)ticks);
    }

    internal static unsafe float bylg(int* src)
    {
        return (float)*src;
    }

    internal static unsafe int byky(uint* src)
    {
        return *(int*)src;
    }

    internal static float aocm(float v)
    {
        return (float) Math.Abs((double)v);
    }

    internal static unsafe int aocp(Iron.TextListItem* self)
    {
        return *(int*)((IntPtr)self + 32);
    }

    internal static unsafe int aocq(Iron.TextListItem* self)
    {
        return *(int*)((IntPtr)self + 36);
    }

    internal static unsafe bool aocs(Iron.D3D9.InternalState* self)
    {
        return *(int*)((IntPtr)self + 4) > 0;
    }

    internal static unsafe void aocy(Iron.D3D9.HWndSettings* self, HWND__* hWnd)
    {
        // Applies the stored style value as the window style through index -16, which is
        // GWL_STYLE.
        int style = *(int *)self;
        Module1.SetWindowLongW(hWnd, -16, style);
    }

    /// <summary>
    /// Restores the saved window placement from +4, then sets the z-order from the byte at +48:
    /// nonzero gives topmost (-1), zero gives not topmost (-2).
    /// </summary>
    internal static unsafe void aocz(Iron.D3D9.HWndSettings* self, HWND__* hWnd)
    {
        int insertAfter;
        Module1.SetWindowPlacement(hWnd, (tagWINDOWPLACEMENT*)((IntPtr)self + 4));
        if (*(byte*)((IntPtr)self + 48) == 0)
        {
            insertAfter = -2;
        }
        else
        {
            insertAfter = -1;
        }
        HWND__* ptr = (HWND__*)insertAfter;
        // Flags 11 are SWP_NOSIZE, SWP_NOMOVE and SWP_NOREDRAW, so only the z-order changes and
        // the placement just restored is kept.
        Module1.SetWindowPos(hWnd, ptr, 0, 0, 0, 0, 11U);
    }

    internal static unsafe void aodc(Iron.D3D9* self, Iron.D3D9UserSettings* userSettings)
    {
        // Calls aodd with the user settings before aode, and aode runs without them.
        Module1.aodd(self, userSettings);
        Module1.aode(self);
    }

    /// <summary>
    /// Handles a window message for the device object and returns true only when the WM_SETCURSOR
    /// branch (32) reports it through aodi.
    /// </summary>
    internal static unsafe bool aodf(Iron.D3D9* self, HWND__* hWnd, uint message, uint wParam, int lParam)
    {
        bool result = false;
        // Within this range, WM_SIZE (5) goes to aodg, WM_ACTIVATEAPP (28) goes to aodh, and
        // WM_ENTERMENULOOP (529) sets the in-menu byte at +67.
        if (message <= 529U)
        {
            if (message != 5U)
            {
                if (message != 28U)
                {
                    switch (message)
                    {
                        case 32U:
                            result = Module1.aodi(self);
                            break;
                        case 529U:
                            *(sbyte*)((IntPtr)self + 67) = 1;
                            break;
                    }
                }
                else
                {
                    Module1.aodh(self, wParam, lParam);
                }
            }
            else
            {
                Module1.aodg(self, wParam, lParam);
            }
        }
        else if (message == 530U)
        {
            *(sbyte*)((IntPtr)self + 67) = 0;
        }
        else if (message != 561U)
        {
            if (message == 562U)
            {
                *(sbyte*)((IntPtr)self + 66) = 0;
                Module1.aodj(self);
            }
        }
        else
        {
            *(sbyte*)((IntPtr)self + 66) = 1;
        }
        return result;
    }

    internal static unsafe Iron.D3D9Enum* aodo(Iron.D3D9* self)
    {
        return (Iron.D3D9Enum *)((IntPtr)self + 112);
    }

    internal static unsafe Iron.D3D9DeviceSettings* aodp(Iron.D3D9* self)
    {
        return (Iron.D3D9DeviceSettings *)((IntPtr)self + 132);
    }

    internal static unsafe IDirect3D9* aodq(Iron.D3D9* self)
    {
        return (IDirect3D9*)*(int*)((IntPtr)self + 4);
    }

    internal static unsafe IDirect3DDevice9* aodr(Iron.D3D9* self)
    {
        return (IDirect3DDevice9*)*(int *)((IntPtr)self + 8);
    }

    internal static unsafe void aods(Iron.D3D9* self, bool useD3DCursor)
    {
        *(bool *)((IntPtr)self + 300) = useD3DCursor;
    }
    internal static unsafe void aodu(Iron.D3D9* self)
    {
        *(sbyte*)((IntPtr)self + 302) = 1;
        *(sbyte*)((IntPtr)self + 303) = 0;
    }
    internal static unsafe char* aodv(Iron.D3D9* self)
    {
        return Module1.aneh((Iron.hd*)((IntPtr)self + 304));
    }
    /// <summary>
    /// Applies new device settings, either by resetting the current device through aoef when aoec
    /// finds them compatible, or by tearing down and creating again.
    /// </summary>
    internal static unsafe bool aody(Iron.D3D9* self, Iron.D3D9DeviceSettings* oldSettings, Iron.D3D9DeviceSettings* newSettings, bool forceRecreate)
    {
        bool result = true;
        if (!forceRecreate && Module1.aoec(self, oldSettings, newSettings))
        {
            int hr = Module1.aoef(self);
            if (hr < 0)
            {
                // On D3DERR_DEVICELOST the byte at +72 is set and true is still returned; any
                // other failure falls back to aodw with the old settings.
                if (-2005530520 == hr)
                {
                    *(sbyte*)((IntPtr)self + 72) = 1;
                }
                else
                {
                    result = Module1.aodw(self, oldSettings, true);
                }
            }
        }
        else
        {
            // A forced or incompatible change runs aoee first and then aoed, and the result of
            // aoed is returned.
            Module1.aoee(self);
            result = Module1.aoed(self);
        }
        return result;
    }
    internal static unsafe int aoeb(Iron.D3D9* self)
    {
        return 0;
    }
    /// <summary>
    /// Settings count as compatible only when a device exists at +8 and the ints at offsets 0, 4
    /// and 12 match; other fields may differ.
    /// </summary>
    internal static unsafe bool aoec(Iron.D3D9* self, Iron.D3D9DeviceSettings* oldSettings, Iron.D3D9DeviceSettings* newSettings)
    {
        bool noDevice = *(int*)((IntPtr)self + 8) == 0;
        bool firstMatches = *((int*)oldSettings) == *((int*)newSettings);
        bool secondMatches = *(int*)((IntPtr)oldSettings + 4) == *(int*)((IntPtr)newSettings + 4);
        int fourthMatches = *(int*)((IntPtr)oldSettings + 12) == *(int*)((IntPtr)newSettings + 12) ? 1 : 0;
        return noDevice == false && firstMatches && secondMatches && fourthMatches != 0;
    }
    /// <summary>
    /// Fills user settings with fixed defaults, among them 640 by 480 at offsets 20/24 and 32/36,
    /// and returns the same pointer.
    /// </summary>
    internal static unsafe Iron.D3D9UserSettings* aoen(Iron.D3D9UserSettings* self)
    {
        *(sbyte*)self = 1;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 22;
        *(int*)((IntPtr)self + 12) = 21;
        *(int*)((IntPtr)self + 16) = 71;
        *(int*)((IntPtr)self + 20) = 640;
        *(int*)((IntPtr)self + 24) = 480;
        *(int*)((IntPtr)self + 28) = 60;
        *(int*)((IntPtr)self + 32) = 640;
        *(int*)((IntPtr)self + 36) = 480;
        *(int*)((IntPtr)self + 40) = 0;
        *(int*)((IntPtr)self + 44) = 0;
        return self;
    }
    internal static unsafe bool aoep(Iron.D3D9DeviceSettings* self)
    {
        return *(int*)((IntPtr)self + 48) == 1;
    }
    /// <summary>
    /// Compares all 18 ints at offsets 0 through 68 and returns true when any of them differs, so
    /// it acts as not-equal.
    /// </summary>
    internal static unsafe bool aoeq(Iron.D3D9DeviceSettings* self, Iron.D3D9DeviceSettings* rhs)
    {
        int equal;
        if (*(int*)self == *(int*)rhs && *(int*)((IntPtr)self + 4) == *(int*)((IntPtr)rhs + 4) && *(int*)((IntPtr)self + 8) == *(int*)((IntPtr)rhs + 8)
            && *(int*)((IntPtr)self + 12) == *(int*)((IntPtr)rhs + 12) && *(int*)((IntPtr)self + 16) == *(int*)((IntPtr)rhs + 16)
            && *(int*)((IntPtr)self + 20) == *(int*)((IntPtr)rhs + 20) && *(int*)((IntPtr)self + 24) == *(int*)((IntPtr)rhs + 24)
            && *(int*)((IntPtr)self + 28) == *(int*)((IntPtr)rhs + 28) && *(int*)((IntPtr)self + 32) == *(int*)((IntPtr)rhs + 32)
            && *(int*)((IntPtr)self + 36) == *(int*)((IntPtr)rhs + 36) && *(int*)((IntPtr)self + 40) == *(int*)((IntPtr)rhs + 40)
            && *(int*)((IntPtr)self + 44) == *(int*)((IntPtr)rhs + 44) && *(int*)((IntPtr)self + 48) == *(int*)((IntPtr)rhs + 48)
            && *(int*)((IntPtr)self + 52) == *(int*)((IntPtr)rhs + 52) && *(int*)((IntPtr)self + 56) == *(int*)((IntPtr)rhs + 56)
            && *(int*)((IntPtr)self + 60) == *(int*)((IntPtr)rhs + 60) && *(int*)((IntPtr)self + 64) == *(int*)((IntPtr)rhs + 64)
            && *(int*)((IntPtr)self + 68) == *(int*)((IntPtr)rhs + 68))
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }
        return equal == 0;
    }
    /// <summary>
    /// Sets enumeration limits: width at least 640 and height at least 480, with lower limit 0 for
    /// the third field and a first-byte flag of 1 at +24.
    /// </summary>
    internal static unsafe Iron.D3D9EnumConstraints* aoer(Iron.D3D9EnumConstraints* self)
    {
        *(int*)self = 640;
        *(int*)((IntPtr)self + 4) = -1;
        *(int*)((IntPtr)self + 8) = 480;
        *(int*)((IntPtr)self + 12) = -1;
        *(int*)((IntPtr)self + 16) = 0;
        *(int*)((IntPtr)self + 20) = -1;
        *(sbyte*)((IntPtr)self + 24) = 1;
        return self;
    }
    /// <summary>
    /// Accepts a display mode whose width, height and refresh rate each fall inside the inclusive
    /// min/max pairs stored in the constraints.
    /// </summary>
    internal static unsafe bool aoes(Iron.D3D9EnumConstraints* self, _D3DDISPLAYMODE* displayMode)
    {
        int inRange;
        if (*((uint*)displayMode) >= *((uint*)self)
            && *((uint*)displayMode) <= (uint)(*(int*)((IntPtr)self + 4))
            && *((uint*)displayMode + 1) >= (uint)(*(int*)((IntPtr)self + 8))
            && *((uint*)displayMode + 1) <= (uint)(*(int*)((IntPtr)self + 12))
            && *((uint*)displayMode + 2) >= (uint)(*(int*)((IntPtr)self + 16))
            && *((uint*)displayMode + 2) <= (uint)(*(int*)((IntPtr)self + 20)))
        {
            inRange = 1;
        }
        else
        {
            inRange = 0;
        }
        return inRange != 0;
    }

    /// <summary>
    /// Orders display modes in descending order by width, then height, then format at +12, then
    /// refresh rate at +8; equal modes return false, as a strict ordering needs.
    /// </summary>
    internal static unsafe bool aoeu(Iron.D3D9AdapterInfo.SortDisplayModePredicate* self, _D3DDISPLAYMODE* left, _D3DDISPLAYMODE* right)
    {
        bool result = false;
        uint leftWidth = *(uint*)left;
        uint rightWidth = *(uint*)right;
        if (leftWidth > rightWidth)
        {
            result = true;
        }
        else if (leftWidth < rightWidth)
        {
            result = false;
        }
        else
        {
            uint leftHeight = *(uint*)((IntPtr)left + 4);
            uint rightHeight = *(uint*)((IntPtr)right + 4);
            if (leftHeight > rightHeight)
            {
                result = true;
            }
            else if (leftHeight < rightHeight)
            {
                result = false;
            }
            else
            {
                int leftFormat = *(int*)((IntPtr)left + 12);
                int rightFormat = *(int*)((IntPtr)right + 12);
                if (leftFormat > rightFormat)
                {
                    result = true;
                }
                else if (leftFormat < rightFormat)
                {
                    result = false;
                }
                else
                {
                    uint leftRefresh = *(uint*)((IntPtr)left + 8);
                    uint rightRefresh = *(uint*)((IntPtr)right + 8);
                    if (leftRefresh > rightRefresh)
                    {
                        result = true;
                    }
                    else if (leftRefresh < rightRefresh)
                    {
                        result = false;
                    }
                }
            }
        }
        return result;
    }

    internal static unsafe void aofg(Iron.D3D9AdapterInfo.DeviceInfo* self)
    {
        Module1.aoko((Iron.hu*)((IntPtr)self + 308));
    }

    internal static unsafe void aofi(Iron.D3D9AdapterInfo.DeviceCombo* self)
    {
        Module1.aoke((Iron.ib*)((IntPtr)self + 60));
    }

    internal static unsafe void aofl(Iron.D3D9AdapterInfo.MultiSampleInfo* self)
    {
    }

    /// <summary>
    /// Returns bits per colour channel for the listed D3DFORMAT values, e.g. 22 gives 8 and 36
    /// gives 16, and 0 for any other format.
    /// </summary>
    internal static int aofn(int format)
    {
        switch (format)
        {
            case 20:
            case 21:
            case 22:
            case 32:
                return 8;
            case 23:
            case 24:
            case 25:
                return 5;
            case 26:
            case 30:
                return 4;
            case 27:
            case 29:
                return 2;
            case 31:
            case 35:
                return 10;
            case 36:
                return 16;
        }
        return 0;
    }

    /// <summary>
    /// Returns the depth-buffer bit count for the listed format values, e.g. 71 gives 32, and 0
    /// otherwise.
    /// </summary>
    internal static int aofo(int format)
    {
        switch (format)
        {
            case 70:
            case 80:
                return 16;
            case 71:
            case 82:
                return 32;
            case 73:
                return 15;
            case 75:
            case 77:
            case 79:
            case 83:
                return 24;
        }
        return 0;
    }

    /// <summary>
    /// Returns the stencil bit count for the listed format values, e.g. 75 gives 8, and 0 for any
    /// format without one.
    /// </summary>
    internal static int aofp(int format)
    {
        switch (format)
        {
            case 73:
                return 1;
            case 75:
            case 83:
                return 8;
            case 79:
                return 4;
        }
        return 0;
    }

    internal static unsafe void aofx(Iron.D3D9Enum* self)
    {
        Module1.aolf((Iron.hw*)self);
    }

    internal static unsafe void aoga(Iron.D3D9Enum* self)
    {
        Module1.aolj((Iron.hw*)self);
    }

    /// <summary>
    /// Linear search for the adapter whose first int equals adapterOrdinal; returns the first
    /// match, or null when none matches or the list is empty.
    /// </summary>
    internal static unsafe Iron.D3D9AdapterInfo* aogb(Iron.D3D9Enum* self, uint adapterOrdinal)
    {
        Iron.D3D9AdapterInfo* result = null;
        int index = 0;
        if (0 < Module1.aolg((Iron.hw*)self))
        {
            do
            {
                if (*(int*)Module1.aolh((Iron.hw*)self, index) == (int)adapterOrdinal)
                {
                    result = Module1.aolh((Iron.hw*)self, index);
                    break;
                }
                index++;
            }
            while (index < Module1.aolg((Iron.hw*)self));
        }
        return result;
    }
}
