/*
 * Implements raw-memory helpers over fixed struct offsets, C-library-backed wide-string routines,
 * and small value helpers for time, colour, rectangles and margins. Sound pointer arrays are
 * stored as a leading int count followed by 4-byte slots, and the element list grows by doubling
 * before each append. The wide-string helpers measure strings by walking to the 16-bit zero
 * terminator, and case-insensitive comparisons fold through asnk. The bounded copy, append and
 * format workers share one contract: they always write a terminator inside the destination, and
 * they return 0, a size-error code or a truncation code. Every field is reached through a byte
 * offset, so these routines depend on the struct layouts staying fixed.
 */
using System;
using System.Runtime.InteropServices;

unsafe internal partial class Module1
{
    /// <summary>
    /// Skips the leading 4-byte count, so the result points at the first Sound* slot of the array.
    /// </summary>
    internal static Iron.Sound** aslb(Iron.adw* a)
    {
        return (Iron.Sound**)((IntPtr)a + 4);
    }

    /// <summary>
    /// Returns one past the last slot: the 4-byte count plus count pointer slots of 4 bytes each.
    /// For a count of 3 that is offset 4 + 12 = 16. Paired with aslb, it gives the [begin, end)
    /// range that aslr and asls scan.
    /// </summary>
    internal static Iron.Sound** aslc(Iron.adw* a)
    {
        return (Iron.Sound**)((IntPtr)a + *(int*)a * 4 + 4);
    }

    /// <summary>
    /// Reads the element count stored at offset 8. asme increments this same field and compares it
    /// with the capacity at offset 12.
    /// </summary>
    internal static int aslg(Iron.oz* a)
    {
        return (int)*(int*)((IntPtr)a + 8);
    }

    /// <summary>
    /// Scans [*begin, *end) in 4-byte steps for the first slot whose pointer equals *data. When
    /// nothing matches or the range is empty, it returns *end, so callers test for a miss by
    /// comparing with end.
    /// </summary>
    internal static Iron.Sound** aslr(Iron.Sound*** begin, Iron.Sound*** end, Iron.Sound** data)
    {
        Iron.Sound** result;
        Iron.Sound** closePtr;
        Iron.Sound** thisPtr;
        Iron.Sound* wanted;

        closePtr = *end;
        result = closePtr;
        thisPtr = *begin;
        if ( thisPtr != closePtr )
        {
            wanted = *data;
            do
            {
                if ( *thisPtr == wanted )
                {
                    result = thisPtr;
                    break;
                }
                thisPtr = (Iron.Sound **)((IntPtr)thisPtr + 4);
            }
            while ( thisPtr != closePtr );
        }

        return result;
    }

    /// <summary>
    /// Performs the same linear search as aslr: it returns the first slot equal to *data, or *end
    /// when there is no match.
    /// </summary>
    internal static Iron.Sound** asls(Iron.Sound*** begin, Iron.Sound*** end, Iron.Sound** data)
    {
        Iron.Sound** result;
        Iron.Sound** closePtr;
        Iron.Sound** thisPtr;
        Iron.Sound* wanted;

        closePtr = *end;
        result = closePtr;
        thisPtr = *begin;
        if ( thisPtr != closePtr )
        {
            wanted = *data;
            do
            {
                if ( *thisPtr == wanted )
                {
                    result = thisPtr;
                    break;
                }
                thisPtr = (Iron.Sound **)((IntPtr)thisPtr + 4);
            }
            while ( thisPtr != closePtr );
        }

        return result;
    }

    internal static uint aslw(uint v1, uint v2)
    {
        return v1 > v2 ? v1 : v2;
    }

    /// <summary>
    /// Copies a SoundData member by member rather than as one block. The two tb parts at 0 and 128
    /// go through askh, the gl at 312 through anxv and the adu at 824 through asmc, so each
    /// sub-object uses its own copy routine. Scalars are copied at their listed offsets only, and
    /// bytes such as 259 or 281–283 are not touched.
    /// </summary>
    internal static Iron.SoundData* aslx(Iron.SoundData* a, Iron.SoundData* b)
    {
        askh((Iron.tb*)a, (Iron.tb*)b);
        askh((Iron.tb*)((IntPtr)a + 128), (Iron.tb*)((IntPtr)b + 128));
        *(byte*)((IntPtr)a + 256) = (byte)*(byte*)((IntPtr)b + 256);
        *(byte*)((IntPtr)a + 257) = (byte)*(byte*)((IntPtr)b + 257);
        *(byte*)((IntPtr)a + 258) = (byte)*(byte*)((IntPtr)b + 258);
        *(int*)((IntPtr)a + 260) = (int)*(int*)((IntPtr)b + 260);
        *(float*)((IntPtr)a + 264) = (float)*(float*)((IntPtr)b + 264);
        *(float*)((IntPtr)a + 268) = (float)*(float*)((IntPtr)b + 268);
        *(int*)((IntPtr)a + 272) = (int)*(int*)((IntPtr)b + 272);
        *(float*)((IntPtr)a + 276) = (float)*(float*)((IntPtr)b + 276);
        *(byte*)((IntPtr)a + 280) = (byte)*(byte*)((IntPtr)b + 280);
        *(int*)((IntPtr)a + 284) = (int)*(int*)((IntPtr)b + 284);
        *(int*)((IntPtr)a + 288) = (int)*(int*)((IntPtr)b + 288);
        *(int*)((IntPtr)a + 292) = (int)*(int*)((IntPtr)b + 292);
        *(float*)((IntPtr)a + 296) = (float)*(float*)((IntPtr)b + 296);
        *(float*)((IntPtr)a + 300) = (float)*(float*)((IntPtr)b + 300);
        *(float*)((IntPtr)a + 304) = (float)*(float*)((IntPtr)b + 304);
        *(int*)((IntPtr)a + 308) = (int)*(int*)((IntPtr)b + 308);
        anxv((Iron.gl*)((IntPtr)a + 312), (Iron.gl*)((IntPtr)b + 312));
        asmc((Iron.adu*)((IntPtr)a + 824), (Iron.adu*)((IntPtr)b + 824));
        *(float*)((IntPtr)a + 844) = (float)*(float*)((IntPtr)b + 844);
        *(float*)((IntPtr)a + 848) = (float)*(float*)((IntPtr)b + 848);
        *(float*)((IntPtr)a + 852) = (float)*(float*)((IntPtr)b + 852);
        *(float*)((IntPtr)a + 856) = (float)*(float*)((IntPtr)b + 856);
        *(int*)((IntPtr)a + 860) = (int)*(int*)((IntPtr)b + 860);
        return a;
    }

    internal static Iron.SingleLineArchivable* asma(Iron.SingleLineArchivable* a, Iron.SingleLineArchivable* b)
    {
        return a;
    }

    /// <summary>
    /// Copies a counted int array: the count at offset 0, then that many 4-byte entries. Because of
    /// the a != copy check, self-assignment leaves the data untouched.
    /// </summary>
    internal static Iron.adu* asmc(Iron.adu* a, Iron.adu* copy)
    {
        if (a != copy)
        {
            int count = *(int*)copy;
            *(int*)a = count;

            int index;
            Iron.adu* deltaPtr;
            int offset;

            index = 0;
            if (0 < count)
            {
                deltaPtr = (Iron.adu*)((IntPtr)a + 4);
                // The distance between the two objects lets a single moving pointer read the
                // source entry at the same relative position it writes in the destination. For
                // example, with a count of 2 it copies the ints at +4 and +8.
                offset = (int)((byte*)copy - (byte*)a);
                do
                {
                    *(int*)deltaPtr = *(int*)((IntPtr)deltaPtr + offset);

                    index++;
                    deltaPtr = (Iron.adu*)((IntPtr)deltaPtr + 4);
                }
                while (index < *(int*)a);
            }
        }
        return a;
    }


    /// <summary>
    /// Overwrites the capacity field at 0xc, the same field asme reads as maxSize, without changing
    /// the count or reallocating.
    /// </summary>
    internal unsafe static void asmf(Iron.oz* a, int newMaxSize)
    {
    *(int*)((IntPtr)(a) + 0xc) = newMaxSize;
    }

    /// <summary>
    /// Copies only the gl sub-object at offset 4 through anxv. Bytes 0–3 of the destination keep
    /// their value.
    /// </summary>
    internal static Iron.SoundID* asmj(Iron.SoundID* a, Iron.SoundID* b)
    {
        anxv((Iron.gl*)((IntPtr)a + 4), (Iron.gl*)((IntPtr)b + 4));
        return a;
    }

    /// <summary>
    /// Appends a copy of newElement to a list of 516-byte SoundID slots. The buffer pointer is at
    /// +4, the count at +8 and the capacity at +12.
    /// </summary>
    internal static Iron.SoundID* asme(Iron.oz* a, Iron.SoundID* newElement)
    {
        int maxSize;
        int count;

        maxSize = *(int*)((IntPtr)a + 12);
        // When the list is full it grows to 2*max+1 before writing: a capacity of 4 becomes 9, and
        // 0 becomes 1, so a list with no capacity can still grow.
        if ( *(int*)((IntPtr)a + 8) >= maxSize )
            asmd(a, 2 * maxSize + 1, true);
        // The slot address is the buffer plus count*516. Only the gl part at +4 in that slot is
        // written from the new element.
        anxv((Iron.gl*)(*(int*)((IntPtr)a + 4) + *(int*)((IntPtr)a + 8) * 516 + 4), (Iron.gl *)((IntPtr)newElement + 4));
        *(int *)((IntPtr)a + 8) = *(int *)((IntPtr)a + 8) + 1;
        count = *(int *)((IntPtr)a + 8);
        // After the increment, count*516 - 516 is the start of the slot just filled. With a prior
        // count of 2 that is buffer + 1032.
        return (Iron.SoundID *)(*(int *)((IntPtr)a + 4) + 516 * count - 516);
    }

    internal static int FSOUND_Stream_GetLengthMs(FSOUND_STREAM* a)
    {
        return -1;
    }

    internal static int FSOUND_GetMaxChannels()
    {
    return -1;
    }

    internal static sbyte FSOUND_GetNumHWChannels(int* a, int* b, int* c)
    {
        return -1;
    }

    internal static float FSOUND_GetCPUUsage()
    {
        return -1.0f;
    }

    internal static int FSOUND_Stream_SetTime(FSOUND_STREAM* a, int b)
    {
        return -1;
    }

    internal static int FSOUND_Stream_GetTime(FSOUND_STREAM* a)
    {
        return -1;
    }

    internal static sbyte FSOUND_3D_SetAttributes(int a, float* b, float* c)
    {
        return -1;
    }

    internal static sbyte FSOUND_IsPlaying(int a)
    {
        return -1;
    }

    internal static sbyte FSOUND_SetVolume(int a, int b)
    {
        return -1;
    }

    internal static sbyte FSOUND_StopSound(int a)
    {
        return -1;
    }

    internal static sbyte FSOUND_SetPaused(int a, sbyte b)
    {
        return -1;
    }

    internal static sbyte FSOUND_Stream_PlayEx(int a, FSOUND_STREAM* b, FSOUND_DSPUNIT* c, sbyte d)
    {
        return -1;
    }

    internal static int FSOUND_PlaySoundEx(int a, FSOUND_SAMPLE* b, FSOUND_DSPUNIT* c, sbyte d)
    {
        return -1;
    }

    internal static sbyte FSOUND_Stream_Close(FSOUND_STREAM* a)
    {
        return -1;
    }

    internal static FSOUND_SAMPLE* FSOUND_Stream_GetSample(FSOUND_STREAM* a)
    {
        return null;
    }

    internal static FSOUND_STREAM* FSOUND_Stream_Open(sbyte* a, uint b, int c, int d)
    {
        return null;
    }

    internal static void FSOUND_Sample_Free(FSOUND_SAMPLE* a)
    {
        // no-op
    }

    internal static sbyte FSOUND_Sample_SetDefaults(FSOUND_SAMPLE* a, int b, int c, int d, int e)
    {
        return -1;
    }

    internal static sbyte FSOUND_Sample_SetMode(FSOUND_SAMPLE* a, uint b)
    {
        return -1;
    }

    internal static sbyte FSOUND_Sample_SetMinMaxDistance(FSOUND_SAMPLE* a, float b, float c)
    {
        return -1;
    }

    internal static FSOUND_SAMPLE* FSOUND_Sample_Load(int a, sbyte* b, uint c, int d, int e)
    {
        return null;
    }

    internal static int FSOUND_GetChannelsPlaying()
    {
        return -1;
    }

    internal static void FSOUND_Update()
    {
        // no-op
    }

    internal static void FSOUND_Close()
    {
        // no-op
    }

    internal static void FSOUND_3D_Listener_SetAttributes(float* a, float* b, float c, float d, float e, float f, float g, float i)
    {
        // no-op
    }

    internal static void FSOUND_3D_SetRolloffFactor(float a)
    {
        // no-op
    }

    internal static sbyte FSOUND_Init(int a, int b, uint c)
    {
        return -1;
    }

    internal static sbyte FSOUND_Stream_SetBufferSize(int a)
    {
        return -1;
    }

    internal static sbyte FSOUND_SetOutput(int outputtype)
    {
        return -1;
    }

    internal static int FSOUND_SetMixer(int a)
    {
        return -1;
    }

    internal static sbyte FSOUND_SetHWND(void* hwnd)
    {
        return -1;
    }

    internal static sbyte FSOUND_SetMaxHardwareChannels(int a)
    {
        return -1;
    }

    internal static int FSOUND_GetError()
    {
        return -1;
    }

    internal static sbyte FSOUND_SetMinHardwareChannels(int a)
    {
        return -1;
    }

    /// <summary>
    /// Reinterprets the 32 bits at src as unsigned, with no change to the bits.
    /// </summary>
    internal static uint bymp(uint* src)
    {
        return (uint)(*((int*)src));
    }

    /// <summary>
    /// Compares the DynamicString's character buffer, whose pointer is stored at offset 4, with s
    /// through asmv. The result is true only when asmv reports 0.
    /// </summary>
    internal static bool asml(Iron.DynamicString* a, char* s)
    {
        return (asmv((char*)*(int*)((IntPtr)a + 4), s) == 0);
    }

    internal static char* asmm(Iron.DynamicString* a)
    {
        return (char*)*(int*)((IntPtr)a + 4);
    }

    internal static char* bynj(Iron.DynamicString* a)
    {
        return (char*)*(int*)((IntPtr)a + 4);
    }

    /// <summary>
    /// Counts UTF-16 code units before the zero terminator. The byte span is halved, so "abc" spans
    /// 6 bytes and gives 3. An empty string returns 0 without entering the loop.
    /// </summary>
    internal static int asmr(char* s)
    {
        char* cursor = s;

        if ( *(short*)s != 0 )
        {
            do
            cursor = (char*)((IntPtr)cursor + 2);
            while ( *(short*)cursor != 0 );
        }

        return ((int)((byte*)cursor - (byte*)s)) >> 1;
    }

    internal static bool asmt(char* s1, char* s2)
    {
        return (asmv(s1, s2) == 0);
    }

    /// <summary>
    /// Case-insensitive equality: strings of different lengths fail at once, and equal lengths are
    /// then compared unit by unit after folding with asnk. For example, "Ab" and "aB" both fold to
    /// "AB" and are equal.
    /// </summary>
    internal static bool asmu(char* s1, char* s2)
    {
        char* current;
        int index;
        bool result;
        char lower;
        char otherLower;
        int offset;

        if ( asmr(s1) != asmr(s2) )
            return false;
        result = true;
        index = 0;
        if ( 0 < asmr(s1) )
        {
            current = s2;
            // As with asmc, a fixed byte offset lets one cursor over s2 also address the matching
            // unit in s1.
            offset = (int)((byte*)s1 - (byte*)s2);
            do
            {
                lower = asnk( *(char*)((IntPtr)current + offset) );
                otherLower = asnk(*current);
                if ( lower != otherLower )
                {
                    result = false;
                    return result;
                }
                ++index;
                current = (char*)((IntPtr)current + 2);
            }
            while ( index < asmr(s1) );
        }

        return result;
    }

    /// <summary>
    /// The StringProxy holds a buffer pointer at 0 and a capacity in characters at 4. Capacities
    /// above int.MaxValue are ignored without appending.
    /// </summary>
    internal static void asmz(Iron.StringProxy* destination, char* source)
    {
        uint len;
        len = (uint)*(int*)((IntPtr)destination + 4);

        if (len <= 0x7fffffffu) // == (uint)Int32.Max
            StringCatWorkerW((char*)*(int*)destination, len, source);

        return;
    }

    // Appends 'source'. 
    internal static void asnb(Iron.StringProxy* destination, char* source, int repeatCount)
    {
        uint localCount;
        Iron.StringProxy* localDest;
        char* localSource;

        localDest = destination;
        localSource = source;
        localCount = (uint)repeatCount;

        // Calls asna repeatCount times with the same destination and source. A zero or negative
        // count appends nothing. Because of the guard, the unsigned counter only starts from a
        // positive value.
        if (repeatCount > 0)
        {
            do
            {
            asna(localDest, localSource);
            --localCount;
            }
            while (localCount > 0);
        } 
    }

    /// <summary>
    /// Returns true for an empty string or one made only of characters iswspace accepts. The first
    /// other character makes it return false.
    /// </summary>
    internal static bool asnf(char* s)
    {
        int index;
        bool result;

        index = 0;
        if ( 0 < asmr(s) )
        {
        while ( asng(*(char*)((IntPtr)s + 2 * index)) )
        {
            if ( ++index >= asmr(s) )
            {
            result = true;
            return result;
            }
        }
        result = false;
        }
        else
        {
        result = true;
        return result;
        }

        return result;
    }

    /// <summary>
    /// Each of these classifier wrappers turns the C runtime's nonzero result into true.
    /// </summary>
    internal static bool asng([MarshalAs(UnmanagedType.U2)] char testChar)
    {
        return (0 != iswspace(testChar));
    }

    internal static bool asnh([MarshalAs(UnmanagedType.U2)] char testChar)
    {
        int result;

        result = (int)iswdigit(testChar);
        return result != 0;
    }

    internal static bool asni([MarshalAs(UnmanagedType.U2)] char testChar)
    {
        int result;

        result = (int)iswalpha(testChar);
        return result != 0;
    }

    internal static bool asnj([MarshalAs(UnmanagedType.U2)] char testChar)
    {
        int result;
        
        result = (int)iswalnum(testChar);
        return result != 0;
    }

    /// <summary>
    /// Folds to upper case by subtracting 32 whenever iswlower reports a lowercase character, so
    /// 'a' (97) becomes 'A' (65). Other characters are returned unchanged.
    /// </summary>
    internal static char asnk([MarshalAs(UnmanagedType.U2)] char c)
    {
        char result;

        result = c;
        if ( iswlower(c) != 0 )
            result = (char)(c - 32);

        return result;
    }

    /// <summary>
    /// Lowercases s in place through towlower, touching only characters iswupper accepts, and
    /// returns the same pointer so calls can be chained.
    /// </summary>
    internal static char* asnl(char* s)
    {
        int index;

        index = 0;
        if ( 0 < asmr(s) )
        {
            do
            {
                if ( iswupper(*(ushort*)((IntPtr)s + 2 * index)) != 0 )
                    *(ushort*)((IntPtr)s + 2 * index) = towlower(*(ushort*)((IntPtr)s + 2 * index));

                ++index;
            }
            while ( index < asmr(s) );
        }

        return s;
    }

    /// <summary>
    /// Finds a substring through bylt. The char overloads return the first (wcschr) or last
    /// (wcsrchr) occurrence, or null when the character is absent.
    /// </summary>
    internal static char* asnm(char* s, char* searchString)
    {
        return bylt(s, searchString);
    }

    internal static char* asnm(char* s, [MarshalAs(UnmanagedType.U2)] char searchChar)
    {
        return wcschr(s, searchChar);
    }

    internal static char* asnn(char* s, [MarshalAs(UnmanagedType.U2)] char searchChar)
    {
        return wcsrchr(s, searchChar);
    }

    /// <summary>
    /// Hashes the string unit by unit: each step multiplies the running value by 6777619 as an
    /// unsigned number, then XORs in the next code unit. An empty string returns the starting
    /// constant -2128831035. The same text always gives the same value, but case and length both
    /// change it.
    /// </summary>
    internal static int asno(char* s)
    {
        ushort currChar;
        int index;
        int result;

        index = 0;
        result = -2128831035;
        currChar = *(ushort*)s;
        if ( *(ushort*)s != 0 )
        {
            do
            {
                result = (int)(((6777619u * (uint)result) ^ currChar));
                ++index;
                // currChar already holds the unit used by this step, so here the next unit is read
                // ahead, and the loop condition reads it again to stop at the terminator.
                currChar = *(ushort*)((int)s + 2 * index);
            }
            while ( *(ushort*)((int)s + 2 * index) != 0 );
        }


        return result;
    }

    /// <summary>
    /// Case-insensitive ordering over the longer length. Positions past the end of the shorter
    /// string count as '\0', so a prefix sorts first. For example, "ab" against "ABC" matches
    /// twice, then compares 0 with 'C' (67) and passes -67 to anok. Equal strings return 0.
    /// </summary>
    internal static int asnp(char * s0, char * s1)
    {
        int length1;
        int index;
        char lower;
        char otherLower;
        char * current;
        int leadingCharCount;
        int length0;
        int returnVal;
        int offset;

        length0 = asmr(s0);
        length1 = asmr(s1);
        if ( length0 > length1 )
            leadingCharCount = length0;
        else
            leadingCharCount = length1;

        index = 0;
        returnVal = 0;
        if ( 0 < leadingCharCount )
        {
            current = s1;
            offset = (int)((byte*)s0 - (byte*)s1);
            do
            {
                if ( index >= length0 )
                lower = '\0';
                else
                lower = asnk( *(char *)((IntPtr)current + offset) );

                if ( index >= length1 )
                otherLower = '\0';
                else
                otherLower = asnk(*current);

                // The first position that differs decides the result and ends the comparison.
                if ( lower != otherLower )
                {
                    returnVal = anok(lower - otherLower);
                    break;
                }

                ++index;
                current = (char*)((IntPtr)current + 2);
            }
            while ( index < leadingCharCount );
        }

        return returnVal;
    }

    /// <summary>
    /// Writes the flag into byte 0. asnw reads byte 1, which asoa clears.
    /// </summary>
    internal static void asnv(Iron.StringSystem* a, bool isMock)
    {
        *(bool*)a = isMock;
    }

    internal static bool asnw(Iron.StringSystem* a)
    {
        return *(byte*)((IntPtr)a + 1) != 0;
    }

    internal static bool asnx(Iron.StringSystem* a, Iron.hd* dataFileName)
    {
        // Passes dataFileName on together with the value anxx derives from the gl at offset 16,
        // with the last argument fixed to true.
        return asnx(dataFileName, anxx((Iron.gl *)((IntPtr)a + 16)), true);
    }

    /// <summary>
    /// Clears the byte-1 flag and calls aspb with 0 on the string list at offset 4.
    /// </summary>
    internal static void asoa(Iron.StringSystem* a)
    {
        *(sbyte*)((IntPtr)a + 1) = 0;

        aspb((Iron.aep*)((IntPtr)a + 4), 0);
    }

    /// <summary>
    /// Runs asoa, calls aspb with 0 on the list again, then hands the whole system to asnz. So this
    /// path both clears the state and continues into asnz.
    /// </summary>
    internal static void asob(Iron.StringSystem* a)
    {
        asoa(a);
        aspb((Iron.aep*)((IntPtr)a + 4), 0);
        asnz(a);
    }

    internal static int asod(Iron.StringSystem* a)
    {
        return aspc((Iron.aep*)((IntPtr)a + 4));
    }

    /// <summary>
    /// Returns the ID text of entry i: the char pointer at offset 8 of the StringInfo that aspd
    /// yields. No bounds check happens here.
    /// </summary>
    internal static char* asoe(Iron.StringSystem* a, int i)
    {
        return (char*)*(int *)((IntPtr)aspd((Iron.aep*)((IntPtr)a + 4), i) + 8);
    }

    /// <summary>
    /// Linear search of the string list for the first entry whose ID at offset 8 matches stringID
    /// under asmv. It returns null when the list is empty or nothing matches.
    /// </summary>
    internal static Iron.StringSystem.StringInfo* asof(Iron.StringSystem* a, char* stringID)
    {
        int index;
        Iron.aep* strings;
        Iron.StringSystem.StringInfo* stringInfo;

        index = 0;
        stringInfo = null;
        strings = (Iron.aep*)((IntPtr)a + 4);

        if ( 0 < aspc(strings) )
        {
            do
            {
                if ( asmv((char*)*(int *)((IntPtr)aspd(strings, index) + 8), stringID) == 0 )
                {
                    stringInfo = aspd(strings, index);
                    break;
                }
                ++index;
            }
            while ( index < aspc(strings) );
        }

        return stringInfo;
    }

    /// <summary>
    /// Parses through _wtol and _wtof, so text that is not a number gives 0 rather than an error.
    /// </summary>
    internal static int asoi(char* s)
    {
        return (int)_wtol(s);
    }

    internal static float asoj(char* s)
    {
        return (float)_wtof(s);
    }

    /// <summary>
    /// Hands the proxy's buffer pointer and capacity to asos together with the narrow source
    /// string.
    /// </summary>
    internal static void asoq(Iron.StringProxy* destination, sbyte* source)
    {
        asos(*(int*)destination, *(int*)((IntPtr)destination + 4), source);
    }

    /// <summary>
    /// Follows wcstok's contract: the first call passes the string and later calls pass null to
    /// continue. The string is modified in place, with separators replaced by terminators.
    /// </summary>
    internal static char* asoy(char* @string, char* charSeperators)
    {
        return wcstok(@string, charSeperators);
    }

    /// <summary>
    /// Resets both words of the aep to 0, which empties the list as far as aspc is concerned
    /// because the count is at offset 0. loc is not read.
    /// </summary>
    internal static Iron.aep* asoz(Iron.aep* a, Iron.FileLocation* loc)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        return a;
    }

    internal static int aspc(Iron.aep* a)
    {
        return *(int*)a;
    }

    internal static void aspf(Iron.aeq* a)
    {
        fpu -= 1;
    }

    internal static char* aspg(Iron.aeq* a)
    {
        return (char*)a;
    }

    internal static char* asph(Iron.ki* a)
    {
        return (char*)a;
    }

    /// <summary>
    /// Points the proxy at a's storage and records a capacity of 1200 &lt;&lt; 1, which is 2400
    /// characters. asmz later reads that value as the maximum length.
    /// </summary>
    internal static Iron.StringProxy* aspi(Iron.ki* a, Iron.StringProxy* b)
    {
        *(int*)b = (int)a;
        *(int*)((IntPtr)b + 4) = 1200 << 1;
        return b;
    }

    internal static int aspn(Iron.hc* a)
    {
        return 0x400;
    }

    /// <summary>
    /// Converts a byte capacity to characters by halving, so 100 bytes allows 50 characters
    /// including the terminator.
    /// </summary>
    internal static int StringCbVPrintfW(char* pszDest, uint cbDest, char* pszFormat, sbyte* argList)
    {
        uint pszLength;
        int status;

        pszLength = cbDest >> 1;
        if ( pszLength > 0x7fffffffu )
            status = -2147024809;
        else
            status = StringVPrintfWorkerW(pszDest, pszLength, pszFormat, argList);

        return status;
    }

    /// <summary>
    /// Formats at most cchDest - 1 characters and always leaves a terminator inside the buffer. A
    /// zero capacity is rejected before anything is written.
    /// </summary>
    internal static int StringVPrintfWorkerW(char* pszDest, uint cchDest, char* pszFormat, sbyte* argList)
    {
        uint lastIndex;
        int written;
        int result;

        result = 0;
        if ( cchDest == 0 )
        {
            result = -2147024809;
            return result;
        }

        lastIndex = cchDest - 1;
        written = _vsnwprintf_s(pszDest, cchDest, lastIndex, pszFormat, argList);
        // A count from 0 to lastIndex means the text fit. When it equals lastIndex, the slot at
        // lastIndex is filled explicitly with the terminator. For cchDest 5, "abcd" (4) fits with
        // a terminator at index 4.
        if ( written >= 0 && (uint)written <= lastIndex )
        {
            if ( written == lastIndex )
            *(ushort*)((int)(2 * lastIndex) + (int)pszDest) = 0;
        }
        else
        {
            *(ushort*)((int)(2 * lastIndex) + (int)pszDest) = 0;
            result = -2147024774;
        }

        return result;
    }

    internal static int StringCchCatW(char* pszDest, uint cchDest, char* pszSrc)
    {
        int result;

        if ( cchDest > 0x7fffffffu)
            result = -2147024809;
        else
            result = StringCatWorkerW(pszDest, cchDest, pszSrc);

        return result;
    }

    /// <summary>
    /// Appends by first finding the existing terminator within cchDest. With a capacity of 10 and
    /// "abc", the scan stops at index 3 and leaves 7 slots. The copy then writes at pszDest + 3
    /// with a capacity of 7.
    /// </summary>
    internal static int StringCatWorkerW(char* pszDest, uint cchDest, char* pszSrc)
    {
        uint remaining;
        int status;
        char* cursor;
        uint length;

        remaining = cchDest;
        status = 0;
        cursor = pszDest;
        if ( cchDest != 0 )
        {
            while ( *(ushort*)cursor != 0 )
            {
                cursor = (char*)((IntPtr)cursor + 2);
                --remaining;

                if ( remaining == 0 )
                    break;
            }
        }

        // If no terminator was found within the capacity, or the capacity is 0, nothing is
        // appended and the size-error code is returned.
        if ( remaining != 0 )
        {
            length = cchDest - remaining;
        }
        else
        {
            status = -2147024809;
            length = 0;
        }

        int result;
        result = status;

        if (status >= 0) {
            result = StringCopyWorkerW((char*)((IntPtr)pszDest + (int)(2 * length)), cchDest - length, pszSrc);
        }

        return result;
    }

    /// <summary>
    /// Measures psz but reads no more than cchMax units. With a maximum of 4, "abc" reports 3,
    /// while "abcd" with no terminator in range fails and reports 0. The length output is optional
    /// when pcchLength is null.
    /// </summary>
    internal static int StringLengthWorkerW(char* psz, uint cchMax, uint* pcchLength)
    {
        int result;
        uint maxLength;
        char* cursor;
        
        result = 0;
        maxLength = cchMax;
        cursor = psz;
        
        if ( cchMax != 0 )
        {
            while ( *(ushort*)cursor != 0 )
            {
                cursor = (char*)((IntPtr)cursor + 2);
                --cchMax;

                if ( cchMax == 0 )
                    break;
            }
        }

        if ( cchMax == 0 )
            result = -2147024809;

        if ( pcchLength != null )
        {
        if ( result >= 0 )
            *(int*)pcchLength = (int)(maxLength - cchMax);
        else
            *(int*)pcchLength = 0;
        }

        return result;
    }

    /// <summary>
    /// Copies until the source terminator or until the destination runs out. With a capacity of 3,
    /// "ab" copies fully and succeeds.
    /// </summary>
    internal static int StringCopyWorkerW(char* pszDest, uint cchDest, char* pszSrc)
    {
        int result;

        result = 0;

        if ( cchDest == 0 )
        {
            result = -2147024809;
            return result;
        }

        ushort current;

        while ( cchDest != 0 )
        {
            current = *(ushort*)pszSrc;
            if ( current == 0 )
                break;

            *(ushort*)pszDest = current;
            pszDest = (char*)((IntPtr)pszDest + 2);
            pszSrc = (char*)((IntPtr)pszSrc + 2);
            --cchDest;
        }

        // Running out of room means no slot is left for the terminator, so the cursor steps back
        // one and the text is cut to cchDest - 1 characters. For example, "abcd" into 3 slots
        // becomes "ab" with the truncation code.
        if ( cchDest == 0 )
        {
            pszDest = (char*)((IntPtr)pszDest - 2);
            result = -2147024774;
        }

        *(ushort*)pszDest = 0;
        
        return result;
    }

    /// <summary>
    /// Halves both byte counts to character counts before the shared range check and the bounded
    /// copy.
    /// </summary>
    internal static int StringCbCopyNW(char* pszDest, uint cbDest, char* pszSrc, uint cbToCopy)
    {
        int result;
        uint cchToCopy;
        uint cchDest;
        
        cchDest = cbDest >> 1;
        cchToCopy = cbToCopy >> 1;
        
        if ( cchDest > 0x7fffffffu || cchToCopy > 0x7fffffffu )
            result = -2147024809;
        else
            result = StringCopyNWorkerW(pszDest, cchDest, pszSrc, cchToCopy);

        return result;
    }

    /// <summary>
    /// Works like StringCopyWorkerW, except the copy also stops after cchToCopy characters.
    /// Stopping for that reason, or at the source terminator, while room remains counts as success.
    /// Only a full destination cuts the text and returns the truncation code.
    /// </summary>
    internal static int StringCopyNWorkerW(char* pszDest, uint cchDest, char* pszSrc, uint cchToCopy)
    {
        int result;

        result = 0;

        if ( cchDest == 0 )
        {
            result = -2147024809;
            return result;
        }

        ushort current;

        while ( cchDest != 0 )
        {
            if ( cchToCopy == 0 )
                break;

            current = *(ushort*)pszSrc;
            if ( current == 0 )
                break;

            *(ushort*)pszDest = current;
            pszDest = (char*)((IntPtr)pszDest + 2);
            pszSrc = (char*)((IntPtr)pszSrc + 2);
            --cchDest;
            --cchToCopy;
        }

        if ( cchDest == 0 )
        {
            pszDest = (char*)((IntPtr)pszDest - 2);
            result = -2147024774;
        }
        
        *(ushort*)pszDest = 0;
        
        return result;

    }

    internal static int StringCchCopyNW(char* pszDest, uint cchDest, char* pszSrc, uint cchToCopy)
    {
        int result;

        if ( cchDest <= 0x7fffffffu && cchToCopy <= 0x7fffffffu )
            result = StringCopyNWorkerW(pszDest, cchDest, pszSrc, cchToCopy);
        else
            result = -2147024809;

        return result;
    }

    internal static int StringCchCopyW(char* pszDest, uint cchDest, char* pszSrc)
    {
        int result;

        if (cchDest > 0x7fffffffu)
            result = -2147024809;
        else
            result = StringCopyWorkerW(pszDest, cchDest, pszSrc);

        return result;
    }

    /// <summary>
    /// Widens the 16-bit unit at src to an int without sign extension.
    /// </summary>
    internal static int amzy(ushort* src)
    {
        return (int)*((ushort*)src);
    }

    /// <summary>
    /// Splits a second count into the TimeOfDay layout: seconds at 0, minutes at 4 and hours at 8.
    /// For example, 90061 wraps to 3661, which gives 1 hour, 1 minute and 1 second. Any fractional
    /// part stays in the seconds field.
    /// </summary>
    internal static unsafe Iron.TimeOfDay* aspo(Iron.TimeOfDay* a, float seconds)
    {
         float minutes;
         float remainder;
         float hours;

         *(float*)((IntPtr)a) = seconds;

         // Whole days are removed only while the value is strictly above 86400, so exactly 86400
         // stays and yields 24 hours. Negative values are not adjusted.
         if ( seconds > 86400.0f )
         {
             do
                *(float*)((IntPtr)a) = *(float*)((IntPtr)a) - 86400.0f;
             while ( *(float*)((IntPtr)a) > 86400.0f );
         }

         hours = (int)Math.Floor((float)(*(float*)((IntPtr)a) / 3600.0));

         *(float*)((IntPtr)a + 8) = hours;
         remainder = (float)(*(float*)((IntPtr)a) - hours * 3600.0);
         minutes = (int)Math.Floor((float)(remainder / 60.0));
         *(float*)((IntPtr)a + 4) = minutes;
         *(float*)((IntPtr)a) = (float)(remainder - minutes * 60.0);
         return a;
    }

    internal static Iron.TimeSystem.SystemTime* aspy(Iron.TimeSystem.SystemTime* a)
    {
        return a;
    }

    /// <summary>
    /// Widens the eight 16-bit SYSTEMTIME fields, in order (year, month, day of week, day, hour,
    /// minute, second, milliseconds), into eight consecutive ints.
    /// </summary>
    internal static Iron.TimeSystem.SystemTime* aspy(Iron.TimeSystem.SystemTime* a, _SYSTEMTIME* time)
    {
        *(int *)a = *(ushort*)time;
        *(int *)((IntPtr)a + 4) = *(ushort*)((IntPtr)time + 2);
        *(int *)((IntPtr)a + 8) = *(ushort*)((IntPtr)time + 4);
        *(int *)((IntPtr)a + 12) = *(ushort*)((IntPtr)time + 6);
        *(int *)((IntPtr)a + 16) = *(ushort*)((IntPtr)time + 8);
        *(int *)((IntPtr)a + 20) = *(ushort*)((IntPtr)time + 10);
        *(int *)((IntPtr)a + 24) = *(ushort*)((IntPtr)time + 12);
        *(int *)((IntPtr)a + 28) = *(ushort*)((IntPtr)time + 14);
        return a;
    }

    /// <summary>
    /// Each tick adds one to the counter at offset 0 and adds 0.01f, widened to double, to the
    /// running value at offset 8. This is the same per-tick factor asqg applies.
    /// </summary>
    internal static void asqb(Iron.TimeSystem* a)
    {
        *(int*)a = *(int*)a + 1;
        *(double*)((IntPtr)a + 8) = *(double*)((IntPtr)a + 8) + 0.009999999776482582;
        return;
    }

    /// <summary>
    /// Increments only the counter at offset 16, independent of the tick fields that asqb updates.
    /// </summary>
    internal static void asqc(Iron.TimeSystem* a)
    {
        *(int*)((IntPtr)a + 16) = *(int*)((IntPtr)a + 16) + 1;
    }

    /// <summary>
    /// Converts a tick count to a float at 0.01 per tick: 250 ticks give 2.5. The TimeSystem
    /// argument is not read.
    /// </summary>
    internal static float asqg(Iron.TimeSystem* a, int tickInterval)
    {
        return (float)((tickInterval * 0.01f));
    }

    /// <summary>
    /// Clamps whatever aqrf returns into the closed range between value0 and value1, whichever of
    /// the two is larger. With value0 10, value1 2 and a raw result of 12, the result is 10.
    /// </summary>
    internal static float asqh(float value0, float time0, float value1, float time1, float lerpTime)
    {
        float  result;
        float maxValue;
        float minValue;

        minValue = value0;
        maxValue = value1;
        if ( (double)value0 > (double)value1 )
        {
            minValue = value1;
            maxValue = value0;
        }

        result = aqrf(value0, time0, value1, time1, lerpTime);
        if ( (double)result < (double)minValue )
        {
            result = minValue;
        }
        else if ( (double)result > (double)maxValue )
        {
            result = maxValue;
        }

        return result;
    }

    /// <summary>
    /// Copies the first three components of c into b and scales the fourth by a. For example, 0.8
    /// with a set to 0.5 becomes 0.4. The return value is b.
    /// </summary>
    internal static Iron.Color* anjd(Iron.Color* b, Iron.Color* c, float a)
    {
        *(float *)b = *(float *)c;
        *(float *)((IntPtr)b + 4) = *(float *)((IntPtr)c + 4);
        *(float *)((IntPtr)b + 8) = *(float *)((IntPtr)c + 8);
        *(float *)((IntPtr)b + 12) = (float)(*(float *)((IntPtr)c + 12) * a);
        return b;
    }

    /// <summary>
    /// Returns false only when all four ints match, so it reports inequality: any difference in
    /// left, top, right or bottom gives true.
    /// </summary>
    internal static bool asqi(Iron.Rectangle* a, Iron.Rectangle* rhs)
    {
        bool result;

        if ( ( *(int*)a == *(int*)rhs
            && *(int*)((IntPtr)a + 8) == *(int*)((IntPtr)rhs + 8)
            && *(int*)((IntPtr)a + 4) == *(int*)((IntPtr)rhs + 4))
            && *(int*)((IntPtr)a + 12) == *(int*)((IntPtr)rhs + 12) )
        {
            result = false;
        }
        else
        {
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Containment uses strict comparisons against left (0), right (8), top (4) and bottom (12). A
    /// point on any edge is outside: with left 0 and right 10, x = 0 and x = 10 fail, while x = 5
    /// passes.
    /// </summary>
    internal static bool asqj(Iron.Rectangle* a, Iron.Point* point)
    {
        int y;
        int x;
        byte inside;

        inside = 0;
        x = *(int*)point;
        if ( x > *(int*)a && x < *(int*)((IntPtr)a + 8) )
        {
            y = *(int*)((IntPtr)point + 4);
            if ( y > *(int*)((IntPtr)a + 4) && y < *(int*)((IntPtr)a + 12) )
                inside = 1;
        }

        return inside != 0;
    }

    /// <summary>
    /// Sums the two margin values at offsets 4 and 8. asql sums the pair at 12 and 16 in the same
    /// way.
    /// </summary>
    internal static int asqk(Iron.Brush.Margins* a)
    {
        return (int)*(int*)((IntPtr)a + 8) + (int)*(int*)((IntPtr)a + 4);
    }

    internal static int asql(Iron.Brush.Margins* a)
    {
        return (int)*(int*)((IntPtr)a + 16) + (int)*(int*)((IntPtr)a + 12);
    }

    /// <summary>
    /// True when any of the four margin values is nonzero, and false only when all of them are 0.
    /// </summary>
    internal static bool asqm(Iron.Brush.Margins* a)
    {
        int result;

        if (*(int*)((IntPtr)a + 4) == 0 && *(int*)((IntPtr)a + 8) == 0 && *(int*)((IntPtr)a + 12) == 0 && *(int*)((IntPtr)a + 16) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    /// <summary>
    /// Defaults the state flags to enabled, not focused, and the third flag cleared. The overload
    /// sets the first two from its arguments and still clears the third.
    /// </summary>
    internal static Iron.WindowPainter.BrushStateParams* asqn(Iron.WindowPainter.BrushStateParams* a)
    {
        *(sbyte*)a = 1;
        *(sbyte*)((IntPtr)a + 1) = 0;
        *(sbyte*)((IntPtr)a + 2) = 0;
        return a;
    }

    internal static Iron.WindowPainter.BrushStateParams* asqn(Iron.WindowPainter.BrushStateParams* a, bool isEnabled, bool isFocused)
    {
        *(bool*)a = isEnabled;
        *(bool*)((IntPtr)a + 1) = isFocused;
        *(sbyte*)((IntPtr)a + 2) = 0;
        return a;
    }

    /// <summary>
    /// Sets both layer fields to -1, the starting value this constructor always writes.
    /// </summary>
    internal static Iron.WindowPainter.LayeredItemInfo.LayerInfo* asqt(Iron.WindowPainter.LayeredItemInfo.LayerInfo* a)
    {
        *(int*)a = -1;
        *(int*)((IntPtr)a + 4) = -1;
        return a;
    }
}
