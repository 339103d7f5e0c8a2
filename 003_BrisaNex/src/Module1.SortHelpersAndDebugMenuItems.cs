/*
 * Low-level helpers that work on native objects through pointer arithmetic on a 32-bit layout,
 * reading and writing pointer fields as int so addresses must fit in four bytes. A large share is
 * sort machinery over three element kinds: 4-byte ints ordered by HasBetterDamagePercent, 528-byte
 * FileInfo records ordered by IsLastWriteTimeNewer, and 4-byte StdLinearIntersectionPoint slots
 * ordered by their leading float. That machinery covers pivot sampling, heap building and popping,
 * insertion sort and rotation, and hands sift-down to ayif. Vector helpers treat offset 4 as a
 * data pointer or start index, offset 8 as a count and offset 12 as a capacity or limit, and build
 * iterators as a (vector, index) pair. The rest are fixed-offset member accessors and debug menu
 * item wrappers that forward to anvr.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
	/// <summary>
	/// Copies 73 pairs of floats, bytes 4 through 587, from rhs into target and leaves target's
	/// first four bytes alone; self-assignment is skipped. Each pass reads the first float at
	/// dest's offset inside rhs by adding the distance rhs minus target, and the second through
	/// source, which tracks dest's offset plus four in rhs.
	/// </summary>
	internal static unsafe ma* ayec(ma* target, ma* rhs)
	{
		if (target != rhs)
		{
			ma* dest = null;
			uint count = 73u;
			ma* source = (ma*)((byte*)rhs + 8);
			for (dest = (ma*)((byte*)target + 4); count > 0; count--)
			{
				*(float*)dest = *(float*)((byte*)dest + (int)((byte*)rhs - (byte*)target));
				*(float*)((byte*)dest + 4) = *(float*)source;
				dest = (ma*)((byte*)dest + 8);
				source = (ma*)((byte*)source + 8);
			}
		}
		return target;
	}

	/// <summary>
	/// Reads the int at offset 12, the slot the offset-12 setters below write; ayej passes it as
	/// the upper bound to anzw.
	/// </summary>
	internal static unsafe int ayed(sk* vector)
	{
		return *(int*)((byte*)vector + 12);
	}

	/// <summary>
	/// Begin iterator: stores the vector address as a 32-bit int and takes the start index from
	/// offset 4.
	/// </summary>
	internal static unsafe sk.Iterator* ayef(sk* vector, sk.Iterator* iterator)
	{
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = *(int*)((byte*)vector + 4);
		return iterator;
	}

	/// <summary>
	/// End iterator: same pair, with the index from aygi, which is offset 4 plus offset 8 run
	/// through ayej; start 2 and count 5 give 7 before ayej.
	/// </summary>
	internal static unsafe sk.Iterator* ayeg(sk* vector, sk.Iterator* iterator)
	{
		int index = aygi(vector);
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = index;
		return iterator;
	}

	/// <summary>
	/// Const variant of ayef with the identical two-int layout.
	/// </summary>
	internal static unsafe sk.ConstIterator* ayeh(sk* vector, sk.ConstIterator* iterator)
	{
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = *(int*)((byte*)vector + 4);
		return iterator;
	}

	internal static unsafe sk.ConstIterator* ayei(sk* vector, sk.ConstIterator* iterator)
	{
		int index = aygi(vector);
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = index;
		return iterator;
	}

	/// <summary>
	/// Passes the index with 0 and the offset-12 value to anzw and returns its result unchanged.
	/// </summary>
	internal static unsafe int ayej(sk* vector, int index)
	{
		return anzw(index, 0, ayed(vector));
	}

	/// <summary>
	/// Writes only the offset-12 field and allocates nothing; the mw, mx, pa, pb, pc and aio
	/// setters below have the same body.
	/// </summary>
	internal static unsafe void ayel(mv* vector, int newMaxSize)
	{
		*(int*)((byte*)vector + 12) = newMaxSize;
	}

	internal static unsafe void ayem(mw* vector, int newMaxSize)
	{
		*(int*)((byte*)vector + 12) = newMaxSize;
	}

	internal static unsafe void ayen(mx* vector, int newMaxSize)
	{
		*(int*)((byte*)vector + 12) = newMaxSize;
	}

	/// <summary>
	/// Ignores its argument and returns a fixed value; ayev, ayey, ayfc and ayfg follow the same
	/// pattern.
	/// </summary>
	internal static unsafe int ayep(ajg* container)
	{
		return 10;
	}

	internal static unsafe void ayer(ajg* container)
	{
		*(int*)container = 0;
	}

	internal static unsafe void ayes(pa* vector, int newMaxSize)
	{
		*(int*)((byte*)vector + 12) = newMaxSize;
	}

	internal static unsafe void ayet(pb* vector, int newMaxSize)
	{
		*(int*)((byte*)vector + 12) = newMaxSize;
	}

	internal static unsafe void ayeu(pc* vector, int newMaxSize)
	{
		*(int*)((byte*)vector + 12) = newMaxSize;
	}

	internal static unsafe int ayev(pt* container)
	{
		return 11;
	}

	internal static unsafe int ayex(ajm* container)
	{
		return *(int*)container;
	}

	internal static unsafe int ayey(ajm* container)
	{
		return 3;
	}

	internal static unsafe int ayfb(ajo* container)
	{
		return *(int*)container;
	}

	internal static unsafe int ayfc(ajo* container)
	{
		return 6;
	}

	/// <summary>
	/// Reads the leading int, the slot ayfj resets to zero.
	/// </summary>
	internal static unsafe int ayff(ajp* container)
	{
		return *(int*)container;
	}

	internal static unsafe int ayfg(ajp* container)
	{
		return 3;
	}

	internal static unsafe void ayfj(ajp* container)
	{
		*(int*)container = 0;
	}

	/// <summary>
	/// ayfl treats this same offset-12 field as the capacity when deciding whether to grow, so the
	/// value set here drives that check.
	/// </summary>
	internal static unsafe void ayfm(aio* vector, int newMaxSize)
	{
		*(int*)((byte*)vector + 12) = newMaxSize;
	}

	/// <summary>
	/// Element count is the byte span shifted right by 2 because the range holds 4-byte ints; a
	/// 40-byte span gives 10 for aygk.
	/// </summary>
	internal static unsafe void ayfn(int* _First, int* _Last, GameplayConstantsSystem.DamageData.HasBetterDamagePercent _Pred)
	{
		aygk(_First, _Last, (int)((byte*)_Last - (byte*)_First >> 2), _Pred);
	}

	/// <summary>
	/// Count divides the byte span by 528, the FileInfo stride also used by aygx and ayhp; a
	/// 2112-byte span gives 4.
	/// </summary>
	internal static unsafe void ayfo(FileSystem.FileInfo* _First, FileSystem.FileInfo* _Last, FileSystem.FileInfo.IsLastWriteTimeNewer _Pred)
	{
		aygm(_First, _Last, (int)(((byte*)_Last - (byte*)_First) / 528), _Pred);
	}

	/// <summary>
	/// Always reports a match; neither the predicate nor the entity is read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayfq(Predicate.akg* predicate, Entity** arg)
	{
		return true;
	}

	/// <summary>
	/// yl keeps its element count in its first int with 4-byte elements inline after it, so begin
	/// is at offset 4.
	/// </summary>
	internal static unsafe StdLinearIntersectionPoint* ayfr(yl* list)
	{
		return (StdLinearIntersectionPoint*)((byte*)list + 4);
	}

	/// <summary>
	/// End is offset 4 plus count times 4; with count 3 it lies 16 bytes past the list start.
	/// </summary>
	internal static unsafe StdLinearIntersectionPoint* ayfs(yl* list)
	{
		return (StdLinearIntersectionPoint*)((byte*)list + *(int*)list * 4 + 4);
	}

	/// <summary>
	/// Unwraps both iterator slots into raw pointers and gives ayhb a copy of the predicate plus
	/// the element count; a 12-byte span gives 3.
	/// </summary>
	internal static unsafe void ayft(StdLinearIntersectionPoint** begin, StdLinearIntersectionPoint** end, yh.SortBySmallestTPredicate* predicate)
	{
		yh.SortBySmallestTPredicate sortBySmallestTPredicate = *predicate;
		ayhb((StdLinearIntersectionPoint*)(*(int*)begin), (StdLinearIntersectionPoint*)(*(int*)end), (int)((byte*)(*(int*)end) - (byte*)(*(int*)begin) >> 2), sortBySmallestTPredicate);
	}

	/// <summary>
	/// Delegates the copy to asug on the BrushRef view of both objects and returns target for
	/// chaining.
	/// </summary>
	internal static unsafe LoadOnDemandBrushRef* ayfx(LoadOnDemandBrushRef* target, LoadOnDemandBrushRef* source)
	{
		asug((BrushRef*)target, (BrushRef*)source);
		return target;
	}

	/// <summary>
	/// Both spawn-entity helpers pass only the member at offset 8 to anek.
	/// </summary>
	internal static unsafe void ayfz(SpawnShipsRequiredEntity* entity)
	{
		anek((hm*)((byte*)entity + 4 + 4));
	}

	internal static unsafe void ayga(SpawnShipsRandomEntity* entity)
	{
		anek((hm*)((byte*)entity + 4 + 4));
	}

	/// <summary>
	/// Iterator factories store the vector address in the first int and the given index in the
	/// second, with no range check.
	/// </summary>
	internal static unsafe si.Iterator* aygb(si.Iterator* iterator, si* pVector, int index)
	{
		*(int*)iterator = (int)pVector;
		*(int*)((byte*)iterator + 4) = index;
		return iterator;
	}

	internal static unsafe si.ConstIterator* aygc(si.ConstIterator* iterator, si* pVector, int index)
	{
		*(int*)iterator = (int)pVector;
		*(int*)((byte*)iterator + 4) = index;
		return iterator;
	}

	internal static unsafe sj.Iterator* aygd(sj.Iterator* iterator, sj* pVector, int index)
	{
		*(int*)iterator = (int)pVector;
		*(int*)((byte*)iterator + 4) = index;
		return iterator;
	}

	internal static unsafe sk.Iterator* ayge(sk.Iterator* iterator, sk* pVector, int index)
	{
		*(int*)iterator = (int)pVector;
		*(int*)((byte*)iterator + 4) = index;
		return iterator;
	}

	internal static unsafe sk.ConstIterator* aygf(sk.ConstIterator* iterator, sk* pVector, int index)
	{
		*(int*)iterator = (int)pVector;
		*(int*)((byte*)iterator + 4) = index;
		return iterator;
	}

	internal static unsafe int aygg(si* vector)
	{
		return *(int*)((byte*)vector + 8);
	}

	/// <summary>
	/// End index is the start at offset 4 plus the count at offset 8, filtered through aydw the way
	/// aygi uses ayej.
	/// </summary>
	internal static unsafe int aygh(si* vector)
	{
		return aydw(vector, *(int*)((byte*)vector + 8) + *(int*)((byte*)vector + 4));
	}

	internal static unsafe int aygi(sk* vector)
	{
		return ayej(vector, *(int*)((byte*)vector + 8) + *(int*)((byte*)vector + 4));
	}

	internal static unsafe LoadOnDemandBrushRef* ayfl(aio* vector, LoadOnDemandBrushRef* newElement)
	{
		// Layout read here: data pointer at 4, count at 8, capacity at 12, elements 216 bytes
		// apart.
		int capacity = *(int*)((byte*)vector + 12);
		int count = *(int*)((byte*)vector + 8);
		if (*(int*)((byte*)vector + 8) >= capacity)
		{
			// Grows to capacity*2+1 so an empty vector still gains room: 0 becomes 1, 3 becomes 7.
			// Count is reread afterward because ayfk receives the vector and may change it.
			ayfk(vector, capacity * 2 + 1, true);
			count = *(int*)((byte*)vector + 8);
		}
		// Copies the new element into slot count at data + count*216; count 2 lands at byte 432.
		asug((BrushRef*)(count * 216 + *(int*)((byte*)vector + 4)), (BrushRef*)newElement);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)vector + 8) + 1;
		int newCount = *(int*)((byte*)vector + 8);
		// Returns the element just added, in the last slot: data + newCount*216 - 216.
		return (LoadOnDemandBrushRef*)(*(int*)((byte*)vector + 4) + newCount * 216 - 216);
	}

	internal static unsafe int* aygj(int** _It)
	{
		return *_It;
	}

	internal static unsafe FileSystem.FileInfo* aygl(FileSystem.FileInfo** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Same as ayft but takes raw pointers, so no iterator unwrapping is needed.
	/// </summary>
	internal static unsafe void aygn(StdLinearIntersectionPoint* _First, StdLinearIntersectionPoint* _Last, yh.SortBySmallestTPredicate _Pred)
	{
		ayhb(_First, _Last, (int)((byte*)_Last - (byte*)_First >> 2), _Pred);
	}

	/// <summary>
	/// Reinterprets the iterator as aku and forwards it to ayhc.
	/// </summary>
	internal static unsafe void aygq(akp.Iterator* iterator)
	{
		ayhc((aku*)iterator);
	}

	internal static unsafe int* aygr(int** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	/// <summary>
	/// The masked byte span exceeds 4 only with two or more ints, so empty and single-element
	/// ranges skip heap building; the two nulls fill hint parameters ayhm never reads.
	/// </summary>
	internal static unsafe void aygt(int* _First, int* _Last, GameplayConstantsSystem.DamageData.HasBetterDamagePercent _Pred)
	{
		if (4 < ((byte*)_Last - (byte*)_First & -4))
		{
			ayhm(_First, _Last, _Pred, (int*)0, (int*)0);
		}
	}

	internal static unsafe void aygu(int* _First, int* _Last, GameplayConstantsSystem.DamageData.HasBetterDamagePercent _Pred)
	{
		ayhn(_First, _Last, _Pred);
	}

	internal static unsafe FileSystem.FileInfo* aygl(FileSystem.FileInfo** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	/// <summary>
	/// Builds the heap only for two or more 528-byte records; ayht gets null hint pointers.
	/// </summary>
	internal static unsafe void aygx(FileSystem.FileInfo* _First, FileSystem.FileInfo* _Last, FileSystem.FileInfo.IsLastWriteTimeNewer _Pred)
	{
		if (1 < ((byte*)_Last - (byte*)_First) / 528)
		{
			ayht(_First, _Last, _Pred, (FileSystem.FileInfo*)0, (FileSystem.FileInfo*)0);
		}
	}

	internal static unsafe void aygy(FileSystem.FileInfo* _First, FileSystem.FileInfo* _Last, FileSystem.FileInfo.IsLastWriteTimeNewer _Pred)
	{
		ayhu(_First, _Last, _Pred);
	}

	internal static unsafe StdLinearIntersectionPoint* ayha(StdLinearIntersectionPoint** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Packs two pointers into a pair by copying each as a 32-bit int; ayhh and ayic do the same
	/// for other element types.
	/// </summary>
	internal static unsafe std.aks* ayhg(std.aks* pair, int** _Val1, int** _Val2)
	{
		*(int*)pair = *(int*)_Val1;
		*(int*)((byte*)pair + 4) = *(int*)_Val2;
		return pair;
	}

	internal static unsafe std.akt* ayhh(std.akt* pair, FileSystem.FileInfo** _Val1, FileSystem.FileInfo** _Val2)
	{
		*(int*)pair = *(int*)_Val1;
		*(int*)((byte*)pair + 4) = *(int*)_Val2;
		return pair;
	}

	internal static unsafe void ayhi(int* _First, int* _Mid, int* _Last, GameplayConstantsSystem.DamageData.HasBetterDamagePercent _Pred)
	{
		// Up to 40 elements, a single ayid call on _First, _Mid and _Last is made; above that nine
		// sampled positions are used.
		int count = (int)((byte*)_Last - (byte*)_First >> 2);
		if (40 < count)
		{
			// Spacing between samples; 100 elements give step 12.
			uint step = (uint)(count + 1) / 8u;
			int* lowMid = (int*)((byte*)_First + (int)(step * 4u));
			// ayid gets three triples spaced step apart, one from _First, one centered on _Mid and
			// one ending at _Last, then a fourth call on their middles lowMid, _Mid and highMid.
			ayid(_First, lowMid, (int*)((int)step * 4 * 2 + (byte*)_First), _Pred);
			ayid((int*)((byte*)_Mid - (int)(step * 4u)), _Mid, (int*)((int)(step * 4u) + (byte*)_Mid), _Pred);
			int* highMid = (int*)((byte*)_Last - (int)(step * 4u));
			ayid((int*)((byte*)_Last - (int)step * 4 * 2), highMid, _Last, _Pred);
			ayid(lowMid, _Mid, highMid, _Pred);
		}
		else
		{
			ayid(_First, _Mid, _Last, _Pred);
		}
	}

	/// <summary>
	/// Plain swap of two ints through a temporary; ayie is identical.
	/// </summary>
	internal static unsafe void ayhj(int* _Left, int* _Right)
	{
		int temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Always returns null, ignoring the argument.
	/// </summary>
	internal static unsafe int* ayhk(int* pointer)
	{
		return (int*)0;
	}

	internal static unsafe int* ayhl(int* pointer)
	{
		return (int*)0;
	}

	internal static unsafe void ayhm(int* _First, int* _Last, GameplayConstantsSystem.DamageData.HasBetterDamagePercent _Pred, int* valueTypeHint, int* distanceTypeHint)
	{
		int count = (int)((byte*)_Last - (byte*)_First >> 2);
		// Walks parent indices from count/2-1 down to 0, sifting each value down with ayif; for 7
		// elements that is indices 2, 1, 0, and leaves need no work.
		for (int hole = count / 2; hole > 0; hole--)
		{
			int _Val = *(int*)((hole - 1) * 4 + (byte*)_First);
			ayif(_First, hole - 1, count, _Val, _Pred);
		}
	}

	internal static unsafe void ayhn(int* _First, int* _Last, GameplayConstantsSystem.DamageData.HasBetterDamagePercent _Pred)
	{
		int byteCount = (int)((byte*)_Last - (byte*)_First);
		int remaining;
		// Stops once one element remains, since a one-element range is already in place.
		for (int count = byteCount >> 2; count > 1; count = byteCount >> 2)
		{
			remaining = byteCount;
			if (count > 1)
			{
				GameplayConstantsSystem.DamageData.HasBetterDamagePercent pred = _Pred;
				// Moves the root to the last slot of the live range and sifts the old last value
				// down from index 0 over the shortened range; for 5 ints the root goes to index 4
				// and ayif covers 4 elements.
				int _Val = *(int*)((byte*)_First + remaining - 4);
				*(int*)((byte*)_First + remaining - 4) = *_First;
				ayif(_First, 0, remaining - 4 >> 2, _Val, pred);
			}
			byteCount = remaining - 4;
		}
	}

	/// <summary>
	/// Nothing to rotate when either side is empty.
	/// </summary>
	internal static unsafe void ayho(int* _First, int* _Mid, int* _Last)
	{
		if (_First != _Mid && _Mid != _Last)
		{
			ayiy(_First, _Mid, _Last, (int*)0, (int*)0);
		}
	}

	internal static unsafe void ayhp(FileSystem.FileInfo* _First, FileSystem.FileInfo* _Mid, FileSystem.FileInfo* _Last, FileSystem.FileInfo.IsLastWriteTimeNewer _Pred)
	{
		int count = (int)(((byte*)_Last - (byte*)_First) / 528);
		if (40 < count)
		{
			uint step = (uint)(count + 1) / 8u;
			// offset is step records in bytes and doubleOffset two steps; 80 records give step 10,
			// offsets 5280 and 10560.
			int offset = (int)step * 528;
			int doubleOffset = (int)step * 1056;
			ayij(_First, (FileSystem.FileInfo*)(offset + (byte*)_First), (FileSystem.FileInfo*)(doubleOffset + (byte*)_First), _Pred);
			ayij((FileSystem.FileInfo*)((byte*)_Mid - offset), _Mid, (FileSystem.FileInfo*)(offset + (byte*)_Mid), _Pred);
			FileSystem.FileInfo* highMid = (FileSystem.FileInfo*)((byte*)_Last - offset);
			ayij((FileSystem.FileInfo*)((byte*)_Last - doubleOffset), highMid, _Last, _Pred);
			ayij((FileSystem.FileInfo*)((byte*)_First + offset), _Mid, highMid, _Pred);
		}
		else
		{
			ayij(_First, _Mid, _Last, _Pred);
		}
	}

	internal static unsafe int* ayhr(FileSystem.FileInfo* pointer)
	{
		return (int*)0;
	}

	internal static unsafe FileSystem.FileInfo* ayhs(FileSystem.FileInfo* pointer)
	{
		return (FileSystem.FileInfo*)0;
	}

	internal static unsafe void ayhv(FileSystem.FileInfo* _First, FileSystem.FileInfo* _Mid, FileSystem.FileInfo* _Last)
	{
		if (_First != _Mid && _Mid != _Last)
		{
			// The two nulls fill hint parameters of ayjb.
			ayjb(_First, _Mid, _Last, (FileSystem.FileInfo*)0, (FileSystem.FileInfo*)0);
		}
	}

	internal static unsafe StdLinearIntersectionPoint* ayha(StdLinearIntersectionPoint** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe void ayhx(StdLinearIntersectionPoint* _First, StdLinearIntersectionPoint* _Last, yh.SortBySmallestTPredicate _Pred)
	{
		// Builds the heap only when the range holds at least two 4-byte slots.
		if (4 < ((byte*)_Last - (byte*)_First & -4))
		{
			ayit(_First, _Last, _Pred, (StdLinearIntersectionPoint*)0, (StdLinearIntersectionPoint*)0);
		}
	}

	internal static unsafe void ayhy(StdLinearIntersectionPoint* _First, StdLinearIntersectionPoint* _Last, yh.SortBySmallestTPredicate _Pred)
	{
		ayiu(_First, _Last, _Pred);
	}

	internal static unsafe void ayhz(StdLinearIntersectionPoint* _First, StdLinearIntersectionPoint* _Last, yh.SortBySmallestTPredicate _Pred)
	{
		// Ranges of zero or one element return untouched.
		if (_First != _Last)
		{
			StdLinearIntersectionPoint* current = (StdLinearIntersectionPoint*)((byte*)_First + 4);
			if (current != _Last)
			{
				StdLinearIntersectionPoint* next = (StdLinearIntersectionPoint*)((byte*)current + 4);
				do
				{
					// Compares the float at each element's address, as ayib does; a value below
					// the current first one is handed to ayjm with _First, current and next as
					// boundaries.
					if ((double)(*(float*)current) < (double)(*(float*)_First))
					{
						if (_First != current && current != next)
						{
							ayjm(_First, current, next, (StdLinearIntersectionPoint*)0, (StdLinearIntersectionPoint*)0);
						}
					}
					else
					{
						StdLinearIntersectionPoint* insertAt = current;
						StdLinearIntersectionPoint* probe = current;
						// No lower-bound test is needed: this branch runs only when *current is
						// not below *_First, so the backward scan stops at _First at the latest.
						// Strict less-than keeps equal values after earlier ones.
						while (true)
						{
							probe = (StdLinearIntersectionPoint*)((byte*)probe - 4);
							if (!((double)(*(float*)current) < (double)(*(float*)probe)))
							{
								break;
							}
							insertAt = probe;
						}
						// If the scan moved, ayjm gets insertAt, current and next; otherwise
						// current is already placed.
						if (insertAt != current && current != next)
						{
							ayjm(insertAt, current, next, (StdLinearIntersectionPoint*)0, (StdLinearIntersectionPoint*)0);
						}
					}
					// current and next advance together, so next stays one slot past current.
					current = (StdLinearIntersectionPoint*)((byte*)current + 4);
					next = (StdLinearIntersectionPoint*)((byte*)next + 4);
				}
				while (current != _Last);
			}
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayib(yh.SortBySmallestTPredicate* predicate, StdLinearIntersectionPoint* infoA, StdLinearIntersectionPoint* infoB)
	{
		// The predicate object is not read; widening both floats to double does not change the
		// comparison result.
		return (double)(*(float*)infoA) < (double)(*(float*)infoB);
	}

	internal static unsafe std.akv* ayic(std.akv* pair, StdLinearIntersectionPoint** _Val1, StdLinearIntersectionPoint** _Val2)
	{
		*(int*)pair = *(int*)_Val1;
		*(int*)((byte*)pair + 4) = *(int*)_Val2;
		return pair;
	}

	internal static unsafe void ayie(int* _Left, int* _Right)
	{
		int temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal static unsafe void ayig(int* _First, int* _Last, GameplayConstantsSystem.DamageData.HasBetterDamagePercent _Pred)
	{
		int byteCount = (int)((byte*)_Last - (byte*)_First);
		// Only ranges of two or more ints are popped.
		if (4 < (byteCount & -4))
		{
			GameplayConstantsSystem.DamageData.HasBetterDamagePercent pred = _Pred;
			// Saves the old last value, moves the root to the last slot, then ayif sifts the saved
			// value from index 0 over count-1 elements; 8 ints leave a 7-element heap.
			int _Val = *(int*)((byte*)_Last - 4);
			*(int*)((byte*)_Last - 4) = *_First;
			ayif(_First, 0, byteCount - 4 >> 2, _Val, pred);
		}
	}

	internal static unsafe std.random_access_iterator_tag* ayih(std.random_access_iterator_tag* tag, int** iterator)
	{
		return tag;
	}

	internal static unsafe void ayii(int* _First, int* _Mid, int* _Last, std.random_access_iterator_tag tag)
	{
		// Unlike ayho, no emptiness check is made before rotating.
		ayiy(_First, _Mid, _Last, (int*)0, (int*)0);
	}

	internal static unsafe std.random_access_iterator_tag* ayin(std.random_access_iterator_tag* tag, FileSystem.FileInfo** iterator)
	{
		return tag;
	}

	internal static unsafe void ayio(FileSystem.FileInfo* _First, FileSystem.FileInfo* _Mid, FileSystem.FileInfo* _Last, std.random_access_iterator_tag tag)
	{
		ayjb(_First, _Mid, _Last, (FileSystem.FileInfo*)0, (FileSystem.FileInfo*)0);
	}

	internal static unsafe int* ayir(StdLinearIntersectionPoint* pointer)
	{
		return (int*)0;
	}

	internal static unsafe StdLinearIntersectionPoint* ayis(StdLinearIntersectionPoint* pointer)
	{
		return (StdLinearIntersectionPoint*)0;
	}

	internal static unsafe void ayiv(StdLinearIntersectionPoint* _First, StdLinearIntersectionPoint* _Mid, StdLinearIntersectionPoint* _Last)
	{
		if (_First != _Mid && _Mid != _Last)
		{
			ayjm(_First, _Mid, _Last, (StdLinearIntersectionPoint*)0, (StdLinearIntersectionPoint*)0);
		}
	}

	internal static unsafe void ayix(int* _First, int* _Last, GameplayConstantsSystem.DamageData.HasBetterDamagePercent _Pred, int* valueTypeHint)
	{
		// No size check: the range must hold at least one int because _Last - 4 is read and
		// written.
		int byteCount = (int)((byte*)_Last - (byte*)_First);
		int _Val = *(int*)((byte*)_Last - 4);
		*(int*)((byte*)_Last - 4) = *_First;
		ayif(_First, 0, byteCount - 4 >> 2, _Val, _Pred);
	}

	internal static unsafe void ayiy(int* _First, int* _Mid, int* _Last, int* valueTypeHint, int* distanceTypeHint)
	{
		// shift is how many elements precede _Mid; after the rotation _Mid's element is first.
		int shift = (int)((byte*)_Mid - (byte*)_First >> 2);
		int count = (int)((byte*)_Last - (byte*)_First >> 2);
		int cycles = count;
		int divisor = shift;
		// Euclid's algorithm leaves cycles as gcd(count, shift): count 6 with shift 2 or 4 gives
		// 2.
		if (divisor != 0)
		{
			do
			{
				int remainder = cycles % divisor;
				cycles = divisor;
				divisor = remainder;
			}
			while (divisor != 0);
		}
		// With shift 0 the gcd loop never runs and cycles stays count, so nothing moves; otherwise
		// there are gcd independent cycles.
		if (cycles < count && cycles > 0)
		{
			// Cycle starts run from index gcd down to 1; each cycle visits one residue class mod
			// gcd, so these starts cover every class.
			int* start = (int*)((byte*)_First + cycles * 4);
			do
			{
				int* hole = start;
				int saved = *start;
				int* next = (int*)((byte*)start + shift * 4);
				// A first step landing exactly on _Last wraps to _First.
				if (next == _Last)
				{
					next = _First;
				}
				if (next != start)
				{
					// Each slot takes the value shift positions ahead; count 6, shift 2, start 2
					// fills 2 from 4, 4 from 0, then 0 gets the saved value.
					do
					{
						*hole = *next;
						hole = next;
						int remaining = (int)((byte*)_Last - (byte*)next >> 2);
						// remaining counts elements from next to the end; a step that would reach
						// or pass _Last wraps to _First plus the overflow.
						if (shift < remaining)
						{
							next = (int*)((byte*)next + shift * 4);
						}
						else
						{
							next = (int*)((byte*)_First + (shift - remaining) * 4);
						}
					}
					while (next != start);
				}
				*hole = saved;
				cycles--;
				start = (int*)((byte*)start - 4);
			}
			while (cycles > 0);
		}
	}

	internal static unsafe std.random_access_iterator_tag* ayjg(std.random_access_iterator_tag* tag, StdLinearIntersectionPoint** iterator)
	{
		return tag;
	}

	internal static unsafe void ayjh(StdLinearIntersectionPoint* _First, StdLinearIntersectionPoint* _Mid, StdLinearIntersectionPoint* _Last, std.random_access_iterator_tag tag)
	{
		ayjm(_First, _Mid, _Last, (StdLinearIntersectionPoint*)0, (StdLinearIntersectionPoint*)0);
	}

	internal static unsafe void ayji(int* _First, int* _Last, int* _Dest, int _Val, GameplayConstantsSystem.DamageData.HasBetterDamagePercent _Pred, int* valueTypeHint)
	{
		*_Dest = *_First;
		ayif(_First, 0, (int)((byte*)_Last - (byte*)_First >> 2), _Val, _Pred);
	}

	internal static unsafe adw* ayjr(SoundSystem* system)
	{
		// Returns an address inside the object at a fixed byte offset; nothing is copied, so the
		// result is valid only while the owner is.
		return (adw*)((byte*)system + 4);
	}

	internal static unsafe Matrix44* ayjs(GalaxyCamera* camera)
	{
		return (Matrix44*)((byte*)camera + 392);
	}

	internal static unsafe gm* ayjt(VisibilitySystem* system)
	{
		return (gm*)((byte*)system + 24);
	}

	internal static unsafe MissionManagement* bynv(PlayerAI* playerAI)
	{
		return (MissionManagement*)((byte*)playerAI + 20);
	}

	internal static unsafe PlayerDiplomacyAI* bynw(PlayerAI* playerAI)
	{
		return (PlayerDiplomacyAI*)((byte*)playerAI + 84);
	}

	/// <summary>
	/// Galaxy accessors use the same fixed-offset pattern, one member each.
	/// </summary>
	internal static unsafe DynamicsSystem* ayju(Galaxy* galaxy)
	{
		return (DynamicsSystem*)((byte*)galaxy + 4780);
	}

	internal static unsafe DebrisSystem* ayjv(Galaxy* galaxy)
	{
		return (DebrisSystem*)((byte*)galaxy + 5608);
	}

	internal static unsafe void ayjy(SpawnCannonShellDebugMenuItem* item)
	{
		// Every debug menu item helper from here to the end has this body, differing only in
		// parameter type: the item is viewed as a DebugMenuItem2 and passed to anvr.
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aykb(SpawnAllDebrisDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayke(PlanetDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aykh(DumpMemoryDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aykk(DumpWatchedFilesDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aykn(DumpTexturesDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayks(DumpMeshesDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aykv(ResetSettingsDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayky(AllPlayersDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aylb(AllSelectedEntitiesDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayle(StoreCameraPosDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aylh(ResetCameraAnglesDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aylk(GivePlayerMaxResearchLevelsDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayln(GivePlayerResourcesDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aylq(GivePlayerCreditsDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aylt(GiveEntityMaxPlanetUpgradesDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aylw(SingleStepDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aylz(AutoSingleStepDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aymc(ChangeActivePlayerDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aymf(ChangeActivePlayerIsAIDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aymi(ChangePlayerRaceDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayml(ChangePlayerColorDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aymo(ChangePlayerThemeDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aymr(ChangePlayerPictureDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aymu(DamageEntityDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aymx(RotateEntityDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayna(KillEntityDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aynd(GiveEntityExperienceDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayng(ColonizePlanetDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aynj(KillAllPiratesDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aynm(SpawnPirateRaidDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aynp(ShakeCameraDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayns(SetupQuickPlayDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aynv(DoPhysicsTestBedDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayny(AIGiveHappinessDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayob(AIGiveQuestDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayoe(AIForceSendHostileFleetArrivedTauntDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayoh(ForceEscapeMenuNetworkStatusActionDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayok(ShowLoadScreenDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayon(ResetEntityCreateCountsDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayoq(ForceAllEntitiesDetectedDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayot(ChangeBuildSpeedDebugMenuItem* item)
	{
		// Build, culture, research and income speed items do nothing here beyond the
		// DebugMenuItem2 cast and the anvr call.
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayow(ChangeCultureSpeedDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void ayoz(ChangeResearchSpeedDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}

	internal static unsafe void aypc(ChangeIncomeSpeedDebugMenuItem* item)
	{
		anvr((DebugMenuItem2*)item);
	}
}
