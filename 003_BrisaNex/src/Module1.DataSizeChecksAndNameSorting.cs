/*
 * Provides raw-memory helpers: minimum-size checks on a byte count, writes and reads of fixed int
 * slots inside pointed-to structures, and searching and sorting over ranges whose elements sit 42
 * bytes apart. The name-range functions get element counts by dividing the byte distance by 42,
 * then hand the range to aqqh, aqqr, aqrb, aqqu or aqrc; most skip that call for ranges of zero or
 * one element. For zr, int slot 1 holds an array address and slot 2 an element count of 4-byte
 * entries, which GetServersBegin/End, FindServer and EraseServer use. The remaining helpers read
 * integers, interpolate floats, compare three-float vectors and fill float matrices.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Stores newMaxSize in the fourth int slot, 12 bytes into the structure. The other SetMaxSize
	/// overloads write the same offset for their own types.
	/// </summary>
	internal static unsafe void SetMaxSize(Iron.me* a, int newMaxSize)
	{
		((int*)a)[3] = newMaxSize;
	}

	internal static unsafe void SetMaxSize(Iron.mf* a, int newMaxSize)
	{
		((int*)a)[3] = newMaxSize;
	}

	internal static unsafe void SetMaxSize(Iron.zm* a, int newMaxSize)
	{
		((int*)a)[3] = newMaxSize;
	}

	/// <summary>
	/// Each IsDataSizeValid method is an inclusive lower-bound check: with a threshold of 12, a
	/// size of 11 gives false and 12 gives true. Because the argument is unsigned, no negative size
	/// can reach the comparison. The MarshalAs attribute returns the bool as a single byte across
	/// interop.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid01(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid02(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid03(uint dataSize)
	{	// test dataSize
		return 56u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid04(uint dataSize)
	{	// test dataSize
		return 16u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid05(uint dataSize)
	{	// test dataSize
		return 8u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid06(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid07(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid08(uint dataSize)
	{	// test dataSize
		return 116u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid09(uint dataSize)
	{	// test dataSize
		return 16u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid10(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid11(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid12(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid13(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid14(uint dataSize)
	{	// test dataSize
		return 56u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid15(uint dataSize)
	{	// test dataSize
		return 52u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid16(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid17(uint dataSize)
	{	// test dataSize
		return 56u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid18(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid19(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid20(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid21(uint dataSize)
	{	// test dataSize
		return 52u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid22(uint dataSize)
	{	// test dataSize
		return 52u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid23(uint dataSize)
	{	// test dataSize
		return 56u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid24(uint dataSize)
	{	// test dataSize
		// Has the same threshold as IsDataSizeValid52.
		return 456u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid25(uint dataSize)
	{	// test dataSize
		return 8u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid26(uint dataSize)
	{	// test dataSize
		return 208u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid27(uint dataSize)
	{	// test dataSize
		return 108u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid28(uint dataSize)
	{	// test dataSize
		return 16u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid29(uint dataSize)
	{	// test dataSize
		return 16u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid30(uint dataSize)
	{	// test dataSize
		return 68u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid31(uint dataSize)
	{	// test dataSize
		return 28u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid32(uint dataSize)
	{	// test dataSize
		return 156u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid33(uint dataSize)
	{	// test dataSize
		return 160u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid34(uint dataSize)
	{	// test dataSize
		return 68u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid35(uint dataSize)
	{	// test dataSize
		return 60u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid36(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	/// <summary>
	/// Reads the two bounds and the comparer out of the passed locations, then passes the element
	/// count to aqqh. For example, bounds 126 bytes apart give a count of 3.
	/// </summary>
	internal static unsafe void SortNames(Iron.sg** begin, Iron.sg** end, Iron.ICOClient.CompareNames* predicate)
	{
		Iron.ICOClient.CompareNames pred = *predicate;
		Iron.sg* last = *end;
		Iron.sg* first = *begin;
		aqqh(first, last, (int)(((byte*)last - (byte*)first) / 42), pred);
	}

	/// <summary>
	/// Scans forward one 42-byte element at a time and returns the first element for which asmt,
	/// given the predicate's first int and aqer of the element, is true. If there is no match, or
	/// the range is empty, it returns the end captured on entry.
	/// </summary>
	internal static unsafe Iron.sg* FindName(Iron.sg** begin, Iron.sg** end, Iron.ICOClient.IsStringEqual* predicate)
	{
		Iron.sg* last = *end;
		Iron.sg* first = *begin;
		if (first != last)
		{
			do
			{
				if (asmt(*(int*)predicate, aqer(first)))
				{
					return first;
				}
				first = (Iron.sg*)((byte*)first + 42);
			} while (first != *end);
		}
		return last;
	}

	internal static unsafe void SetMaxSize(Iron.zo* a, int newMaxSize)
	{
		((int*)a)[3] = newMaxSize;
	}

	internal static unsafe Iron.ICOProxyGameServer** EraseServer(Iron.zr* a, Iron.ICOProxyGameServer*** iErase)
	{
		int* header = (int*)a;
		Iron.ICOProxyGameServer** result = *iErase;
		// The loop ends at the last slot, computed as begin (slot 1) plus count (slot 2) times 4,
		// minus 4. Each pass copies the next 4-byte entry down over the current one. Example: with
		// count 3 and an erase at begin+4, slot begin+8 is copied to begin+4 and the loop stops.
		while (result != (Iron.ICOProxyGameServer**)(header[2] * 4 + header[1] - 4))
		{
			Iron.ICOProxyGameServer** temp = (Iron.ICOProxyGameServer**)((byte*)result + 4);
			*(int*)result = *(int*)temp;
			result = temp;
		}
		// The count shrinks by one even when the erased entry was the last, because then no copy
		// runs. The returned position now holds the entry that followed the erased one.
		--header[2];
		return *iErase;
	}

	internal static unsafe void SetMaxSize(Iron.zr* a, int newMaxSize)
	{
		((int*)a)[3] = newMaxSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid37(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid38(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid39(uint dataSize)
	{	// test dataSize
		return 368u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid40(uint dataSize)
	{	// test dataSize
		return 252u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid41(uint dataSize)
	{	// test dataSize
		return 144u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid42(uint dataSize)
	{	// test dataSize
		return 8u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid43(uint dataSize)
	{	// test dataSize
		return 52u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid44(uint dataSize)
	{	// test dataSize
		return 52u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid45(uint dataSize)
	{	// test dataSize
		return 52u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid46(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid47(uint dataSize)
	{	// test dataSize
		return 8u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid48(uint dataSize)
	{	// test dataSize
		return 8u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid49(uint dataSize)
	{	// test dataSize
		return 8u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid50(uint dataSize)
	{	// test dataSize
		return 740u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid51(uint dataSize)
	{	// test dataSize
		return 52u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid52(uint dataSize)
	{	// test dataSize
		return 456u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid53(uint dataSize)
	{	// test dataSize
		return 52u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid54(uint dataSize)
	{	// test dataSize
		return 52u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid55(uint dataSize)
	{	// test dataSize
		return 204u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid56(uint dataSize)
	{	// test dataSize
		return 64u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid57(uint dataSize)
	{	// test dataSize
		return 92u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid58(uint dataSize)
	{	// test dataSize
		return 104u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid59(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid60(uint dataSize)
	{	// test dataSize
		return 52u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid61(uint dataSize)
	{	// test dataSize
		return 8u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid62(uint dataSize)
	{	// test dataSize
		return 108u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid63(uint dataSize)
	{	// test dataSize
		return 16u <= dataSize;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataSizeValid64(uint dataSize)
	{	// test dataSize
		return 12u <= dataSize;
	}

	internal static unsafe void SetMaxSize(Iron.wt* a, int newMaxSize)
	{
		((int*)a)[3] = newMaxSize;
	}

	internal static unsafe char* AsWideString(Iron.zl* a)
	{
		// Reinterprets the structure's own bytes as a wide-character pointer, with no copy.
		return (char*)a;
	}

	internal static unsafe void SortNamesRange(Iron.sg* _First, Iron.sg* _Last, Iron.ICOClient.CompareNames _Pred)
	{
		// Does the same work as SortNames, but takes the bounds and the comparer by value.
		aqqh(_First, _Last, (int)(((byte*)_Last - (byte*)_First) / 42), _Pred);
	}

	internal static unsafe Iron.ICOProxyGameServer** GetServersBegin(Iron.zr* a)
	{
		// Slot 1 is read as the array address, which ties this to a 32-bit pointer width.
		return (Iron.ICOProxyGameServer**)((int*)a)[1];
	}

	internal static unsafe Iron.ICOProxyGameServer** GetServersEnd(Iron.zr* a)
	{
		// End is begin plus count times 4 bytes. For example, begin 1000 and count 5 give end
		// 1020.
		return (Iron.ICOProxyGameServer**)(((int*)a)[2] * 4 + ((int*)a)[1]);
	}

	/// <summary>
	/// Compares each 4-byte entry with the value at data and returns the first equal slot, or the
	/// end if none matches.
	/// </summary>
	internal static unsafe Iron.ICOProxyGameServer** FindServer(Iron.ICOProxyGameServer*** begin, Iron.ICOProxyGameServer*** end, Iron.ICOProxyGameServer** data)
	{
		Iron.ICOProxyGameServer** first = *begin;
		Iron.ICOProxyGameServer** last = *end;
		while (first != last)
		{
			if (*(int*)first == *(int*)data)
			{
				return first;
			}
			first = (Iron.ICOProxyGameServer**)((byte*)first + 4);
		}
		return last;
	}

	/// <summary>
	/// Both overloads just dereference; the tag parameter only selects the overload.
	/// </summary>
	internal static unsafe Iron.sg* UnwrapIterator(Iron.sg** _It)
	{
		return *_It;
	}

	internal static unsafe Iron.sg* UnwrapIterator(Iron.sg** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe void SortUnchecked(Iron.sg* _First, Iron.sg* _Last, Iron.ICOClient.CompareNames _Pred)
	{
		// Ranges of zero or one element are already ordered, so aqqr is not called for them.
		if (((byte*)_Last - (byte*)_First) / 42 > 1)
		{
			aqqr(_First, _Last, _Pred, 0, 0);
		}
	}

	internal static unsafe void SortHeapNames(Iron.sg* _First, Iron.sg* _Last, Iron.ICOClient.CompareNames _Pred)
	{
		SortHeap(_First, _Last, _Pred);
	}

	/// <summary>
	/// Each pass takes the element at mid1, and mid2 is kept one element past it.
	/// </summary>
	internal static unsafe void InsertionSortNames(Iron.sg* _First, Iron.sg* _Last, Iron.ICOClient.CompareNames _Pred)
	{
		if (_First != _Last)
		{
			Iron.sg* mid1 = (Iron.sg*)((byte*)_First + 42);
			if (mid1 != _Last)
			{
				char* first1 = aqer(_First);
				Iron.sg* mid2 = (Iron.sg*)((byte*)mid1 + 42);
				do
				{
					char* first2 = aqer(mid1);
					// When the new element orders before the first one (asmv below zero), aqrc
					// receives _First, mid1 and mid2, the same call RotateNames makes.
					if (asmv(first2, first1) < 0)
					{
						if (_First != mid1 && mid1 != mid2)
						{
							aqrc(_First, mid1, mid2, 0, 0);
						}
					}
					else
					{
						Iron.sg* next = mid1;
						Iron.sg* cur = mid1;
						while (true)
						{
							// The backward walk has no lower bound. This branch runs only when the
							// element does not order before _First, so, given a consistent asmv,
							// the walk stops at _First at the latest.
							cur = (Iron.sg*)((byte*)cur - 42);
							if (!(asmv(first2, aqer(cur)) < 0))
							{
								break;
							}
							next = cur;
						}
						// next is the earliest element the new one orders before. If it is still
						// mid1, the element stays where it is and aqrc is skipped.
						if (next != mid1 && mid1 != mid2)
						{
							aqrc(next, mid1, mid2, 0, 0);
						}
					}
					mid1 = (Iron.sg*)((byte*)mid1 + 42);
					mid2 = (Iron.sg*)((byte*)mid2 + 42);
				} while (mid1 != _Last);
			}
		}
	}

	/// <summary>
	/// Copies the two 4-byte values into the first two int slots of a and returns a, so the call
	/// can be chained.
	/// </summary>
	internal static unsafe std.zt* MakeIteratorPair(std.zt* a, Iron.sg** _Val1, Iron.sg** _Val2)
	{
		((int*)a)[0] = *(int*)_Val1;
		((int*)a)[1] = *(int*)_Val2;
		return a;
	}

	internal static unsafe void GuessMedian(Iron.sg* _First, Iron.sg* _Mid, Iron.sg* _Last, Iron.ICOClient.CompareNames _Pred)
	{
		// Above 40 elements, aqqu runs on three spaced triples near the first, middle and last
		// positions, then on one triple built from their middles. Otherwise it runs once on
		// _First, _Mid and _Last.
		int _Count = (int)(((byte*)_Last - (byte*)_First) / 42);
		if (40 < _Count)
		{
			// Example: a count of 47 gives (47+1)/8 = 6, so _Offset is 6 elements (252 bytes) and
			// _Step is 12 elements (504 bytes).
			uint _Normal_first = (uint)((_Count + 1) / 8);
			int _Step = (int)_Normal_first * 84;
			int _Offset = (int)_Normal_first * 42;
			aqqu(_First, (Iron.sg*)((byte*)_First + _Offset), (Iron.sg*)((byte*)_First + _Step), _Pred);
			aqqu((Iron.sg*)((byte*)_Mid - _Offset), _Mid, (Iron.sg*)((byte*)_Mid + _Offset), _Pred);
			// The fourth aqqu call compares the middle of this last triple with the middles of the
			// other two.
			Iron.sg* _Real_mid = (Iron.sg*)((byte*)_Last - _Offset);
			aqqu((Iron.sg*)((byte*)_Last - _Step), _Real_mid, _Last, _Pred);
			aqqu((Iron.sg*)((byte*)_First + _Offset), _Mid, _Real_mid, _Pred);
		}
		else
		{
			aqqu(_First, _Mid, _Last, _Pred);
		}
	}

	/// <summary>
	/// Both methods ignore the argument and return null.
	/// </summary>
	internal static unsafe int* NullIntPointer(Iron.sg* a)
	{
		return null;
	}

	internal static unsafe Iron.sg* NullElement(Iron.sg* a)
	{
		return null;
	}

	internal static unsafe void SortHeap(Iron.sg* _First, Iron.sg* _Last, Iron.ICOClient.CompareNames _Pred)
	{
		// Each pass calls aqrb on the current range and then drops the last element. For example,
		// 3 elements (126 bytes) lead to two calls, with counts 3 and 2, and the loop stops at 1.
		int _Size = (int)((byte*)_Last - (byte*)_First);
		int _Count = _Size / 42;
		while (1 < _Count)
		{
			aqrb(_First, _Last, _Pred, 0);
			_Last = (Iron.sg*)((byte*)_Last - 42);
			_Size = _Size - 42;
			_Count = _Size / 42;
		}
	}

	internal static unsafe void RotateNames(Iron.sg* _First, Iron.sg* _Mid, Iron.sg* _Last)
	{
		// Skipped when either half is empty, since aqrc would then have nothing to move.
		if (_First != _Mid && _Mid != _Last)
		{
			aqrc(_First, _Mid, _Last, 0, 0);
		}
	}

	internal static unsafe void MakeHeapNames(Iron.sg* _First, Iron.sg* _Last, Iron.ICOClient.CompareNames _Pred)
	{
		// Calls the same aqrb used by SortHeap, but only once, and only for two or more elements.
		if (((byte*)_Last - (byte*)_First) / 42 > 1)
		{
			aqrb(_First, _Last, _Pred, 0);
		}
	}

	/// <summary>
	/// Returns a unchanged; b only selects the overload.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* GetIteratorCategory(std.random_access_iterator_tag* a, Iron.sg** b)
	{
		return a;
	}

	/// <summary>
	/// Unlike RotateNames, this calls aqrc even when _First equals _Mid or _Mid equals _Last; the
	/// tag is unused.
	/// </summary>
	internal static unsafe void RotateNamesRandomAccess(Iron.sg* _First, Iron.sg* _Mid, Iron.sg* _Last, std.random_access_iterator_tag tag)
	{
		aqrc(_First, _Mid, _Last, 0, 0);
	}

	internal static unsafe void SetThreadName(sbyte* threadName)
	{
	}

	internal static unsafe uint ReadUInt32(uint* src)
	{
		return *src;
	}

	internal static unsafe ushort ReadUInt16(int* src)
	{
		// Keeps only the low 16 bits of the int. For example, 70000 becomes 4464.
		return (ushort)(*src);
	}

	internal static float Lerp(float v0, float v1, float t)
	{
		// Computes v0 + (v1 - v0) * t in double before narrowing to float. For example, v0 = 2, v1
		// = 6 and t = 0.25 give 3; t outside 0 to 1 extrapolates.
		return (float)(((double)v1 - (double)v0) * t + v0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Vector3Equals(Iron.Vector3* v1, Iron.Vector3* v2)
	{
		float* a = (float*)v1;
		float* b = (float*)v2;
		// Compares the three consecutive floats exactly, with no tolerance. A NaN component makes
		// the result false, and 0 and -0 count as equal.
		if (a[0] == b[0] && a[1] == b[1] && a[2] == b[2])
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Writes nine floats with 1 at indices 0, 4 and 8, which is the diagonal of a 3x3 grid, and
	/// returns a for chaining.
	/// </summary>
	internal static unsafe Iron.Matrix33* MakeIdentity33(Iron.Matrix33* a)
	{
		float* mm = (float*)a;
		mm[0] = 1f;
		mm[1] = 0f;
		mm[2] = 0f;
		mm[3] = 0f;
		mm[4] = 1f;
		mm[5] = 0f;
		mm[6] = 0f;
		mm[7] = 0f;
		mm[8] = 1f;
		return a;
	}

	/// <summary>
	/// Clears all sixteen floats and returns a.
	/// </summary>
	internal static unsafe Iron.Matrix44* MakeZero44(Iron.Matrix44* a)
	{
		float* mm = (float*)a;
		mm[0] = 0f;
		mm[1] = 0f;
		mm[2] = 0f;
		mm[3] = 0f;
		mm[4] = 0f;
		mm[5] = 0f;
		mm[6] = 0f;
		mm[7] = 0f;
		mm[8] = 0f;
		mm[9] = 0f;
		mm[10] = 0f;
		mm[11] = 0f;
		mm[12] = 0f;
		mm[13] = 0f;
		mm[14] = 0f;
		mm[15] = 0f;
		return a;
	}

	/// <summary>
	/// Sets 1 at indices 0, 5, 10 and 15, which is the diagonal of a 4x4 grid, and 0 everywhere
	/// else.
	/// </summary>
	internal static unsafe Iron.Matrix44* MakeIdentity44(Iron.Matrix44* a)
	{
		float* mm = (float*)a;
		mm[0] = 1f;
		mm[1] = 0f;
		mm[2] = 0f;
		mm[3] = 0f;
		mm[4] = 0f;
		mm[5] = 1f;
		mm[6] = 0f;
		mm[7] = 0f;
		mm[8] = 0f;
		mm[9] = 0f;
		mm[10] = 1f;
		mm[11] = 0f;
		mm[12] = 0f;
		mm[13] = 0f;
		mm[14] = 0f;
		mm[15] = 1f;
		return a;
	}
}
