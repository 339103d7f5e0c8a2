/*
 * Low-level helpers that work on records through raw pointers and fixed byte offsets. Copy
 * routines move fields from a source record (b, rhs or copy) into a destination a one field at a
 * time, hand embedded parts to other copy helpers such as ause, bgue or bihb, and return a so
 * calls can be chained. bire builds on bird, which in turn builds on the embedded-name and vector
 * copies. Search routines walk a contiguous array from *begin to *end and return the first match,
 * or the end pointer when nothing matches. The remaining members read, zero or set a single field
 * at offset 0, 4, 8 or 12, or forward a cast pointer to another helper; nothing checks sizes, so
 * each pointer must address memory laid out as its offsets assume.
 */
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace Iron
{
	internal partial class Module1
	{
		/// <summary>
		/// Copies the two ints at offsets 4 and 8 from b into a and leaves the first four bytes of
		/// a as they were.
		/// </summary>
		internal static unsafe Iron.StarBaseLevelRequirements.StarBaseLevelRequirement* bicz(Iron.StarBaseLevelRequirements.StarBaseLevelRequirement* a, Iron.StarBaseLevelRequirements.StarBaseLevelRequirement* b)
		{
			*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
			*(int*)((byte*)a + 8) = *(int*)((byte*)b + 8);
			return a;
		}


		/// <summary>
		/// Passes the vector on to bhiz as an aim pointer; no other work happens here, and bidm,
		/// bihe and bikv forward the same way to their own helpers.
		/// </summary>
		internal static unsafe void bidb(Iron.IUnitSoundDefinition.SoundsVector* a)
		{
			bhiz((Iron.aim*)a);
		}


		/// <summary>
		/// Copies only the int at offset 4; offset 0 of a is not written.
		/// </summary>
		internal static unsafe Iron.IBuildEffectHolder.BuildEffectRef* bide(Iron.IBuildEffectHolder.BuildEffectRef* a, Iron.IBuildEffectHolder.BuildEffectRef* b)
		{
			*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
			return a;
		}


		internal static unsafe void bidh(Iron.PlayerDiplomacyDef.StringIDVector* a)
		{

		}


		internal static unsafe void bidm(Iron.amn.Iterator* a)
		{
			bhty((Iron.anu*)a);
		}


		/// <summary>
		/// Copies all 16 bytes: floats at 0, 4 and 8 and an int at 12. There is no a == b check,
		/// and copying a record onto itself leaves it unchanged because every field is a plain
		/// value.
		/// </summary>
		[SpecialName]
		internal static unsafe Iron.SortPointsByDistanceToFront* bfzc(Iron.SortPointsByDistanceToFront* a, Iron.SortPointsByDistanceToFront* b)
		{
			*(float*)a = *(float*)b;
			*(float*)((byte*)a + 4) = *(float*)((byte*)b + 4);
			*(float*)((byte*)a + 8) = *(float*)((byte*)b + 8);
			*(int*)((byte*)a + 12) = *(int*)((byte*)b + 12);
			return a;
		}


		/// <summary>
		/// Runs bipz on a first, then frees the memory only when bit 0 of b is set. For example, b
		/// = 1 or 3 frees it, while b = 0 or 2 does not, and the other bits are ignored. The same
		/// pointer value is returned in both cases.
		/// </summary>
		internal static unsafe void* bidw(Iron.aoc* a, uint b)
		{
			bipz(a);
			if ((b & 1 /* 0x1 */) != 0)
			{
				delete((void*)a);
			}
			return (void*)a;
		}


		/// <summary>
		/// Views both iterators as aod and lets biqc copy them, which does nothing when they are
		/// the same object and otherwise moves only the int at offset 4.
		/// </summary>
		internal static unsafe Iron.amr.Iterator* bidy(Iron.amr.Iterator* a, Iron.amr.Iterator* b)
		{
			biqc((Iron.aod*)a, (Iron.aod*)b);
			return a;
		}


		/// <summary>
		/// Copies the byte at offset 4 and the float at offset 8; offset 0 and bytes 5 to 7 are not
		/// written.
		/// </summary>
		internal static unsafe Iron.hf* bidz(Iron.hf* a, Iron.hf* b)
		{
			*((byte*)a + 4) = *((byte*)b + 4);
			*(float*)((byte*)a + 8) = *(float*)((byte*)b + 8);
			return a;
		}


		/// <summary>
		/// The only part copied is the tg block 4 bytes in, handed to bihi, which copies its count
		/// and then that many elements.
		/// </summary>
		internal static unsafe Iron.ResearchPrerequisites* biea(Iron.ResearchPrerequisites* a, Iron.ResearchPrerequisites* b)
		{
			bihi((Iron.tg*)((byte*)a + 4), (Iron.tg*)((byte*)b + 4));
			return a;
		}


		internal static unsafe void bied(Iron.BuffEntityModifier* a)
		{
			// The table sits 8 bytes into the modifier, so ausd receives the lv part at 8 + 4 = 12
			// bytes into a.
			Iron.BuffLevelFloatTable* table = (Iron.BuffLevelFloatTable*)((byte*)a + 8);
			ausd((Iron.lv*)((byte*)table + 4));
		}


		internal static unsafe void bieg(Iron.StarBaseLevelRequirements* a)
		{

		}


		internal static unsafe void bieh(Iron.IBombPlanetMeshDefData* a)
		{

		}


		internal static unsafe void biei(Iron.ISquadOwnerMeshDefData* a)
		{

		}


		internal static unsafe Iron.ReferenceToEffect* biej(Iron.ReferenceToEffect* a, Iron.ReferenceToEffect* b)
		{
			return a;
		}


		internal static unsafe void biek(Iron.anp* a)
		{
			bina((Iron.aql*)((byte*)a + 4));
		}


		/// <summary>
		/// Copies the leading oz part through bihb and then the int at offset 24; bird copies its
		/// embedded sound vector at 3028 the same way.
		/// </summary>
		internal static unsafe Iron.SoundIDVector* biel(Iron.SoundIDVector* a, Iron.SoundIDVector* b)
		{
			bihb((Iron.oz*)a, (Iron.oz*)b);
			*(int*)((byte*)a + 24) = *(int*)((byte*)b + 24);
			return a;
		}


		/// <summary>
		/// Sets the first int to 0 and the int at offset 4 to -1. biqa matches entries on that
		/// offset-4 field, so an entry left in this state would answer a lookup for uid -1.
		/// </summary>
		internal static unsafe Iron.aoc.UIDInfo* bigq(Iron.aoc.UIDInfo* a)
		{
			*(int*)a = 0;
			*(int*)((byte*)a + 4) = -1;
			return a;
		}


		/// <summary>
		/// Same initialization as bigq: 0 at offset 0, -1 at offset 4.
		/// </summary>
		internal static unsafe Iron.aoc.FixupInfo* bigr(Iron.aoc.FixupInfo* a)
		{
			*(int*)a = 0;
			*(int*)((byte*)a + 4) = -1;
			return a;
		}


		/// <summary>
		/// Only records newMaxSize at offset 12. Nothing is allocated, moved or compared with the
		/// current size here, and the same one-line setter recurs below for several other types.
		/// </summary>
		internal static unsafe void bigz(Iron.hn* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		/// <summary>
		/// Linear search over 168-byte elements from *begin up to *end, with aznq deciding whether
		/// an element matches data. Returns the first match, or the value of *end when the range is
		/// empty or nothing matches. For example, with *end = *begin + 504 it tests *begin, +168
		/// and +336. The loop compares against *end afresh on every step.
		/// </summary>
		internal static unsafe Iron.EntityDefName* biha(Iron.EntityDefName** begin, Iron.EntityDefName** end, Iron.EntityDefName* data)
		{
			Iron.EntityDefName* result = *end;
			Iron.EntityDefName* current = *begin;
			if (current != result)
			{
				do
				{
					if (aznq(current, data))
					{
						result = current;
						break;
					}
					// 168 is the element stride; biou divides a byte span by the same number to
					// get an element count.
					current = (Iron.EntityDefName*)((byte*)current + 168);
				} while (current != *end);
			}
			return result;
		}


		/// <summary>
		/// Copies the floats at offsets 4 and 8 only when a and rhs are different objects; offset 0
		/// is left as it was.
		/// </summary>
		internal static unsafe Iron.ml* bihd(Iron.ml* a, Iron.ml* rhs)
		{
			if (a != rhs)
			{
				*(float*)((byte*)a + 4) = *(float*)((byte*)rhs + 4);
				*(float*)((byte*)a + 8) = *(float*)((byte*)rhs + 8);
			}
			return a;
		}


		internal static unsafe void bihe(Iron.agc* a)
		{
			atio((Iron.ho*)a);
		}


		/// <summary>
		/// Returns the literal 8 and does not read a; the other one-line methods below that return
		/// a literal behave the same way with their own values.
		/// </summary>
		internal static unsafe int bihf(Iron.pj* a)
		{
			return 8;
		}


		internal static unsafe void bihh(Iron.pj* a)
		{
			*(int*)a = 0;
		}


		/// <summary>
		/// Copies a counted array only when a and copy differ. The count at offset 0 is written
		/// first and bounds the loop, so only that many elements are copied, and a count of 0 or
		/// below copies nothing more. Elements are 176 bytes and start 8 bytes in. For each
		/// element, ause copies the part 4 bytes into it, and then the ints at element offsets 164
		/// and 168 are copied.
		/// </summary>
		internal static unsafe Iron.tg* bihi(Iron.tg* a, Iron.tg* copy)
		{
			if (a != copy)
			{
				int count = *(int*)copy;
				*(int*)a = count;
				int index = 0;
				if (0 < count)
				{
					byte* source = (byte*)copy + 176;
					byte* target = (byte*)a + 12;
					// offset is the distance from a to copy, so target + offset is the matching
					// address in copy. source runs in parallel with target: for the first element,
					// ause reads copy + 12, and the two ints come from copy + 172 (source - 4) and
					// copy + 176 (source).
					int offset = (int)((byte*)copy - (byte*)a);
					do
					{
						ause((Iron.hm*)target, (Iron.hm*)(target + offset));
						*(int*)(target + 160) = *(int*)(source - 4);
						*(int*)(target + 164) = *(int*)source;
						++index;
						source += 176;
						target += 176;
					} while (index < *(int*)a);
				}
			}
			return a;
		}


		/// <summary>
		/// Hands pNode to bisj together with whatever bish returns; bikn, bilm, bilp and bipo
		/// follow the same two-call shape with their own pairs.
		/// </summary>
		internal static unsafe void bihm(Iron.aqc* pNode)
		{
			bisj(bish(), pNode);
		}


		/// <summary>
		/// Returns the pointer stored at offset 4, unlike bihy, which returns the address of offset
		/// 4 without reading it.
		/// </summary>
		internal static unsafe Iron.IShipBuilder.FakeRequest* biho(Iron.of* a)
		{
			return *(Iron.IShipBuilder.FakeRequest**)((byte*)a + 4);
		}


		internal static unsafe void bihp(Iron.of* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		/// <summary>
		/// Works like biha but with 176-byte elements and a stricter test. aznq must accept the
		/// leading name part, and the int at offset 168 and the byte at offset 172 must also equal
		/// those of data. Returns the first match, or the value of *end when nothing matches.
		/// </summary>
		internal static unsafe Iron.IShipBuilder.FakeRequest* bihq(Iron.IShipBuilder.FakeRequest** begin, Iron.IShipBuilder.FakeRequest** end, Iron.IShipBuilder.FakeRequest* data)
		{
			bool matches;
			Iron.IShipBuilder.FakeRequest* result = *end;
			Iron.IShipBuilder.FakeRequest* current = *begin;
			if (current != result)
			{
				do
				{
					// The casts let aznq compare only the leading name part of each request with
					// the same part of data.
					if (aznq((Iron.EntityDefName*)current, (Iron.EntityDefName*)data) && *(int*)((byte*)current + 168) == *(int*)((byte*)data + 168) && *((byte*)current + 172) == *((byte*)data + 172))
					{
						matches = true;
					}
					else
					{
						matches = false;
					}
					if (matches)
					{
						result = current;
						break;
					}
					current = (Iron.IShipBuilder.FakeRequest*)((byte*)current + 176);
				} while (current != *end);
			}
			return result;
		}


		internal static unsafe void biht(Iron.pn* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		internal static unsafe void bihw(Iron.po* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		internal static unsafe int bihx(Iron.oi* a)
		{
			return 9;
		}


		/// <summary>
		/// Returns the address 4 bytes into a, viewed as an EntityDefName; nothing is read.
		/// </summary>
		internal static unsafe Iron.EntityDefName* bihy(Iron.oi* a)
		{
			return (Iron.EntityDefName*)((byte*)a + 4);
		}


		internal static unsafe int bihz(Iron.amu* a)
		{
			return 10;
		}


		internal static unsafe void biib(Iron.amu* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe int biic(Iron.alf* a)
		{
			return 2;
		}


		internal static unsafe void biid(Iron.alf* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe void biif(Iron.qj* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		/// <summary>
		/// Copies the four floats at offsets 4 through 16 when the records differ; offset 0 is not
		/// written.
		/// </summary>
		internal static unsafe Iron.qk* biig(Iron.qk* a, Iron.qk* rhs)
		{
			if (a != rhs)
			{
				*(float*)((byte*)a + 4) = *(float*)((byte*)rhs + 4);
				*(float*)((byte*)a + 8) = *(float*)((byte*)rhs + 8);
				*(float*)((byte*)a + 12) = *(float*)((byte*)rhs + 12);
				*(float*)((byte*)a + 16) = *(float*)((byte*)rhs + 16);
			}
			return a;
		}


		internal static unsafe int biih(Iron.amv* a)
		{
			return 3;
		}


		internal static unsafe void biij(Iron.amv* a)
		{
			*(int*)a = 0;
		}


		/// <summary>
		/// Copies a fixed run of four 92-byte slots that starts 4 bytes in, and only when a and rhs
		/// differ. In each slot, aqea copies the lz part at the slot start, and then the int at
		/// slot offset 88 is copied. birb uses the same two steps for a single WeaponPointsInfo.
		/// </summary>
		internal static unsafe Iron.qo* biik(Iron.qo* a, Iron.qo* rhs)
		{
			if (a != rhs)
			{
				byte* source = (byte*)rhs + 4;
				byte* target = (byte*)a + 92;
				// target starts at the first slot's int (4 + 88 = 92), so target - 88 is the slot
				// start and target + offset is the same int in rhs. The second slot therefore
				// begins at a + 96.
				int offset = (int)((byte*)rhs - (byte*)a);
				uint remaining = 4;
				do
				{
					aqea((Iron.lz*)(target - 88), (Iron.lz*)source);
					*(int*)target = *(int*)(target + offset);
					source += 92;
					target += 92;
					--remaining;
				} while (remaining != 0);
			}
			return a;
		}


		/// <summary>
		/// Returns the start of the pointer array that follows the count at offset 0; biim gives
		/// the matching end.
		/// </summary>
		internal static unsafe Iron.Entity** biil(Iron.qp* a)
		{
			return (Iron.Entity**)((byte*)a + 4);
		}


		/// <summary>
		/// The end lies count pointers past a + 4, where count is read from offset 0. For example,
		/// a count of 3 gives a + 16, and a count of 0 gives the same address as biil.
		/// </summary>
		internal static unsafe Iron.Entity** biim(Iron.qp* a)
		{
			return (Iron.Entity**)(*(int*)a * 4 + (byte*)a + 4);
		}


		internal static unsafe int biin(Iron.amx* a)
		{
			return 5;
		}


		internal static unsafe void biip(Iron.amx* a)
		{
			*(int*)a = 0;
		}


		/// <summary>
		/// Returns the first int of a, which biiu sets to 0.
		/// </summary>
		internal static unsafe int biiq(Iron.amy* a)
		{
			return *(int*)a;
		}


		internal static unsafe int biir(Iron.amy* a)
		{
			return 10;
		}


		internal static unsafe void biiu(Iron.amy* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe void biiw(Iron.tc* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe void biiy(Iron.td* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe void bija(Iron.te* a)
		{
			*(int*)a = 0;
		}


		/// <summary>
		/// Returns the address of offset 4 as an int pointer; nothing is read.
		/// </summary>
		internal static unsafe int* bijc(Iron.tf* a)
		{
			return (int*)((byte*)a + 4);
		}


		internal static unsafe void bijd(Iron.tf* a)
		{
			*(int*)a = 0;
		}


		/// <summary>
		/// Returns the first int equal to *data in the range from *begin up to *end, or *end when
		/// there is none. data is read once, and only when the range is not empty. For example, the
		/// values {4, 7, 7} give *begin + 1.
		/// </summary>
		internal static unsafe int* bije(int** begin, int** end, int* data)
		{
			int* last = *end;
			int* result = last;
			int* current = *begin;
			if (current != last)
			{
				int value = *data;
				do
				{
					if (*current == value)
					{
						result = current;
						break;
					}
					current += 1;
				} while (current != last);
			}
			return result;
		}


		/// <summary>
		/// Reads the int at offset 8, the field bijj sets to 0. The pointer at offset 4 (biji) and
		/// the int at offset 12 (bijk) are separate fields.
		/// </summary>
		internal static unsafe int bijf(Iron.qs* a)
		{
			return *(int*)((byte*)a + 8);
		}


		internal static unsafe int* biji(Iron.qs* a)
		{
			return *(int**)((byte*)a + 4);
		}


		internal static unsafe void bijj(Iron.qs* a)
		{
			*(int*)((byte*)a + 8) = 0;
		}


		internal static unsafe void bijk(Iron.qs* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		/// <summary>
		/// Same search as bije.
		/// </summary>
		internal static unsafe int* bijl(int** begin, int** end, int* data)
		{
			int* last = *end;
			int* result = last;
			int* current = *begin;
			if (current != last)
			{
				int value = *data;
				do
				{
					if (*current == value)
					{
						result = current;
						break;
					}
					current += 1;
				} while (current != last);
			}
			return result;
		}


		internal static unsafe void bijo(Iron.qt* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		internal static unsafe void bijr(Iron.qu* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		internal static unsafe void biju(Iron.qv* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		internal static unsafe void bijx(Iron.qw* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		internal static unsafe void bika(Iron.qx* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		/// <summary>
		/// Zeroes the int at offset 8; bikd writes the separate int at offset 12.
		/// </summary>
		internal static unsafe void bikc(Iron.qy* a)
		{
			*(int*)((byte*)a + 8) = 0;
		}


		internal static unsafe void bikd(Iron.qy* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		internal static unsafe void bikg(Iron.qz* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		internal static unsafe void bikh(Iron.rb* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		/// <summary>
		/// Same search as bije over Entity pointers; it compares the pointer values themselves, not
		/// the entities they point to.
		/// </summary>
		internal static unsafe Iron.Entity** biki(Iron.Entity*** begin, Iron.Entity*** end, Iron.Entity** data)
		{
			Iron.Entity** last = *end;
			Iron.Entity** result = last;
			Iron.Entity** current = *begin;
			if (current != last)
			{
				Iron.Entity* value = *data;
				do
				{
					if (*current == value)
					{
						result = current;
						break;
					}
					current += 1;
				} while (current != last);
			}
			return result;
		}


		internal static unsafe void bikj(Iron.vz* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		internal static unsafe void bikn(Iron.aqd* pNode)
		{
			bisr(bisp(), pNode);
		}


		internal static unsafe void bikp(Iron.ajq* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe int bikq(Iron.le* a)
		{
			return 10;
		}


		internal static unsafe void biks(Iron.le* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe void bikv(Iron.ahq* a)
		{
			biss((Iron.agi*)a);
		}


		internal static unsafe int bikx(Iron.ana* a)
		{
			return *(int*)a;
		}


		internal static unsafe void bila(Iron.ana* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe int bild(Iron.aqg* a)
		{
			return *(int*)a;
		}


		internal static unsafe int bile(Iron.aqg* a)
		{
			return 1;
		}


		internal static unsafe void bilh(Iron.aqg* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe int bili(Iron.anc* a)
		{
			return 3;
		}


		internal static unsafe void bilj(Iron.anc* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe void bilm(Iron.ahs* pNode)
		{
			bisw(bisu(), pNode);
		}


		internal static unsafe void bilp(Iron.aqb* pNode)
		{
			bita(bisy(), pNode);
		}


		internal static unsafe int bilr(Iron.ane* a)
		{
			return *(int*)a;
		}


		internal static unsafe void bilu(Iron.ane* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe int bily(Iron.ang* a)
		{
			return *(int*)a;
		}


		internal static unsafe int bimf(Iron.aqj* a)
		{
			return *(int*)a;
		}


		internal static unsafe int bimg(Iron.aqj* a)
		{
			return 10;
		}


		internal static unsafe void bimj(Iron.aqj* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe int bimo(Iron.ann* a)
		{
			return *(int*)a;
		}


		internal static unsafe int bimv(Iron.aqk* a)
		{
			return *(int*)a;
		}


		internal static unsafe int bimw(Iron.aqk* a)
		{
			return 25;
		}


		internal static unsafe void bimz(Iron.aqk* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe int binb(Iron.aql* a)
		{
			return *(int*)a;
		}


		internal static unsafe void binf(Iron.aql* a)
		{
			*(int*)a = 0;
		}


		internal static unsafe int bing(Iron.anq* a)
		{
			return *(int*)a;
		}


		internal static unsafe int binh(Iron.anq* a)
		{
			return 5;
		}


		internal static unsafe void binl(Iron.anq* a)
		{
			*(int*)a = 0;
		}


		/// <summary>
		/// Passes the range to bitm along with its element count, which is the byte distance
		/// divided by the 168-byte stride. For example, 504 bytes gives 3, and any remainder is
		/// dropped by the integer division.
		/// </summary>
		internal static unsafe void biou(Iron.EntityDefName* _First, Iron.EntityDefName* _Last, Iron.SortPlayerDefNamesBySelectablePriority _Pred)
		{
			bitm(_First, _Last, (int)(((byte*)_Last - (byte*)_First) / 168), _Pred);
		}


		/// <summary>
		/// Works in three steps. First, auzj receives each list's first int plus 24 as plain
		/// values, so these are read before bits is given the lists' first fields as apz pointers.
		/// Last, auzl receives the addresses of each list's int at offset 4.
		/// </summary>
		internal static unsafe void biph(Iron.amn* pList1, Iron.amn* pList2)
		{
			auzj(*(int*)pList1 + 24, *(int*)pList2 + 24);
			bits((Iron.apz**)pList1, (Iron.apz**)pList2);
			auzl((int*)((byte*)pList1 + 4), (int*)((byte*)pList2 + 4));
		}


		internal static unsafe void bipo(Iron.aqa* pNode)
		{
			bitx(bitv(), pNode);
		}


		/// <summary>
		/// Same as biou but with a 20-byte stride, so a 60-byte span gives a count of 3.
		/// </summary>
		internal static unsafe void bipq(Iron.ColorWithPerc* _First, Iron.ColorWithPerc* _Last, Iron.SortColorWithPerc _Pred)
		{
			bitz(_First, _Last, (int)(((byte*)_Last - (byte*)_First) / 20), _Pred);
		}


		internal static unsafe void bipt(Iron.aoa* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		/// <summary>
		/// Reads the int at offset 8; bipx writes the separate int at offset 12.
		/// </summary>
		internal static unsafe int bipu(Iron.aob* a)
		{
			return *(int*)((byte*)a + 8);
		}


		internal static unsafe void bipx(Iron.aob* a, int newMaxSize)
		{
			*(int*)((byte*)a + 12) = newMaxSize;
		}


		/// <summary>
		/// Scans the aoa view of a by index, starting at 0 and stopping at the value biud returns,
		/// and takes each entry from biue. Returns the first entry whose int at offset 4 equals
		/// uid. Returns null when biud gives 0 or less, or when nothing matches. biud is called
		/// again after each step, so the bound uses the count at that moment.
		/// </summary>
		internal static unsafe Iron.aoc.UIDInfo* biqa(Iron.aoc* a, int uid)
		{
			int index;
			Iron.aoc.UIDInfo* info;
			Iron.aoc.UIDInfo* result;
			result = null;
			index = 0;
			if (0 < biud((Iron.aoa*)a))
			{
				do
				{
					info = biue((Iron.aoa*)a, index);
					if (*(int*)((byte*)info + 4) == uid)
					{
						result = info;
						break;
					}
					++index;
				} while (index < biud((Iron.aoa*)a));
			}
			return result;
		}


		/// <summary>
		/// Copies only the int at offset 4, and only when a and rhs differ.
		/// </summary>
		internal static unsafe Iron.aod* biqc(Iron.aod* a, Iron.aod* rhs)
		{
			if (a != rhs)
			{
				*(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
			}
			return a;
		}


		/// <summary>
		/// Stores meshPointIndex at offset 0 and then passes the part 4 bytes in, along with
		/// effectName, to bpoe. biqm later passes that same part to bpog, and biqp/biqq and
		/// biqv/biqw repeat this pairing for their own types.
		/// </summary>
		internal static unsafe Iron.ami.EffectDef* biql(Iron.ami.EffectDef* a, int meshPointIndex, char* effectName)
		{
			*(int*)a = meshPointIndex;
			bpoe((Iron.ParticleSimulationDefinitionRef*)((byte*)a + 4), effectName);
			return a;
		}


		internal static unsafe void biqm(Iron.ami.EffectDef* a)
		{
			bpog((Iron.ParticleSimulationDefinitionRef*)((byte*)a + 4));
		}


		/// <summary>
		/// Forwards the reference to bowr as an EffectParticleSimulation; biqs and biqu do the
		/// same.
		/// </summary>
		internal static unsafe void biqo(Iron.anb.EffectRef* a)
		{
			bowr((Iron.EffectParticleSimulation*)a);
		}


		internal static unsafe Iron.amk.EffectDef* biqp(Iron.amk.EffectDef* a, int meshPointIndex, char* effectName)
		{
			*(int*)a = meshPointIndex;
			bpoe((Iron.ParticleSimulationDefinitionRef*)((byte*)a + 4), effectName);
			return a;
		}


		internal static unsafe void biqq(Iron.amk.EffectDef* a)
		{
			bpog((Iron.ParticleSimulationDefinitionRef*)((byte*)a + 4));
		}


		internal static unsafe void biqs(Iron.anh.EffectRef* a)
		{
			bowr((Iron.EffectParticleSimulation*)a);
		}


		internal static unsafe void biqu(Iron.ano.EffectRef* a)
		{
			bowr((Iron.EffectParticleSimulation*)a);
		}


		internal static unsafe Iron.anp.EffectDef* biqv(Iron.anp.EffectDef* a, int meshPointIndex, char* effectName)
		{
			*(int*)a = meshPointIndex;
			bpoe((Iron.ParticleSimulationDefinitionRef*)((byte*)a + 4), effectName);
			return a;
		}


		internal static unsafe void biqw(Iron.anp.EffectDef* a)
		{
			bpog((Iron.ParticleSimulationDefinitionRef*)((byte*)a + 4));
		}


		/// <summary>
		/// Copies the embedded name at offset 4 in two steps: ause handles the piece 4 bytes into
		/// the name, and then the name's int at 164 is copied. The int at 172 lies just past the
		/// 168-byte name (4 + 168 = 172). Offset 0 of the prerequisite and offset 0 of the name are
		/// not written.
		/// </summary>
		internal static unsafe Iron.ResearchPrerequisite* biqx(Iron.ResearchPrerequisite* a, Iron.ResearchPrerequisite* b)
		{
			Iron.EntityDefName* source = (Iron.EntityDefName*)((byte*)b + 4);
			Iron.EntityDefName* target = (Iron.EntityDefName*)((byte*)a + 4);
			ause((Iron.hm*)((byte*)target + 4), (Iron.hm*)((byte*)source + 4));
			*(int*)((byte*)target + 164) = *(int*)((byte*)source + 164);
			*(int*)((byte*)a + 172) = *(int*)((byte*)b + 172);
			return a;
		}


		/// <summary>
		/// Copies two names the same way as biqx does. They sit at offsets 4 and 172 (4 + 168), and
		/// the int at 340 (172 + 168) and the float at 344 follow them.
		/// </summary>
		internal static unsafe Iron.IShipBuilder.ShipRequest* biqy(Iron.IShipBuilder.ShipRequest* a, Iron.IShipBuilder.ShipRequest* b)
		{
			Iron.EntityDefName* firstSource = (Iron.EntityDefName*)((byte*)b + 4);
			Iron.EntityDefName* firstTarget = (Iron.EntityDefName*)((byte*)a + 4);
			ause((Iron.hm*)((byte*)firstTarget + 4), (Iron.hm*)((byte*)firstSource + 4));
			*(int*)((byte*)firstTarget + 164) = *(int*)((byte*)firstSource + 164);
			Iron.EntityDefName* secondSource = (Iron.EntityDefName*)((byte*)b + 172);
			Iron.EntityDefName* secondTarget = (Iron.EntityDefName*)((byte*)a + 172);
			ause((Iron.hm*)((byte*)secondTarget + 4), (Iron.hm*)((byte*)secondSource + 4));
			*(int*)((byte*)secondTarget + 164) = *(int*)((byte*)secondSource + 164);
			*(int*)((byte*)a + 340) = *(int*)((byte*)b + 340);
			*(float*)((byte*)a + 344) = *(float*)((byte*)b + 344);
			return a;
		}


		/// <summary>
		/// Copies six 4-byte fields at offsets 4 to 24 as ints or floats; offset 0 is not written.
		/// </summary>
		internal static unsafe Iron.ResearchFloatModifierTable* biqz(Iron.ResearchFloatModifierTable* a, Iron.ResearchFloatModifierTable* b)
		{
			*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
			*(float*)((byte*)a + 8) = *(float*)((byte*)b + 8);
			*(float*)((byte*)a + 12) = *(float*)((byte*)b + 12);
			*(int*)((byte*)a + 16) = *(int*)((byte*)b + 16);
			*(int*)((byte*)a + 20) = *(int*)((byte*)b + 20);
			*(int*)((byte*)a + 24) = *(int*)((byte*)b + 24);
			return a;
		}


		internal static unsafe Iron.ResearchBoolModifierTable* bira(Iron.ResearchBoolModifierTable* a, Iron.ResearchBoolModifierTable* b)
		{
			*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
			*(int*)((byte*)a + 8) = *(int*)((byte*)b + 8);
			return a;
		}


		/// <summary>
		/// aqea copies the lz part at the start, and then the int at offset 88 is copied.
		/// </summary>
		internal static unsafe Iron.IWeaponOwnerMeshDefData.WeaponPointsInfo* birb(Iron.IWeaponOwnerMeshDefData.WeaponPointsInfo* a, Iron.IWeaponOwnerMeshDefData.WeaponPointsInfo* b)
		{
			aqea((Iron.lz*)a, (Iron.lz*)b);
			*(int*)((byte*)a + 88) = *(int*)((byte*)b + 88);
			return a;
		}


		/// <summary>
		/// Delegates the sv part at offset 4 to biuh and the sw part at offset 372 to biui, then
		/// copies the two trailing floats at 1260 and 1264.
		/// </summary>
		internal static unsafe Iron.SpawnShipsWithInternalFleetPoints* birc(Iron.SpawnShipsWithInternalFleetPoints* a, Iron.SpawnShipsWithInternalFleetPoints* b)
		{
			biuh((Iron.sv*)((byte*)a + 4), (Iron.sv*)((byte*)b + 4));
			biui((Iron.sw*)((byte*)a + 372), (Iron.sw*)((byte*)b + 372));
			*(float*)((byte*)a + 1260) = *(float*)((byte*)b + 1260);
			*(float*)((byte*)a + 1264) = *(float*)((byte*)b + 1264);
			return a;
		}


		/// <summary>
		/// Copies the action part by part in rising offset order, from 4 to 7516. Plain fields are
		/// assigned directly. Embedded parts go to their own helpers: bisk, bgue for each lv, bcdo,
		/// ause plus an int for each name, biru, anxv for each gl, bihb plus an int for the sound
		/// vector, bieb and bism. There is no a == b check, and offset 0 of a is not written.
		/// </summary>
		internal static unsafe Iron.BuffInstantAction* bird(Iron.BuffInstantAction* a, Iron.BuffInstantAction* b)
		{
			*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
			*(int*)((byte*)a + 8) = *(int*)((byte*)b + 8);
			*(float*)((byte*)a + 12) = *(float*)((byte*)b + 12);
			bisk((Iron.qs*)((byte*)a + 16), (Iron.qs*)((byte*)b + 16));
			bgue((Iron.lv*)((byte*)a + 40), (Iron.lv*)((byte*)b + 40));
			bcdo((Iron.TargetFilter*)((byte*)a + 60), (Iron.TargetFilter*)((byte*)b + 60));
			// The names at 276 and 444 are 168 bytes apart, and each is copied as biqx copies its
			// name.
			Iron.EntityDefName* firstTarget = (Iron.EntityDefName*)((byte*)a + 276);
			Iron.EntityDefName* firstSource = (Iron.EntityDefName*)((byte*)b + 276);
			ause((Iron.hm*)((byte*)firstTarget + 4), (Iron.hm*)((byte*)firstSource + 4));
			*(int*)((byte*)firstTarget + 164) = *(int*)((byte*)firstSource + 164);
			Iron.EntityDefName* secondTarget = (Iron.EntityDefName*)((byte*)a + 444);
			Iron.EntityDefName* secondSource = (Iron.EntityDefName*)((byte*)b + 444);
			ause((Iron.hm*)((byte*)secondTarget + 4), (Iron.hm*)((byte*)secondSource + 4));
			*(int*)((byte*)secondTarget + 164) = *(int*)((byte*)secondSource + 164);
			*((byte*)a + 612) = *((byte*)b + 612);
			bgue((Iron.lv*)((byte*)a + 620), (Iron.lv*)((byte*)b + 620));
			bgue((Iron.lv*)((byte*)a + 644), (Iron.lv*)((byte*)b + 644));
			bgue((Iron.lv*)((byte*)a + 668), (Iron.lv*)((byte*)b + 668));
			bgue((Iron.lv*)((byte*)a + 692), (Iron.lv*)((byte*)b + 692));
			bgue((Iron.lv*)((byte*)a + 716), (Iron.lv*)((byte*)b + 716));
			*(int*)((byte*)a + 736) = *(int*)((byte*)b + 736);
			*(int*)((byte*)a + 740) = *(int*)((byte*)b + 740);
			*((byte*)a + 744) = *((byte*)b + 744);
			bgue((Iron.lv*)((byte*)a + 752), (Iron.lv*)((byte*)b + 752));
			bgue((Iron.lv*)((byte*)a + 776), (Iron.lv*)((byte*)b + 776));
			bgue((Iron.lv*)((byte*)a + 800), (Iron.lv*)((byte*)b + 800));
			bgue((Iron.lv*)((byte*)a + 824), (Iron.lv*)((byte*)b + 824));
			biru((Iron.BuffInstantActionState.BuffEffectInfo*)((byte*)a + 844), (Iron.BuffInstantActionState.BuffEffectInfo*)((byte*)b + 844));
			*(float*)((byte*)a + 2424) = *(float*)((byte*)b + 2424);
			*(float*)((byte*)a + 2428) = *(float*)((byte*)b + 2428);
			*(float*)((byte*)a + 2432) = *(float*)((byte*)b + 2432);
			*(float*)((byte*)a + 2436) = *(float*)((byte*)b + 2436);
			*(float*)((byte*)a + 2440) = *(float*)((byte*)b + 2440);
			*(float*)((byte*)a + 2444) = *(float*)((byte*)b + 2444);
			*(float*)((byte*)a + 2448) = *(float*)((byte*)b + 2448);
			*(float*)((byte*)a + 2452) = *(float*)((byte*)b + 2452);
			*(float*)((byte*)a + 2456) = *(float*)((byte*)b + 2456);
			*(float*)((byte*)a + 2460) = *(float*)((byte*)b + 2460);
			bgue((Iron.lv*)((byte*)a + 2468), (Iron.lv*)((byte*)b + 2468));
			bgue((Iron.lv*)((byte*)a + 2492), (Iron.lv*)((byte*)b + 2492));
			anxv((Iron.gl*)((byte*)a + 2516), (Iron.gl*)((byte*)b + 2516));
			// Same two-step copy as biel: bihb for the leading part, then the int 24 bytes in.
			Iron.SoundIDVector* soundSource = (Iron.SoundIDVector*)((byte*)b + 3028);
			Iron.SoundIDVector* soundTarget = (Iron.SoundIDVector*)((byte*)a + 3028);
			bihb((Iron.oz*)soundTarget, (Iron.oz*)soundSource);
			*(int*)((byte*)soundTarget + 24) = *(int*)((byte*)soundSource + 24);
			bgue((Iron.lv*)((byte*)a + 3060), (Iron.lv*)((byte*)b + 3060));
			bgue((Iron.lv*)((byte*)a + 3084), (Iron.lv*)((byte*)b + 3084));
			*(int*)((byte*)a + 3104) = *(int*)((byte*)b + 3104);
			*((byte*)a + 3108) = *((byte*)b + 3108);
			*(int*)((byte*)a + 3112 + 4) = *(int*)((byte*)b + 3112 + 4);
			*(int*)((byte*)a + 3112 + 8) = *(int*)((byte*)b + 3112 + 8);
			*(int*)((byte*)a + 3124 + 4) = *(int*)((byte*)b + 3124 + 4);
			*(float*)((byte*)a + 3124 + 8) = *(float*)((byte*)b + 3124 + 8);
			*(float*)((byte*)a + 3124 + 12) = *(float*)((byte*)b + 3124 + 12);
			*(float*)((byte*)a + 3124 + 16) = *(float*)((byte*)b + 3124 + 16);
			*(int*)((byte*)a + 3144) = *(int*)((byte*)b + 3144);
			*((byte*)a + 3148) = *((byte*)b + 3148);
			*((byte*)a + 3149) = *((byte*)b + 3149);
			bieb((Iron.WeaponEffectsDef*)((byte*)a + 3152), (Iron.WeaponEffectsDef*)((byte*)b + 3152));
			bism((Iron.qt*)((byte*)a + 6456), (Iron.qt*)((byte*)b + 6456));
			*(float*)((byte*)a + 6476) = *(float*)((byte*)b + 6476);
			*(int*)((byte*)a + 6480) = *(int*)((byte*)b + 6480);
			*(float*)((byte*)a + 6484) = *(float*)((byte*)b + 6484);
			*(int*)((byte*)a + 6488) = *(int*)((byte*)b + 6488);
			anxv((Iron.gl*)((byte*)a + 6492), (Iron.gl*)((byte*)b + 6492));
			anxv((Iron.gl*)((byte*)a + 7004), (Iron.gl*)((byte*)b + 7004));
			*(int*)((byte*)a + 7516) = *(int*)((byte*)b + 7516);
			return a;
		}


		/// <summary>
		/// Reuses bird for the instant action embedded 4 bytes in, whose last copied field ends up
		/// at 4 + 7516 = 7520. It then copies the int at 7524 and the two lv parts at 7532 and
		/// 7556.
		/// </summary>
		internal static unsafe Iron.BuffPeriodicAction* bire(Iron.BuffPeriodicAction* a, Iron.BuffPeriodicAction* b)
		{
			bird((Iron.BuffInstantAction*)((byte*)a + 4), (Iron.BuffInstantAction*)((byte*)b + 4));
			*(int*)((byte*)a + 7524) = *(int*)((byte*)b + 7524);
			bgue((Iron.lv*)((byte*)a + 7532), (Iron.lv*)((byte*)b + 7532));
			bgue((Iron.lv*)((byte*)a + 7556), (Iron.lv*)((byte*)b + 7556));
			return a;
		}
	}
}
