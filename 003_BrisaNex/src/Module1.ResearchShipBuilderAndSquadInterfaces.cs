/*
 * Reads and writes fields of unmanaged game structures (quests, refineries, render visibility,
 * research subjects, resource asteroids, rigid bodies, ship builders, ship physics state, squads
 * and space mines) at fixed byte offsets from a raw pointer. Every address goes through a cast to
 * int, so the layouts assume 32-bit pointers, and a stored pointer is read back as an int field.
 * Most methods are one-field getters or setters, or forward to another helper with an interior
 * pointer to an embedded member. Research-level queries build on bfbg, bfbi and the definition
 * returned by bfbb. The only static state written here is uwh, set by bfjc.
 */
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
	/// <summary>
	/// True when value lies inside the inclusive range whose lower bound is the float at offset 8
	/// and whose upper bound is the float at offset 12. With bounds 2 and 5, the values 2 and 5
	/// pass and 5.1 fails. A NaN value fails both comparisons.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bexn(IQuestDefinition.MinMax* self, float value)
	{
		byte inRange;
		if (value >= *(float*)((void*)((int)self + 8)) && value <= *(float*)((void*)((int)self + 12)))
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
	/// Offset 8 holds a pointer stored as an int, which is read and reinterpreted as the
	/// definition.
	/// </summary>
	internal static unsafe IQuestDefinition* bexu(IQuest* self)
	{
		return (IQuestDefinition*)(*(int*)((void*)((int)self + 8)));
	}

	internal static unsafe int bexv(IQuest* self)
	{
		return *(int*)((void*)((int)self + 16));
	}

	internal static unsafe int bexw(IQuest* self)
	{
		return *(int*)((void*)((int)self + 20));
	}

	/// <summary>
	/// Offset 28 is the same target-player field that beyb, beyc and beyd write.
	/// </summary>
	internal static unsafe int bexx(IQuest* self)
	{
		return *(int*)((void*)((int)self + 28));
	}

	internal static unsafe void beyb(IQuest* self, int _targetPlayerIndex)
	{
		*(int*)((void*)((int)self + 28)) = _targetPlayerIndex;
	}

	/// <summary>
	/// Copies the price floats at offsets 4, 8 and 12 into self at 36, 40 and 44, and then stores
	/// the target index. Offset 0 of the price and offset 32 of self are not touched.
	/// </summary>
	internal static unsafe void beyc(IQuest* self, int _targetPlayerIndex, Price* price)
	{
		*(float*)((void*)((int)self + 32 + 4)) = *(float*)((void*)((int)price + 4));
		*(float*)((void*)((int)self + 32 + 8)) = *(float*)((void*)((int)price + 8));
		*(float*)((void*)((int)self + 32 + 12)) = *(float*)((void*)((int)price + 12));
		*(int*)((void*)((int)self + 28)) = _targetPlayerIndex;
	}

	/// <summary>
	/// The float at offset 48 sits just past the three floats that beyc fills.
	/// </summary>
	internal static unsafe void beyd(IQuest* self, int _targetPlayerIndex, float value)
	{
		*(int*)((void*)((int)self + 28)) = _targetPlayerIndex;
		*(float*)((void*)((int)self + 48)) = value;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool beyi(IQuest* self)
	{
		return *(byte*)((void*)((int)self + 12)) != 0;
	}

	/// <summary>
	/// Reports finished once the timer from beyk has reached zero or gone below it. A positive
	/// remainder keeps the result false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool beyj(IQuest* self)
	{
		bool result = false;
		float waitForFinishingQuestTimer = beyk(self);
		if (waitForFinishingQuestTimer <= 0f)
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Passes the controller embedded at offset 12 to bgaw, together with the elapsed time, a
	/// constant true and the spawning builder.
	/// </summary>
	internal static unsafe void beyx(IRefinery* self, float timeElapsed, Entity* shipBuilderForSpawning)
	{
		bgaw((CargoShipController*)((int)self + 12), timeElapsed, true, shipBuilderForSpawning);
	}

	/// <summary>
	/// Returns an interior pointer, not a stored pointer, so the result is only valid while self
	/// stays where it is. bzks returns the same address.
	/// </summary>
	internal static unsafe CargoShipController* beyy(IRefinery* self)
	{
		return (CargoShipController*)((int)self + 12);
	}

	internal static unsafe CargoShipController* bzks(IRefinery* self)
	{
		return (CargoShipController*)((int)self + 12);
	}

	/// <summary>
	/// Works on the gm embedded at offset 36, which is the same address bezb returns.
	/// </summary>
	internal static unsafe void beyz(IRefinery* self)
	{
		ausm((gm*)((int)self + 36));
	}

	internal static unsafe gm* bezb(IRefinery* self)
	{
		return (gm*)((int)self + 36);
	}

	/// <summary>
	/// Divides ausn of bgaz by bgay, both taken from the controller at offset 12. When bgay is zero
	/// or negative, the method returns 0 and never divides. For example, 30 over 120 gives 0.25.
	/// </summary>
	internal static unsafe float beze(IRefinery* self)
	{
		IRefinery* controller = (IRefinery*)((int)self + 12);
		float result = 0f;
		if (bgay((CargoShipController*)controller) > 0)
		{
			result = ausn(bgaz((CargoShipController*)controller)) / (float)bgay((CargoShipController*)controller);
		}
		return result;
	}

	/// <summary>
	/// Initializes the structure in place and returns self. Most int fields start at -1 or 0, and
	/// the floats at 20 and 136 start at -1.
	/// </summary>
	internal static unsafe RenderVisibility* bezi(RenderVisibility* self)
	{
		*(int*)self = 0;
		*(int*)((void*)((int)self + 4)) = -1;
		*(int*)((void*)((int)self + 8)) = -1;
		*(int*)((void*)((int)self + 12)) = -1;
		*(int*)((void*)((int)self + 16)) = -1;
		*(float*)((void*)((int)self + 20)) = -1f;
		*(int*)((void*)((int)self + 24)) = -1;
		// The basis embedded at 28 is set up by anay. bezm later hands this same basis to bkfi.
		anay((GalaxyBasis*)((int)self + 28));
		*(int*)((void*)((int)self + 96)) = -1;
		*(sbyte*)((void*)((int)self + 100)) = 0;
		*(int*)((void*)((int)self + 104)) = 0;
		*(int*)((void*)((int)self + 104 + 4)) = 0;
		*(int*)((void*)((int)self + 112)) = 0;
		*(int*)((void*)((int)self + 112 + 4)) = 0;
		*(int*)((void*)((int)self + 112 + 8)) = 0;
		*(int*)((void*)((int)self + 112 + 12)) = 0;
		*(int*)((void*)((int)self + 128)) = 0;
		*(int*)((void*)((int)self + 132)) = 0;
		*(float*)((void*)((int)self + 136)) = -1f;
		return self;
	}

	internal static unsafe void bezj(RenderVisibility* self)
	{
	}

	/// <summary>
	/// Hands the embedded basis at offset 28 and the given basis to bkfi.
	/// </summary>
	internal static unsafe void bezm(RenderVisibility* self, GalaxyBasis* basis)
	{
		bkfi((GalaxyBasis*)((int)self + 28), basis);
	}

	/// <summary>
	/// Returns null for any self.
	/// </summary>
	internal static unsafe Entity* bezu(IRender* self)
	{
		return null;
	}

	/// <summary>
	/// Returns 0 whatever the camera ID.
	/// </summary>
	internal static unsafe float bezv(IRender* self, int cameraID)
	{
		return 0f;
	}

	/// <summary>
	/// The hidden flag is the byte at offset 156, which bfag writes. Any nonzero value counts as
	/// hidden.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfaf(IRender* self)
	{
		return *(byte*)((void*)((int)self + 156)) != 0;
	}

	internal static unsafe void bfag(IRender* self, [MarshalAs(UnmanagedType.U1)] bool isHidden)
	{
		*(bool*)((void*)((int)self + 156)) = isHidden;
	}

	/// <summary>
	/// The ticks value at offset 152 sits just before the hidden flag.
	/// </summary>
	internal static unsafe void bfah(IRender* self, int ticks)
	{
		*(int*)((void*)((int)self + 152)) = ticks;
	}

	internal static unsafe void bfau(IResearchSubjectDefinition.ResearchWindowLocation* self)
	{
	}

	internal static unsafe IResearchSubjectDefinition* bfbb(IResearchSubject* self)
	{
		return (IResearchSubjectDefinition*)(*(int*)((void*)((int)self + 8)));
	}

	/// <summary>
	/// bfbh with allowDisabling forced to true. Most level arithmetic below starts from this value.
	/// </summary>
	internal static unsafe int bfbg(IResearchSubject* self, int context)
	{
		return bfbh(self, context, true);
	}

	/// <summary>
	/// Gives bgvf the agc embedded at 20, the address of the int at 16 and the context. bfbj, bfbl
	/// and bfcu treat a positive result as pending.
	/// </summary>
	internal static unsafe int bfbi(IResearchSubject* self, int context)
	{
		return bgvf((agc*)((int)self + 20), (int*)((void*)((int)self + 16)), context);
	}

	/// <summary>
	/// Behaves the same as bfbl: true when bfbi is positive.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfbj(IResearchSubject* self, int context)
	{
		return (byte)((bfbi(self, context) <= 0) ? 0 : 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfbl(IResearchSubject* self, int context)
	{
		return (byte)((bfbi(self, context) <= 0) ? 0 : 1) != 0;
	}

	/// <summary>
	/// Writes into the caller's buffer the price for level bfbg plus (bfbi − 1), with that addition
	/// never allowed to go below zero. For bfbg 3 and bfbi 2, the level is 4. For bfbg 3 and bfbi
	/// 0, the level stays 3.
	/// </summary>
	internal static unsafe Price* bfbn(IResearchSubject* self, Price* price, int context)
	{
		int lastPending = bfbi(self, context) - 1;
		int clamped;
		if (lastPending >= 0)
		{
			clamped = lastPending;
		}
		else
		{
			clamped = 0;
		}
		int levelOffset = clamped;
		bfch(self, price, bfbg(self, context) + levelOffset);
		return price;
	}

	/// <summary>
	/// Same as bfbn without the −1, so the level is one higher whenever bfbi is positive. For 3 and
	/// 2, the level is 5.
	/// </summary>
	internal static unsafe Price* bfbo(IResearchSubject* self, Price* price, int context)
	{
		bfch(self, price, bfbi(self, context) + bfbg(self, context));
		return price;
	}

	/// <summary>
	/// Evaluates bfcg at the context-0 level plus the raw int at offset 16, the same int whose
	/// address bfbi passes to bgvf.
	/// </summary>
	internal static unsafe float bfbp(IResearchSubject* self)
	{
		return bfcg(self, bfbg(self, 0) + *(int*)((void*)((int)self + 16)));
	}

	internal static unsafe float bfbq(IResearchSubject* self)
	{
		return bfcg(self, bfbg(self, 0));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfbv(IResearchSubject* self, int context)
	{
		return bfbw(self, context, true);
	}

	/// <summary>
	/// True once the bfbh level reaches the cap stored at definition offset 1464. With a cap of 5,
	/// a level of 5 or more gives true and a level of 4 gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfbw(IResearchSubject* self, int context, [MarshalAs(UnmanagedType.U1)] bool allowDisabling)
	{
		int isMaxed;
		if (bfbh(self, context, allowDisabling) < *(int*)((void*)((int)bfbb(self) + 1464)))
		{
			isMaxed = 0;
		}
		else
		{
			isMaxed = 1;
		}
		return isMaxed != 0;
	}

	/// <summary>
	/// Uses the same cap but also counts pending levels. With level 3, pending 2 and cap 5, the
	/// result is true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfbx(IResearchSubject* self, int context)
	{
		int pending = bfbi(self, context);
		int isMaxed;
		if (bfbg(self, context) + pending < *(int*)((void*)((int)bfbb(self) + 1464)))
		{
			isMaxed = 0;
		}
		else
		{
			isMaxed = 1;
		}
		return isMaxed != 0;
	}

	/// <summary>
	/// The same embedded agc that bfbi hands to bgvf.
	/// </summary>
	internal static unsafe agc* bfci(IResearchSubject* self)
	{
		return (agc*)((int)self + 20);
	}

	/// <summary>
	/// A negative float at offset 64 means unset. Zero counts as set, and NaN counts as unset.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfck(IResearchSubject* self)
	{
		int isSet;
		if (*(float*)((void*)((int)self + 64)) >= 0f)
		{
			isSet = 1;
		}
		else
		{
			isSet = 0;
		}
		return (byte)isSet != 0;
	}

	/// <summary>
	/// Scans the pn collection at definition offset 1472 and stops at the first element whose int
	/// at offset 4 equals type. The count is re-read on each pass, and an empty collection returns
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfcm(IResearchSubject* self, int type)
	{
		int i = 0;
		bool result = false;
		pn* tables = (pn*)((int)bfbb(self) + 1472);
		if (0 < bgws(tables))
		{
			do
			{
				if (*(int*)((void*)((int)bgwt(tables, i) + 4)) == type)
				{
					result = true;
					break;
				}
				i = i + 1;
			}
			while (i < bgws(tables));
		}
		return result;
	}

	/// <summary>
	/// Same scan as bfcm, over the po collection at definition offset 1492 using bgww and bgwx.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfcn(IResearchSubject* self, int type)
	{
		int i = 0;
		bool result = false;
		po* tables = (po*)((int)bfbb(self) + 1492);
		if (0 < bgww(tables))
		{
			do
			{
				if (*(int*)((void*)((int)bgwx(tables, i) + 4)) == type)
				{
					result = true;
					break;
				}
				i = i + 1;
			}
			while (i < bgww(tables));
		}
		return result;
	}

	/// <summary>
	/// Unlike bfcr, there is no break, so when several elements match, the brip value of the last
	/// match wins. Returns 0 when none match.
	/// </summary>
	internal static unsafe float bfco(IResearchSubject* self, int type)
	{
		int i = 0;
		float result = 0f;
		pn* tables = (pn*)((int)bfbb(self) + 1472);
		if (0 < bgws(tables))
		{
			do
			{
				if (*(int*)((void*)((int)bgwt(tables, i) + 4)) == type)
				{
					result = brip(bgwt(tables, i), 0);
				}
				i = i + 1;
			}
			while (i < bgws(tables));
		}
		return result;
	}

	/// <summary>
	/// Uses the first matching table and returns bfcs of it, or 0 when no element matches.
	/// </summary>
	internal static unsafe float bfcr(IResearchSubject* self, int type)
	{
		int i = 0;
		float result = 0f;
		pn* tables = (pn*)((int)bfbb(self) + 1472);
		if (0 < bgws(tables))
		{
			do
			{
				if (*(int*)((void*)((int)bgwt(tables, i) + 4)) == type)
				{
					result = bfcs(self, bgwt(tables, i));
					break;
				}
				i = i + 1;
			}
			while (i < bgws(tables));
		}
		return result;
	}

	/// <summary>
	/// Adds bfcp and bfcq in double precision and narrows the sum back to float.
	/// </summary>
	internal static unsafe float bfcs(IResearchSubject* self, ResearchFloatModifierTable* table)
	{
		float modifier = bfcp(self, table) + 0f;
		return (float)((double)bfcq(self, table) + (double)modifier);
	}

	/// <summary>
	/// True only on exact equality with the cap at offset 1464. A level above the cap gives false
	/// here, whereas bfbw gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfct(IResearchSubject* self)
	{
		bool result = false;
		if (bfbg(self, 0) == *(int*)((void*)((int)bfbb(self) + 1464)))
		{
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfcu(IResearchSubject* self)
	{
		bool result = false;
		if (bfbi(self, 0) > 0)
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Sets the extraction rate, the refinery rate and the maximum refinery count. The current
	/// count at 28 is left unchanged.
	/// </summary>
	internal static unsafe void bfde(IResourceAsteroid* self, float _extractionRate, float _refineryRate, int maxRefineryCount)
	{
		*(float*)((void*)((int)self + 16)) = _extractionRate;
		*(float*)((void*)((int)self + 20)) = _refineryRate;
		*(int*)((void*)((int)self + 24)) = maxRefineryCount;
	}

	internal static unsafe IResourceAsteroidDef* bfdf(IResourceAsteroid* self)
	{
		return (IResourceAsteroidDef*)(*(int*)((void*)((int)self + 4)));
	}

	/// <summary>
	/// bfds clears this entity pointer when the same entity detaches.
	/// </summary>
	internal static unsafe Entity* bfdg(IResourceAsteroid* self)
	{
		return (Entity*)(*(int*)((void*)((int)self + 12)));
	}

	internal static unsafe int bfdh(IResourceAsteroid* self)
	{
		return *(int*)((void*)((int)self + 32));
	}

	internal static unsafe float bfdi(IResourceAsteroid* self)
	{
		return *(float*)((void*)((int)self + 16));
	}

	internal static unsafe float bfdj(IResourceAsteroid* self, Entity* player)
	{
		// Passes the raw int at offset 8, not a pointer, to bfda along with the player.
		return bfda(*(int*)((void*)((int)self + 8)), player);
	}

	internal static unsafe void bfdm(IResourceAsteroid* self)
	{
		*(int*)((void*)((int)self + 28)) = 0;
	}

	/// <summary>
	/// The counter at 28 is reset by bfdm and read by bfdo and bfdq.
	/// </summary>
	internal static unsafe void bfdn(IResourceAsteroid* self)
	{
		*(int*)((void*)((int)self + 28)) = *(int*)((void*)((int)self + 28)) + 1;
	}

	internal static unsafe int bfdo(IResourceAsteroid* self)
	{
		return *(int*)((void*)((int)self + 28));
	}

	internal static unsafe int bfdp(IResourceAsteroid* self)
	{
		return *(int*)((void*)((int)self + 24));
	}

	/// <summary>
	/// Maximum count divided by current count, capped at 1. A maximum of 2 with 4 refineries gives
	/// 0.5, and 2 with 1 gives 2, which is capped to 1. A count of zero or below returns 0.
	/// </summary>
	internal static unsafe float bfdq(IResourceAsteroid* self)
	{
		float result = 0f;
		int refineryCount = *(int*)((void*)((int)self + 28));
		if (refineryCount > 0)
		{
			result = *(int*)((void*)((int)self + 24)) / (float)refineryCount;
			if (1.0 <= result)
			{
				result = 1f;
			}
		}
		return result;
	}

	/// <summary>
	/// Scales the refinery rate by bfdq, so a rate of 10 with a share of 0.5 yields 5.
	/// </summary>
	internal static unsafe float bfdr(IResourceAsteroid* self)
	{
		float refineryRate = *(float*)((void*)((int)self + 20));
		return (float)((double)bfdq(self) * (double)refineryRate);
	}

	/// <summary>
	/// Clears the stored entity only when the detaching entity is that same one. detachType is
	/// ignored.
	/// </summary>
	internal static unsafe void bfds(IResourceAsteroid* self, Entity* entity, int detachType)
	{
		if ((int)entity == *(int*)((void*)((int)self + 12)))
		{
			*(int*)((void*)((int)self + 12)) = 0;
		}
	}

	internal static unsafe void bfdt(IResourceAsteroid* self, DebugTextRender* dtr)
	{
	}

	/// <summary>
	/// Stores the owner at offset 0 and the definition at 4, and zeroes six three-float vectors
	/// from 8 to 79. It then zeroes the 3×3 matrix at 80 and sets the matrix diagonal to the
	/// reciprocal of bfee. bfee runs only after the two pointers are stored.
	/// </summary>
	internal static unsafe IRigidBody* bfec(IRigidBody* self, Entity* ownerEntity, IRigidBodyDefinition* def)
	{
		*(int*)self = (int)ownerEntity;
		*(int*)((void*)((int)self + 4)) = (int)def;
		*(float*)((void*)((int)self + 8)) = 0f;
		*(float*)((void*)((int)self + 8 + 4)) = 0f;
		*(float*)((void*)((int)self + 8 + 8)) = 0f;
		*(float*)((void*)((int)self + 20)) = 0f;
		*(float*)((void*)((int)self + 20 + 4)) = 0f;
		*(float*)((void*)((int)self + 20 + 8)) = 0f;
		*(float*)((void*)((int)self + 32)) = 0f;
		*(float*)((void*)((int)self + 32 + 4)) = 0f;
		*(float*)((void*)((int)self + 32 + 8)) = 0f;
		*(float*)((void*)((int)self + 44)) = 0f;
		*(float*)((void*)((int)self + 44 + 4)) = 0f;
		*(float*)((void*)((int)self + 44 + 8)) = 0f;
		*(float*)((void*)((int)self + 56)) = 0f;
		*(float*)((void*)((int)self + 56 + 4)) = 0f;
		*(float*)((void*)((int)self + 56 + 8)) = 0f;
		*(float*)((void*)((int)self + 68)) = 0f;
		*(float*)((void*)((int)self + 68 + 4)) = 0f;
		*(float*)((void*)((int)self + 68 + 8)) = 0f;
		// The matrix starts at 80 with 12-byte rows, so its diagonal elements lie at 80, 96 and
		// 112.
		IRigidBody* tensorStart = (IRigidBody*)((int)self + 80);
		Matrix33* tensor = (Matrix33*)tensorStart;
		*(float*)tensor = 0f;
		*(float*)((void*)((int)tensor + 4)) = 0f;
		*(float*)((void*)((int)tensor + 8)) = 0f;
		*(float*)((void*)((int)tensor + 12)) = 0f;
		*(float*)((void*)((int)tensor + 16)) = 0f;
		*(float*)((void*)((int)tensor + 20)) = 0f;
		*(float*)((void*)((int)tensor + 24)) = 0f;
		*(float*)((void*)((int)tensor + 28)) = 0f;
		*(float*)((void*)((int)tensor + 32)) = 0f;
		// If bfee returns 4, each diagonal entry becomes 0.25. A zero result makes the double
		// division yield infinity.
		float value = bfee(self);
		float inverse = (float)(1.0 / value);
		*(float*)tensorStart = inverse;
		*(float*)((void*)((int)self + 96)) = inverse;
		*(float*)((void*)((int)self + 112)) = inverse;
		return self;
	}

	internal static unsafe void bfed(IRigidBody* self)
	{
	}

	/// <summary>
	/// Adds the force component-wise to the vector at offset 32. bfeg accumulates into the vector
	/// at 44 the same way. Both vectors start at zero after bfec.
	/// </summary>
	internal static unsafe void bfef(IRigidBody* self, Vector3* force)
	{
		*(float*)((void*)((int)self + 32)) = (float)((double)(*(float*)((void*)((int)self + 32))) + (double)(*(float*)((void*)force)));
		*(float*)((void*)((int)self + 32 + 4)) = (float)((double)(*(float*)((void*)((int)force + 4))) + (double)(*(float*)((void*)((int)self + 32 + 4))));
		*(float*)((void*)((int)self + 32 + 8)) = (float)((double)(*(float*)((void*)((int)force + 8))) + (double)(*(float*)((void*)((int)self + 32 + 8))));
	}

	internal static unsafe void bfeg(IRigidBody* self, Vector3* force)
	{
		*(float*)((void*)((int)self + 44)) = (float)((double)(*(float*)((void*)((int)self + 44))) + (double)(*(float*)((void*)force)));
		*(float*)((void*)((int)self + 44 + 4)) = (float)((double)(*(float*)((void*)((int)force + 4))) + (double)(*(float*)((void*)((int)self + 44 + 4))));
		*(float*)((void*)((int)self + 44 + 8)) = (float)((double)(*(float*)((void*)((int)force + 8))) + (double)(*(float*)((void*)((int)self + 44 + 8))));
	}

	internal static unsafe IRigidBodyDefinition* bfeo(IRigidBody* self)
	{
		return (IRigidBodyDefinition*)(*(int*)((void*)((int)self + 4)));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfet(IScuttle* self)
	{
		return *(byte*)((void*)((int)self + 8)) != 0;
	}

	internal static unsafe float bffs(IShipBuilder* self)
	{
		return 1f;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfft(IShipBuilder* self, int factoryType)
	{
		return true;
	}

	internal static unsafe void bffu(IShipBuilder* self, Entity* ship)
	{
	}

	/// <summary>
	/// Reads slot playerIndex of the hi at offset 16. A negative index, or one at or beyond the
	/// count from aurz, returns 0. bffw does the same with the list at offset 68.
	/// </summary>
	internal static unsafe float bffv(IShipBuilder* self, int playerIndex)
	{
		float value = 0f;
		if (playerIndex >= 0)
		{
			IShipBuilder* values = (IShipBuilder*)((int)self + 16);
			if (playerIndex < aurz((hi*)values))
			{
				value = *ausa((hi*)values, playerIndex);
			}
		}
		return value;
	}

	internal static unsafe float bffw(IShipBuilder* self, int playerIndex)
	{
		float value = 0f;
		if (playerIndex >= 0)
		{
			IShipBuilder* values = (IShipBuilder*)((int)self + 68);
			if (playerIndex < aurz((hi*)values))
			{
				value = *ausa((hi*)values, playerIndex);
			}
		}
		return value;
	}

	/// <summary>
	/// Both this method and bfga forward to bfhh. This one passes true, a page of -1 and the
	/// context. bfga passes false, the page and a context of 0.
	/// </summary>
	internal static unsafe int bffy(IShipBuilder* self, int requestingPlayerIndex, int context)
	{
		return bfhh(self, true, requestingPlayerIndex, -1, context);
	}

	internal static unsafe int bfga(IShipBuilder* self, int requestingPlayerIndex, int page)
	{
		return bfhh(self, false, requestingPlayerIndex, page, 0);
	}

	/// <summary>
	/// bfgm passes true to bfhr and bfgo passes false, with the same refund player.
	/// </summary>
	internal static unsafe void bfgm(IShipBuilder* self, int refundPlayerIndex)
	{
		bfhr(self, true, refundPlayerIndex);
	}

	internal static unsafe void bfgo(IShipBuilder* self, int refundPlayerIndex)
	{
		bfhr(self, false, refundPlayerIndex);
	}

	/// <summary>
	/// bfgp and bfgq both forward to bfhy, adding the int stored at offset 4 of the builder.
	/// </summary>
	internal static unsafe Entity* bfgp(IShipBuilder* self, EntityDefName* shipType, int playerOwnerIndex, Entity* spawnNearEntity, [MarshalAs(UnmanagedType.U1)] bool spawnInFormation)
	{
		return bfhy(shipType, playerOwnerIndex, *(int*)((void*)((int)self + 4)), spawnNearEntity, spawnInFormation);
	}

	internal static unsafe Entity* bfgq(IShipBuilder* self, EntityDefName* shipType, int playerOwnerIndex, Entity* spawnNearEntity, [MarshalAs(UnmanagedType.U1)] bool spawnInFormation)
	{
		return bfhy(shipType, playerOwnerIndex, *(int*)((void*)((int)self + 4)), spawnNearEntity, spawnInFormation);
	}

	/// <summary>
	/// bfgv and bfhn both hand the iterator, viewed as anx, to bhwx.
	/// </summary>
	internal static unsafe void bfgv(amq.ConstIterator* self)
	{
		bhwx((anx*)self);
	}

	/// <summary>
	/// Capital ships test the name at offset 4 and all others test the name at 172, both through
	/// aznp.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfhc(IShipBuilder.ShipRequest* self, [MarshalAs(UnmanagedType.U1)] bool isCapitalShip)
	{
		bool result;
		if (isCapitalShip)
		{
			result = aznp((EntityDefName*)((int)self + 4));
		}
		else
		{
			result = aznp((EntityDefName*)((int)self + 172));
		}
		return result;
	}

	/// <summary>
	/// Both names must match through aznq. The frigate comparison is skipped when the capital
	/// comparison fails.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfhd(IShipBuilder.ShipRequest* self, EntityDefName* capitalShipType, EntityDefName* frigateType)
	{
		int matches;
		if (aznq(capitalShipType, (EntityDefName*)((int)self + 4)) && aznq(frigateType, (EntityDefName*)((int)self + 172)))
		{
			matches = 1;
		}
		else
		{
			matches = 0;
		}
		return (byte)matches != 0;
	}

	internal static unsafe void bfhn(amq.Iterator* self)
	{
		bhwx((anx*)self);
	}

	/// <summary>
	/// Copies from other through bhwz and returns self, so calls can be chained.
	/// </summary>
	internal static unsafe amq.Iterator* bfho(amq.Iterator* self, amq.Iterator* other)
	{
		bhwz((anx*)self, (anx*)other);
		return self;
	}

	/// <summary>
	/// Returns false when bfhc rejects the request. A positive float at offset 344 gives true
	/// without further checks. Otherwise bfgg (capital) or bfgh (frigate) is asked about the name
	/// and the int at 340, and a zero result means true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfia(IShipBuilder* self, IShipBuilder.ShipRequest* shipRequest, [MarshalAs(UnmanagedType.U1)] bool isCapitalShip)
	{
		bool result = false;
		if (bfhc(shipRequest, isCapitalShip))
		{
			if (*(float*)((void*)((int)shipRequest + 344)) > 0f)
			{
				result = true;
			}
			else if (isCapitalShip)
			{
				result = (bfgg(self, (EntityDefName*)((int)shipRequest + 4), *(int*)((void*)((int)shipRequest + 340)), true, false, true, 0) == 0) ? true : false;
			}
			else
			{
				result = (bfgh(self, (EntityDefName*)((int)shipRequest + 172), *(int*)((void*)((int)shipRequest + 340)), true, false, true, 0) == 0) ? true : false;
			}
		}
		return result;
	}

	internal static unsafe Entity* bfie(IShipBuilder* self, int playerIndex)
	{
		// Reads the entity pointer at offset 8 of the playerIndex element in the oe at 120.
		return (Entity*)(*(int*)((void*)((int)bgwb((oe*)((int)self + 120), playerIndex) + 8)));
	}

	/// <summary>
	/// The count is read once before the loop. Every slot whose entity at offset 8 equals pEntity
	/// is passed to bfif with 0, so several matches are each handled.
	/// </summary>
	internal static unsafe void bfii(IShipBuilder* self, Entity* pEntity, int detachType)
	{
		int i = 0;
		int count = bgwa((oe*)((int)self + 120));
		if (0 < count)
		{
			do
			{
				if ((int)pEntity == *(int*)((void*)((int)bzll((oe*)((int)self + 120), i) + 8)))
				{
					bfif(self, i, 0);
				}
				i = i + 1;
			}
			while (i < count);
		}
	}

	internal static unsafe void bfik(IShipBuilder.FakeRequest* self)
	{
		anek((hm*)((int)self + 4));
	}

	internal static unsafe IShipBuilder.FakeRequest* bfin(IShipBuilder.FakeRequest* self)
	{
		anjh((EntityDefName*)self);
		return self;
	}

	/// <summary>
	/// Does nothing when no holder is stored. Otherwise it calls bovg on the holder, then bowh with
	/// the address 20 bytes into the holder and self.
	/// </summary>
	internal static unsafe void bfir(IShipBuilder.ReferenceToRallyEffect* self)
	{
		uint effectHolder = (uint)(*(int*)((void*)((int)self + 4)));
		if (effectHolder != 0)
		{
			bovg(effectHolder);
			bowh(*(int*)((void*)((int)self + 4)) + 20, (ReferenceToEffect*)self);
		}
	}

	/// <summary>
	/// The referenced effect lies 20 bytes into the holder. If the holder is 1000 and the effect is
	/// 1020, the holder is cleared.
	/// </summary>
	internal static unsafe void bfis(IShipBuilder.ReferenceToRallyEffect* self, EffectWithReference* effect)
	{
		uint effectHolder = (uint)(*(int*)((void*)((int)self + 4)));
		uint referencedEffect;
		if (effectHolder != 0)
		{
			referencedEffect = effectHolder + 20;
		}
		else
		{
			referencedEffect = 0u;
		}
		if (referencedEffect == (uint)effect)
		{
			*(int*)((void*)((int)self + 4)) = 0;
		}
	}

	internal static unsafe float bfja(IShipBuilderFactory* self)
	{
		return 1f;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfjb(IShipBuilderFactory* self)
	{
		return true;
	}

	/// <summary>
	/// The factor turns degrees into radians, so 90 times uwh gives about 1.5708. It is computed in
	/// double and narrowed to float, and uwh keeps its previous value until this runs.
	/// </summary>
	internal static void bfjc()
	{
		// Stores pi divided by 180.
		uwh = (float)(System.Math.PI / 180.0);
	}

	/// <summary>
	/// bfkf and bfkg both forward to the State embedded at offset 4.
	/// </summary>
	internal static unsafe int bfkf(IShipPhysics* self)
	{
		return bfko((IShipPhysics.State*)((int)self + 4));
	}

	internal static unsafe void bfkg(IShipPhysics* self, File* pFile)
	{
		bfkp((IShipPhysics.State*)((int)self + 4), pFile);
	}

	/// <summary>
	/// Braking test. When speed exceeds desiredSpeed, time is the excess divided by bfjt, and the
	/// covered distance is bfjt·0.5·time² + time·excess. For speed 10, desired 4 and bfjt 2, this
	/// gives 9 + 18 = 27, which is at least a dist of 20, so the result is true. A speed at or
	/// below desiredSpeed gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfkr(IShipPhysics.State* self, float speed, float desiredSpeed, float dist)
	{
		bool result = false;
		if (speed > desiredSpeed)
		{
			float speedDifference = speed - desiredSpeed;
			float time = speedDifference / (float)bfjt(self);
			int needsBraking;
			if ((float)(bfjt(self) * 0.5 * time * time + (double)time * speedDifference) >= dist)
			{
				needsBraking = 1;
			}
			else
			{
				needsBraking = 0;
			}
			result = needsBraking != 0;
		}
		return result;
	}

	/// <summary>
	/// Picks a value by the state int at 16. State 2 gives float.MaxValue, state 3 gives the float
	/// at 64, and every other state, including 1, gives 0.
	/// </summary>
	internal static unsafe float bfky(IShipPhysics.State* self)
	{
		float result = 0f;
		int state = *(int*)((void*)((int)self + 16));
		if (state != 1)
		{
			if (state != 3)
			{
				if (state == 2)
				{
					result = float.MaxValue;
				}
			}
			else
			{
				result = *(float*)((void*)((int)self + 64));
			}
		}
		return result;
	}

	/// <summary>
	/// Same distance formula as bfkr but using bfjs and the full speed. Speed 6 with bfjs 2 gives
	/// time 3 and a result of 9 + 18 = 27.
	/// </summary>
	internal static unsafe float bflb(IShipPhysics.State* self, float speed)
	{
		float time = speed / (float)bfjs(self);
		return (float)(bfjs(self) * 0.5 * time * time + (double)time * speed);
	}

	internal static unsafe float bfle(IShipPhysics.State* self)
	{
		return *(float*)((void*)((int)self + 136));
	}

	internal static unsafe float bflf(IShipPhysics.State* self)
	{
		return *(float*)((void*)((int)self + 220));
	}

	/// <summary>
	/// Interior pointer to the destination state embedded at offset 12.
	/// </summary>
	internal static unsafe IShipPhysics.State.DestinationState* bflg(IShipPhysics.State* self)
	{
		return (IShipPhysics.State.DestinationState*)((int)self + 12);
	}

	internal static unsafe ISquadDef* bflp(ISquad* self)
	{
		return (ISquadDef*)(*(int*)((void*)((int)self + 4)));
	}

	internal static unsafe Entity* bflr(ISquad* self)
	{
		return (Entity*)(*(int*)((void*)((int)self + 8)));
	}

	internal static unsafe Entity* bflt(ISquad* self)
	{
		return (Entity*)(*(int*)((void*)((int)self + 12)));
	}

	/// <summary>
	/// The owner is stored before bfmx runs, so bfmx sees the new owner.
	/// </summary>
	internal static unsafe void bflu(ISquad* self, Entity* owner)
	{
		*(int*)((void*)((int)self + 12)) = (int)owner;
		bfmx(self);
	}

	/// <summary>
	/// Full when bflx is at or above bflw.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bflv(ISquad* self)
	{
		int isFull;
		if (bflx(self) < bflw(self))
		{
			isFull = 0;
		}
		else
		{
			isFull = 1;
		}
		return (byte)isFull != 0;
	}

	internal static unsafe gm* bfly(ISquad* self)
	{
		return (gm*)((int)self + 16);
	}

	internal static unsafe float bfme(ISquad* self)
	{
		return *(float*)((void*)((int)self + 92));
	}

	/// <summary>
	/// Stores the percentage at offset 92 as given, with no clamping.
	/// </summary>
	internal static unsafe void bfmf(ISquad* self, float newPerc)
	{
		*(float*)((void*)((int)self + 92)) = newPerc;
	}

	internal static unsafe GalaxyBasis* bfmk(ISquad* self)
	{
		return (GalaxyBasis*)((int)self + 24);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfmn(ISquad* self)
	{
		return true;
	}

	internal static unsafe Brush* bfmo(ISquad* self)
	{
		// Adds 576 to the int value of the definition pointer at offset 4 and passes the result to
		// asuh.
		return asuh(*(int*)((void*)((int)self + 4)) + 576);
	}

	internal static unsafe float bfmp(ISquad* self)
	{
		return bfml(self);
	}

	internal static unsafe ISpaceMineDef* bfnj(ISpaceMine* self)
	{
		return (ISpaceMineDef*)(*(int*)((void*)((int)self + 8)));
	}

	/// <summary>
	/// Counts the timer at offset 12 down only while it is positive, so the last step can
	/// overshoot. With 0.3 left and 0.5 elapsed, it stops at −0.2, which bfnm treats as ready.
	/// </summary>
	internal static unsafe void bfnl(ISpaceMine* self, float timeElapsed)
	{
		float* remaining = (float*)((void*)((int)self + 12));
		int isCounting;
		if (*(float*)((void*)((int)self + 12)) > 0f)
		{
			isCounting = 1;
		}
		else
		{
			isCounting = 0;
		}
		if (isCounting != 0)
		{
			*remaining = (float)((double)(*remaining) - (double)timeElapsed);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfnm(ISpaceMine* self)
	{
		int isReady;
		if (*(float*)((void*)((int)self + 12)) <= 0f)
		{
			isReady = 1;
		}
		else
		{
			isReady = 0;
		}
		return (byte)isReady != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfnt(ISpaceMine* self, Entity* target)
	{
		// Measures the distance with bfny, from the int at offset 4 to the target, with true. The
		// target is in range when that distance is at or below bfns, boundary included.
		float distance = bfny(*(int*)((void*)((int)self + 4)), target, true);
		int inRange;
		if (distance <= bfns(self))
		{
			inRange = 1;
		}
		else
		{
			inRange = 0;
		}
		return (byte)inRange != 0;
	}
}
