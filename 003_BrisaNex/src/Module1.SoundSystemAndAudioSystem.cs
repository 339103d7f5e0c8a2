/*
 * Flat static routines working on raw struct pointers, in three groups: in-place range steps on
 * arrays of FileTexture pointers (rotation and heap moves), an AudioSystem state block, and a
 * Sound, SoundData and SoundSystem layer reached through fixed byte offsets. A Sound keeps its
 * SoundData pointer at offset 8 and a channel at offset 12, where -1 means no channel. SoundSystem
 * routines start, pause, fade and drop sounds by calling the Sound routines, which pass that
 * channel on to SoundData routines. The SoundSystem keeps its active sounds in a count-prefixed
 * pointer array at offset 4 and its SoundData pool at offset 268, and reads several flag bytes at
 * large offsets during playback checks.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Rotates [_First, _Last) left so the element at _Mid ends up at _First, moving each element
    /// once by following cycles; the number of cycles is the greatest common divisor of length and
    /// shift. Example: length 6, shift 2 gives gcd 2; the cycle started at index 2 sets
    /// new[2]=old[4], new[4]=old[0], new[0]=old[2], then the cycle at index 1 does the odd slots
    /// the same way.
    /// </summary>
    internal unsafe static void asbz(Iron.FileTexture** _First, Iron.FileTexture** _Mid, Iron.FileTexture** _Last, System.Int32* __unnamed003, Iron.FileTexture** __unnamed004)
    {
        Iron.FileTexture** start = default(Iron.FileTexture**);
        Iron.FileTexture** source = default(Iron.FileTexture**);
        Iron.FileTexture** next = default(Iron.FileTexture**);
        Iron.FileTexture** hole = default(Iron.FileTexture**);

        System.Int32 cycles = default;
        System.Int32 remaining = default;
        System.Int32 remainder = default;
        System.Int32 divisor = default;
        System.Int32 count = default;
        System.Int32 shift = default;

        // Byte distances divided by four give the element counts used below.
        shift = (System.Int32)(((System.Byte*)_Mid - (System.Byte*)_First) >> 2);
        count = (System.Int32)(((System.Byte*)_Last - (System.Byte*)_First) >> 2);
        cycles = count;
        divisor = shift;
        // Euclid's loop: on exit cycles holds gcd(count, shift). With shift 0 the loop is skipped
        // and cycles stays equal to count.
        if (shift != 0)
        {
            do
            {
                remainder = cycles % divisor;
                cycles = divisor;
                divisor = remainder;
            } while (remainder != 0);
        }
        // Nothing moves when the gcd equals the count, which covers shift 0 and a shift equal to
        // the length; an empty range fails here too because cycles is 0.
        if (cycles < count && 0 < cycles)
        {
            // Cycles start at index gcd and step down to index 1; these starts cover every residue
            // modulo the gcd, so each element lies on exactly one cycle.
            start = _First + cycles;
            do
            {
                hole = start;
                // The cycle's first element is held aside so its slot can be overwritten, and it
                // is written last into the final hole.
                Iron.FileTexture* saved = *start;
                next = start + shift;
                // Stepping exactly onto _Last wraps to _First.
                if (next == _Last)
                {
                    source = _First;
                }
                else
                {
                    source = next;
                }
                if (source != start)
                {
                    do
                    {
                        *hole = *source;
                        hole = source;
                        // Wraps past _Last by the remaining distance: with length 6, shift 2 and
                        // source at index 4, remaining is 2, so the next source is index 0.
                        remaining = (System.Int32)(_Last - source);
                        if (shift < remaining)
                        {
                            source = source + shift;
                        }
                        else
                        {
                            source = _First + (shift - remaining);
                        }
                    } while (source != start);
                }
                *hole = saved;
                // Moves to the next cycle start one slot lower until all gcd cycles are done.
                cycles = cycles - 1;
                start = start - 1;
            } while (cycles > 0);
        }
    }
    /// <summary>
    /// Moves a value up a binary heap stored at _First. Starting from _Hole, each parent whose argo
    /// value is greater than argo(_Val) is shifted down into the hole, and _Val fills the hole
    /// where the climb stops, so the smallest argo rises toward _Top. Example: hole 5 has parent 2,
    /// whose parent is 0.
    /// </summary>
    internal unsafe static void asca(Iron.FileTexture** _First, System.Int32 _Hole, System.Int32 _Top, Iron.FileTexture* _Val, Iron.TextureBackgroundLoader.HighestPriority _Pred)
    {
        System.Int32 parent = (_Hole - 1) / 2;
        // If _Hole is not below... rather, if _Hole is already at or above _Top, _Val is written
        // straight into _Hole.
        if (_Top < _Hole) 
        {
            do
            {
                Iron.FileTexture* parentValue = *(_First + parent);
                // Equal keys stop the climb, so a value never passes a parent with the same argo.
                if (!(argo(parentValue) > argo(_Val))) 
                {
                    break;
                }
                *(_First + _Hole) = parentValue;
                _Hole = parent;
                // Parent of index i is (i-1)/2, computed here from the old parent index, which is
                // now the hole.
                parent = (parent - 1) / 2;
            } while (_Top < _Hole);
        }
        *(_First + _Hole) = _Val;
    }
    /// <summary>
    /// Pops the heap top of [_First, _Last): the last element is saved, the top moves into the last
    /// slot, and asbq gets the shortened range of length count-1 with hole 0 and the saved element.
    /// The range must be non-empty because _Last - 1 is read.
    /// </summary>
    internal unsafe static void ascb(Iron.FileTexture** _First, Iron.FileTexture** _Last, Iron.TextureBackgroundLoader.HighestPriority _Pred, Iron.FileTexture** __unnamed003)
    {
        Iron.TextureBackgroundLoader.HighestPriority pred = _Pred;
        // Read before the next store, which overwrites this slot with the top element.
        Iron.FileTexture* last = *(_Last - 1);
        *(_Last - 1) = *_First;
        asbq(_First, 0, (System.Int32)(_Last - _First - 1), last, pred);
    }
    /// <summary>
    /// Performs the same cycle-following left rotation of [_First, _Last) by the distance from
    /// _First to _Mid as asbz; nothing moves when _Mid equals _First or _Last.
    /// </summary>
    internal unsafe static void ascc(Iron.FileTexture** _First, Iron.FileTexture** _Mid, Iron.FileTexture** _Last, System.Int32* __unnamed003, Iron.FileTexture** __unnamed004)
    {
        Iron.FileTexture** start = default(Iron.FileTexture**);
        Iron.FileTexture** source = default(Iron.FileTexture**);
        Iron.FileTexture** next = default(Iron.FileTexture**);
        Iron.FileTexture** hole = default(Iron.FileTexture**);

        System.Int32 cycles = default;
        System.Int32 remaining = default;
        System.Int32 remainder = default;
        System.Int32 divisor = default;
        System.Int32 count = default;
        System.Int32 shift = default;

        // Byte distances divided by four give the element counts.
        shift = (System.Int32)(((System.Byte*)_Mid - (System.Byte*)_First) >> 2);
        count = (System.Int32)(((System.Byte*)_Last - (System.Byte*)_First) >> 2);
        cycles = count;
        divisor = shift;
        // Leaves the greatest common divisor of count and shift in cycles.
        if (shift != 0)
        {
            do
            {
                remainder = cycles % divisor;
                cycles = divisor;
                divisor = remainder;
            } while (remainder != 0);
        }
        // Skips all work when the gcd equals count, including the empty range.
        if (cycles < count && 0 < cycles)
        {
            start = _First + cycles;
            do
            {
                hole = start;
                Iron.FileTexture* saved = *start;
                next = start + shift;
                if (next == _Last)
                {
                    source = _First;
                }
                else
                {
                    source = next;
                }
                if (source != start)
                {
                    do
                    {
                        *hole = *source;
                        hole = source;
                        remaining = (System.Int32)(_Last - source);
                        if (shift < remaining)
                        {
                            source = source + shift;
                        }
                        else
                        {
                            // When fewer than shift elements remain before _Last, the step
                            // continues from _First by the difference.
                            source = _First + (shift - remaining);
                        }
                    } while (source != start);
                }
                *hole = saved;
                cycles = cycles - 1;
                start = start - 1;
            } while (cycles > 0);
        }
    }

    /// <summary>
    /// Copies the first int into *_Dest, then hands the full range [_First, _Last) to asbe with
    /// hole 0, _Val and the predicate.
    /// </summary>
    internal unsafe static void ascd(System.Int32* _First, System.Int32* _Last, System.Int32* _Dest, System.Int32 _Val, Iron.Mesh.SortByDistanceToOriginofDirection _Pred, System.Int32* __unnamed005)
    {
        *_Dest = *_First;
        asbe(_First, 0, (System.Int32)(_Last - _First), _Val, _Pred);
    }

    /// <summary>
    /// Copies the first pointer into *_Dest, then passes the full range length, hole 0 and _Val to
    /// asbk.
    /// </summary>
    internal unsafe static void asce(Iron.FileTexture** _First, Iron.FileTexture** _Last, Iron.FileTexture** _Dest, Iron.FileTexture* _Val, Iron.SortFileTextureBySizeInMB _Pred, System.Int32* __unnamed005)
    {
        *_Dest = *_First;
        asbk(_First, 0, (System.Int32)(_Last - _First), _Val, _Pred);
    }

    /// <summary>
    /// Like asce but through asbq; unlike ascb, the length passed here is the whole range.
    /// </summary>
    internal unsafe static void ascf(Iron.FileTexture** _First, Iron.FileTexture** _Last, Iron.FileTexture** _Dest, Iron.FileTexture* _Val, Iron.TextureBackgroundLoader.HighestPriority _Pred, System.Int32* __unnamed005)
    {
        *_Dest = *_First;
        asbq(_First, 0, (System.Int32)(_Last - _First), _Val, _Pred);
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal unsafe static D3DXVECTOR3* ascg(D3DXVECTOR3* vector)
    {
        return vector;
    }

    internal static void asci()
    {
    }

    /// <summary>
    /// Sets up an AudioSystem block in place: the int at offset 0, the flag bytes at 4 and 5 and
    /// the field at 8 are zeroed, and the same pointer is returned.
    /// </summary>
    internal unsafe static Iron.AudioSystem* ascj(Iron.AudioSystem* self)
    {
        *(System.Int32*)self = 0;
        *(System.SByte*)unchecked((System.IntPtr)self + 4) = 0;
        *(System.SByte*)unchecked((System.IntPtr)self + 5) = 0;
        *(System.Int32*)unchecked((System.IntPtr)self + 8) = 0;
        return self;
    }

    internal unsafe static void asck(Iron.AudioSystem* self)
    {
    }

    /// <summary>
    /// Stores the window handle at offset 8 and records ascn(self, false) in the flag byte at 5,
    /// which the query routines below test; returns true whatever ascn gave.
    /// </summary>
    internal unsafe static System.Boolean ascl(Iron.AudioSystem* self, void* hWnd)
    {
        *(void**)unchecked((System.IntPtr)self + 8) = hWnd;
        *(System.Boolean*)unchecked((System.IntPtr)self + 5) = ascn(self, false);
        return true;
    }

    /// <summary>
    /// Reports the flag byte at offset 4, which ascj clears.
    /// </summary>
    internal unsafe static System.Boolean ascm(Iron.AudioSystem* self)
    {
        return *(System.Byte*)unchecked((System.IntPtr)self + 4) != 0;
    }

    internal unsafe static void asco(Iron.AudioSystem* self)
    {
    }

    /// <summary>
    /// Sets the int at offset 0 to -1 only when the offset-5 flag is set; otherwise it keeps its
    /// value, 0 after ascj.
    /// </summary>
    internal unsafe static void ascp(Iron.AudioSystem* self)
    {
        if (*(System.Byte*)unchecked((System.IntPtr)self + 5) != 0)
        {
            *(System.Int32*)self = -1;
        }
    }

    internal unsafe static void ascs(Iron.AudioSystem* self, FSOUND_SAMPLE* pSample)
    {
    }

    internal unsafe static void ascu(Iron.AudioSystem* self, FSOUND_STREAM* pStream)
    {
    }

    /// <summary>
    /// Gives -1 for any stream.
    /// </summary>
    internal unsafe static System.Int32 ascv(Iron.AudioSystem* self, FSOUND_STREAM* pStream)
    {
        return -1;
    }

    internal unsafe static void ascw(Iron.AudioSystem* self, System.Int32 channel)
    {
    }

    internal unsafe static void ascx(Iron.AudioSystem* self, System.Int32 channel)
    {
    }

    internal unsafe static void ascy(Iron.AudioSystem* self, System.Int32 channel, System.Boolean pause)
    {
    }

    /// <summary>
    /// Gives false for every channel.
    /// </summary>
    internal unsafe static System.Boolean asda(Iron.AudioSystem* self, System.Int32 channel)
    {
        return false;
    }

    /// <summary>
    /// Returns -1 when the offset-5 flag is set and 0 otherwise; asde and asdj follow the same
    /// rule.
    /// </summary>
    internal unsafe static System.Int32 asdc(Iron.AudioSystem* self, FSOUND_STREAM* pStream)
    {
        System.Int32 result = 0;
        if (*(System.Byte*)unchecked((System.IntPtr)self + 5) != 0)
        {
            result = -1;
        }
        return result;
    }

    internal unsafe static void asdd(Iron.AudioSystem* self, FSOUND_STREAM* pStream, System.Int32 ms)
    {
    }

    /// <summary>
    /// Float form of the same flag test, giving -1 or 0.
    /// </summary>
    internal unsafe static System.Single asde(Iron.AudioSystem* self)
    {
        System.Single result = unchecked((System.Single)0);
        if (*(System.Byte*)unchecked((System.IntPtr)self + 5) != 0)
        {
            result = -1;
        }
        return result;
    }

    /// <summary>
    /// Returns the int at offset 0, which ascj sets to 0 and ascp may set to -1.
    /// </summary>
    internal unsafe static System.Int32 asdf(Iron.AudioSystem* self)
    {
        return *(System.Int32*)self;
    }

    /// <summary>
    /// asdh and asdi both return 0, so the result equals asdj: -1 when the offset-5 flag is set,
    /// else 0.
    /// </summary>
    internal unsafe static System.Int32 asdg(Iron.AudioSystem* self)
    {
        return asdj(self) - asdh(self) - asdi(self);
    }

    internal unsafe static System.Int32 asdh(Iron.AudioSystem* self)
    {
        return 0;
    }

    internal unsafe static System.Int32 asdi(Iron.AudioSystem* self)
    {
        return 0;
    }

    internal unsafe static System.Int32 asdj(Iron.AudioSystem* self)
    {
        System.Int32 result = 0;
        if (*(System.Byte*)unchecked((System.IntPtr)self + 5) != 0)
        {
            result = -1;
        }
        return result;
    }

    /// <summary>
    /// Exposes the offset-5 flag set by ascl.
    /// </summary>
    internal unsafe static System.Boolean asdk(Iron.AudioSystem* self)
    {
        return *(System.Byte*)unchecked((System.IntPtr)self + 5) != 0;
    }

    /// <summary>
    /// Reinterprets the vector as a pointer to its first float component.
    /// </summary>
    internal unsafe static System.Single* asdl(Iron.Vector3* pVector3)
    {
        return (System.Single*)pVector3;
    }

    /// <summary>
    /// Returns the channel at offset 12; -1 means the sound holds no channel.
    /// </summary>
    internal unsafe static System.Int32 asdn(Iron.Sound* self)
    {
        return *(System.Int32*)unchecked((System.IntPtr)self + 12);
    }

    /// <summary>
    /// Offset 32 is the managed flag; after stopping a sound, asji calls asjl when this flag is
    /// set.
    /// </summary>
    internal unsafe static void asdo(Iron.Sound* self, System.Boolean isManaged)
    {
        *(System.Boolean*)unchecked((System.IntPtr)self + 32) = isManaged;
    }

    internal unsafe static System.Boolean asdp(Iron.Sound* self)
    {
        return *(System.Byte*)unchecked((System.IntPtr)self + 32) != 0;
    }

    /// <summary>
    /// Float at offset 24, one of the fields asev copies.
    /// </summary>
    internal unsafe static System.Single asdq(Iron.Sound* self)
    {
        return *(System.Single*)unchecked((System.IntPtr)self + 24);
    }

    /// <summary>
    /// Float at offset 28, also copied by asev.
    /// </summary>
    internal unsafe static System.Single asdr(Iron.Sound* self)
    {
        return *(System.Single*)unchecked((System.IntPtr)self + 28);
    }

    /// <summary>
    /// Reads the same byte at offset 32 as asdp.
    /// </summary>
    internal unsafe static System.Boolean asds(Iron.Sound* self)
    {
        return *(System.Byte*)unchecked((System.IntPtr)self + 32) != 0;
    }

    /// <summary>
    /// Returns the SoundPositionSystem embedded at byte 5688 of the Galaxy; no pointer is read.
    /// </summary>
    internal unsafe static Iron.SoundPositionSystem* asdu(Iron.Galaxy* self)
    {
        return (Iron.SoundPositionSystem*)unchecked((System.IntPtr)self + 5688);
    }

    /// <summary>
    /// Int at offset 4, which asev leaves untouched.
    /// </summary>
    internal unsafe static System.Int32 asdy(Iron.Sound* self)
    {
        return *(System.Int32*)unchecked((System.IntPtr)self + 4);
    }

    /// <summary>
    /// The SoundData pointer is kept as a 32-bit int at offset 8 and cast back here.
    /// </summary>
    internal unsafe static Iron.SoundData* asdz(Iron.Sound* self)
    {
        return (Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)self + 8));
    }

    /// <summary>
    /// Stops the channel through asgf and then marks it -1, so a second call does nothing; a sound
    /// without a channel skips the SoundData call.
    /// </summary>
    internal unsafe static void aseb(Iron.Sound* self)
    {
        System.Int32 channel = *(System.Int32*)unchecked((System.IntPtr)self + 12);
        if (channel != -1)
        {
            asgf((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)self + 8)), channel);
            *(System.Int32*)unchecked((System.IntPtr)self + 12) = -1;
        }
    }

    /// <summary>
    /// Drops the channel reference without calling asgf, unlike aseb, so the channel itself is not
    /// touched.
    /// </summary>
    internal unsafe static void asec(Iron.Sound* self)
    {
        *(System.Int32*)unchecked((System.IntPtr)self + 12) = -1;
    }

    /// <summary>
    /// Sends the pause state for this sound's channel to asgg; on resume, the requested volume
    /// stored at offset 16 goes through asel again.
    /// </summary>
    internal unsafe static void asee(Iron.Sound* self, System.Boolean pause)
    {
        asgg((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)self + 8)), *(System.Int32*)unchecked((System.IntPtr)self + 12), pause);
        if (!pause)
        {
            // asel only forwards a volume that differs from the cached value at offset 20.
            asel(self, *(System.Single*)unchecked((System.IntPtr)self + 16));
        }
    }

    internal unsafe static void asef(Iron.Sound* self, Iron.SoundData* pData)
    {
        *(Iron.SoundData**)unchecked((System.IntPtr)self + 8) = pData;
    }

    /// <summary>
    /// Asks asgj about this sound's channel on its SoundData.
    /// </summary>
    internal unsafe static System.Boolean aseg(Iron.Sound* self)
    {
        return asgj((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)self + 8)), *(System.Int32*)unchecked((System.IntPtr)self + 12));
    }

    /// <summary>
    /// Reports this sound's SoundData flag at byte 257 through asfz; asis uses it to decide whether
    /// to look for another sound on the same data.
    /// </summary>
    internal unsafe static System.Boolean aseh(Iron.Sound* self)
    {
        return asfz((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)self + 8)));
    }

    /// <summary>
    /// asej runs before aseu, and aseu gets the elapsed time.
    /// </summary>
    internal unsafe static void asei(Iron.Sound* self, System.Single timeElapsed)
    {
        asej(self);
        aseu(self, timeElapsed);
    }

    internal unsafe static System.Single asek(Iron.Sound* self)
    {
        return *(System.Single*)unchecked((System.IntPtr)self + 16);
    }

    /// <summary>
    /// Stores the requested volume at 16, converts it with aseq, and forwards the result to asgh
    /// only if it differs from the last value sent, cached at 20. Example: calling twice with 0.5
    /// makes one asgh call if aseq gives the same value both times. The test is exact float
    /// equality.
    /// </summary>
    internal unsafe static void asel(Iron.Sound* self, System.Single vol)
    {
        *(System.Single*)unchecked((System.IntPtr)self + 16) = vol;
        System.Single effectiveVolume = aseq(self, vol);
        if (effectiveVolume != *(System.Single*)unchecked((System.IntPtr)self + 20))
        {
            asgh((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)self + 8)), *(System.Int32*)unchecked((System.IntPtr)self + 12), effectiveVolume);
            *(System.Single*)unchecked((System.IntPtr)self + 20) = effectiveVolume;
        }
    }

    internal unsafe static System.Single aser(Iron.Sound* self)
    {
        return *(System.Single*)unchecked((System.IntPtr)self + 20);
    }

    internal unsafe static void aset(Iron.Sound* self)
    {
    }

    /// <summary>
    /// Copies channel, requested volume, the floats at 24 and 28 and the managed byte from rhs. The
    /// int at 4, the SoundData pointer at 8 and the cached effective volume at 20 keep self's
    /// values.
    /// </summary>
    internal unsafe static void asev(Iron.Sound* self, Iron.Sound* rhs)
    {
        System.Single secondValue = default;
        System.Single firstValue = default;

        *(System.Int32*)unchecked((System.IntPtr)self + 12) = *(System.Int32*)unchecked((System.IntPtr)rhs + 12);
        *(System.Single*)unchecked((System.IntPtr)self + 16) = asek(rhs);
        firstValue = *(System.Single*)unchecked((System.IntPtr)rhs + 24);
        *(System.Single*)unchecked((System.IntPtr)self + 24) = firstValue;
        secondValue = *(System.Single*)unchecked((System.IntPtr)rhs + 28);
        *(System.Single*)unchecked((System.IntPtr)self + 28) = secondValue;
        *(System.Byte*)unchecked((System.IntPtr)self + 32) = *(System.Byte*)unchecked((System.IntPtr)rhs + 32);
    }

    /// <summary>
    /// True only when the distance is strictly below the SoundData float at offset 264 (asgb); an
    /// equal distance gives false.
    /// </summary>
    internal unsafe static System.Boolean asew(System.Single distToCamera, Iron.SoundData* soundData)
    {
        System.Int32 result;
        if (distToCamera < asgb(soundData))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// First vector of the 3D sound, embedded at offset 36.
    /// </summary>
    internal unsafe static Iron.Vector3* asfc(Iron.Sound3D* self)
    {
        return (Iron.Vector3*)unchecked((System.IntPtr)self + 36);
    }

    /// <summary>
    /// Second vector at offset 48, passed on only when the flag byte at 60 is set.
    /// </summary>
    internal unsafe static Iron.Vector3* asfd(Iron.Sound3D* self)
    {
        return (Iron.Vector3*)unchecked((System.IntPtr)self + 48);
    }

    /// <summary>
    /// Sends the channel's 3D state to asgi: with the offset-60 flag clear only the vector at 36 is
    /// passed, otherwise both vectors at 36 and 48.
    /// </summary>
    internal unsafe static void asfe(Iron.Sound3D* self)
    {
        if (*(System.Byte*)unchecked((System.IntPtr)self + 60) == 0)
        {
            asgi((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)self + 8)), *(System.Int32*)unchecked((System.IntPtr)self + 12), (Iron.Vector3*)unchecked((System.IntPtr)self + 36));
        }
        else
        {
            asgi((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)self + 8)), *(System.Int32*)unchecked((System.IntPtr)self + 12), (Iron.Vector3*)unchecked((System.IntPtr)self + 36), (Iron.Vector3*)unchecked((System.IntPtr)self + 48));
        }
    }

    /// <summary>
    /// Reports the offset-60 flag that chooses between the two asgi calls in asfe.
    /// </summary>
    internal unsafe static System.Boolean asfg(Iron.Sound3D* self)
    {
        return *(System.Byte*)unchecked((System.IntPtr)self + 60) != 0;
    }

    /// <summary>
    /// Clears all four flag bytes of the Enums block.
    /// </summary>
    internal unsafe static Iron.SoundData.Enums* asfi(Iron.SoundData.Enums* self)
    {
        *(System.SByte*)unchecked((System.IntPtr)self) = 0;
        *(System.SByte*)unchecked((System.IntPtr)self + 1) = 0;
        *(System.SByte*)unchecked((System.IntPtr)self + 2) = 0;
        *(System.SByte*)unchecked((System.IntPtr)self + 3) = 0;
        return self;
    }

    /// <summary>
    /// Sets the flags in order: is3D at byte 0, isStreaming at 1, isLooping at 2, isResident at 3.
    /// </summary>
    internal unsafe static Iron.SoundData.Enums* asfi(Iron.SoundData.Enums* self, System.Boolean is3D, System.Boolean isStreaming, System.Boolean isLooping, System.Boolean isResident)
    {
        *(System.Boolean*)self = is3D;
        *(System.Boolean*)unchecked((System.IntPtr)self + 1) = isStreaming;
        *(System.Boolean*)unchecked((System.IntPtr)self + 2) = isLooping;
        *(System.Boolean*)unchecked((System.IntPtr)self + 3) = isResident;
        return self;
    }

    /// <summary>
    /// Fills all eight numeric fields of Params with -1, stored as int or float per field, then
    /// sets up the member at offset 32 with andx; asgx later passes that member to andy.
    /// </summary>
    internal unsafe static Iron.SoundData.Params* asfj(Iron.SoundData.Params* self)
    {
        *(System.Int32*)self = -1;
        *(System.Single*)unchecked((System.IntPtr)self + 4) = -1;
        *(System.Single*)unchecked((System.IntPtr)self + 8) = -1;
        *(System.Int32*)unchecked((System.IntPtr)self + 12) = -1;
        *(System.Single*)unchecked((System.IntPtr)self + 16) = -1;
        *(System.Single*)unchecked((System.IntPtr)self + 20) = -1;
        *(System.Single*)unchecked((System.IntPtr)self + 24) = -1;
        *(System.Int32*)unchecked((System.IntPtr)self + 28) = -1;
        andx((Iron.gl*)unchecked((System.IntPtr)self + 32));
        return self;
    }

    internal unsafe static void asfo(Iron.SoundData* self)
    {
    }

    /// <summary>
    /// Picks asfs or asft by the SoundData flag at byte 257; asgs calls this on each pooled entry
    /// before resetting the pool count.
    /// </summary>
    internal unsafe static void asfp(Iron.SoundData* self)
    {
        if (*(System.Byte*)unchecked((System.IntPtr)self + 257) != 0)
        {
            asfs(self);
        }
        else
        {
            asft(self);
        }
    }

    /// <summary>
    /// First text buffer begins at offset 0 of the SoundData.
    /// </summary>
    internal unsafe static char* asfu(Iron.SoundData* self)
    {
        return aski((Iron.tb*)self);
    }

    /// <summary>
    /// Second text buffer begins at offset 128.
    /// </summary>
    internal unsafe static char* asfv(Iron.SoundData* self)
    {
        return aski((Iron.tb*)unchecked((System.IntPtr)self + 128));
    }

    internal unsafe static System.Boolean asfx(Iron.SoundData* self)
    {
        return *(System.Byte*)unchecked((System.IntPtr)self + 256) != 0;
    }

    /// <summary>
    /// Int at offset 308; asis, asiy and asjd branch on values 0 and 3, and asjn tests for 2.
    /// </summary>
    internal unsafe static System.Int32 asfy(Iron.SoundData* self)
    {
        return *(System.Int32*)unchecked((System.IntPtr)self + 308);
    }

    /// <summary>
    /// Flag byte at 257, read by asfp, aseh and asje.
    /// </summary>
    internal unsafe static System.Boolean asfz(Iron.SoundData* self)
    {
        return *(System.Byte*)unchecked((System.IntPtr)self + 257) != 0;
    }

    internal unsafe static System.Boolean asga(Iron.SoundData* self)
    {
        return *(System.Byte*)unchecked((System.IntPtr)self + 258) != 0;
    }

    /// <summary>
    /// Float at offset 264 used as the distance limit in asew.
    /// </summary>
    internal unsafe static System.Single asgb(Iron.SoundData* self)
    {
        return *(System.Single*)unchecked((System.IntPtr)self + 264);
    }

    /// <summary>
    /// Divides the int at offset 860 by 1000 in double precision and narrows to float, so 1500
    /// gives 1.5.
    /// </summary>
    internal unsafe static System.Single asgo(Iron.SoundData* self)
    {
        return (float)((float)(*(System.Int32*)unchecked((System.IntPtr)self + 860)) / 1000d);
    }

    /// <summary>
    /// Runs asgu, asgy, ashb and ashe in that order and returns true without checking any of them.
    /// </summary>
    internal unsafe static System.Boolean asgr(Iron.SoundDataPool* self)
    {
        asgu(self);
        asgy(self);
        ashb(self);
        ashe(self);
        return true;
    }

    /// <summary>
    /// Calls asfp on each entry from index 0 up to the count, re-reading the count on each pass,
    /// then sets the count to zero with askt.
    /// </summary>
    internal unsafe static void asgs(Iron.SoundDataPool* self)
    {
        System.Int32 index = 0;
        if (0 < askq((Iron.adv*)self))
        {
            do
            {
                asfp(byng((Iron.adv*)self, index));
                index = index + 1;
            } while (index < askq((Iron.adv*)self));
        }
        askt((Iron.adv*)self);
    }

    /// <summary>
    /// Counterpart to the andx call in asfj, on the same member at offset 32.
    /// </summary>
    internal unsafe static void asgx(Iron.SoundData.Params* self)
    {
        andy((Iron.gl*)unchecked((System.IntPtr)self + 32));
    }

    /// <summary>
    /// Pool size is the count at the start of the pool block.
    /// </summary>
    internal unsafe static System.Int32 ashf(Iron.SoundDataPool* self)
    {
        return askq((Iron.adv*)self);
    }

    /// <summary>
    /// Index lookup through askr on the pool block.
    /// </summary>
    internal unsafe static Iron.SoundData* asgt(Iron.SoundDataPool* self, System.Int32 i)
    {
        return askr((Iron.adv*)self, i);
    }

    /// <summary>
    /// True when asmr applied to the text of the member at offset 4 gives a positive value.
    /// </summary>
    internal unsafe static System.Boolean ashn(Iron.SoundID* self)
    {
        System.Int32 result;
        if (asmr(anxx((Iron.gl*)unchecked((System.IntPtr)self + 4))) > 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// Text of the member at offset 4, as read by ashn.
    /// </summary>
    internal unsafe static char* ashq(Iron.SoundID* self)
    {
        return anxx((Iron.gl*)unchecked((System.IntPtr)self + 4));
    }

    internal unsafe static void asht(Iron.SoundIDVector* self)
    {
        aslf((Iron.oz*)self);
    }

    /// <summary>
    /// Passes the member at offset 4 to andy.
    /// </summary>
    internal unsafe static void ashw(Iron.SoundID* self)
    {
        andy((Iron.gl*)unchecked((System.IntPtr)self + 4));
    }

    /// <summary>
    /// Copies through asev, treating both music objects as plain sounds.
    /// </summary>
    internal unsafe static void asic(Iron.SoundMusic* self, Iron.SoundMusic* rhs)
    {
        asev((Iron.Sound*)self, (Iron.Sound*)rhs);
    }

    /// <summary>
    /// Clears the active list with asix, then runs asgs and asgr on the pool at offset 268, so
    /// sounds are dropped before their data is processed.
    /// </summary>
    internal unsafe static void asin(Iron.SoundSystem* self)
    {
        Iron.SoundSystem* pool = default(Iron.SoundSystem*);

        asix(self);
        pool = (Iron.SoundSystem*)unchecked((System.IntPtr)self + 268);
        asgs((Iron.SoundDataPool*)pool);
        asgr((Iron.SoundDataPool*)pool);
    }

    /// <summary>
    /// Uses the SoundData float at offset 300 as fade-in time, 255 as target volume and -1 as start
    /// time, which skips the seek.
    /// </summary>
    internal unsafe static System.Boolean asis(Iron.SoundSystem* self, Iron.Sound* pSound)
    {
        return asis(self, pSound, *(System.Single*)unchecked((System.IntPtr)asdz(pSound) + 300), unchecked((System.Single)255), -1);
    }

    /// <summary>
    /// Same as the full form with start time -1, so asen is not called.
    /// </summary>
    internal unsafe static System.Boolean asis(Iron.SoundSystem* self, Iron.Sound* pSound, System.Single fadeInTime, System.Single volume)
    {
        return asis(self, pSound, fadeInTime, volume, -1);
    }

    /// <summary>
    /// Starts a sound and returns true only if a channel was obtained. Playback goes ahead only
    /// when the byte at 1728317 is clear or the data's asfy value is 0 or 3, when aseq of volume 1
    /// is positive, when asjn accepts the data, and when asjx or the byte at 1728340 is set. A
    /// sound that already holds a channel goes through asji first.
    /// </summary>
    internal unsafe static System.Boolean asis(Iron.SoundSystem* self, Iron.Sound* pSound, System.Single fadeInTime, System.Single volume, System.Single timeInS)
    {
        Iron.Sound* playing = default(Iron.Sound*);
        System.Single startVolume = default;
        Iron.SoundData* data = default(Iron.SoundData*);
        System.Single playingVolume = default;
        System.Int32 channel = default;
        System.Boolean started = false;

        if (*(System.Byte*)unchecked((System.IntPtr)self + 1728317) == 0 || asfy((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)pSound + 8))) == 0 || asfy((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)pSound + 8))) == 3)
        {
            if (*(System.Int32*)unchecked((System.IntPtr)pSound + 12) != -1)
            {
                asji(self, pSound);
            }
            System.Single effectiveVolume = aseq(pSound, unchecked((System.Single)1));
            if (effectiveVolume > unchecked((System.Single)0))
            {
                data = (Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)pSound + 8));
                if (asjn(self, data))
                {
                    if (asjx(self) || *(System.Byte*)unchecked((System.IntPtr)self + 1728340) != 0)
                    {
                        // The channel is requested before the check for another sound, but it is
                        // used only if it is not -1.
                        channel = asgc(data);
                        startVolume = unchecked((System.Single)1);
                        // With the data flag at 257 set, another sound already on the same data
                        // has its channel cleared by asec, so a later aseb on it skips asgf, and
                        // then ased runs on it.
                        if (aseh(pSound))
                        {
                            playing = asjo(self, data);
                            if (playing != null)
                            {
                                asec((Iron.Sound*)playing);
                                ased((Iron.Sound*)playing);
                                playingVolume = asek((Iron.Sound*)playing);
                                // Start volume is the old sound's volume when above 1, otherwise
                                // 1: an old volume of 180 starts at 180, one of 0.5 starts at 1.
                                if (playingVolume > 1)
                                {
                                    startVolume = playingVolume;
                                }
                                else
                                {
                                    startVolume = unchecked((System.Single)1);
                                }
                            }
                        }
                        if (channel != -1)
                        {
                            started = true;
                            asea(pSound, startVolume, channel);
                            // -1 means no start time; any other value goes to asen.
                            if (timeInS != -1)
                            {
                                asen(pSound, timeInS);
                            }
                            // The fade toward the requested volume is set after the channel and
                            // the optional seek.
                            asem(pSound, volume, fadeInTime);
                            asjj(self, pSound);
                            // When asjx is false the sound is registered but left paused.
                            if (!asjx(self))
                            {
                                asiw(self, pSound, true);
                            }
                        }
                    }
                }
            }
        }
        return started;
    }

    /// <summary>
    /// Default fade-out time is the SoundData float at offset 304.
    /// </summary>
    internal unsafe static void asit(Iron.SoundSystem* self, Iron.Sound* pSound)
    {
        asit(self, pSound, *(System.Single*)unchecked((System.IntPtr)asdz(pSound) + 304));
    }

    /// <summary>
    /// Fades toward volume 0 through asem; the sound stays in the list here.
    /// </summary>
    internal unsafe static void asit(Iron.SoundSystem* self, Iron.Sound* pSound, System.Single fadeOutTime)
    {
        asem(pSound, unchecked((System.Single)0), fadeOutTime);
    }

    internal unsafe static void asiw(Iron.SoundSystem* self, Iron.Sound* pSound, System.Boolean pause)
    {
        asee(pSound, pause);
    }

    /// <summary>
    /// Passes every sound in the active list at offset 4 to asji, which returns the slot to
    /// continue from, so the loop uses that slot instead of stepping forward and re-reads the end
    /// on each pass.
    /// </summary>
    internal unsafe static void asix(Iron.SoundSystem* self)
    {
        Iron.Sound** current = default(Iron.Sound**);
        Iron.SoundSystem* sounds = default(Iron.SoundSystem*);

        sounds = (Iron.SoundSystem*)unchecked((System.IntPtr)self + 4);
        current = aslb((Iron.adw*)sounds);
        if (current != aslc((Iron.adw*)sounds))
        {
            do
            {
                current = asji(self, *current);
            } while (current != aslc((Iron.adw*)sounds));
        }
    }

    /// <summary>
    /// Passes only sounds whose data has a nonzero asfy value to asji; the others stay, and the
    /// cursor steps one four-byte slot forward.
    /// </summary>
    internal unsafe static void asiy(Iron.SoundSystem* self)
    {
        Iron.Sound** current = default(Iron.Sound**);
        Iron.SoundSystem* sounds = default(Iron.SoundSystem*);

        sounds = (Iron.SoundSystem*)unchecked((System.IntPtr)self + 4);
        current = aslb((Iron.adw*)sounds);
        if (current != aslc((Iron.adw*)sounds))
        {
            do
            {
                Iron.Sound* sound = *current;
                if (asfy(asdz(sound)) != 0)
                {
                    current = asji(self, sound);
                }
                else
                {
                    current = (Iron.Sound**)(unchecked((System.IntPtr)current) + 4);
                }
            } while (current != aslc((Iron.adw*)sounds));
        }
    }

    /// <summary>
    /// True when the pool at offset 268 finds the name, with the third argument false.
    /// </summary>
    internal unsafe static System.Boolean asiz(Iron.SoundSystem* self, char* name)
    {
        System.Int32 result;
        if (asgt((Iron.SoundDataPool*)unchecked((System.IntPtr)self + 268), name, false) == null)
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
    /// Looks the name up in the pool with the third argument true and attaches the result to the
    /// sound with asef.
    /// </summary>
    internal unsafe static void asja(Iron.SoundSystem* self, Iron.Sound* pSound, char* name)
    {
        asef(pSound, asgt((Iron.SoundDataPool*)unchecked((System.IntPtr)self + 268), name, true));
    }

    internal unsafe static void asja(Iron.SoundSystem* self, Iron.Sound* pSound, Iron.SoundData* data)
    {
        asef(pSound, data);
    }

    internal unsafe static Iron.SoundData* asjb(Iron.SoundSystem* self, char* name)
    {
        return asgt((Iron.SoundDataPool*)unchecked((System.IntPtr)self + 268), name, false);
    }

    /// <summary>
    /// Applies the pause state only to sounds whose data asfy value is neither 0 nor 3.
    /// </summary>
    internal unsafe static void asjd(Iron.SoundSystem* self, System.Boolean pause)
    {
        System.Int32 index = 0;
        if (0 < askw((Iron.adw*)unchecked((System.IntPtr)self + 4)))
        {
            do
            {
                Iron.Sound* sound = *askx((Iron.adw*)unchecked((System.IntPtr)self + 4), index);
                if (asfy((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)sound + 8))) != 0 && asfy((Iron.SoundData*)(*(System.Int32*)unchecked((System.IntPtr)sound + 8))) != 3)
                {
                    Iron.Sound** slot = askx((Iron.adw*)unchecked((System.IntPtr)self + 4), index);
                    asiw(self, *slot, pause);
                }
                index = index + 1;
            } while (index < askw((Iron.adw*)unchecked((System.IntPtr)self + 4)));
        }
    }

    /// <summary>
    /// Applies the pause state to sounds whose data has the flag at byte 257 set.
    /// </summary>
    internal unsafe static void asje(Iron.SoundSystem* self, System.Boolean pause)
    {
        System.Int32 index = 0;
        if (0 < askw((Iron.adw*)unchecked((System.IntPtr)self + 4)))
        {
            do
            {
                if (asfz(asdz(*askx((Iron.adw*)unchecked((System.IntPtr)self + 4), index))))
                {
                    Iron.Sound** slot = askx((Iron.adw*)unchecked((System.IntPtr)self + 4), index);
                    asiw(self, *slot, pause);
                }
                index = index + 1;
            } while (index < askw((Iron.adw*)unchecked((System.IntPtr)self + 4)));
        }
    }

    /// <summary>
    /// Applies the pause state to every active sound.
    /// </summary>
    internal unsafe static void asjf(Iron.SoundSystem* self, System.Boolean pause)
    {
        System.Int32 index = 0;
        if (0 < askw((Iron.adw*)unchecked((System.IntPtr)self + 4)))
        {
            do
            {
                Iron.Sound** slot = askx((Iron.adw*)unchecked((System.IntPtr)self + 4), index);
                asiw(self, *slot, pause);
                index = index + 1;
            } while (index < askw((Iron.adw*)unchecked((System.IntPtr)self + 4)));
        }
    }

    /// <summary>
    /// Keeps the minimised state in the byte at 1728312. All sounds are paused only when the state
    /// changes to minimised and resumed only on the reverse change, so repeated calls with the same
    /// value only rewrite the flag.
    /// </summary>
    internal unsafe static void asjg(Iron.SoundSystem* self, System.Boolean minimize)
    {
        Iron.SoundSystem* minimized = default(Iron.SoundSystem*);

        if (minimize)
        {
            minimized = (Iron.SoundSystem*)unchecked((System.IntPtr)self + 1728312);
            if (*(System.Byte*)minimized == 0)
            {
                asjf(self, true);
            }
        }
        else
        {
            minimized = (Iron.SoundSystem*)unchecked((System.IntPtr)self + 1728312);
            if (*(System.Byte*)minimized != 0)
            {
                asjf(self, false);
            }
        }
        *(System.Boolean*)minimized = minimize;
    }

    /// <summary>
    /// Gets the following list slot from asjk before aseb stops the channel, then calls asjl for
    /// sounds with the managed flag at offset 32; callers continue their loops from the returned
    /// slot.
    /// </summary>
    internal unsafe static Iron.Sound** asji(Iron.SoundSystem* self, Iron.Sound* pSound)
    {
        Iron.Sound** next = asjk(self, pSound);
        aseb(pSound);
        if (*(System.Byte*)unchecked((System.IntPtr)pSound + 32) != 0)
        {
            asjl(self, pSound);
        }
        return next;
    }

    /// <summary>
    /// Accepts data only while fewer than 64 sounds are active and asgm approves it; data with asfy
    /// value 2 is also refused while the byte at 1728316 is set.
    /// </summary>
    internal unsafe static System.Boolean asjn(Iron.SoundSystem* self, Iron.SoundData* pData)
    {
        System.Boolean result = false;
        if (askw((Iron.adw*)unchecked((System.IntPtr)self + 4)) < 64 && asgm(pData))
        {
            if (asfy(pData) != 2 || *(System.Byte*)unchecked((System.IntPtr)self + 1728316) == 0)
            {
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Linear search of the active list for the first sound whose SoundData pointer equals pData;
    /// returns null when pData is null or no sound matches.
    /// </summary>
    internal unsafe static Iron.Sound* asjo(Iron.SoundSystem* self, Iron.SoundData* pData)
    {
        System.Int32 index = default;
        Iron.SoundSystem* sounds = default(Iron.SoundSystem*);
        Iron.Sound* sound = default(Iron.Sound*);

        if (pData != null)
        {
            index = 0;
            sounds = (Iron.SoundSystem*)unchecked((System.IntPtr)self + 4);
            if (0 < askw((Iron.adw*)sounds))
            {
                do
                {
                    sound = *askx((Iron.adw*)sounds, index);
                    if (asdz(sound) == pData)
                    {
                        return sound;
                    }
                    index = index + 1;
                } while (index < askw((Iron.adw*)sounds));
            }
        }
        return null;
    }

    /// <summary>
    /// Only setting 30 triggers asjp; any other value is ignored.
    /// </summary>
    internal unsafe static void asjq(Iron.SoundSystem* self, System.Int32 setting)
    {
        if (setting == 30)
        {
            asjp(self);
        }
    }

    /// <summary>
    /// Stores the flag byte at 1728315.
    /// </summary>
    internal unsafe static void asjs(Iron.SoundSystem* self, System.Boolean allowed)
    {
        *(System.Boolean*)unchecked((System.IntPtr)self + 1728315) = allowed;
    }

    internal unsafe static System.Int32 asjt(Iron.SoundSystem* self)
    {
        return ashf((Iron.SoundDataPool*)unchecked((System.IntPtr)self + 268));
    }

    internal unsafe static Iron.SoundData* asjb(Iron.SoundSystem* self, System.Int32 i)
    {
        return asgt((Iron.SoundDataPool*)unchecked((System.IntPtr)self + 268), i);
    }

    /// <summary>
    /// Records a button pointer at 1728332 for asjw to consume.
    /// </summary>
    internal unsafe static void asjv(Iron.SoundSystem* self, void* button)
    {
        *(void**)unchecked((System.IntPtr)self + 1728332) = button;
    }

    /// <summary>
    /// Calls asio(self, 1) when a button was recorded since the last call and differs from the one
    /// seen then; afterwards the current button becomes the previous one and the slot is cleared.
    /// Example: the same button recorded on two calls in a row triggers only the first; a call with
    /// nothing recorded sets the previous value to 0, so the next recording triggers again.
    /// </summary>
    internal unsafe static void asjw(Iron.SoundSystem* self)
    {
        System.UInt32 button = (uint)(*(System.Int32*)unchecked((System.IntPtr)self + 1728332));
        if (button != 0 && (System.Int32)button != *(System.Int32*)unchecked((System.IntPtr)self + 1728336))
        {
            asio(self, 1);
        }
        *(System.Int32*)unchecked((System.IntPtr)self + 1728336) = *(System.Int32*)unchecked((System.IntPtr)self + 1728332);
        *(System.Int32*)unchecked((System.IntPtr)self + 1728332) = 0;
    }

    internal unsafe static System.Boolean asjy(Iron.SoundSystem* self)
    {
        return *(System.Byte*)unchecked((System.IntPtr)self + 1728316) != 0;
    }

    /// <summary>
    /// True when some active sound uses this data, found with asjo.
    /// </summary>
    internal unsafe static System.Boolean asjz(Iron.SoundSystem* self, Iron.SoundData* data)
    {
        System.Int32 result;
        if (asjo(self, data) == null)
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
    /// Multiplies the float at 1728360 + 4*type by the float at 1728344 + 4*type in double
    /// precision; type 2 reads offsets 1728368 and 1728352.
    /// </summary>
    internal unsafe static System.Single aska(Iron.SoundSystem* self, System.Int32 type)
    {
        return (float)((*(System.Single*)unchecked((System.IntPtr)self + type * 4 + 1728360)) * (double)(*(System.Single*)unchecked((System.IntPtr)self + type * 4 + 1728344)));
    }

    /// <summary>
    /// Lowers the shared static counter fml by one.
    /// </summary>
    internal unsafe static void askg(Iron.tb* self)
    {
        fml = fml - 1;
    }

    /// <summary>
    /// The text starts at the object's own address.
    /// </summary>
    internal unsafe static char* aski(Iron.tb* self)
    {
        return (char*)self;
    }

    internal unsafe static void askk(Iron.adu* self)
    {
    }

    internal unsafe static System.Int32 askl(Iron.adu* self)
    {
        return *(System.Int32*)self;
    }

    /// <summary>
    /// The count is the first int of the block; askt sets it back to zero.
    /// </summary>
    internal unsafe static System.Int32 askq(Iron.adv* self)
    {
        return *(System.Int32*)self;
    }

    internal unsafe static void askt(Iron.adv* self)
    {
        *(System.Int32*)self = 0;
    }

    internal unsafe static void askv(Iron.adw* self)
    {
    }

    internal unsafe static System.Int32 askw(Iron.adw* self)
    {
        return *(System.Int32*)self;
    }

    /// <summary>
    /// Start of the pointer array, just after the count at offset 4.
    /// </summary>
    internal unsafe static Iron.Sound** askz(Iron.adw* self)
    {
        return (Iron.Sound**)unchecked((System.IntPtr)self + 4);
    }

    /// <summary>
    /// End of the pointer array: 4 + count*4 bytes from the block start, so a count of 3 gives
    /// offset 16.
    /// </summary>
    internal unsafe static Iron.Sound** asla(Iron.adw* self)
    {
        return (Iron.Sound**)unchecked((System.IntPtr)self + (*(System.Int32*)self) * 4 + 4);
    }
}
