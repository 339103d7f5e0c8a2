/*
 * Pointer-level helpers that read and write fixed byte offsets inside unmanaged records and
 * growable arrays. Copy routines move a record's fields from source to destination at set offsets,
 * hand nested parts to other copy helpers, and return the destination so calls can chain. The
 * append routines share one array header layout: data pointer at offset 4, count at 8 and capacity
 * at 12. When the array is full they grow it to capacity*2+1, copy the new element into slot
 * count, increment count and return that slot. Two insertion sorts order 24-byte TextureStat
 * records ascending by a float at offset 20, and 16-byte CombinedParticleSimulationStats records
 * descending by an int at offset 8.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Assigns the int at offset 4 of rhs to a. The address check skips self-assignment, and
	/// returning a lets calls chain like an assignment operator.
	/// </summary>
	internal unsafe static Iron.axa* bqux(Iron.axa* a, Iron.axa* rhs)
	{
		if ((IntPtr)a != (IntPtr)rhs)
		{
			*(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
		}
		return a;
	}

	/// <summary>
	/// Inequality test that returns true when the ints at offset 4 differ, e.g. 3 and 5 give true.
	/// U1 marshals the result as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bqvh(Iron.axb* a, Iron.axb* rhs)
	{
		return !(*(int*)((byte*)a + 4) == *(int*)((byte*)rhs + 4));
	}

	/// <summary>
	/// Same offset-4 assignment as bqux, for axb; it pairs with the bqvh comparison on the same
	/// field.
	/// </summary>
	internal unsafe static Iron.axb* bqvi(Iron.axb* a, Iron.axb* rhs)
	{
		if ((IntPtr)a != (IntPtr)rhs)
		{
			*(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
		}
		return a;
	}

	/// <summary>
	/// Offset-4 inequality test for axc, matching bqvh.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bqvs(Iron.axc* a, Iron.axc* rhs)
	{
		return !(*(int*)((byte*)a + 4) == *(int*)((byte*)rhs + 4));
	}

	/// <summary>
	/// Offset-4 assignment for axc, with the same self-assignment guard.
	/// </summary>
	internal unsafe static Iron.axc* bqvt(Iron.axc* a, Iron.axc* rhs)
	{
		if ((IntPtr)a != (IntPtr)rhs)
		{
			*(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
		}
		return a;
	}

	/// <summary>
	/// Passes pNode to brbk together with the value brbi returns.
	/// </summary>
	internal unsafe static void bqvz(Iron.akr* pNode)
	{
		brbk(brbi(), pNode);
	}

	/// <summary>
	/// Stores newMaxSize at offset 12 and does nothing else: no storage is allocated or freed here.
	/// </summary>
	internal unsafe static void bqwc(Iron.ajt* a, int newMaxSize)
	{
		*(int*)((byte*)a + 3 * 4) = newMaxSize;
	}

	internal unsafe static void bqwe(Iron.aju* a, int newMaxSize)
	{
		*(int*)((byte*)a + 3 * 4) = newMaxSize;
	}

	internal unsafe static void bqwf(Iron.ajv* a, int newMaxSize)
	{
		*(int*)((byte*)a + 3 * 4) = newMaxSize;
	}

	/// <summary>
	/// Returns the constant 12 and never reads a.
	/// </summary>
	internal unsafe static int bqwh(Iron.awk* a)
	{
		return 3 * 4;
	}

	/// <summary>
	/// Zeroes the int at offset 0, which brbl reads as the element count. The awk then reads as
	/// empty while its element bytes stay as they were.
	/// </summary>
	internal unsafe static void bqwj(Iron.awk* a)
	{
		*(int*)a = 0;
	}

	/// <summary>
	/// For ajy this offset-12 word is the capacity that bqwl compares count against, so bqwl grows
	/// the array only once count reaches this value.
	/// </summary>
	internal unsafe static void bqwm(Iron.ajy* a, int newMaxSize)
	{
		*(int*)((byte*)a + 3 * 4) = newMaxSize;
	}

	/// <summary>
	/// Sets the offset-12 word that bqwo treats as the capacity of an ajz array.
	/// </summary>
	internal unsafe static void bqwp(Iron.ajz* a, int newMaxSize)
	{
		*(int*)((byte*)a + 3 * 4) = newMaxSize;
	}

	/// <summary>
	/// Offset-4 assignment for aku. brbh reads this same word back as an akr pointer, so only the
	/// pointer is copied, not what it points at.
	/// </summary>
	internal unsafe static Iron.aku* bqwq(Iron.aku* a, Iron.aku* rhs)
	{
		if ((IntPtr)a != (IntPtr)rhs)
		{
			*(int*)((byte*)a + 4) = *(int*)((byte*)rhs + 4);
		}
		return a;
	}

	internal unsafe static void bqws(Iron.awl* a, int newMaxSize)
	{
		*(int*)((byte*)a + 3 * 4) = newMaxSize;
	}

	internal unsafe static void bqwv(Iron.awm* a, int newMaxSize)
	{
		*(int*)((byte*)a + 3 * 4) = newMaxSize;
	}

	/// <summary>
	/// Turns the byte span into an element count by shifting right 4, one per 16-byte record. A
	/// 64-byte span gives 4, which brbo receives with the bounds and _Pred.
	/// </summary>
	internal unsafe static void bqww(Iron.CombinedParticleSimulationStats* _First, Iron.CombinedParticleSimulationStats* _Last, Iron.SortCombinedParticleSimulationStats _Pred)
	{
		brbo(_First, _Last, (int)((byte*)_Last - (byte*)_First >> 4), _Pred);
	}

	internal unsafe static void bqwx(Iron.awn* a, int newMaxSize)
	{
		*(int*)((byte*)a + 3 * 4) = newMaxSize;
	}

	/// <summary>
	/// The range holds pointers, so the span is shifted right 2, one per 4-byte pointer: 32 bytes
	/// gives 8 entries for brbq.
	/// </summary>
	internal unsafe static void bqwy(Iron.ParticleSimulationDefinition** _First, Iron.ParticleSimulationDefinition** _Last, Iron.SortParticleSimulationDefinitions _Pred)
	{
		brbq(_First, _Last, (int)((byte*)_Last - (byte*)_First >> 2), _Pred);
	}

	/// <summary>
	/// Copies an AsteroidTemplateCluster field by field. The last float, at offset 544, ends at
	/// byte 548, which is the stride bqqg uses for these records.
	/// </summary>
	internal unsafe static Iron.AsteroidTemplateCluster* bqwz(Iron.AsteroidTemplateCluster* a, Iron.AsteroidTemplateCluster* b)
	{
		// anxv handles the block that starts at offset 4; the scalar fields follow from offset 516
		// (129*4).
		anxv((Iron.gl*)((byte*)a + 4), (Iron.gl*)((byte*)b + 4));
		*(int*)((byte*)a + 129 * 4) = *(int*)((byte*)b + 129 * 4);
		*(float*)((byte*)a + 130 * 4) = *(float*)((byte*)b + 130 * 4);
		*(float*)((byte*)a + 131 * 4) = *(float*)((byte*)b + 131 * 4);
		*(float*)((byte*)a + 132 * 4) = *(float*)((byte*)b + 132 * 4);
		*(float*)((byte*)a + 133 * 4) = *(float*)((byte*)b + 133 * 4);
		*(float*)((byte*)a + 134 * 4) = *(float*)((byte*)b + 134 * 4);
		*(float*)((byte*)a + 135 * 4) = *(float*)((byte*)b + 135 * 4);
		*(float*)((byte*)a + 136 * 4) = *(float*)((byte*)b + 136 * 4);
		return a;
	}

	/// <summary>
	/// Copies the offset-4 block with anxv and the offset-516 part with avxi; bqqi inlines the same
	/// two steps.
	/// </summary>
	internal unsafe static Iron.AsteroidMeshGroup* bqxa(Iron.AsteroidMeshGroup* a, Iron.AsteroidMeshGroup* b)
	{
		anxv((Iron.gl*)((byte*)a + 4), (Iron.gl*)((byte*)b + 4));
		avxi((Iron.ll*)((byte*)a + 129 * 4), (Iron.ll*)((byte*)b + 129 * 4));
		return a;
	}

	/// <summary>
	/// Copies the offset-4 block, then hands the nested pa array at offset 516 to bqyo.
	/// </summary>
	internal unsafe static Iron.AsteroidTemplate* bqxb(Iron.AsteroidTemplate* a, Iron.AsteroidTemplate* b)
	{
		anxv((Iron.gl*)((byte*)a + 4), (Iron.gl*)((byte*)b + 4));
		bqyo((Iron.pa*)((byte*)a + 129 * 4), (Iron.pa*)((byte*)b + 129 * 4));
		return a;
	}

	/// <summary>
	/// Unlike the other records, an int comes first at offset 4 and the anxv block starts at offset
	/// 8. The float run therefore begins at 520, and two ints end the record at byte 548, which is
	/// bqqv's stride.
	/// </summary>
	internal unsafe static Iron.DustCloudClumpTemplate* bqxc(Iron.DustCloudClumpTemplate* a, Iron.DustCloudClumpTemplate* b)
	{
		*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
		anxv((Iron.gl*)((byte*)a + 2 * 4), (Iron.gl*)((byte*)b + 2 * 4));
		*(float*)((byte*)a + 130 * 4) = *(float*)((byte*)b + 130 * 4);
		*(float*)((byte*)a + 131 * 4) = *(float*)((byte*)b + 131 * 4);
		*(float*)((byte*)a + 132 * 4) = *(float*)((byte*)b + 132 * 4);
		*(float*)((byte*)a + 133 * 4) = *(float*)((byte*)b + 133 * 4);
		*(float*)((byte*)a + 134 * 4) = *(float*)((byte*)b + 134 * 4);
		*(int*)((byte*)a + 135 * 4) = *(int*)((byte*)b + 135 * 4);
		*(int*)((byte*)a + 136 * 4) = *(int*)((byte*)b + 136 * 4);
		return a;
	}

	/// <summary>
	/// Same two-step copy as bqxa: anxv at offset 4, then avxi at offset 516.
	/// </summary>
	internal unsafe static Iron.DustCloudTextureGroup* bqxd(Iron.DustCloudTextureGroup* a, Iron.DustCloudTextureGroup* b)
	{
		anxv((Iron.gl*)((byte*)a + 4), (Iron.gl*)((byte*)b + 4));
		avxi((Iron.ll*)((byte*)a + 129 * 4), (Iron.ll*)((byte*)b + 129 * 4));
		return a;
	}

	/// <summary>
	/// Copies the offset-4 block, then passes the nested os array at offset 516 to bqyt, mirroring
	/// bqxb.
	/// </summary>
	internal unsafe static Iron.DustCloudTemplate* bqxe(Iron.DustCloudTemplate* a, Iron.DustCloudTemplate* b)
	{
		anxv((Iron.gl*)((byte*)a + 4), (Iron.gl*)((byte*)b + 4));
		bqyt((Iron.os*)((byte*)a + 129 * 4), (Iron.os*)((byte*)b + 129 * 4));
		return a;
	}

	/// <summary>
	/// Copies the two floats at offsets 4 and 8. brbl then copies the counted SubExplosionDef list
	/// at offset 12 element by element.
	/// </summary>
	internal unsafe static Iron.ExplosionEffectDef* bqxx(Iron.ExplosionEffectDef* a, Iron.ExplosionEffectDef* b)
	{
		*(float*)((byte*)a + 4) = *(float*)((byte*)b + 4);
		*(float*)((byte*)a + 2 * 4) = *(float*)((byte*)b + 2 * 4);
		brbl((Iron.awk*)((byte*)a + 3 * 4), (Iron.awk*)((byte*)b + 3 * 4));
		return a;
	}

	/// <summary>
	/// Copies the offset-4 block, then passes the nested ajy array of ExplosionEffectDef at offset
	/// 516 to brbm.
	/// </summary>
	internal unsafe static Iron.ExplosionEffectDefGroup* bqxy(Iron.ExplosionEffectDefGroup* a, Iron.ExplosionEffectDefGroup* b)
	{
		anxv((Iron.gl*)((byte*)a + 4), (Iron.gl*)((byte*)b + 4));
		brbm((Iron.ajy*)((byte*)a + 129 * 4), (Iron.ajy*)((byte*)b + 129 * 4));
		return a;
	}

	/// <summary>
	/// Fills an iterator in place, with the vector pointer in the first word and the index in the
	/// second.
	/// </summary>
	internal unsafe static Iron.sm.Iterator* bqym(Iron.sm.Iterator* a, Iron.sm* pVector, int index)
	{
		*(Iron.sm**)a = pVector;
		*(int*)((byte*)a + 4) = index;
		return a;
	}

	/// <summary>
	/// Appends a copy of newElement to the pa array and returns a pointer to the stored copy.
	/// </summary>
	internal unsafe static Iron.AsteroidTemplateCluster* bqqg(Iron.pa* a, Iron.AsteroidTemplateCluster* newElement)
	{
		// num is the capacity. When count has reached it, the array grows to num*2+1, so
		// capacities go 0, 1, 3, 7, 15 and an array with zero capacity still gets room for one.
		int num = *(int*)((byte*)a + 3 * 4);
		if (*(int*)((byte*)a + 2 * 4) >= num)
		{
			bqqf(a, num * 2 + 1, true);
		}
		// The base pointer is read from the header after the grow call. The target slot is base +
		// count*548, just past the used part.
		bqwz((Iron.AsteroidTemplateCluster*)((byte*)(*(int*)((byte*)a + 1 * 4)) + *(int*)((byte*)a + 2 * 4) * 548), newElement);
		*(int*)((byte*)a + 2 * 4) = *(int*)((byte*)a + 2 * 4) + 1;
		int num2 = *(int*)((byte*)a + 2 * 4);
		// count was just incremented, so stepping back one stride lands on the slot just written:
		// with count now 3 the result is base + 1096.
		return (Iron.AsteroidTemplateCluster*)((byte*)(*(int*)((byte*)a + 1 * 4)) + num2 * 548 - 548);
	}

	/// <summary>
	/// Appends to the pb array with a 536-byte stride, copying inline with the same two steps as
	/// bqxa.
	/// </summary>
	internal unsafe static Iron.AsteroidMeshGroup* bqqi(Iron.pb* a, Iron.AsteroidMeshGroup* newElement)
	{
		int num = *(int*)((byte*)a + 3 * 4);
		if (*(int*)((byte*)a + 2 * 4) >= num)
		{
			bqqh(a, num * 2 + 1, true);
		}
		Iron.AsteroidMeshGroup* ptr = (Iron.AsteroidMeshGroup*)((byte*)(*(int*)((byte*)a + 1 * 4)) + *(int*)((byte*)a + 2 * 4) * 536);
		anxv((Iron.gl*)((byte*)ptr + 4), (Iron.gl*)((byte*)newElement + 4));
		avxi((Iron.ll*)((byte*)ptr + 129 * 4), (Iron.ll*)((byte*)newElement + 129 * 4));
		*(int*)((byte*)a + 2 * 4) = *(int*)((byte*)a + 2 * 4) + 1;
		int num2 = *(int*)((byte*)a + 2 * 4);
		return (Iron.AsteroidMeshGroup*)((byte*)(*(int*)((byte*)a + 1 * 4)) + num2 * 536 - 536);
	}

	/// <summary>
	/// Append for pc with a 536-byte stride; the element is copied as in bqxb.
	/// </summary>
	internal unsafe static Iron.AsteroidTemplate* bqqk(Iron.pc* a, Iron.AsteroidTemplate* newElement)
	{
		int num = *(int*)((byte*)a + 3 * 4);
		if (*(int*)((byte*)a + 2 * 4) >= num)
		{
			bqqj(a, num * 2 + 1, true);
		}
		Iron.AsteroidTemplate* ptr = (Iron.AsteroidTemplate*)((byte*)(*(int*)((byte*)a + 1 * 4)) + *(int*)((byte*)a + 2 * 4) * 536);
		anxv((Iron.gl*)((byte*)ptr + 4), (Iron.gl*)((byte*)newElement + 4));
		bqyo((Iron.pa*)((byte*)ptr + 129 * 4), (Iron.pa*)((byte*)newElement + 129 * 4));
		*(int*)((byte*)a + 2 * 4) = *(int*)((byte*)a + 2 * 4) + 1;
		int num2 = *(int*)((byte*)a + 2 * 4);
		return (Iron.AsteroidTemplate*)((byte*)(*(int*)((byte*)a + 1 * 4)) + num2 * 536 - 536);
	}

	/// <summary>
	/// Returns the pointer stored in the word at offset 4.
	/// </summary>
	internal unsafe static Iron.aws* bqyp(Iron.awi* a)
	{
		return *(Iron.aws**)((byte*)a + 4);
	}

	/// <summary>
	/// Append for os with a 548-byte stride. The copy goes through bqxc because the clump record
	/// lays out its fields differently from the 536-byte records.
	/// </summary>
	internal unsafe static Iron.DustCloudClumpTemplate* bqqv(Iron.os* a, Iron.DustCloudClumpTemplate* newElement)
	{
		int num = *(int*)((byte*)a + 3 * 4);
		if (*(int*)((byte*)a + 2 * 4) >= num)
		{
			bqqu(a, num * 2 + 1, true);
		}
		bqxc((Iron.DustCloudClumpTemplate*)((byte*)(*(int*)((byte*)a + 1 * 4)) + *(int*)((byte*)a + 2 * 4) * 548), newElement);
		*(int*)((byte*)a + 2 * 4) = *(int*)((byte*)a + 2 * 4) + 1;
		int num2 = *(int*)((byte*)a + 2 * 4);
		return (Iron.DustCloudClumpTemplate*)((byte*)(*(int*)((byte*)a + 1 * 4)) + num2 * 548 - 548);
	}

	/// <summary>
	/// Append for ot with a 536-byte stride, copying as bqxd does.
	/// </summary>
	internal unsafe static Iron.DustCloudTextureGroup* bqqy(Iron.ot* a, Iron.DustCloudTextureGroup* newElement)
	{
		int num = *(int*)((byte*)a + 3 * 4);
		if (*(int*)((byte*)a + 2 * 4) >= num)
		{
			bqqx(a, num * 2 + 1, true);
		}
		Iron.DustCloudTextureGroup* ptr = (Iron.DustCloudTextureGroup*)((byte*)(*(int*)((byte*)a + 1 * 4)) + *(int*)((byte*)a + 2 * 4) * 536);
		anxv((Iron.gl*)((byte*)ptr + 4), (Iron.gl*)((byte*)newElement + 4));
		avxi((Iron.ll*)((byte*)ptr + 129 * 4), (Iron.ll*)((byte*)newElement + 129 * 4));
		*(int*)((byte*)a + 2 * 4) = *(int*)((byte*)a + 2 * 4) + 1;
		int num2 = *(int*)((byte*)a + 2 * 4);
		return (Iron.DustCloudTextureGroup*)((byte*)(*(int*)((byte*)a + 1 * 4)) + num2 * 536 - 536);
	}

	/// <summary>
	/// Append for ou with a 536-byte stride, copying as bqxe does.
	/// </summary>
	internal unsafe static Iron.DustCloudTemplate* bqrb(Iron.ou* a, Iron.DustCloudTemplate* newElement)
	{
		int num = *(int*)((byte*)a + 3 * 4);
		if (*(int*)((byte*)a + 2 * 4) >= num)
		{
			bqra(a, num * 2 + 1, true);
		}
		Iron.DustCloudTemplate* ptr = (Iron.DustCloudTemplate*)((byte*)(*(int*)((byte*)a + 1 * 4)) + *(int*)((byte*)a + 2 * 4) * 536);
		anxv((Iron.gl*)((byte*)ptr + 4), (Iron.gl*)((byte*)newElement + 4));
		bqyt((Iron.os*)((byte*)ptr + 129 * 4), (Iron.os*)((byte*)newElement + 129 * 4));
		*(int*)((byte*)a + 2 * 4) = *(int*)((byte*)a + 2 * 4) + 1;
		int num2 = *(int*)((byte*)a + 2 * 4);
		return (Iron.DustCloudTemplate*)((byte*)(*(int*)((byte*)a + 1 * 4)) + num2 * 536 - 536);
	}

	internal unsafe static Iron.awr* bqyu(Iron.avu* a)
	{
		return *(Iron.awr**)((byte*)a + 4);
	}

	/// <summary>
	/// Dereferences the iterator to get the element pointer.
	/// </summary>
	internal unsafe static Iron.TextureStat* bqyy(Iron.TextureStat** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Passes pNode to brcp, with brcn's result as the first argument.
	/// </summary>
	internal unsafe static void bqzd(Iron.awt* pNode)
	{
		brcp(brcn(), pNode);
	}

	internal unsafe static void bqzi(Iron.axd* pNode)
	{
		brct(brcr(), pNode);
	}

	/// <summary>
	/// Each axe release helper, from bqzo through brao, passes the node to brcx; they differ only
	/// in which getter supplies the first argument.
	/// </summary>
	internal unsafe static void bqzo(Iron.axe* pNode)
	{
		brcx(brcv(), pNode);
	}

	internal unsafe static void bqzu(Iron.axe* pNode)
	{
		brcx(brcy(), pNode);
	}

	internal unsafe static void bqzy(Iron.axe* pNode)
	{
		brcx(brcz(), pNode);
	}

	internal unsafe static void brac(Iron.axe* pNode)
	{
		brcx(brda(), pNode);
	}

	internal unsafe static void brag(Iron.axe* pNode)
	{
		brcx(brdb(), pNode);
	}

	internal unsafe static void brak(Iron.axe* pNode)
	{
		brcx(brdc(), pNode);
	}

	internal unsafe static void brao(Iron.axe* pNode)
	{
		brcx(brdd(), pNode);
	}

	/// <summary>
	/// Passes pNode to brdh, with brdf's result as the first argument.
	/// </summary>
	internal unsafe static void bras(Iron.axf* pNode)
	{
		brdh(brdf(), pNode);
	}

	internal unsafe static void bray(Iron.axg* pNode)
	{
		brdl(brdj(), pNode);
	}

	internal unsafe static void brbe(Iron.axh* pNode)
	{
		brdp(brdn(), pNode);
	}

	/// <summary>
	/// Reads the akr pointer stored at offset 4 of aku, the word that bqwq assigns.
	/// </summary>
	internal unsafe static Iron.akr* brbh(Iron.aku* a)
	{
		return *(Iron.akr**)((byte*)a + 4);
	}

	/// <summary>
	/// Copies the counted SubExplosionDef list. The count sits in the first word, and each 580-byte
	/// element (145*4) from offset 4 onward is copied through brcb. Nothing happens when a and copy
	/// are the same.
	/// </summary>
	internal unsafe static Iron.awk* brbl(Iron.awk* a, Iron.awk* copy)
	{
		if ((IntPtr)a != (IntPtr)copy)
		{
			int num = 0;
			// The count is written first, so the loop bound below reads the new count from a. With
			// a count of 0 the do-while is never entered and only the count changes.
			int num2 = *(int*)copy;
			*(int*)a = num2;
			if (0 < num2)
			{
				// num3 is the fixed distance from destination to source, so ptr + num3 always
				// addresses the matching source element. For example, with copy 7000 bytes past a,
				// the third element is copied from a+1164+7000 into a+1164.
				int num3 = (int)((byte*)copy - (byte*)a);
				Iron.ExplosionEffectDef.SubExplosionDef* ptr = (Iron.ExplosionEffectDef.SubExplosionDef*)((byte*)a + 1 * 4);
				do
				{
					brcb(ptr, (Iron.ExplosionEffectDef.SubExplosionDef*)((byte*)ptr + num3));
					num++;
					ptr = (Iron.ExplosionEffectDef.SubExplosionDef*)((byte*)ptr + 145 * 4);
				}
				while (num < *(int*)a);
			}
		}
		return a;
	}

	/// <summary>
	/// Appends an ExplosionEffectDef to ajy with a 6980-byte stride, inlining bqxx's copy: two
	/// floats, then brbl for the list at offset 12.
	/// </summary>
	internal unsafe static Iron.ExplosionEffectDef* bqwl(Iron.ajy* a, Iron.ExplosionEffectDef* newElement)
	{
		int num = *(int*)((byte*)a + 3 * 4);
		if (*(int*)((byte*)a + 2 * 4) >= num)
		{
			bqwk(a, num * 2 + 1, true);
		}
		Iron.ExplosionEffectDef* ptr = (Iron.ExplosionEffectDef*)((byte*)(*(int*)((byte*)a + 1 * 4)) + *(int*)((byte*)a + 2 * 4) * 6980);
		*(float*)((byte*)ptr + 4) = *(float*)((byte*)newElement + 4);
		*(float*)((byte*)ptr + 2 * 4) = *(float*)((byte*)newElement + 2 * 4);
		brbl((Iron.awk*)((byte*)ptr + 3 * 4), (Iron.awk*)((byte*)newElement + 3 * 4));
		*(int*)((byte*)a + 2 * 4) = *(int*)((byte*)a + 2 * 4) + 1;
		int num2 = *(int*)((byte*)a + 2 * 4);
		// Returns the slot just filled, base + (count-1)*6980.
		return (Iron.ExplosionEffectDef*)((byte*)(*(int*)((byte*)a + 1 * 4)) + num2 * 6980 - 6980);
	}

	/// <summary>
	/// Append for ajz with a 536-byte stride, inlining bqxy's copy.
	/// </summary>
	internal unsafe static Iron.ExplosionEffectDefGroup* bqwo(Iron.ajz* a, Iron.ExplosionEffectDefGroup* newElement)
	{
		int num = *(int*)((byte*)a + 3 * 4);
		if (*(int*)((byte*)a + 2 * 4) >= num)
		{
			bqwn(a, num * 2 + 1, true);
		}
		Iron.ExplosionEffectDefGroup* ptr = (Iron.ExplosionEffectDefGroup*)((byte*)(*(int*)((byte*)a + 1 * 4)) + *(int*)((byte*)a + 2 * 4) * 536);
		anxv((Iron.gl*)((byte*)ptr + 4), (Iron.gl*)((byte*)newElement + 4));
		brbm((Iron.ajy*)((byte*)ptr + 129 * 4), (Iron.ajy*)((byte*)newElement + 129 * 4));
		*(int*)((byte*)a + 2 * 4) = *(int*)((byte*)a + 2 * 4) + 1;
		int num2 = *(int*)((byte*)a + 2 * 4);
		return (Iron.ExplosionEffectDefGroup*)((byte*)(*(int*)((byte*)a + 1 * 4)) + num2 * 536 - 536);
	}

	/// <summary>
	/// Dereferences the iterator to get the element pointer.
	/// </summary>
	internal unsafe static Iron.CombinedParticleSimulationStats* brbn(Iron.CombinedParticleSimulationStats** _It)
	{
		return *_It;
	}

	internal unsafe static Iron.ParticleSimulationDefinition** brbp(Iron.ParticleSimulationDefinition*** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Works as a deleting destructor. brce resets the fields, then the object is freed only if bit
	/// 0 of b is set: b = 1 frees it, while b = 0 leaves the storage to the caller. a is returned
	/// in both cases.
	/// </summary>
	internal unsafe static void* brby(Iron.aws* a, uint b)
	{
		brce(a);
		if ((b & 1u) != 0)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// Same pattern as brby, resetting with brch.
	/// </summary>
	internal unsafe static void* brbz(Iron.awr* a, uint b)
	{
		brch(a);
		if ((b & 1u) != 0)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// Same pattern as brby, resetting with brds.
	/// </summary>
	internal unsafe static void* brca(Iron.akr* a, uint b)
	{
		brds(a);
		if ((b & 1u) != 0)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// Copies one 580-byte SubExplosionDef: three scalars at offsets 4 to 12, the
	/// ParticleSimulationDefinitionRef at 16 through bpoh, the SoundIDVector at 540, then three
	/// floats. The record ends at byte 580, the stride brbl steps by.
	/// </summary>
	internal unsafe static Iron.ExplosionEffectDef.SubExplosionDef* brcb(Iron.ExplosionEffectDef.SubExplosionDef* a, Iron.ExplosionEffectDef.SubExplosionDef* b)
	{
		*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
		*(float*)((byte*)a + 2 * 4) = *(float*)((byte*)b + 2 * 4);
		*(int*)((byte*)a + 3 * 4) = *(int*)((byte*)b + 3 * 4);
		bpoh((Iron.ParticleSimulationDefinitionRef*)((byte*)a + 4 * 4), (Iron.ParticleSimulationDefinitionRef*)((byte*)b + 4 * 4));
		Iron.SoundIDVector* ptr = (Iron.SoundIDVector*)((byte*)a + 135 * 4);
		Iron.SoundIDVector* ptr2 = (Iron.SoundIDVector*)((byte*)b + 135 * 4);
		// bihb receives the SoundIDVector viewed as oz. The int 24 bytes into it is assigned
		// separately after that call.
		bihb((Iron.oz*)ptr, (Iron.oz*)ptr2);
		*(int*)((byte*)ptr + 6 * 4) = *(int*)((byte*)ptr2 + 6 * 4);
		*(float*)((byte*)a + 142 * 4) = *(float*)((byte*)b + 142 * 4);
		*(float*)((byte*)a + 143 * 4) = *(float*)((byte*)b + 143 * 4);
		*(float*)((byte*)a + 144 * 4) = *(float*)((byte*)b + 144 * 4);
		return a;
	}

	/// <summary>
	/// Initialises the header by zeroing the three leading ints and storing pOwnerList in the
	/// fourth word, at offset 12.
	/// </summary>
	internal unsafe static Iron.aws* brcd(Iron.aws* a, void* pOwnerList)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 2 * 4) = 0;
		*(void**)((byte*)a + 3 * 4) = pOwnerList;
		return a;
	}

	/// <summary>
	/// Clears only the first two ints; the third word and the owner pointer set by brcd keep their
	/// values.
	/// </summary>
	internal unsafe static void brce(Iron.aws* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
	}

	/// <summary>
	/// Same initialisation as brcd, for awr.
	/// </summary>
	internal unsafe static Iron.awr* brcg(Iron.awr* a, void* pOwnerList)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 2 * 4) = 0;
		*(void**)((byte*)a + 3 * 4) = pOwnerList;
		return a;
	}

	/// <summary>
	/// Same partial reset as brce.
	/// </summary>
	internal unsafe static void brch(Iron.awr* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
	}

	/// <summary>
	/// Overload taking an iterator tag. It ignores the tag and dereferences like the one-argument
	/// form.
	/// </summary>
	internal unsafe static Iron.TextureStat* bqyy(Iron.TextureStat** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	/// <summary>
	/// Sorts only ranges holding at least two 24-byte records: 48 bytes gives 2 and calls brfa,
	/// while 24 bytes gives 1 and returns.
	/// </summary>
	internal unsafe static void brcj(Iron.TextureStat* _First, Iron.TextureStat* _Last, Iron.TextureStatSizeCompare _Pred)
	{
		if (1 < ((byte*)_Last - (byte*)_First) / 24)
		{
			brfa(_First, _Last, _Pred, 0, 0);
		}
	}

	/// <summary>
	/// Forwards the range and predicate to brfb unchanged.
	/// </summary>
	internal unsafe static void brck(Iron.TextureStat* _First, Iron.TextureStat* _Last, Iron.TextureStatSizeCompare _Pred)
	{
		brfb(_First, _Last, _Pred);
	}

	/// <summary>
	/// Insertion sort of 24-byte TextureStat records by the float at offset 20, ascending. Strict
	/// &lt; means records with equal keys keep their order.
	/// </summary>
	internal unsafe static void brcl(Iron.TextureStat* _First, Iron.TextureStat* _Last, Iron.TextureStatSizeCompare _Pred)
	{
		if (_First != _Last)
		{
			Iron.TextureStat* ptr = (Iron.TextureStat*)((byte*)_First + 24);
			if (ptr != _Last)
			{
				Iron.TextureStat* next;
				Iron.TextureStat* scan;
				Iron.TextureStat* insertAt;
				// ptr2 points at the key of the first record, the smallest in the sorted prefix.
				Iron.TextureStat* ptr2 = (Iron.TextureStat*)((byte*)_First + 20);
				// next marks the end of the current record, so next - 4 addresses its key at
				// offset 20.
				next = (Iron.TextureStat*)((byte*)ptr + 24);
				do
				{
					// A key below the first record's key belongs at the front, so brhd receives
					// First, the current record and its end.
					if (*(float*)((byte*)next - 4) < *(float*)ptr2)
					{
						if (_First != ptr && ptr != next)
						{
							brhd(_First, ptr, next, 0, 0);
						}
					}
					else
					{
						// Otherwise the scan walks back while the current key is still smaller.
						// Because this key is not below the first record's, the scan stops at
						// First at the latest.
						insertAt = ptr;
						scan = ptr;
						while (true)
						{
							scan = (Iron.TextureStat*)((byte*)scan - 24);
							if (!(*(float*)((byte*)next - 4) < *(float*)((byte*)scan + 20)))
							{
								break;
							}
							// insertAt ends on the leftmost record whose key exceeds the current
							// one. With keys 2, 5, 3 and the 3 current: 5 is larger, so insertAt
							// moves to it; 2 is not, so the scan stops and brhg receives the 5's
							// slot, the 3's slot and the end.
							insertAt = scan;
						}
						// When no earlier key is larger, insertAt stays at ptr and the record is
						// left in place.
						if (insertAt != ptr && ptr != next)
						{
							brhd(insertAt, ptr, next, 0, 0);
						}
					}
					// Both cursors advance one record; the loop ends when the current record
					// reaches _Last.
					ptr = (Iron.TextureStat*)((byte*)ptr + 24);
					next = (Iron.TextureStat*)((byte*)next + 24);
				}
				while (ptr != _Last);
			}
		}
	}

	/// <summary>
	/// Returns the node pointer in the word at offset 4. brcq, brcu, brde, brdi and brdm below read
	/// the same word of their own types.
	/// </summary>
	internal unsafe static Iron.awt* brcm(Iron.awj* a)
	{
		return *(Iron.awt**)((byte*)a + 4);
	}

	internal unsafe static Iron.axd* brcq(Iron.awy* a)
	{
		return *(Iron.axd**)((byte*)a + 4);
	}

	internal unsafe static Iron.axe* brcu(Iron.awz* a)
	{
		return *(Iron.axe**)((byte*)a + 4);
	}

	/// <summary>
	/// For axa this is the word that bqux assigns.
	/// </summary>
	internal unsafe static Iron.axf* brde(Iron.axa* a)
	{
		return *(Iron.axf**)((byte*)a + 4);
	}

	/// <summary>
	/// For axb this is the word that bqvi assigns and bqvh compares.
	/// </summary>
	internal unsafe static Iron.axg* brdi(Iron.axb* a)
	{
		return *(Iron.axg**)((byte*)a + 4);
	}

	/// <summary>
	/// For axc this is the word that bqvt assigns and bqvs compares.
	/// </summary>
	internal unsafe static Iron.axh* brdm(Iron.axc* a)
	{
		return *(Iron.axh**)((byte*)a + 4);
	}

	/// <summary>
	/// Initialises like brcd; brca later resets the object through brds.
	/// </summary>
	internal unsafe static Iron.akr* brdr(Iron.akr* a, void* pOwnerList)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 2 * 4) = 0;
		*(void**)((byte*)a + 3 * 4) = pOwnerList;
		return a;
	}

	internal unsafe static void brds(Iron.akr* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
	}

	/// <summary>
	/// Tag overload that ignores the tag and dereferences the iterator.
	/// </summary>
	internal unsafe static Iron.CombinedParticleSimulationStats* brbn(Iron.CombinedParticleSimulationStats** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	/// <summary>
	/// Masks the byte span down to a multiple of 16 and sorts only when it exceeds 16, meaning at
	/// least two 16-byte records: 32 bytes calls brfz, 16 does not.
	/// </summary>
	internal unsafe static void brdu(Iron.CombinedParticleSimulationStats* _First, Iron.CombinedParticleSimulationStats* _Last, Iron.SortCombinedParticleSimulationStats _Pred)
	{
		if (16 < (((byte*)_Last - (byte*)_First) & -16))
		{
			brfz(_First, _Last, _Pred, 0, 0);
		}
	}

	/// <summary>
	/// Forwards to brga unchanged.
	/// </summary>
	internal unsafe static void brdv(Iron.CombinedParticleSimulationStats* _First, Iron.CombinedParticleSimulationStats* _Last, Iron.SortCombinedParticleSimulationStats _Pred)
	{
		brga(_First, _Last, _Pred);
	}

	/// <summary>
	/// Insertion sort of 16-byte CombinedParticleSimulationStats records by the int at offset 8,
	/// descending. Strict &gt; means equal keys keep their order; the structure matches brcl.
	/// </summary>
	internal unsafe static void brdw(Iron.CombinedParticleSimulationStats* _First, Iron.CombinedParticleSimulationStats* _Last, Iron.SortCombinedParticleSimulationStats _Pred)
	{
		if (_First != _Last)
		{
			Iron.CombinedParticleSimulationStats* ptr = (Iron.CombinedParticleSimulationStats*)((byte*)_First + 16);
			if (ptr != _Last)
			{
				Iron.CombinedParticleSimulationStats* next;
				Iron.CombinedParticleSimulationStats* scan;
				Iron.CombinedParticleSimulationStats* insertAt;
				int num;
				// ptr2 points at the key of the first record, the largest in the sorted prefix.
				Iron.CombinedParticleSimulationStats* ptr2 = (Iron.CombinedParticleSimulationStats*)((byte*)_First + 8);
				next = (Iron.CombinedParticleSimulationStats*)((byte*)ptr + 16);
				do
				{
					// Reads the current record's key once and reuses it for every comparison in
					// the backward scan.
					num = *(int*)((byte*)next - 8);
					// A key above the first record's key goes to the front through brhg.
					if (num > *(int*)ptr2)
					{
						if (_First != ptr && ptr != next)
						{
							brhg(_First, ptr, next, 0, 0);
						}
					}
					else
					{
						// Otherwise the scan walks back while the current key is larger, stopping
						// at First at the latest. With keys 9, 4, 6 and the 6 current: 4 is
						// smaller, so insertAt moves to it; 9 is not, so brhg receives the 4's
						// slot, the 6's slot and the end.
						insertAt = ptr;
						scan = ptr;
						while (true)
						{
							scan = (Iron.CombinedParticleSimulationStats*)((byte*)scan - 16);
							if (!(num > *(int*)((byte*)scan + 8)))
							{
								break;
							}
							insertAt = scan;
						}
						if (insertAt != ptr && ptr != next)
						{
							brhg(insertAt, ptr, next, 0, 0);
						}
					}
					ptr = (Iron.CombinedParticleSimulationStats*)((byte*)ptr + 16);
					next = (Iron.CombinedParticleSimulationStats*)((byte*)next + 16);
				}
				while (ptr != _Last);
			}
		}
	}

	/// <summary>
	/// Tag overload that ignores the tag and dereferences the iterator.
	/// </summary>
	internal unsafe static Iron.ParticleSimulationDefinition** brbp(Iron.ParticleSimulationDefinition*** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}
}
