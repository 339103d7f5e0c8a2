/*
 * Raw-pointer helpers that read and write fixed byte offsets inside engine structures: 4- and
 * 2-float vectors, research modifier tables and prerequisites, the music system with its context
 * list and valid-music array, and user input. The music helpers share one MusicSystem block: a
 * context list at offset 64 (data pointer at +4, count at +8, maximum size at +12), an
 * active-context slot at 84, a timer at 1132, and start and end times at 1148 and 1152.
 * ShouldChangeMusic combines CheckCurrentTrack, that timer, CheckPlaybackTime and per-context flag
 * bytes into one decision. ClearMusicContexts frees and empties the context list, while
 * RemoveExpiredContexts walks it and hands flagged entries to brlp. The valid-music helpers treat
 * the array as 8-byte elements whose float at offset 4 sets the order through
 * CompareByCorrelation, and the offsets and shifts assume 4-byte pointers.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copies the element at _First into *_Dest, then passes brgx the range start, hole index 0,
    /// the element count and _Val. The count is the byte distance shifted right by 2 because the
    /// elements are 4-byte pointers; for example, 40 bytes gives 10 elements. _Dest must be
    /// readable before brgx runs, since the first slot is copied out before it is overwritten.
    /// </summary>
    unsafe internal static void PopHeap ( global::Iron.ParticleSimulationDefinition** _First, global::Iron.ParticleSimulationDefinition** _Last, global::Iron.ParticleSimulationDefinition** _Dest, global::Iron.ParticleSimulationDefinition* _Val, global::Iron.SortParticleSimulationDefinitions _Pred, int* unusedDistance )
    {
      *_Dest = *_First;
      brgx(_First, 0, (int)((byte*)_Last - (byte*)_First >> 2), _Val, _Pred);
    }

    /// <summary>
    /// Writes nothing, so the four floats keep whatever the memory already held, and the same
    /// pointer is returned.
    /// </summary>
    unsafe internal static global::D3DXVECTOR4* ConstructVector4 ( global::D3DXVECTOR4* vector )
    {
      return vector;
    }

    /// <summary>
    /// Like the Vector4 overload, this leaves both floats untouched and only returns the pointer it
    /// was given.
    /// </summary>
    unsafe internal static global::D3DXVECTOR2* ConstructVector2 ( global::D3DXVECTOR2* vector )
    {
      return vector;
    }

    /// <summary>
    /// Scales the x, y, z and w floats at offsets 0, 4, 8 and 12 in place and returns the same
    /// pointer so calls can be chained; for example, (1, 2, 3, 4) scaled by 2 becomes (2, 4, 6, 8).
    /// </summary>
    unsafe internal static global::D3DXVECTOR4* MultiplyVector4InPlace ( global::D3DXVECTOR4* vector, float scale )
    {
      *((float*)vector) = ((*((float*)vector)) * scale);
      *((float*)((byte*)vector + 4)) = ((*((float*)((byte*)vector + 4))) * scale);
      *((float*)((byte*)vector + 8)) = (scale * (*((float*)((byte*)vector + 8))));
      *((float*)((byte*)vector + 12)) = ((*((float*)((byte*)vector + 12))) * scale);
      return vector;
    }

    /// <summary>
    /// Computes the reciprocal once in double precision and multiplies each component by it, rather
    /// than dividing four times. With a divisor of zero the reciprocal is infinity, so non-zero
    /// components become infinite and zero components become NaN.
    /// </summary>
    unsafe internal static global::D3DXVECTOR4* DivideVector4InPlace ( global::D3DXVECTOR4* vector, float divisor )
    {
      float inverse;
      inverse = (float)(1d / divisor);
      *((float*)vector) = ((*((float*)vector)) * inverse);
      *((float*)((byte*)vector + 4)) = ((*((float*)((byte*)vector + 4))) * inverse);
      *((float*)((byte*)vector + 8)) = ((*((float*)((byte*)vector + 8))) * inverse);
      *((float*)((byte*)vector + 12)) = ((*((float*)((byte*)vector + 12))) * inverse);
      return vector;
    }

    /// <summary>
    /// Writes source times scale into result and leaves source unchanged. Source and result may be
    /// the same vector, because each component is read before its own slot is written.
    /// </summary>
    unsafe internal static global::D3DXVECTOR4* MultiplyVector4 ( global::D3DXVECTOR4* source, global::D3DXVECTOR4* result, float scale )
    {
      *((float*)result) = ((*((float*)source)) * scale);
      *((float*)((byte*)result + 4)) = ((*((float*)((byte*)source + 4))) * scale);
      *((float*)((byte*)result + 8)) = ((*((float*)((byte*)source + 8))) * scale);
      *((float*)((byte*)result + 12)) = ((*((float*)((byte*)source + 12))) * scale);
      return result;
    }

    /// <summary>
    /// Stores x at offset 0 and y at offset 4, then returns the vector for chaining.
    /// </summary>
    unsafe internal static global::D3DXVECTOR2* ConstructVector2 ( global::D3DXVECTOR2* vector, float x, float y )
    {
      *((float*)vector) = x;
      *((float*)((byte*)vector + 4)) = y;
      return vector;
    }

    /// <summary>
    /// Stores the four components in x, y, z, w order at offsets 0 through 12 and returns the same
    /// pointer.
    /// </summary>
    unsafe internal static global::D3DXVECTOR4* ConstructVector4 ( global::D3DXVECTOR4* vector, float x, float y, float z, float w )
    {
      *((float*)vector) = x;
      *((float*)((byte*)vector + 4)) = y;
      *((float*)((byte*)vector + 8)) = z;
      *((float*)((byte*)vector + 12)) = w;
      return vector;
    }

    /// <summary>
    /// Single-precision tangent of an angle in radians, computed through Math.Tan in double and
    /// narrowed to float; near odd multiples of pi/2 the result can be huge or overflow to
    /// infinity.
    /// </summary>
    unsafe internal static float tanf ( float _X )
    {
      return (float)Math.Tan(_X);
    }

    /// <summary>
    /// Returns true for every value except 36.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotExcludedValue ( int e )
    {
      int result;
      result = 1;
      if(e == 36) {
        result = 0;
      }
      return result != 0;
    }

    /// <summary>
    /// Evaluates a linear modifier: the float at offset 12 times level plus the float at offset 8.
    /// For example, with 1.0 at offset 8, 0.5 at offset 12 and level 4, the result is 0.5 * 4 + 1.0
    /// = 3.0.
    /// </summary>
    unsafe internal static float GetModifierValueAtLevel ( global::Iron.ResearchFloatModifierTable* table, int level )
    {
      return (*((float*)((byte*)table + 12)) * (float)level + *((float*)((byte*)table + 8)));
    }

    /// <summary>
    /// Two tables are equal only when all four ints at offsets 4, 20, 16 and 24 match; the two
    /// floats that GetModifierValueAtLevel reads are not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ModifierTablesEqual ( global::Iron.ResearchFloatModifierTable* table, global::Iron.ResearchFloatModifierTable* rhs )
    {
      byte result;
      if(((*((int*)((byte*)table + 4)) == *((int*)((byte*)rhs + 4))) && (*((int*)((byte*)table + 20)) == *((int*)((byte*)rhs + 20)))) && ((*((int*)((byte*)table + 16)) == *((int*)((byte*)rhs + 16))) && (*((int*)((byte*)table + 24)) == *((int*)((byte*)rhs + 24))))) {
        result = 1;
      }
      else {
        result = 0;
      }
      return result != 0;
    }

    /// <summary>
    /// The prerequisite vector is embedded at offset 4 of the prerequisites block, and its first
    /// int is the element count.
    /// </summary>
    unsafe internal static int GetPrerequisiteCount ( global::Iron.ResearchPrerequisites* prerequisites )
    {
      return GetPrerequisiteVectorSize((global::Iron.tg*)((byte*)prerequisites + 4));
    }

    /// <summary>
    /// Fetches entry i of the embedded vector through brji; i is not range-checked here.
    /// </summary>
    unsafe internal static global::Iron.ResearchPrerequisite* GetPrerequisite ( global::Iron.ResearchPrerequisites* prerequisites, int i )
    {
      return brji((global::Iron.tg*)((byte*)prerequisites + 4), i);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool HasPrerequisiteFor ( global::Iron.ResearchPrerequisites* prerequisites, global::Iron.EntityDefName* subject )
    {
      int index;
      global::Iron.ResearchPrerequisites* entries;
      bool result;
      result = false;
      index = 0;
      entries = (global::Iron.ResearchPrerequisites*)((byte*)prerequisites + 4);
      if(0 < GetPrerequisiteVectorSize((global::Iron.tg*)entries)) {
        do  {
          if(aznq((global::Iron.EntityDefName*)((byte*)brji((global::Iron.tg*)entries, index) + 4), subject)) {
            result = true;
            break;
          }
          index++;
        } while(index < GetPrerequisiteVectorSize((global::Iron.tg*)entries));
      }
      return result;
    }

    /// <summary>
    /// The count is the first int of the vector block, the same field that ClearPrerequisiteVector
    /// zeroes.
    /// </summary>
    unsafe internal static int GetPrerequisiteVectorSize ( global::Iron.tg* vector )
    {
      return *((int*)vector);
    }

    /// <summary>
    /// Returns the constant 2 whatever vector is passed in.
    /// </summary>
    unsafe internal static int GetPrerequisiteVectorKind ( global::Iron.tg* vector )
    {
      return 2;
    }

    /// <summary>
    /// Only the count is set to zero, so the entries' storage is left as it was.
    /// </summary>
    unsafe internal static void ClearPrerequisiteVector ( global::Iron.tg* vector )
    {
      *((int*)vector) = 0;
    }

    /// <summary>
    /// Returns a pointer into the camera at offset 456, not a copy, so writes through it change the
    /// camera itself.
    /// </summary>
    unsafe internal static global::Iron.Matrix33* GetCameraMatrix ( global::Iron.GalaxyCamera* camera )
    {
      return (global::Iron.Matrix33*)((byte*)camera + 456);
    }

    /// <summary>
    /// Strict less-than on the float at offset 4 of each element, so sorting with it gives
    /// ascending order. Equal values return false either way, and a NaN on either side also returns
    /// false; predicate is never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool CompareByCorrelation ( global::Iron.MusicSystem.SortValidMusicByCorrelation* predicate, global::Iron.MusicSystem.ValidMusic* validA, global::Iron.MusicSystem.ValidMusic* validB )
    {
      byte result;
      if(*((float*)((byte*)validA + 4)) < (*((float*)((byte*)validB + 4)))) {
        result = 1;
      }
      else {
        result = 0;
      }
      return result != 0;
    }

    /// <summary>
    /// Returns the text from the string-like field at offset 88 through anxx.
    /// </summary>
    unsafe internal static char* GetMusicString ( global::Iron.MusicSystem* musicSystem )
    {
      return anxx((global::Iron.gl*)((byte*)musicSystem + 88));
    }

    /// <summary>
    /// Frees the contexts first and then calls brkr on the system itself, so brkr never sees the
    /// context pointers that were just deleted.
    /// </summary>
    unsafe internal static void DestroyMusicSystem ( global::Iron.MusicSystem* musicSystem )
    {
      ClearMusicContexts(musicSystem);
      brkr(musicSystem);
    }

    /// <summary>
    /// Unlike DestroyMusicSystem, this only empties the context list and leaves the rest of the
    /// system for reuse.
    /// </summary>
    unsafe internal static void ResetMusicSystem ( global::Iron.MusicSystem* musicSystem )
    {
      ClearMusicContexts(musicSystem);
    }

    /// <summary>
    /// Zeroes the active-context slot at 84 (the slot RemoveExpiredContexts compares against)
    /// before anything is freed, so it never points at a deleted context. Each non-null context
    /// then has its field at +4 released through andy before delete. Last, only the list count is
    /// reset, which leaves the array storage in place.
    /// </summary>
    unsafe internal static void ClearMusicContexts ( global::Iron.MusicSystem* musicSystem )
    {
      *((int*)((byte*)musicSystem + 84)) = 0;
      global::Iron.MusicSystem* contexts;
      int index;
      index = 0;
      contexts = (global::Iron.MusicSystem*)((byte*)musicSystem + 64);
      if(0 < GetContextCount((global::Iron.rd*)contexts)) {
        do  {
          global::Iron.MusicSystem.MusicContext* context;
          context = *((global::Iron.MusicSystem.MusicContext**)brmf((global::Iron.rd*)contexts, index));
          if(context != null) {
            andy((global::Iron.gl*)((byte*)context + 4));
            delete(context);
          }
          index++;
        } while(index < GetContextCount((global::Iron.rd*)contexts));
      }
      ClearContextList((global::Iron.rd*)contexts);
    }

    /// <summary>
    /// Always releases the field at +4, but frees the context memory only when bit 0 of flags is
    /// set. The original pointer is returned either way, so with bit 0 set the caller must not
    /// dereference the result.
    /// </summary>
    unsafe internal static void* DeleteMusicContext ( global::Iron.MusicSystem.MusicContext* context, uint flags )
    {
      andy((global::Iron.gl*)((byte*)context + 4));
      if((flags & 1u) != 0u) {
        delete(context);
      }
      return context;
    }

    /// <summary>
    /// Releases only the field at +4 and leaves the context's own memory allocated.
    /// </summary>
    unsafe internal static void DestroyMusicContext ( global::Iron.MusicSystem.MusicContext* context )
    {
      andy((global::Iron.gl*)((byte*)context + 4));
    }

    /// <summary>
    /// Starts the timer at 1132 with -1000000, which is the same timer that ShouldChangeMusic
    /// compares against 30, and then sets the byte at 1126 to 1.
    /// </summary>
    unsafe internal static void ResetMusicTimer ( global::Iron.MusicSystem* musicSystem )
    {
      StartTimer((global::Iron.hf*)((byte*)musicSystem + 1132), -1000000f);
      *((byte*)musicSystem + 1126) = 1;
    }

    /// <summary>
    /// Does nothing with the system it receives.
    /// </summary>
    unsafe internal static void EmptyMusicSystemHook ( global::Iron.MusicSystem* musicSystem )
    {
    }

    /// <summary>
    /// Stores the bool as 1 or 0 in the byte at 1125.
    /// </summary>
    unsafe internal static void SetMusicFlag ( global::Iron.MusicSystem* musicSystem, [MarshalAs(UnmanagedType.U1)] bool value )
    {
      *((byte*)musicSystem + 1125) = (byte)(value ? 1 : 0);
    }

    /// <summary>
    /// Decides whether music should change. canStart needs three things: the current track is
    /// finished, either the timer at 1132 is over 30 or contextChanged is true, and context bytes
    /// 548 and 549 are both zero. forced holds when the playback time is reached, system byte 1124
    /// is set, or context byte 550 is set. A set byte 552 blocks everything unless byte 550 is also
    /// set. The result is notBlocked and (forced or canStart).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ShouldChangeMusic ( global::Iron.MusicSystem* musicSystem, [MarshalAs(UnmanagedType.U1)] bool contextChanged, global::Iron.MusicSystem.MusicContext* context )
    {
      int result;
      int notBlocked;
      int forced;
      int canStart;
      int timerElapsed;
      byte forcedFlag;
      byte canStartFlag;
      byte trackFinished;
      bool timeReached;
      // CheckCurrentTrack returning false counts as finished, and that includes a false from brle.
      trackFinished = (byte)(CheckCurrentTrack(musicSystem) ? 0 : 1);
      if(axqk((global::Iron.hf*)((byte*)musicSystem + 1132)) > 30d) {
        timerElapsed = 1;
      }
      else {
        timerElapsed = 0;
      }
      // The threshold passed in is the context's float at offset 532.
      timeReached = CheckPlaybackTime(musicSystem, *((float*)((byte*)context + 532)));
      canStart = 0;
      if(trackFinished != 0) {
        if((timerElapsed != 0) || contextChanged) {
          if((*((byte*)context + 548) == 0) && (*((byte*)context + 549) == 0)) {
            canStart = 1;
          }
        }
      }
      canStartFlag = (byte)canStart;
      // For example, with byte 1124 set, forced is 1 even if the track is still playing and the
      // timer has not run out.
      if((!timeReached) && ((*((byte*)musicSystem + 1124) == 0) && (*((byte*)context + 550) == 0))) {
        forced = 0;
      }
      else {
        forced = 1;
      }
      forcedFlag = (byte)forced;
      // For example, with byte 552 set and byte 550 clear, the result is false even when canStart
      // is 1. When 550 is set, the context is both unblocked and forced, so the result is true.
      if((*((byte*)context + 552) != 0) && (*((byte*)context + 550) == 0)) {
        notBlocked = 0;
      }
      else {
        notBlocked = 1;
      }
      result = 0;
      if(notBlocked != 0) {
        if((forcedFlag != 0) || (canStartFlag != 0)) {
          result = 1;
        }
      }
      return result != 0;
    }

    /// <summary>
    /// With no sound data from asdz the answer is true. Otherwise brle decides, using the start and
    /// end times stored at 1148 and 1152.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool CheckCurrentTrack ( global::Iron.MusicSystem* musicSystem )
    {
      bool result;
      global::Iron.SoundData* data;
      result = true;
      data = asdz((global::Iron.Sound*)musicSystem);
      if(data != null) {
        result = brle(musicSystem, data, GetStartTime(musicSystem), GetEndTime(musicSystem));
      }
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool CheckPlaybackTime ( global::Iron.MusicSystem* musicSystem, float time )
    {
      bool result;
      int hasSound;
      global::Iron.SoundData* data;
      result = true;
      if(-1 == *((int*)((byte*)musicSystem + 12))) {
        hasSound = 0;
      }
      else {
        hasSound = 1;
      }
      if((hasSound != 0) && aseg((global::Iron.Sound*)musicSystem)) {
        data = asdz((global::Iron.Sound*)musicSystem);
        if((data != null) && (asgn(data) > time)) {
          result = false;
        }
      }
      return result;
    }

    /// <summary>
    /// Reads a level from brlj and compares it with the float at offset 24. Below it, asem gets the
    /// level with 0; above it, asem gets the level with 1.5; an equal level changes nothing.
    /// </summary>
    unsafe internal static void AdjustMusicLevel ( global::Iron.MusicSystem* musicSystem )
    {
      float level;
      float upperBound;
      float lowerBound;
      level = brlj(musicSystem);
      lowerBound = *((float*)((byte*)musicSystem + 24));
      if(level < lowerBound) {
        asem((global::Iron.Sound*)musicSystem, level, 0f);
      }
      else {
        upperBound = *((float*)((byte*)musicSystem + 24));
        if(level > upperBound) {
          asem((global::Iron.Sound*)musicSystem, level, 1.5f);
        }
      }
    }

    /// <summary>
    /// A null data pointer skips everything. Otherwise every context whose name at +4 gives 0 from
    /// asmv against asfu(data) has its float at 516 set to asgk(data). All matching contexts are
    /// updated, not only the first one.
    /// </summary>
    unsafe internal static void UpdateContextPositions ( global::Iron.MusicSystem* musicSystem, global::Iron.SoundData* data )
    {
      if(data != null) {
        global::Iron.MusicSystem.MusicContext** current;
        global::Iron.MusicSystem* contexts;
        contexts = (global::Iron.MusicSystem*)((byte*)musicSystem + 64);
        current = GetContextsBegin((global::Iron.rd*)contexts);
        if(current != GetContextsEnd((global::Iron.rd*)contexts)) {
          do  {
            global::Iron.MusicSystem.MusicContext* context;
            context = *current;
            if(asmv(asfu(data), aneb((global::Iron.gl*)((byte*)context + 4))) == 0) {
              *((float*)((byte*)context + 516)) = asgk(data);
            }
            current++;
          } while(current != GetContextsEnd((global::Iron.rd*)contexts));
        }
      }
    }

    /// <summary>
    /// Walks the context list and hands each context with byte 551 set to brlp, except the one
    /// stored in the active slot at 84, which is never handed off. brlp returns the iterator to
    /// continue from, so the loop advances only on entries it keeps. The end is re-read each pass
    /// because the count can shrink.
    /// </summary>
    unsafe internal static void RemoveExpiredContexts ( global::Iron.MusicSystem* musicSystem )
    {
      global::Iron.MusicSystem.MusicContext** current;
      global::Iron.MusicSystem* contexts;
      global::Iron.MusicSystem* activeContext;
      contexts = (global::Iron.MusicSystem*)((byte*)musicSystem + 64);
      current = GetContextsBegin((global::Iron.rd*)contexts);
      if(current < GetContextsEnd((global::Iron.rd*)contexts)) {
        activeContext = (global::Iron.MusicSystem*)((byte*)musicSystem + 84);
        do  {
          global::Iron.MusicSystem.MusicContext* context;
          context = *current;
          if((context != *((global::Iron.MusicSystem.MusicContext**)activeContext)) && (*((byte*)context + 551) != 0)) {
            current = brlp(musicSystem, current);
          }
          else {
            current++;
          }
        } while(current < GetContextsEnd((global::Iron.rd*)contexts));
      }
    }

    /// <summary>
    /// Start time used by CheckCurrentTrack.
    /// </summary>
    unsafe internal static float GetStartTime ( global::Iron.MusicSystem* musicSystem )
    {
      return *((float*)((byte*)musicSystem + 1148));
    }

    /// <summary>
    /// End time paired with GetStartTime in CheckCurrentTrack.
    /// </summary>
    unsafe internal static float GetEndTime ( global::Iron.MusicSystem* musicSystem )
    {
      return *((float*)((byte*)musicSystem + 1152));
    }

    /// <summary>
    /// Stores the starting value at +8 and sets the byte at +4 to 1.
    /// </summary>
    unsafe internal static void StartTimer ( global::Iron.hf* timer, float time )
    {
      *((float*)((byte*)timer + 8)) = time;
      *((byte*)timer + 4) = 1;
    }

    /// <summary>
    /// List layout: data pointer at +4, count at +8, maximum size at +12.
    /// </summary>
    unsafe internal static int GetContextCount ( global::Iron.rd* list )
    {
      return *((int*)((byte*)list + 8));
    }

    unsafe internal static global::Iron.MusicSystem.MusicContext** GetContextsBegin ( global::Iron.rd* list )
    {
      return *((global::Iron.MusicSystem.MusicContext***)((byte*)list + 4));
    }

    /// <summary>
    /// One past the last element, which is the data pointer advanced by count entries.
    /// </summary>
    unsafe internal static global::Iron.MusicSystem.MusicContext** GetContextsEnd ( global::Iron.rd* list )
    {
      return *((global::Iron.MusicSystem.MusicContext***)((byte*)list + 4)) + *((int*)((byte*)list + 8));
    }

    /// <summary>
    /// Shifts every later pointer down one slot, decrements the count and returns the same
    /// position, which now holds the following entry. For example, erasing B from [A, B, C] leaves
    /// [A, C] with count 2 and returns slot 1, which holds C. Erasing the last entry skips the
    /// shift. The context object itself is not freed, and the list must not be empty.
    /// </summary>
    unsafe internal static global::Iron.MusicSystem.MusicContext** EraseContext ( global::Iron.rd* list, global::Iron.MusicSystem.MusicContext*** iErase )
    {
      global::Iron.MusicSystem.MusicContext** current;
      global::Iron.MusicSystem.MusicContext** next;
      current = *iErase;
      if(current != (*((global::Iron.MusicSystem.MusicContext***)((byte*)list + 4)) + *((int*)((byte*)list + 8)) - 1)) {
        do  {
          next = current + 1;
          *current = *next;
          current = next;
        } while(current != (*((global::Iron.MusicSystem.MusicContext***)((byte*)list + 4)) + *((int*)((byte*)list + 8)) - 1));
      }
      *((int*)((byte*)list + 8)) = *((int*)((byte*)list + 8)) + -1;
      return *iErase;
    }

    /// <summary>
    /// Only the count goes to zero; the stored pointers and the storage stay, and no contexts are
    /// freed.
    /// </summary>
    unsafe internal static void ClearContextList ( global::Iron.rd* list )
    {
      *((int*)((byte*)list + 8)) = 0;
    }

    /// <summary>
    /// Same layout as the context list: data pointer at +4, count at +8, maximum size at +12.
    /// </summary>
    unsafe internal static int GetValidMusicCount ( global::Iron.aza* list )
    {
      return *((int*)((byte*)list + 8));
    }

    unsafe internal static global::Iron.MusicSystem.ValidMusic* GetValidMusicBegin ( global::Iron.aza* list )
    {
      return *((global::Iron.MusicSystem.ValidMusic**)((byte*)list + 4));
    }

    /// <summary>
    /// Each ValidMusic element is 8 bytes, so the end is the data pointer plus count * 8 bytes; for
    /// example, 5 elements end 40 bytes past the start.
    /// </summary>
    unsafe internal static global::Iron.MusicSystem.ValidMusic* GetValidMusicEnd ( global::Iron.aza* list )
    {
      return (global::Iron.MusicSystem.ValidMusic*)((byte*)*((global::Iron.MusicSystem.ValidMusic**)((byte*)list + 4)) + *((int*)((byte*)list + 8)) * 8);
    }

    /// <summary>
    /// Dereferences both iterators, copies the predicate by value and passes brnb the element
    /// count, which is the byte distance shifted right by 3 for 8-byte elements.
    /// </summary>
    unsafe internal static void SortValidMusic ( global::Iron.MusicSystem.ValidMusic** begin, global::Iron.MusicSystem.ValidMusic** end, global::Iron.MusicSystem.SortValidMusicByCorrelation* predicate )
    {
      global::Iron.MusicSystem.ValidMusic* first;
      global::Iron.MusicSystem.ValidMusic* last;
      global::Iron.MusicSystem.SortValidMusicByCorrelation comparer;
      comparer = *predicate;
      last = *end;
      first = *begin;
      brnb(first, last, (int)((byte*)last - (byte*)first >> 3), comparer);
    }

    /// <summary>
    /// Overwrites only the stored maximum at +12; nothing is reallocated and the count is not
    /// checked against the new value.
    /// </summary>
    unsafe internal static void SetContextListMaxSize ( global::Iron.rd* list, int newMaxSize )
    {
      *((int*)((byte*)list + 12)) = newMaxSize;
    }

    /// <summary>
    /// Same as SetContextListMaxSize, but for the valid-music array; existing elements are not
    /// touched.
    /// </summary>
    unsafe internal static void SetValidMusicMaxSize ( global::Iron.aza* list, int newMaxSize )
    {
      *((int*)((byte*)list + 12)) = newMaxSize;
    }

    /// <summary>
    /// By-value form of SortValidMusic: same brnb call with the element count computed from the two
    /// pointers.
    /// </summary>
    unsafe internal static void SortValidMusicRange ( global::Iron.MusicSystem.ValidMusic* _First, global::Iron.MusicSystem.ValidMusic* _Last, global::Iron.MusicSystem.SortValidMusicByCorrelation _Pred )
    {
      brnb(_First, _Last, (int)((byte*)_Last - (byte*)_First >> 3), _Pred);
    }

    /// <summary>
    /// Returns the raw element pointer held by the iterator.
    /// </summary>
    unsafe internal static global::Iron.MusicSystem.ValidMusic* GetIteratorBase ( global::Iron.MusicSystem.ValidMusic** _It )
    {
      return *_It;
    }

    /// <summary>
    /// The tag argument is not read; the result matches the one-argument overload.
    /// </summary>
    unsafe internal static global::Iron.MusicSystem.ValidMusic* GetIteratorBase ( global::Iron.MusicSystem.ValidMusic** _It, std._Unchanged_checked_iterator_base_type_tag unusedTag )
    {
      return *_It;
    }

    /// <summary>
    /// Masking the byte distance to a multiple of 8 and requiring more than 8 means at least two
    /// elements are present. For example, one element (8 bytes) skips brnm, and three elements (24
    /// bytes) call it.
    /// </summary>
    unsafe internal static void MakeHeap ( global::Iron.MusicSystem.ValidMusic* _First, global::Iron.MusicSystem.ValidMusic* _Last, global::Iron.MusicSystem.SortValidMusicByCorrelation _Pred )
    {
      if(8 < ((((int)_Last) - ((int)_First)) & -8)) {
        brnm(_First, _Last, _Pred, 0, 0);
      }
    }

    /// <summary>
    /// Hands the whole range and predicate straight to brnm's companion brnn with no size check.
    /// </summary>
    unsafe internal static void SortHeap ( global::Iron.MusicSystem.ValidMusic* _First, global::Iron.MusicSystem.ValidMusic* _Last, global::Iron.MusicSystem.SortValidMusicByCorrelation _Pred )
    {
      brnn(_First, _Last, _Pred);
    }

    /// <summary>
    /// Insertion pass over 8-byte elements. current is the element being placed and next is one
    /// past it, so the float read at next minus 4 is current's key at offset 4. If current sorts
    /// before _First, brnx is called on (_First, current, next), the same call shape Rotate uses;
    /// otherwise a backward scan finds the leftmost slot whose key is greater than current's.
    /// </summary>
    unsafe internal static void InsertionSort ( global::Iron.MusicSystem.ValidMusic* _First, global::Iron.MusicSystem.ValidMusic* _Last, global::Iron.MusicSystem.SortValidMusicByCorrelation _Pred )
    {
      global::Iron.MusicSystem.ValidMusic* current;
      global::Iron.MusicSystem.ValidMusic* next;
      global::Iron.MusicSystem.ValidMusic* probe;
      global::Iron.MusicSystem.ValidMusic* insertAt;
      if(_First != _Last) {
        current = _First + 1;
        if(current != _Last) {
          next = current + 1;
          do  {
            byte beforeFirst;
            if((*((float*)((byte*)next - 4))) < (*((float*)((byte*)_First + 4)))) {
              beforeFirst = 1;
            }
            else {
              beforeFirst = 0;
            }
            if(beforeFirst != 0) {
              if((_First != current) && (current != next)) {
                brnx(_First, current, next, 0, 0);
              }
            }
            else {
              insertAt = current;
              // The backward scan needs no lower bound check: this branch is taken only when
              // current is not less than _First, so the comparison fails at _First at the latest.
              for(probe = current; ; ) {
                probe--;
                byte beforeProbe;
                if((*((float*)((byte*)next - 4))) < (*((float*)((byte*)probe + 4)))) {
                  beforeProbe = 1;
                }
                else {
                  beforeProbe = 0;
                }
                if(beforeProbe == 0) {
                  break;
                }
                insertAt = probe;
              }
              // When the scan stops at once, insertAt still equals current and the element stays
              // where it is.
              if((insertAt != current) && (current != next)) {
                brnx(insertAt, current, next, 0, 0);
              }
            }
            current++;
            next++;
          } while(current != _Last);
        }
      }
    }

    /// <summary>
    /// Stores the two dereferenced pointers at offsets 0 and 4 and returns the pair.
    /// </summary>
    unsafe internal static std.azc* ConstructPair ( std.azc* pair, global::Iron.MusicSystem.ValidMusic** _Val1, global::Iron.MusicSystem.ValidMusic** _Val2 )
    {
      *((global::Iron.MusicSystem.ValidMusic**)pair) = *_Val1;
      *((global::Iron.MusicSystem.ValidMusic**)((byte*)pair + 4)) = *_Val2;
      return pair;
    }

    /// <summary>
    /// Picks pivots from sampled positions. Here _Last is treated as an element, as the reads at
    /// _Last and _Last minus step show. Above 40 elements, brnp runs on three spaced triples and
    /// then on their middles. For example, count 48 gives step (48 + 1) / 8 = 6 elements (48
    /// bytes), and doubleStep is 96 bytes, which is 12 elements.
    /// </summary>
    unsafe internal static void Median ( global::Iron.MusicSystem.ValidMusic* _First, global::Iron.MusicSystem.ValidMusic* _Mid, global::Iron.MusicSystem.ValidMusic* _Last, global::Iron.MusicSystem.SortValidMusicByCorrelation _Pred )
    {
      uint step;
      global::Iron.MusicSystem.ValidMusic* lastStep;
      global::Iron.MusicSystem.ValidMusic* firstStep;
      int doubleStep;
      int count;
      count = (int)((byte*)_Last - (byte*)_First >> 3);
      if(40 < count) {
        step = (uint)((count + 1) / 8);
        doubleStep = (int)step * 16;
        firstStep = (global::Iron.MusicSystem.ValidMusic*)((byte*)_First + (int)(step * 8u));
        brnp(_First, firstStep, (global::Iron.MusicSystem.ValidMusic*)((byte*)_First + doubleStep), _Pred);
        brnp((global::Iron.MusicSystem.ValidMusic*)((byte*)_Mid - (int)(step * 8u)), _Mid, (global::Iron.MusicSystem.ValidMusic*)((byte*)_Mid + (int)(step * 8u)), _Pred);
        lastStep = (global::Iron.MusicSystem.ValidMusic*)((byte*)_Last - (int)(step * 8u));
        brnp((global::Iron.MusicSystem.ValidMusic*)((byte*)_Last - doubleStep), lastStep, _Last, _Pred);
        brnp(firstStep, _Mid, lastStep, _Pred);
      }
      else {
        // With 40 or fewer elements, one brnp call on first, middle and last is used.
        brnp(_First, _Mid, _Last, _Pred);
      }
    }

    /// <summary>
    /// Always returns a null pointer, and the iterator is not read.
    /// </summary>
    unsafe internal static int* GetDistanceType ( global::Iron.MusicSystem.ValidMusic* iterator )
    {
      return ((int*)0);
    }

    /// <summary>
    /// Always returns a null pointer, and the iterator is not read.
    /// </summary>
    unsafe internal static global::Iron.MusicSystem.ValidMusic* GetValueType ( global::Iron.MusicSystem.ValidMusic* iterator )
    {
      return ((global::Iron.MusicSystem.ValidMusic*)0);
    }

    /// <summary>
    /// Skips brnx when either half of the range is empty, since then there is nothing to exchange.
    /// </summary>
    unsafe internal static void Rotate ( global::Iron.MusicSystem.ValidMusic* _First, global::Iron.MusicSystem.ValidMusic* _Mid, global::Iron.MusicSystem.ValidMusic* _Last )
    {
      if((_First != _Mid) && (_Mid != _Last)) {
        brnx(_First, _Mid, _Last, 0, 0);
      }
    }

    /// <summary>
    /// Returns the tag pointer it was given; the iterator is not read.
    /// </summary>
    unsafe internal static std.random_access_iterator_tag* GetIteratorCategory ( std.random_access_iterator_tag* tag, global::Iron.MusicSystem.ValidMusic** iterator )
    {
      return tag;
    }

    /// <summary>
    /// Unlike Rotate, this calls brnx even when one side of the range is empty.
    /// </summary>
    unsafe internal static void RotateRandomAccess ( global::Iron.MusicSystem.ValidMusic* _First, global::Iron.MusicSystem.ValidMusic* _Mid, global::Iron.MusicSystem.ValidMusic* _Last, std.random_access_iterator_tag unusedCategory )
    {
      brnx(_First, _Mid, _Last, 0, 0);
    }

    /// <summary>
    /// The context int at 0 starts at -1, the byte flag at 4 starts clear, the ints at 8 and 12
    /// start at zero and the floats at 16 and 20 start at zero. A fresh input therefore maps to
    /// group 0 through GetContextGroup.
    /// </summary>
    unsafe internal static global::Iron.UserInput* ConstructUserInput ( global::Iron.UserInput* input )
    {
      *((int*)input) = -1;
      *((byte*)input + 4) = 0;
      *((int*)((byte*)input + 8)) = 0;
      *((int*)((byte*)input + 12)) = 0;
      *((float*)((byte*)input + 16)) = 0f;
      *((float*)((byte*)input + 20)) = 0f;
      return input;
    }

    /// <summary>
    /// Does nothing, since construction acquires nothing that needs releasing.
    /// </summary>
    unsafe internal static void DestroyUserInput ( global::Iron.UserInput* input )
    {
    }

    /// <summary>
    /// Returns the context int at offset 0, which is -1 right after ConstructUserInput.
    /// </summary>
    unsafe internal static int GetInputContext ( global::Iron.UserInput* input )
    {
      return *((int*)input);
    }

    unsafe internal static int GetInputContextGroup ( global::Iron.UserInput* input )
    {
      return GetContextGroup(*((int*)input));
    }

    /// <summary>
    /// Values 0, 1 and 5 map to group 2; everything else, including negatives such as -1, maps to
    /// 0.
    /// </summary>
    internal static int GetContextGroup ( int _enum )
    {
      int result;
      if((_enum >= 0) && ((_enum <= 1) || (_enum == 5))) {
        result = 2;
      }
      else {
        result = 0;
      }
      return result;
    }

    /// <summary>
    /// Maps an event value to a group number. Values 273 to 292 give 1, values 293 to 314 give 19,
    /// and the switch covers values below 273. Any value not listed, including negatives, unlisted
    /// small values and anything above 314, stays -1. For example, 48 gives 5, 280 gives 1, 300
    /// gives 19 and 5 gives -1.
    /// </summary>
    internal static int GetEventGroup ( int e )
    {
      int result;
      result = -1;
      if(e <= 292) {
        if(e < 273) {
          switch(e) {
          case 12:
          case 13:
          case 14:
          case 15:
          case 16:
          case 17:
          case 18:
          case 19:
          case 20:
          case 21:
          case 22:
          case 23:
          case 224:
          case 238:
            result = 2;
            break;
          case 24:
          case 25:
          case 26:
          case 27:
          case 28:
          case 29:
          case 30:
          case 31:
          case 32:
          case 33:
          case 34:
          case 35:
            result = 0;
            break;
          case 36:
          case 37:
          case 38:
          case 39:
          case 40:
          case 41:
          case 42:
          case 43:
          case 44:
          case 45:
          case 46:
          case 47:
            result = 4;
            break;
          case 48:
            result = 5;
            break;
          case 49:
          case 50:
          case 51:
          case 52:
          case 53:
          case 54:
          case 55:
          case 56:
          case 57:
          case 58:
          case 59:
          case 60:
          case 61:
          case 62:
            result = 6;
            break;
          case 63:
          case 64:
          case 96:
          case 97:
          case 98:
          case 99:
          case 100:
          case 101:
          case 102:
          case 103:
          case 104:
          case 105:
          case 106:
          case 107:
          case 108:
          case 109:
          case 110:
          case 111:
          case 112:
          case 113:
            result = 13;
            break;
          case 65:
          case 66:
          case 91:
          case 92:
          case 93:
          case 94:
          case 95:
          case 115:
          case 116:
          case 117:
            result = 12;
            break;
          case 67:
          case 68:
          case 71:
          case 72:
          case 75:
          case 77:
          case 78:
          case 79:
            result = 11;
            break;
          case 69:
          case 70:
          case 73:
          case 74:
          case 76:
          case 80:
          case 81:
          case 82:
          case 83:
          case 84:
          case 85:
          case 86:
          case 87:
          case 88:
          case 89:
          case 90:
          case 114:
            result = 10;
            break;
          case 118:
          case 119:
          case 128:
          case 129:
          case 130:
          case 131:
          case 132:
          case 133:
          case 134:
          case 135:
          case 136:
          case 137:
          case 138:
          case 139:
          case 140:
          case 141:
          case 142:
          case 143:
          case 144:
          case 145:
          case 146:
          case 147:
            result = 14;
            break;
          case 120:
          case 121:
          case 122:
          case 123:
          case 148:
          case 149:
          case 150:
          case 151:
          case 152:
          case 153:
          case 154:
          case 155:
          case 156:
          case 157:
          case 158:
          case 159:
          case 160:
          case 161:
          case 162:
          case 163:
          case 164:
          case 165:
          case 166:
          case 167:
          case 242:
          case 243:
            result = 15;
            break;
          case 124:
          case 125:
          case 126:
          case 127:
          case 168:
          case 169:
          case 170:
          case 171:
          case 172:
          case 173:
          case 174:
          case 175:
          case 176:
          case 177:
          case 178:
          case 179:
          case 180:
          case 181:
          case 182:
          case 183:
          case 184:
          case 185:
          case 186:
          case 187:
          case 188:
          case 189:
          case 190:
          case 191:
          case 192:
          case 193:
          case 194:
          case 195:
          case 196:
          case 197:
          case 198:
          case 199:
          case 200:
          case 201:
          case 202:
          case 203:
          case 204:
          case 205:
          case 206:
          case 207:
          case 222:
          case 223:
          case 226:
            result = 16;
            break;
          case 208:
          case 209:
          case 210:
          case 211:
          case 212:
          case 213:
          case 214:
          case 215:
          case 216:
          case 217:
          case 218:
          case 219:
          case 220:
          case 221:
            result = 17;
            break;
          case 225:
          case 227:
          case 228:
          case 236:
          case 237:
            result = 9;
            break;
          case 229:
          case 230:
          case 231:
          case 232:
          case 233:
          case 234:
          case 235:
            result = 3;
            break;
          case 239:
          case 240:
          case 241:
            result = 18;
            break;
          case 244:
          case 245:
          case 246:
          case 247:
          case 248:
          case 249:
          case 250:
          case 251:
          case 252:
            result = 7;
            break;
          case 253:
          case 254:
          case 255:
          case 256:
          case 257:
          case 258:
          case 259:
          case 260:
          case 261:
          case 262:
          case 263:
          case 264:
          case 265:
          case 266:
          case 267:
          case 268:
          case 269:
          case 270:
          case 271:
          case 272:
            result = 8;
            break;
          default:
            break;
          }
        }
        else {
          // Reached for every value from 273 through 292.
          result = 1;
        }
      }
      else if((e >= 293) && (e <= 314)) {
        result = 19;
      }
      return result;
    }

    /// <summary>
    /// Returns the constant 1127 on every call.
    /// </summary>
    internal static int GetUserInputVersion ()
    {
      return 1127;
    }

    /// <summary>
    /// Releases only the member at offset 4 through anee; the archive's own memory is left alone.
    /// </summary>
    unsafe internal static void DestroyArchive ( global::Iron.UserInputSystem.CustomVersionedFileArchive* archive )
    {
      anee((global::Iron.hd*)((byte*)archive + 4));
    }

    /// <summary>
    /// Does nothing with the system it receives.
    /// </summary>
    unsafe internal static void DestroyUserInputSystem ( global::Iron.UserInputSystem* inputSystem )
    {
    }

    /// <summary>
    /// Reinterprets the system as the type brrj expects and returns the entry brrj yields for type,
    /// without checking type here.
    /// </summary>
    unsafe internal static global::Iron.UserInput* GetUserInput ( global::Iron.UserInputSystem* inputSystem, int type )
    {
      return brrj((global::Iron.rl*)inputSystem, type);
    }
}
