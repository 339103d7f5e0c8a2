/*
 * Reads and writes native container, iterator and record layouts through raw byte offsets for
 * particle rendering, particle simulation, effect and related types. Growable arrays such as ajt,
 * aju, ajv, awm and awn keep a data pointer at offset 4 and a count at offset 8, and ajt and aju
 * keep a capacity at offset 12. Their begin and end helpers compute pointers from those fields,
 * their append helpers grow the storage before writing, and erase shifts later records down.
 * Searches and sorts take begin and end bounds and either return end for "not found" or pass an
 * element count to bqyz, brbo or brbq. Iterator wrappers forward to shared base routines that
 * compare and copy only the int at offset 4.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Resets an avv in place: the int at offset 0 and the twelve floats after it (bytes 4 through
    /// 51) are all set to zero. The same pointer is returned, so the call can be chained like a
    /// constructor. bqru reads back that leading int.
    /// </summary>
    internal unsafe static Iron.avv* bqcd(Iron.avv* a, Iron.FileLocation* loc)
    {
        *(int*)a = 0;
        float* values = (float*)((byte*)a + 4);
        values[0] = 0f;
        values[1] = 0f;
        values[2] = 0f;
        values[3] = 0f;
        values[4] = 0f;
        values[5] = 0f;
        values[6] = 0f;
        values[7] = 0f;
        values[8] = 0f;
        values[9] = 0f;
        values[10] = 0f;
        values[11] = 0f;
        return a;
    }

    internal unsafe static void bqce(Iron.avv* a)
    {
    }

    internal unsafe static void bqco(Iron.avw* a)
    {
    }

    /// <summary>
    /// Reads the int at offset 0 of avw.
    /// </summary>
    internal unsafe static int bqcp(Iron.avw* a)
    {
        return *(int*)a;
    }

    internal unsafe static void bqct(Iron.acb* a)
    {
    }

    /// <summary>
    /// For acb, the int at offset 0 is the element count, and the TextureStat records are stored
    /// inline right after it, 24 bytes each. bqcw and bqcx build begin and end from that layout.
    /// </summary>
    internal unsafe static int bqcu(Iron.acb* a)
    {
        return *(int*)a;
    }

    internal unsafe static Iron.TextureStat* bqcw(Iron.acb* a)
    {
        // Begin is the first inline record, directly after the 4-byte count.
        return (Iron.TextureStat*)((byte*)a + 4);
    }

    internal unsafe static Iron.TextureStat* bqcx(Iron.acb* a)
    {
        // End is one past the last record: with a count of 3 it lands at byte 4 + 3 * 24 = 76. A
        // count of zero makes end equal begin.
        return (Iron.TextureStat*)((byte*)a + *(int*)a * 24 + 4);
    }

    /// <summary>
    /// Sorts the TextureStat range given by two pointer-to-pointer bounds, using the size comparer.
    /// The bounds and the comparer are dereferenced into locals before the work is passed to bqyz,
    /// which bqry also calls directly.
    /// </summary>
    internal unsafe static void bqcy(Iron.TextureStat** begin, Iron.TextureStat** end, Iron.TextureStatSizeCompare* predicate)
    {
        Iron.TextureStatSizeCompare compare = *predicate;
        Iron.TextureStat* last = *end;
        Iron.TextureStat* first = *begin;
        // The element count is the byte distance divided by the 24-byte record size, so a 240-byte
        // span gives 10 elements.
        bqyz(first, last, (int)(((byte*)last - (byte*)first) / 24), compare);
    }

    /// <summary>
    /// Returns the int stored at offset 4 of the object. The eleven accessors after this one (bqdj
    /// through bqgl) and bqha further on do the same.
    /// </summary>
    internal unsafe static int bqcz(Iron.avc* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqdj(Iron.avx* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqdr(Iron.avy* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqdz(Iron.avz* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqeh(Iron.awa* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqep(Iron.awb* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqex(Iron.awc* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqff(Iron.awd* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqfn(Iron.awe* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqfv(Iron.awf* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqgd(Iron.awg* a)
    {
        return *(int*)((byte*)a + 4);
    }

    internal unsafe static int bqgl(Iron.awh* a)
    {
        return *(int*)((byte*)a + 4);
    }

    /// <summary>
    /// Searches linearly for the first slot in [begin, end) that holds the same EffectChild pointer
    /// as *data; the comparison is by address only. If nothing matches, or the range is empty, the
    /// end pointer is returned, so callers test the result against end.
    /// </summary>
    internal unsafe static Iron.EffectChild** bqgt(Iron.EffectChild*** begin, Iron.EffectChild*** end, Iron.EffectChild** data)
    {
        Iron.EffectChild** last = *end;
        Iron.EffectChild** result = last;
        Iron.EffectChild** current = *begin;
        if (current != last)
        {
            // The searched pointer is loaded once, and only after the range is known to be
            // non-empty.
            Iron.EffectChild* value = *data;
            do
            {
                if (*current == value)
                {
                    result = current;
                    break;
                }
                current++;
            }
            while (current != last);
        }
        return result;
    }

    /// <summary>
    /// Performs the same search as bqgt, step for step.
    /// </summary>
    internal unsafe static Iron.EffectChild** bqgu(Iron.EffectChild*** begin, Iron.EffectChild*** end, Iron.EffectChild** data)
    {
        Iron.EffectChild** last = *end;
        Iron.EffectChild** result = last;
        Iron.EffectChild** current = *begin;
        if (current != last)
        {
            Iron.EffectChild* value = *data;
            do
            {
                if (*current == value)
                {
                    result = current;
                    break;
                }
                current++;
            }
            while (current != last);
        }
        return result;
    }

    internal unsafe static int bqha(Iron.akp* a)
    {
        return *(int*)((byte*)a + 4);
    }

    /// <summary>
    /// Appends a copy of newElement to the ajt array, whose data pointer is at offset 4, count at 8
    /// and capacity at 12. Each element is 16 bytes: two ints followed by an akp at offset 8.
    /// </summary>
    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerTexture* bqhh(Iron.ajt* a, Iron.ParticleRenderer.BillboardParticleInfoPerTexture* newElement)
    {
        byte* vector = (byte*)a;
        int capacity = *(int*)(vector + 12);
        // When the array is full, bqwb grows the capacity to twice the old value plus one, so 0
        // becomes 1, 1 becomes 3 and 3 becomes 7. The plus one matters because doubling a zero
        // capacity would still leave no room.
        if (*(int*)(vector + 8) >= capacity)
        {
            bqwb(a, capacity * 2 + 1, true);
        }
        // The data pointer is read here, after the grow, because bqwb may move the storage.
        byte* slot = *(byte**)(vector + 4) + *(int*)(vector + 8) * 16;
        *(int*)slot = *(int*)newElement;
        *(int*)(slot + 4) = *(int*)((byte*)newElement + 4);
        // The akp part is copied through bqvw instead of as raw bytes, so that member's own
        // assignment routine runs.
        bqvw((Iron.akp*)(slot + 8), (Iron.akp*)((byte*)newElement + 8));
        *(int*)(vector + 8) = *(int*)(vector + 8) + 1;
        int count = *(int*)(vector + 8);
        // Returns the slot just filled, found as base + count * 16 - 16 using the updated count.
        // With the count now 5, this is the element at byte 64.
        return (Iron.ParticleRenderer.BillboardParticleInfoPerTexture*)(*(byte**)(vector + 4) + count * 16 - 16);
    }

    /// <summary>
    /// bqhi and bqhk both return the first element of an ajt; bqhj and bqhl return one past the
    /// last (base + count * 16).
    /// </summary>
    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerTexture* bqhi(Iron.ajt* a)
    {
        return *(Iron.ParticleRenderer.BillboardParticleInfoPerTexture**)((byte*)a + 4);
    }

    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerTexture* bqhj(Iron.ajt* a)
    {
        return (Iron.ParticleRenderer.BillboardParticleInfoPerTexture*)(*(byte**)((byte*)a + 4) + *(int*)((byte*)a + 8) * 16);
    }

    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerTexture* bqhk(Iron.ajt* a)
    {
        return *(Iron.ParticleRenderer.BillboardParticleInfoPerTexture**)((byte*)a + 4);
    }

    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerTexture* bqhl(Iron.ajt* a)
    {
        return (Iron.ParticleRenderer.BillboardParticleInfoPerTexture*)(*(byte**)((byte*)a + 4) + *(int*)((byte*)a + 8) * 16);
    }

    /// <summary>
    /// Erases the element at *iErase by shifting each later element down one slot, then lowers the
    /// count by one. The two ints are copied directly and the akp through bqvw. The returned
    /// pointer is the same position, which now holds the element that followed the erased one, or
    /// is the new end if the last element was erased.
    /// </summary>
    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerTexture* bqhm(Iron.ajt* a, Iron.ParticleRenderer.BillboardParticleInfoPerTexture** iErase)
    {
        byte* vector = (byte*)a;
        byte* current = *(byte**)iErase;
        // The stop point is the current last element. When the erased element is already last, no
        // shifting happens and only the count drops. The vacated last slot is not cleared here;
        // the lower count simply excludes it.
        if (current != *(byte**)(vector + 4) + (*(int*)(vector + 8) - 1) * 16)
        {
            do
            {
                byte* next = current + 16;
                *(int*)current = *(int*)next;
                *(int*)(current + 4) = *(int*)(next + 4);
                bqvw((Iron.akp*)(current + 8), (Iron.akp*)(next + 8));
                current = next;
            }
            while (current != *(byte**)(vector + 4) + (*(int*)(vector + 8) - 1) * 16);
        }
        *(int*)(vector + 8) = *(int*)(vector + 8) - 1;
        return *iErase;
    }

    /// <summary>
    /// Appends to an aju array, which has the same header as ajt (data at 4, count at 8, capacity
    /// at 12) but 24-byte elements: an int effect id at offset 0 and a nested ajt at offset 4.
    /// </summary>
    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* bqhp(Iron.aju* a, Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* newElement)
    {
        byte* vector = (byte*)a;
        int capacity = *(int*)(vector + 12);
        if (*(int*)(vector + 8) >= capacity)
        {
            // Growth follows the same capacity * 2 + 1 rule, through bqwd.
            bqwd(a, capacity * 2 + 1, true);
        }
        byte* slot = *(byte**)(vector + 4) + *(int*)(vector + 8) * 24;
        *(int*)slot = *(int*)newElement;
        // The nested per-texture array is assigned through bqwa rather than copied as raw bytes.
        bqwa((Iron.ajt*)(slot + 4), (Iron.ajt*)((byte*)newElement + 4));
        *(int*)(vector + 8) = *(int*)(vector + 8) + 1;
        int count = *(int*)(vector + 8);
        // Returns the new last element, base + count * 24 - 24, computed after any growth.
        return (Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID*)(*(byte**)(vector + 4) + count * 24 - 24);
    }

    /// <summary>
    /// bqhq and bqhs give begin; bqhr and bqht give base + count * 24 as end.
    /// </summary>
    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* bqhq(Iron.aju* a)
    {
        return *(Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID**)((byte*)a + 4);
    }

    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* bqhr(Iron.aju* a)
    {
        return (Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID*)(*(byte**)((byte*)a + 4) + *(int*)((byte*)a + 8) * 24);
    }

    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* bqhs(Iron.aju* a)
    {
        return *(Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID**)((byte*)a + 4);
    }

    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* bqht(Iron.aju* a)
    {
        return (Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID*)(*(byte**)((byte*)a + 4) + *(int*)((byte*)a + 8) * 24);
    }

    /// <summary>
    /// Clears the array by setting the count to zero. Storage and capacity stay as they are, and
    /// the old elements are not individually destroyed here.
    /// </summary>
    internal unsafe static void bqhu(Iron.aju* a)
    {
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// ajv holds ParticleSimulation pointers, with the count at offset 8 and the data pointer at
    /// offset 4. bqib and bqid give begin, bqic and bqie give end with a stride of 4 bytes per
    /// entry, and bqig empties the array by zeroing the count.
    /// </summary>
    internal unsafe static int bqhy(Iron.ajv* a)
    {
        return *(int*)((byte*)a + 8);
    }

    internal unsafe static Iron.ParticleSimulation** bqib(Iron.ajv* a)
    {
        return *(Iron.ParticleSimulation***)((byte*)a + 4);
    }

    internal unsafe static Iron.ParticleSimulation** bqic(Iron.ajv* a)
    {
        return (Iron.ParticleSimulation**)(*(byte**)((byte*)a + 4) + *(int*)((byte*)a + 8) * 4);
    }

    internal unsafe static Iron.ParticleSimulation** bqid(Iron.ajv* a)
    {
        return *(Iron.ParticleSimulation***)((byte*)a + 4);
    }

    internal unsafe static Iron.ParticleSimulation** bqie(Iron.ajv* a)
    {
        return (Iron.ParticleSimulation**)(*(byte**)((byte*)a + 4) + *(int*)((byte*)a + 8) * 4);
    }

    internal unsafe static void bqig(Iron.ajv* a)
    {
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Two awi iterators are unequal when the ints at offset 4 differ; the field at offset 0 is not
    /// compared. bqil, bqjq, bqsq, bqtb and bquw apply the same rule to their own iterator types.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bqii(Iron.awi* a, Iron.awi* rhs)
    {
        return *(int*)((byte*)a + 4) != *(int*)((byte*)rhs + 4);
    }

    /// <summary>
    /// Assignment copies only the int at offset 4 and skips self-assignment, so the field at offset
    /// 0 keeps its old value. bqsi, bqsr and bqtc do the same for their types.
    /// </summary>
    internal unsafe static Iron.awi* bqij(Iron.awi* a, Iron.awi* rhs)
    {
        if (a != rhs)
        {
            *(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
        }
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bqil(Iron.awj* a, Iron.awj* rhs)
    {
        return *(int*)((byte*)a + 4) != *(int*)((byte*)rhs + 4);
    }

    internal unsafe static int bqio(Iron.awk* a)
    {
        return *(int*)a;
    }

    /// <summary>
    /// bqis, bqiw and bqju read a count at offset 8; bqiy resets that count of an ajz to zero.
    /// </summary>
    internal unsafe static int bqis(Iron.ajy* a)
    {
        return *(int*)((byte*)a + 8);
    }

    internal unsafe static int bqiw(Iron.ajz* a)
    {
        return *(int*)((byte*)a + 8);
    }

    internal unsafe static void bqiy(Iron.ajz* a)
    {
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// ajw exposes two uint blocks: bqji returns the one at offset 4, and bqjj the one at offset
    /// 28, which is 24 bytes (six uints) further on.
    /// </summary>
    internal unsafe static uint* bqji(Iron.ajw* a)
    {
        return (uint*)((byte*)a + 4);
    }

    internal unsafe static uint* bqjj(Iron.ajw* a)
    {
        return (uint*)((byte*)a + 28);
    }

    /// <summary>
    /// Releases an owned tb. If the pointer is non-null, askg runs on it and then its memory is
    /// freed. The caller's pointer is set to null in every case, so a second call finds null and
    /// only stores null again.
    /// </summary>
    internal unsafe static void bqjn(Iron.tb** pPtr)
    {
        Iron.tb* tbPointer;
        tbPointer = *pPtr;
        if (tbPointer != null)
        {
            // askg runs before delete, while the object's memory is still allocated.
            askg(tbPointer);
            delete(tbPointer);
        }
        *pPtr = null;
    }

    /// <summary>
    /// Finds the first 24-byte per-effect-id record for which bpks matches the id read from *data,
    /// stepping by the record size. Returns end when no record matches or the range is empty.
    /// </summary>
    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* bqjp(Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID** begin, Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID** end, int* data)
    {
        Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* last = *end;
        Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* result = last;
        Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* current = *begin;
        if (current != last)
        {
            int effectId = *data;
            do
            {
                if (bpks(current, effectId))
                {
                    result = current;
                    break;
                }
                current = (Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID*)((byte*)current + 24);
            }
            while (current != last);
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bqjq(Iron.aku* a, Iron.aku* rhs)
    {
        return *(int*)((byte*)a + 4) != *(int*)((byte*)rhs + 4);
    }

    internal unsafe static int bqju(Iron.awl* a)
    {
        return *(int*)((byte*)a + 8);
    }

    /// <summary>
    /// Finds the first slot holding the same ParticleEmitter pointer as *data, or returns end. bqkm
    /// does the same search over ParticleAffector pointers.
    /// </summary>
    internal unsafe static Iron.ParticleEmitter** bqkl(Iron.ParticleEmitter*** begin, Iron.ParticleEmitter*** end, Iron.ParticleEmitter** data)
    {
        Iron.ParticleEmitter** last = *end;
        Iron.ParticleEmitter** result = last;
        Iron.ParticleEmitter** current = *begin;
        if (current != last)
        {
            Iron.ParticleEmitter* value = *data;
            do
            {
                if (*current == value)
                {
                    result = current;
                    break;
                }
                current++;
            }
            while (current != last);
        }
        return result;
    }

    internal unsafe static Iron.ParticleAffector** bqkm(Iron.ParticleAffector*** begin, Iron.ParticleAffector*** end, Iron.ParticleAffector** data)
    {
        Iron.ParticleAffector** last = *end;
        Iron.ParticleAffector** result = last;
        Iron.ParticleAffector** current = *begin;
        if (current != last)
        {
            Iron.ParticleAffector* value = *data;
            do
            {
                if (*current == value)
                {
                    result = current;
                    break;
                }
                current++;
            }
            while (current != last);
        }
        return result;
    }

    /// <summary>
    /// awm holds 16-byte CombinedParticleSimulationStats records, with the count at offset 8 and
    /// the data pointer at offset 4. bqkx returns begin and bqky returns base + count * 16.
    /// </summary>
    internal unsafe static int bqku(Iron.awm* a)
    {
        return *(int*)((byte*)a + 8);
    }

    internal unsafe static Iron.CombinedParticleSimulationStats* bqkx(Iron.awm* a)
    {
        return *(Iron.CombinedParticleSimulationStats**)((byte*)a + 4);
    }

    internal unsafe static Iron.CombinedParticleSimulationStats* bqky(Iron.awm* a)
    {
        return (Iron.CombinedParticleSimulationStats*)(*(byte**)((byte*)a + 4) + *(int*)((byte*)a + 8) * 16);
    }

    /// <summary>
    /// Sorts the stats range with the given predicate by handing the bounds and the element count
    /// to brbo.
    /// </summary>
    internal unsafe static void bqkz(Iron.CombinedParticleSimulationStats** begin, Iron.CombinedParticleSimulationStats** end, Iron.SortCombinedParticleSimulationStats* predicate)
    {
        Iron.SortCombinedParticleSimulationStats sort = *predicate;
        Iron.CombinedParticleSimulationStats* last = *end;
        Iron.CombinedParticleSimulationStats* first = *begin;
        // Shifting the byte span right by 4 divides it by the 16-byte record size, so a 64-byte
        // span gives 4 records.
        brbo(first, last, (int)(((byte*)last - (byte*)first) >> 4), sort);
    }

    /// <summary>
    /// awn holds ParticleSimulationDefinition pointers with the same header layout (count at 8,
    /// data at 4) and a stride of 4 bytes per entry.
    /// </summary>
    internal unsafe static int bqld(Iron.awn* a)
    {
        return *(int*)((byte*)a + 8);
    }

    internal unsafe static Iron.ParticleSimulationDefinition** bqlg(Iron.awn* a)
    {
        return *(Iron.ParticleSimulationDefinition***)((byte*)a + 4);
    }

    internal unsafe static Iron.ParticleSimulationDefinition** bqlh(Iron.awn* a)
    {
        return (Iron.ParticleSimulationDefinition**)(*(byte**)((byte*)a + 4) + *(int*)((byte*)a + 8) * 4);
    }

    internal unsafe static void bqli(Iron.ParticleSimulationDefinition*** begin, Iron.ParticleSimulationDefinition*** end, Iron.SortParticleSimulationDefinitions* predicate)
    {
        Iron.SortParticleSimulationDefinitions sort = *predicate;
        Iron.ParticleSimulationDefinition** last = *end;
        Iron.ParticleSimulationDefinition** first = *begin;
        // Here the shift is by 2, dividing the span by 4 bytes per pointer: a 40-byte span gives
        // 10 entries, which are passed with the predicate to brbq.
        brbq(first, last, (int)(((byte*)last - (byte*)first) >> 2), sort);
    }

    /// <summary>
    /// Assigns an exhaust trail vector by treating both objects as oa and copying through bqqo,
    /// which writes a count and then that many ints.
    /// </summary>
    internal unsafe static Iron.ExhaustTrailEffectSystem.ExhaustTrailEffectVector* bqll(Iron.ExhaustTrailEffectSystem.ExhaustTrailEffectVector* a, Iron.ExhaustTrailEffectSystem.ExhaustTrailEffectVector* b)
    {
        bqqo((Iron.oa*)a, (Iron.oa*)b);
        return a;
    }

    /// <summary>
    /// Copies an EmitterParticles field by field: three ints at offsets 0 to 8, the auz at offset
    /// 12 through bqqp, and a single byte at offset 20. It then copies a float, an int and a float
    /// at 24, 28 and 32. Bytes 21 to 23 are not written.
    /// </summary>
    internal unsafe static Iron.EmitterParticles* bqlp(Iron.EmitterParticles* a, Iron.EmitterParticles* b)
    {
        byte* target = (byte*)a;
        byte* source = (byte*)b;
        *(int*)target = *(int*)source;
        *(int*)(target + 4) = *(int*)(source + 4);
        *(int*)(target + 8) = *(int*)(source + 8);
        bqqp((Iron.auz*)(target + 12), (Iron.auz*)(source + 12));
        *(target + 20) = *(source + 20);
        *(float*)(target + 24) = *(float*)(source + 24);
        *(int*)(target + 28) = *(int*)(source + 28);
        *(float*)(target + 32) = *(float*)(source + 32);
        return a;
    }

    /// <summary>
    /// Assigns a Cluster through the ow assignment bqre, which copies only the int at offset 4.
    /// </summary>
    internal unsafe static Iron.PlanetElevators.Cluster* bqly(Iron.PlanetElevators.Cluster* a, Iron.PlanetElevators.Cluster* b)
    {
        bqre((Iron.ow*)a, (Iron.ow*)b);
        return a;
    }

    /// <summary>
    /// Copies the two floats at offsets 4 and 8; the first four bytes of the target are left
    /// unchanged.
    /// </summary>
    internal unsafe static Iron.IPlanetDefinition.SkyboxScalars* bqmb(Iron.IPlanetDefinition.SkyboxScalars* a, Iron.IPlanetDefinition.SkyboxScalars* b)
    {
        *(float*)((byte*)a + 4) = *(float*)((byte*)b + 4);
        *(float*)((byte*)a + 8) = *(float*)((byte*)b + 8);
        return a;
    }

    /// <summary>
    /// The iterator helpers from here through bqno cast each iterator to a base type and forward it
    /// to a shared routine, either for destruction or for assignment. The assignment wrappers
    /// return the target. The avy through awe iterators all share the awz routines bqta and bqtc.
    /// </summary>
    internal unsafe static void bqmc(Iron.ava.Iterator* a)
    {
        bqbq((Iron.avu*)a);
    }

    internal unsafe static void bqmk(Iron.FarStarPointVector* a)
    {
    }

    internal unsafe static void bqmr(Iron.avc.Iterator* a)
    {
        bqik((Iron.awj*)a);
    }

    internal unsafe static Iron.avc.Iterator* bqms(Iron.avc.Iterator* a, Iron.avc.Iterator* b)
    {
        bqsi((Iron.awj*)a, (Iron.awj*)b);
        return a;
    }

    internal unsafe static void bqmt(Iron.avx.Iterator* a)
    {
        bqsp((Iron.awy*)a);
    }

    internal unsafe static Iron.avx.Iterator* bqmu(Iron.avx.Iterator* a, Iron.avx.Iterator* b)
    {
        bqsr((Iron.awy*)a, (Iron.awy*)b);
        return a;
    }

    internal unsafe static void bqmv(Iron.avy.Iterator* a)
    {
        bqta((Iron.awz*)a);
    }

    internal unsafe static Iron.avy.Iterator* bqmw(Iron.avy.Iterator* a, Iron.avy.Iterator* b)
    {
        bqtc((Iron.awz*)a, (Iron.awz*)b);
        return a;
    }

    internal unsafe static void bqmx(Iron.avz.Iterator* a)
    {
        bqta((Iron.awz*)a);
    }

    internal unsafe static Iron.avz.Iterator* bqmy(Iron.avz.Iterator* a, Iron.avz.Iterator* b)
    {
        bqtc((Iron.awz*)a, (Iron.awz*)b);
        return a;
    }

    internal unsafe static void bqmz(Iron.awa.Iterator* a)
    {
        bqta((Iron.awz*)a);
    }

    internal unsafe static Iron.awa.Iterator* bqna(Iron.awa.Iterator* a, Iron.awa.Iterator* b)
    {
        bqtc((Iron.awz*)a, (Iron.awz*)b);
        return a;
    }

    internal unsafe static void bqnb(Iron.awb.Iterator* a)
    {
        bqta((Iron.awz*)a);
    }

    internal unsafe static Iron.awb.Iterator* bqnc(Iron.awb.Iterator* a, Iron.awb.Iterator* b)
    {
        bqtc((Iron.awz*)a, (Iron.awz*)b);
        return a;
    }

    internal unsafe static void bqnd(Iron.awc.Iterator* a)
    {
        bqta((Iron.awz*)a);
    }

    internal unsafe static Iron.awc.Iterator* bqne(Iron.awc.Iterator* a, Iron.awc.Iterator* b)
    {
        bqtc((Iron.awz*)a, (Iron.awz*)b);
        return a;
    }

    internal unsafe static void bqnf(Iron.awd.Iterator* a)
    {
        bqta((Iron.awz*)a);
    }

    internal unsafe static Iron.awd.Iterator* bqng(Iron.awd.Iterator* a, Iron.awd.Iterator* b)
    {
        bqtc((Iron.awz*)a, (Iron.awz*)b);
        return a;
    }

    internal unsafe static void bqnh(Iron.awe.Iterator* a)
    {
        bqta((Iron.awz*)a);
    }

    internal unsafe static Iron.awe.Iterator* bqni(Iron.awe.Iterator* a, Iron.awe.Iterator* b)
    {
        bqtc((Iron.awz*)a, (Iron.awz*)b);
        return a;
    }

    internal unsafe static void bqnj(Iron.awf.Iterator* a)
    {
        bquv((Iron.axa*)a);
    }

    internal unsafe static Iron.awf.Iterator* bqnk(Iron.awf.Iterator* a, Iron.awf.Iterator* b)
    {
        bqux((Iron.axa*)a, (Iron.axa*)b);
        return a;
    }

    internal unsafe static void bqnl(Iron.awg.Iterator* a)
    {
        bqvg((Iron.axb*)a);
    }

    internal unsafe static Iron.awg.Iterator* bqnm(Iron.awg.Iterator* a, Iron.awg.Iterator* b)
    {
        bqvi((Iron.axb*)a, (Iron.axb*)b);
        return a;
    }

    internal unsafe static void bqnn(Iron.awh.Iterator* a)
    {
        bqvr((Iron.axc*)a);
    }

    internal unsafe static Iron.awh.Iterator* bqno(Iron.awh.Iterator* a, Iron.awh.Iterator* b)
    {
        bqvt((Iron.axc*)a, (Iron.axc*)b);
        return a;
    }

    /// <summary>
    /// Assigns one per-texture record with the same copy the append and erase helpers use: two ints
    /// directly, then the akp through bqvw.
    /// </summary>
    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerTexture* bqnr(Iron.ParticleRenderer.BillboardParticleInfoPerTexture* a, Iron.ParticleRenderer.BillboardParticleInfoPerTexture* b)
    {
        *(int*)a = *(int*)b;
        *(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
        bqvw((Iron.akp*)((byte*)a + 8), (Iron.akp*)((byte*)b + 8));
        return a;
    }

    /// <summary>
    /// Assigns one per-effect-id record: the int id directly, then the nested per-texture array
    /// through bqwa.
    /// </summary>
    internal unsafe static Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* bqnu(Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* a, Iron.ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* b)
    {
        *(int*)a = *(int*)b;
        bqwa((Iron.ajt*)((byte*)a + 4), (Iron.ajt*)((byte*)b + 4));
        return a;
    }

    /// <summary>
    /// Destroys a tb through askg and frees its memory only when bit 0 of flags is set. The same
    /// routine therefore serves both in-place destruction and destruction followed by release. The
    /// pointer is returned either way.
    /// </summary>
    internal unsafe static void* bqoe(Iron.tb* a, uint flags)
    {
        askg(a);
        if ((flags & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    internal unsafe static Iron.akp.Iterator* bqof(Iron.akp.Iterator* a, Iron.akp.Iterator* b)
    {
        bqwq((Iron.aku*)a, (Iron.aku*)b);
        return a;
    }

    /// <summary>
    /// Follows the same pattern for ParticleSimulation, with bpmx as the cleanup step.
    /// </summary>
    internal unsafe static void* bqoh(Iron.ParticleSimulation* a, uint flags)
    {
        bpmx(a);
        if ((flags & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Particle has no cleanup step here; only the flag-controlled free happens.
    /// </summary>
    internal unsafe static void* bqoi(Iron.Particle* a, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Calls andy on the gl member at offset 8 of the clump template.
    /// </summary>
    internal unsafe static void bqom(Iron.DustCloudClumpTemplate* a)
    {
        andy((Iron.gl*)((byte*)a + 8));
    }

    /// <summary>
    /// Builds a const iterator as a pair: the vector pointer at offset 0 and the index at offset 4.
    /// </summary>
    internal unsafe static Iron.sm.ConstIterator* bqov(Iron.sm.ConstIterator* a, Iron.sm* pVector, int index)
    {
        *(Iron.sm**)a = pVector;
        *(int*)((byte*)a + 4) = index;
        return a;
    }

    /// <summary>
    /// Fills b with an iterator whose index is the int at offset 4 of the vector.
    /// </summary>
    internal unsafe static Iron.sm.Iterator* bqql(Iron.sm* a, Iron.sm.Iterator* b)
    {
        *(Iron.sm**)b = a;
        *(int*)((byte*)b + 4) = *(int*)((byte*)a + 4);
        return b;
    }

    /// <summary>
    /// Fills b with an iterator whose index comes from bqqn.
    /// </summary>
    internal unsafe static Iron.sm.Iterator* bqqm(Iron.sm* a, Iron.sm.Iterator* b)
    {
        int index;
        index = bqqn(a);
        *(Iron.sm**)b = a;
        *(int*)((byte*)b + 4) = index;
        return b;
    }

    /// <summary>
    /// Passes bptq the sum of the ints at offsets 8 and 4 and returns its result.
    /// </summary>
    internal unsafe static int bqqn(Iron.sm* a)
    {
        return bptq(a, *(int*)((byte*)a + 8) + *(int*)((byte*)a + 4));
    }

    /// <summary>
    /// Copies an oa, whose layout is a count at offset 0 followed by that many ints.
    /// Self-assignment is skipped, and with a count of 0 or less only the count is written. A count
    /// of 3 copies the ints at bytes 4, 8 and 12.
    /// </summary>
    internal unsafe static Iron.oa* bqqo(Iron.oa* a, Iron.oa* copy)
    {
        if (a != copy)
        {
            int count = *(int*)copy;
            *(int*)a = count;
            int index = 0;
            if (0 < count)
            {
                int* target = (int*)((byte*)a + 4);
                int* source = (int*)((byte*)copy + 4);
                // The loop bound is reread from the target's count, which at this point equals the
                // count just copied.
                do
                {
                    *target = *source;
                    index = index + 1;
                    target++;
                    source++;
                }
                while (index < *(int*)a);
            }
        }
        return a;
    }

    /// <summary>
    /// Hands pNode, together with the object returned by bqyq, to bqys. bqrk does the same with
    /// bqyv and bqyx.
    /// </summary>
    internal unsafe static void bqqs(Iron.aws* pNode)
    {
        bqys(bqyq(), pNode);
    }

    /// <summary>
    /// The newMaxSize setters (bqqt, bqqw, bqqz, bqrc, bqrl and bqrq) only store the value at
    /// offset 12. They touch no storage and do not compare the value with the current count.
    /// </summary>
    internal unsafe static void bqqt(Iron.od* a, int newMaxSize)
    {
        *(int*)((byte*)a + 12) = newMaxSize;
    }

    internal unsafe static void bqqw(Iron.os* a, int newMaxSize)
    {
        *(int*)((byte*)a + 12) = newMaxSize;
    }

    internal unsafe static void bqqz(Iron.ot* a, int newMaxSize)
    {
        *(int*)((byte*)a + 12) = newMaxSize;
    }

    internal unsafe static void bqrc(Iron.ou* a, int newMaxSize)
    {
        *(int*)((byte*)a + 12) = newMaxSize;
    }

    /// <summary>
    /// Performs the same count-then-ints copy as bqqo, for ov.
    /// </summary>
    internal unsafe static Iron.ov* bqrd(Iron.ov* a, Iron.ov* copy)
    {
        if (a != copy)
        {
            int count = *(int*)copy;
            *(int*)a = count;
            int index = 0;
            if (0 < count)
            {
                int* target = (int*)((byte*)a + 4);
                int* source = (int*)((byte*)copy + 4);
                do
                {
                    *target = *source;
                    index = index + 1;
                    target++;
                    source++;
                }
                while (index < *(int*)a);
            }
        }
        return a;
    }

    /// <summary>
    /// Copies only the int at offset 4 and skips self-assignment.
    /// </summary>
    internal unsafe static Iron.ow* bqre(Iron.ow* a, Iron.ow* rhs)
    {
        if (a != rhs)
        {
            *(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
        }
        return a;
    }

    internal unsafe static void bqrk(Iron.awr* pNode)
    {
        bqyx(bqyv(), pNode);
    }

    internal unsafe static void bqrl(Iron.sb* a, int newMaxSize)
    {
        *(int*)((byte*)a + 12) = newMaxSize;
    }

    /// <summary>
    /// Assigns three consecutive 512-byte gl blocks starting at offset 4 (at bytes 4, 516 and 1028)
    /// through anxv, skipping self-assignment.
    /// </summary>
    internal unsafe static Iron.wq* bqro(Iron.wq* a, Iron.wq* rhs)
    {
        if (a != rhs)
        {
            byte* target = (byte*)a + 4;
            // The distance between the two objects is computed once, so target + offset always
            // addresses the matching block in rhs as target advances.
            int offset = (int)((byte*)rhs - (byte*)a);
            uint remaining = 3;
            do
            {
                anxv((Iron.gl*)target, (Iron.gl*)(target + offset));
                target = target + 512;
                remaining = remaining - 1;
            }
            while (remaining > 0);
        }
        return a;
    }

    /// <summary>
    /// Copies the three ints at offsets 4, 8 and 12 and skips self-assignment; offset 0 is left
    /// unchanged.
    /// </summary>
    internal unsafe static Iron.wr* bqrp(Iron.wr* a, Iron.wr* rhs)
    {
        if (a != rhs)
        {
            *(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
            *(int*)((byte*)a + 8) = *(int*)((byte*)rhs + 8);
            *(int*)((byte*)a + 12) = *(int*)((byte*)rhs + 12);
        }
        return a;
    }

    internal unsafe static void bqrq(Iron.ws* a, int newMaxSize)
    {
        *(int*)((byte*)a + 12) = newMaxSize;
    }

    /// <summary>
    /// Zeroes the int at offset 0 of avb.
    /// </summary>
    internal unsafe static void bqrt(Iron.avb* a)
    {
        *(int*)a = 0;
    }

    /// <summary>
    /// Reads the leading int of an avv, the one bqcd sets to zero.
    /// </summary>
    internal unsafe static int bqru(Iron.avv* a)
    {
        return *(int*)a;
    }

    /// <summary>
    /// Sorts a TextureStat range given directly as pointers. The count is the byte span divided by
    /// 24, as in bqcy.
    /// </summary>
    internal unsafe static void bqry(Iron.TextureStat* _First, Iron.TextureStat* _Last, Iron.TextureStatSizeCompare _Pred)
    {
        bqyz(_First, _Last, (int)(((byte*)_Last - (byte*)_First) / 24), _Pred);
    }

    internal unsafe static Iron.awj* bqsi(Iron.awj* a, Iron.awj* rhs)
    {
        if (a != rhs)
        {
            *(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
        }
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bqsq(Iron.awy* a, Iron.awy* rhs)
    {
        return *(int*)((byte*)a + 4) != *(int*)((byte*)rhs + 4);
    }

    internal unsafe static Iron.awy* bqsr(Iron.awy* a, Iron.awy* rhs)
    {
        if (a != rhs)
        {
            *(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
        }
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bqtb(Iron.awz* a, Iron.awz* rhs)
    {
        return *(int*)((byte*)a + 4) != *(int*)((byte*)rhs + 4);
    }

    internal unsafe static Iron.awz* bqtc(Iron.awz* a, Iron.awz* rhs)
    {
        if (a != rhs)
        {
            *(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
        }
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bquw(Iron.axa* a, Iron.axa* rhs)
    {
        return *(int*)((byte*)a + 4) != *(int*)((byte*)rhs + 4);
    }
}
