internal partial class Module1
{
	/// <summary>
	/// Counts the entries among the first 63 items of the collection at offset 79176 whose byte at
	/// offset 4 is nonzero, then divides by the collection's size from axqu. The loop checks
	/// exactly 63 indexes whatever axqu returns. For example, 21 flagged entries out of 63 gives
	/// 0.333. A size of zero gives a float division by zero, which yields infinity or NaN rather
	/// than throwing.
	/// </summary>
	internal static unsafe float awax(Iron.Achievements* self)
	{
		int index;
		int unlockedCount = 0;
		index = 0;
		Iron.Achievements* states = (Iron.Achievements*)((nint)self + 79176);
		do
		{
			if (*(byte*)((nint)axqv((Iron.nq*)states, index) + 4) != 0)
			{
				unlockedCount = unlockedCount + 1;
			}
			index = index + 1;
		}
		while (index < 63);
		// Both operands become float before division, so the result is a fraction and not an
		// integer quotient.
		return (float)((double)(float)unlockedCount / (double)(float)axqu((Iron.nq*)states));
	}
	/// <summary>
	/// Runs nineteen checks in a fixed order, each given only self, so every call sees whatever
	/// state the earlier calls left.
	/// </summary>
	internal static unsafe void awba(Iron.Achievements* self)
	{
		awbg(self);
		awbi(self);
		awbj(self);
		awbk(self);
		awbl(self);
		awbm(self);
		awbn(self);
		awbo(self);
		awbp(self);
		awbq(self);
		awbs(self);
		awbu(self);
		awbv(self);
		awbw(self);
		awbx(self);
		awby(self);
		awca(self);
		awcb(self);
		awcd(self);
	}
	internal static unsafe void awbb(Iron.Achievements* self, Iron.Entity* player)
	{
		// The player is compared by pointer identity with the entity from awce. Nothing runs
		// unless away also returns true.
		if (away(self) && (nint)awce(self) == (nint)player)
		{
			awbc(self);
			awbd(self);
			awbf(self);
		}
	}
	internal static unsafe void awbd(Iron.Achievements* self)
	{
		// Each call passes a first id and a second argument to awbe. The calls run in the listed
		// order, not sorted by id.
		awbe(self, 8, 3);
		awbe(self, 11, 2);
		awbe(self, 9, 0);
		awbe(self, 10, 5);
	}
	internal static unsafe void awbh(Iron.Achievements* self, int type, Iron.EntityDefName* raceName)
	{
		// Reads the int at offset 4 of the entity from awce, adds 4, and passes that value with
		// raceName to aznq. The type is recorded through awcf only on a match.
		if (aznq(*(int*)((nint)awce(self) + 4) + 4, raceName))
		{
			awcf(self, type);
		}
	}
	internal static unsafe void awbq(Iron.Achievements* self)
	{
		// Ids 29 to 31 pair with indexes 0 to 2 and with consecutive float fields. The field
		// offset is 688 + 4 * index, so index 2 reads offset 696.
		awbr(self, 29, 0, *(float*)((nint)self + 688));
		awbr(self, 30, 1, *(float*)((nint)self + 692));
		awbr(self, 31, 2, *(float*)((nint)self + 696));
	}
	internal static unsafe void awcb(Iron.Achievements* self)
	{
		// Ids 56 to 60 each read the next 4-byte float, from offset 752 up to 768. awcd continues
		// the run with id 61 at offset 772.
		awcc(self, 56, 1, 12, *(float*)((nint)self + 752));
		awcc(self, 57, 1, 21, *(float*)((nint)self + 756));
		awcc(self, 58, 2, 12, *(float*)((nint)self + 760));
		awcc(self, 59, 2, 21, *(float*)((nint)self + 764));
		awcc(self, 60, 0, 13, *(float*)((nint)self + 768));
	}
	internal static unsafe void awcd(Iron.Achievements* self)
	{
		awcc(self, 61, 0, 19, *(float*)((nint)self + 772));
	}
	internal static unsafe void awci(Iron.Achievements.AchievementsVersionedFileArchive* self)
	{
		anee((Iron.hd*)((nint)self + 4));
	}
	/// <summary>
	/// Clears the byte flag at offset 4 and sets the three int fields to -1. awdd copies these same
	/// four fields, and neither touches bytes 0 to 3.
	/// </summary>
	internal static unsafe void awck(Iron.SyncErrorInfo* self)
	{
		*(sbyte*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = -1;
		*(int*)((nint)self + 12) = -1;
		*(int*)((nint)self + 16) = -1;
	}
	/// <summary>
	/// Every awcn overload overwrites the 32-bit value at offset 0 and returns self so calls can be
	/// chained. This one stores 1 for true and 0 for false.
	/// </summary>
	internal static unsafe Iron.CheckSum* awcn(Iron.CheckSum* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
	{
		int flag;
		if (!value)
		{
			flag = 0;
		}
		else
		{
			flag = 1;
		}
		int result = flag;
		*(int*)self = result;
		return self;
	}
	internal static unsafe Iron.CheckSum* awcn(Iron.CheckSum* self, int value)
	{
		*(int*)self = value;
		return self;
	}
	/// <summary>
	/// Adds up the UTF-16 code units over the length asmr reports, and asmr is called again on
	/// every pass. For example, "AB" gives 65 + 66 = 131. Order does not matter, so "BA" gives the
	/// same value.
	/// </summary>
	internal static unsafe Iron.CheckSum* awcn(Iron.CheckSum* self, char* value)
	{
		*(int*)self = 0;
		int index = 0;
		if (0 < asmr(value))
		{
			do
			{
				*(int*)self = *(int*)self + *(ushort*)(index * 2 + (nint)value);
				index = index + 1;
			}
			while (index < asmr(value));
		}
		return self;
	}
	internal static unsafe Iron.CheckSum* awcn(Iron.CheckSum* self, Iron.Vector3* value)
	{
		*(int*)self = (int)awco(self, (uint*)value, 3u);
		return self;
	}
	internal static unsafe Iron.CheckSum* awcn(Iron.CheckSum* self, Iron.Matrix33* value)
	{
		*(int*)self = (int)awco(self, (uint*)value, 9u);
		return self;
	}
	internal static unsafe Iron.CheckSum* awcn(Iron.CheckSum* self, Iron.Matrix44* value)
	{
		*(int*)self = (int)awco(self, (uint*)value, 16u);
		return self;
	}
	internal static unsafe Iron.CheckSum* awcn(Iron.CheckSum* self, Iron.Entity* value)
	{
		int id;
		if (value != null)
		{
			// The entity is reduced to its int at offset 12. A null entity stores 0.
			id = *(int*)((nint)value + 12);
		}
		else
		{
			id = 0;
		}
		*(int*)self = id;
		return self;
	}
	/// <summary>
	/// A Fletcher-style checksum over the data read as 16-bit words. Both running sums start at
	/// 65535, and sum2 accumulates every intermediate sum1, which makes it sensitive to word order.
	/// With no data the sums stay at 65535, and the return expression gives 0xFFFF0000 | 0xFFFF =
	/// 0xFFFFFFFF.
	/// </summary>
	internal static unsafe uint awco(Iron.CheckSum* self, uint* int32Data, uint int32Count)
	{
		uint sum1 = 65535u;
		uint sum2 = 65535u;
		uint remaining, blockLength, counter;
		ushort* words = (ushort*)int32Data;
		// Each 32-bit input word is two 16-bit words, so the count of words to process doubles.
		remaining = int32Count << 1;
		if (remaining != 0u)
		{
			do
			{
				// Processing at most 360 words before the fold below limits how far the 32-bit
				// sums can grow between folds.
				if (remaining > 360u)
				{
					blockLength = 360u;
				}
				else
				{
					blockLength = remaining;
				}
				remaining = remaining - blockLength;
				if (0u < blockLength)
				{
					counter = blockLength;
					do
					{
						sum1 = *words + sum1;
						sum2 = sum1 + sum2;
						words = (ushort*)((nint)words + 2);
						counter = counter - 1u;
					}
					while (counter > 0u);
				}
				// Folding adds the high 16 bits into the low 16 bits, which reduces each sum
				// modulo 65535 without a division.
				sum1 = (sum1 >> 16) + (sum1 & 65535u);
				sum2 = (sum2 >> 16) + (sum2 & 65535u);
			}
			while (remaining != 0u);
		}
		// Addition binds tighter than OR. The high part is sum2 times 65536 plus sum2's own high
		// half, and it is ORed with sum1 after one more fold.
		return sum2 * 65536u + (sum2 & 4294901760u) | (sum1 >> 16) + (sum1 & 65535u);
	}
	internal static unsafe void awcq(Iron.CheckSumSystem* self)
	{
		// awfo's teardown runs this on the member at offset 24.
		atif((Iron.ho*)((nint)self + 24));
	}
	internal static unsafe void awcr(Iron.CheckSumSystem* self)
	{
	}
	internal static unsafe void awcs(Iron.CheckSumSystem* self)
	{
		// Resets the system's fields through awct, then calls awdg.
		awct(self);
		awdg(self);
	}
	internal static unsafe void awct(Iron.CheckSumSystem* self)
	{
		*(int*)self = 0;
		awck((Iron.SyncErrorInfo*)((nint)self + 4));
		atio((Iron.ho*)((nint)self + 24));
		*(int*)((nint)self + 44) = -1;
	}
	internal static unsafe int awcv(Iron.CheckSumSystem* self)
	{
		return *(int*)self;
	}
	internal static unsafe Iron.SyncErrorInfo* awdb(Iron.CheckSumSystem* self)
	{
		// Returns the address of the embedded error record, so writes through it change this
		// system's copy.
		return (Iron.SyncErrorInfo*)((nint)self + 4);
	}
	internal static unsafe Iron.SyncErrorInfo* awdd(Iron.SyncErrorInfo* self, Iron.SyncErrorInfo* other)
	{
		*(byte*)((nint)self + 4) = *(byte*)((nint)other + 4);
		*(int*)((nint)self + 8) = *(int*)((nint)other + 8);
		*(int*)((nint)self + 12) = *(int*)((nint)other + 12);
		*(int*)((nint)self + 16) = *(int*)((nint)other + 16);
		return self;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool awdh(Iron.CheckSumSystem* self)
	{
		int result;
		// True when the 32-bit field at offset 48 is nonzero. That is the same field awdj casts to
		// a File pointer, so this reports whether awdj returns non-null.
		if (*(int*)((nint)self + 48) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}
	internal static unsafe Iron.File* awdj(Iron.CheckSumSystem* self)
	{
		return (Iron.File*)*(int*)((nint)self + 48);
	}
	/// <summary>
	/// Copies the two ints at offsets 8 and 12 into the caller's Point and returns that Point, not
	/// the cursor.
	/// </summary>
	internal static unsafe Iron.Point* awdu(Iron.Cursor* self, Iron.Point* result)
	{
		*(int*)result = *(int*)((nint)self + 8);
		*(int*)((nint)result + 4) = *(int*)((nint)self + 8 + 4);
		return result;
	}
	internal static unsafe void awdv(Iron.Cursor* self, int input, int state)
	{
		*axxg((Iron.rj*)((nint)self + 20), input) = state;
	}
	internal static unsafe int awdw(Iron.Cursor* self, int input)
	{
		return *axxf((Iron.rj*)((nint)self + 20), input);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool awdx(Iron.Cursor* self)
	{
		// True when input 0 has state 0.
		return (byte)((awdw(self, 0) == 0 ? 1 : 0)) != 0;
	}
	internal static unsafe void awdz(Iron.Cursor* self)
	{
	}
	internal static unsafe void awea(Iron.Cursor* self)
	{
	}
	internal static unsafe void awem(Iron.MultiPlayerUpdateControl* self)
	{
		axqx((Iron.si*)((nint)self + 8));
	}
	internal static unsafe void awen(Iron.MultiPlayerUpdateWatch* self)
	{
		axrd((Iron.sj*)((nint)self + 4));
	}
	/// <summary>
	/// Runs the type's teardown routine, then frees the memory only when bit 0 of flags is set.
	/// This lets one entry point serve both in-place teardown and teardown followed by delete. Self
	/// is returned either way, even after delete. The same shape repeats in each method down to
	/// awfq.
	/// </summary>
	internal static unsafe void* awex(Iron.PostProcess* self, uint flags)
	{
		borc(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awey(Iron.DustCloudDef* self, uint flags)
	{
		bopf(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awez(Iron.HUDIconDef* self, uint flags)
	{
		awfr(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfa(Iron.DustCloudPool* self, uint flags)
	{
		boop(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfc(Iron.AsteroidPool* self, uint flags)
	{
		bnxy(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfd(Iron.GameSetup* self, uint flags)
	{
		awft(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awff(Iron.PlayerThemeSystem* self, uint flags)
	{
		bnbb(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfg(Iron.PlayerPictureSystem* self, uint flags)
	{
		bncn(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfh(Iron.PipCloudBrushSystem* self, uint flags)
	{
		// Uses the same teardown as awfv, reinterpreting the system as nj.
		axsu((Iron.nj*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfi(Iron.PlanetElevatorSystem* self, uint flags)
	{
		boua(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfj(Iron.PlanetRuinSystem* self, uint flags)
	{
		bggj(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfk(Iron.BrushAnimationSystem* self, uint flags)
	{
		bvve(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfl(Iron.NameSystem* self, uint flags)
	{
		// Uses the same teardown as awfw.
		axsl((Iron.mp*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfm(Iron.GalaxyScenarioDef* self, uint flags)
	{
		awfx(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfn(Iron.GameDebug* self, uint flags)
	{
		aypq(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfo(Iron.CheckSumSystem* self, uint flags)
	{
		// Uses awcq as its teardown, which handles the member at offset 24.
		awcq(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfp(Iron.GameDebugWatchedFiles* self, uint flags)
	{
		azau(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void* awfq(Iron.ExplosionEffectSystem* self, uint flags)
	{
		bpct(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}
	internal static unsafe void awfv(Iron.PipCloudBrushSystem* self)
	{
		axsu((Iron.nj*)self);
	}
	internal static unsafe void awfw(Iron.NameSystem* self)
	{
		axsl((Iron.mp*)self);
	}
	internal static unsafe void awgb(Iron.Game* self, float timeElapsed)
	{
		// Calls awtq first, whichever update path is taken.
		awtq(*(int*)((nint)self + 552));
		// When busk reports true for the int at offset 548, a single awhs call replaces the
		// stepped updates. Otherwise awht decides how many awia steps run this frame.
		if (busk(*(int*)((nint)self + 548)))
		{
			awhs(self);
		}
		else
		{
			uint remaining;
			int updateCount = awht(self);
			// A count of zero or less runs no step. For example, a count of 3 runs awia three
			// times.
			if (0 < updateCount)
			{
				remaining = (uint)updateCount;
				do
				{
					awia(self);
					remaining = remaining - 1u;
				}
				while (remaining > 0u);
			}
		}
		// These two calls run after the update on both paths.
		ayps(*(int*)((nint)self + 524));
		azdt(*(int*)((nint)self + 532));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool awgf(Iron.Game* self)
	{
		// The flags at offsets 16120 and 16121 are separate bytes, read by awgf and awgi.
		return *(byte*)((nint)self + 16120) != 0;
	}
	internal static unsafe void awgh(Iron.Game* self)
	{
		// Passes 5 to axot on the update control embedded at offset 11636.
		axot((Iron.MultiPlayerUpdateControl*)((nint)self + 11636), 5);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool awgi(Iron.Game* self)
	{
		return *(byte*)((nint)self + 16121) != 0;
	}
	internal static unsafe void awgk(Iron.Game* self)
	{
		// The counter at offset 16128 advances only while awgm returns true.
		if (awgm(self))
		{
			*(int*)((nint)self + 16128) = *(int*)((nint)self + 16128) + 1;
		}
	}
	internal static unsafe int awgx(Iron.Game* self)
	{
		return *(int*)((nint)self + 16148);
	}
	internal static unsafe Iron.PlayerSystem* awha(Iron.Game* self)
	{
		// awha and byow are identical, and both return the pointer stored at offset 21984. awhb
		// and byox instead return the address of the galaxy embedded at offset 16152.
		return (Iron.PlayerSystem*)*(int*)((nint)self + 21984);
	}
	internal static unsafe Iron.PlayerSystem* byow(Iron.Game* self)
	{
		return (Iron.PlayerSystem*)*(int*)((nint)self + 21984);
	}
	internal static unsafe Iron.Galaxy* awhb(Iron.Game* self)
	{
		return (Iron.Galaxy*)((nint)self + 16152);
	}
	internal static unsafe Iron.Galaxy* byox(Iron.Game* self)
	{
		return (Iron.Galaxy*)((nint)self + 16152);
	}
	internal static unsafe void awhe(Iron.Game* self)
	{
	}
	internal static unsafe void awhf(Iron.Game* self)
	{
	}
	internal static unsafe void awhh(Iron.Game* self)
	{
	}
	internal static unsafe Iron.FarStarSystem* awho(Iron.Game* self)
	{
		return (Iron.FarStarSystem*)((nint)self + 652);
	}
	internal static unsafe Iron.CoronaSystem* awhp(Iron.Game* self)
	{
		return (Iron.CoronaSystem*)((nint)self + 2660);
	}
	internal static unsafe Iron.EntityPool* awhq(Iron.Game* self)
	{
		return (Iron.EntityPool*)((nint)self + 22056);
	}
	internal static unsafe void awhr(Iron.Game* self)
	{
	}
	internal static unsafe void awib(Iron.Game* self)
	{
		// The elapsed time from the timer at offset 22036 is stored at offset 22048. It is
		// replaced by 0 when it is above fqy, so one long gap does not count as a large time step.
		float elapsed = anne((Iron.hg*)((nint)self + 22036));
		*(float*)((nint)self + 22048) = elapsed;
		if ((double)elapsed > (double)fqy)
		{
			*(float*)((nint)self + 22048) = 0f;
		}
	}
	internal static unsafe void awif(Iron.Game* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isPaused)
	{
		*(bool*)((nint)self + 16140) = isPaused;
	}
	internal static unsafe void awij(Iron.LoadOnDemandBrushRef* self)
	{
		atmn((Iron.li*)((nint)self + 6));
	}
	internal static unsafe void awis(Iron.GameLoadingSystem* self, Iron.WindowDefs* windowDefs)
	{
		// Hands the WindowDef embedded at offset 116 to bwfk together with the caller's window
		// definitions.
		bwfk(windowDefs, (Iron.WindowDef*)((nint)self + 116));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool awit(Iron.GameLoadingSystem* self)
	{
		return *(byte*)((nint)self + 2020) != 0;
	}
	internal static unsafe void awiw(Iron.GameLoadingSystem* self, float barPercDelta, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool shouldNeverFinish)
	{
		// Nothing happens unless the byte flag at offset 2020 is set, the same flag awit reports.
		if (*(byte*)((nint)self + 2020) != 0)
		{
			Iron.GameLoadingSystem* timer;
			float clamped, progress;
			float newProgress = barPercDelta + (*(float*)((nint)self + 2024));
			*(float*)((nint)self + 2024) = newProgress;
			// The clamp works only from above, so progress can still reach 0.95 but not pass it.
			// For example, 0.948 + 0.00375 = 0.95175 is stored as 0.95.
			if (shouldNeverFinish)
			{
				progress = newProgress;
				if (progress > 0.949999988079071)
				{
					clamped = 0.95f;
				}
				else
				{
					clamped = progress;
				}
				*(float*)((nint)self + 2024) = clamped;
			}
			timer = (Iron.GameLoadingSystem*)((nint)self + 2028);
			int isDue;
			// Uses a strict comparison of the timer at offset 2028 against the float at offset
			// 120. Only when the timer passes it does awix run, followed by annd on the timer.
			if ((double)anne((Iron.hg*)timer) > (double)(*(float*)((nint)self + 120)))
			{
				isDue = 1;
			}
			else
			{
				isDue = 0;
			}
			if ((byte)isDue != 0)
			{
				awix(self);
				annd((Iron.hg*)timer);
			}
		}
	}
	internal static unsafe void awjb(Iron.GameLoadingSystem* self)
	{
		// Steps back 112 bytes from self and passes that address to awiw. Each call adds 0.00375
		// with the cap turned on, so progress starting at 0 reaches 0.95 on the 254th call.
		awiw((Iron.GameLoadingSystem*)((nint)self - 112), 0.00375f, true);
	}
	internal static unsafe void awjd(Iron.GameLoadingSystem* self)
	{
		// The value bynl reads from the window goes through atdl and is then applied back to the
		// same window by atdk.
		atdk((Iron.Window*)self, atdl(bynl((Iron.Window*)self)));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool awju(Iron.GameEventFocusAction* self)
	{
		int result;
		// A type of -1 means no action is set. awjw writes the type, player index and research
		// field, and awkm copies those same three fields, leaving offset 0 alone.
		if (*(int*)((nint)self + 4) == -1)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}
	internal static unsafe void awjw(Iron.GameEventFocusAction* self, int type, int playerIndex, int researchField)
	{
		*(int*)((nint)self + 4) = type;
		*(int*)((nint)self + 8) = playerIndex;
		*(int*)((nint)self + 12) = researchField;
	}
	internal static unsafe Iron.GameEventFocusAction* awkm(Iron.GameEventFocusAction* self, Iron.GameEventFocusAction* other)
	{
		*(int*)((nint)self + 4) = *(int*)((nint)other + 4);
		*(int*)((nint)self + 8) = *(int*)((nint)other + 8);
		*(int*)((nint)self + 12) = *(int*)((nint)other + 12);
		return self;
	}
	internal static unsafe Iron.GameEventSystem.SelectedGameEventInfo* awkx(Iron.GameEventSystem.SelectedGameEventInfo* self)
	{
		// Clears the info through awky and returns the same pointer for chaining.
		awky(self);
		return self;
	}
	internal static unsafe void awlc(Iron.sh* self)
	{
		Iron.sh* list;
		// Uses the list at offset 4, or null when self is null, and hands it to axtc.
		if (self != null)
		{
			list = (Iron.sh*)((nint)self + 4);
		}
		else
		{
			list = null;
		}
		axtc((Iron.so*)list);
	}
	internal static unsafe void awld(Iron.GameEventSystem.CategoryInfo* self)
	{
		// Resets the event list at offset 8 and the selection record at offset 10696 together, so
		// the selection cannot refer to a removed event.
		axtk((Iron.so*)((nint)self + 8));
		awky((Iron.GameEventSystem.SelectedGameEventInfo*)((nint)self + 10696));
	}
	/// <summary>
	/// Returns the first event in the list whose id at offset 1064 equals the selected id stored at
	/// offset 10696. It returns null when the list is empty or nothing matches.
	/// </summary>
	internal static unsafe Iron.GameEvent* awlk(Iron.GameEventSystem.CategoryInfo* self)
	{
		int index;
		Iron.GameEventSystem.CategoryInfo* events;
		Iron.GameEvent* found = null;
		index = 0;
		events = (Iron.GameEventSystem.CategoryInfo*)((nint)self + 8);
		if (0 < axtd((Iron.so*)events))
		{
			Iron.GameEventSystem.CategoryInfo* selected = (Iron.GameEventSystem.CategoryInfo*)((nint)self + 10696);
			do
			{
				if (*(int*)((nint)axtf((Iron.so*)events, index) + 1064) == *(int*)selected)
				{
					found = axtf((Iron.so*)events, index);
					break;
				}
				index = index + 1;
			}
			while (index < axtd((Iron.so*)events));
		}
		return found;
	}
	/// <summary>
	/// Picks the event with the smallest id that is above the selected id and below
	/// otherGameEvent's id. A selected id of -1 or a null other removes that bound. For example,
	/// with ids 3, 7, 5 and selected id 4, the result is 5. With selected id 7 nothing qualifies,
	/// and looping returns the element at index 0 (id 3), not the smallest id.
	/// </summary>
	internal static unsafe Iron.GameEvent* awll(Iron.GameEventSystem.CategoryInfo* self, Iron.GameEvent* otherGameEvent, Iron.GameEventSystem.SelectedGameEventInfo* selectedInfo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool allowLooping)
	{
		Iron.GameEvent* best = null;
		Iron.GameEvent* candidate;
		int index = 0;
		if (0 < axtd((Iron.so*)((nint)self + 8)))
		{
			do
			{
				candidate = axtf((Iron.so*)((nint)self + 8), index);
				int passesBestFlag, passesOtherFlag, passesSelectedFlag;
				int selectedId = *(int*)selectedInfo;
				if (selectedId != -1 && *(int*)((nint)candidate + 1064) <= selectedId)
				{
					passesSelectedFlag = 0;
				}
				else
				{
					passesSelectedFlag = 1;
				}
				bool passesOther;
				bool passesSelected = (byte)passesSelectedFlag != 0;
				if (otherGameEvent != null && *(int*)((nint)candidate + 1064) >= *(int*)((nint)otherGameEvent + 1064))
				{
					passesOtherFlag = 0;
				}
				else
				{
					passesOtherFlag = 1;
				}
				passesOther = (byte)passesOtherFlag != 0;
				if (best != null && *(int*)((nint)candidate + 1064) >= *(int*)((nint)best + 1064))
				{
					passesBestFlag = 0;
				}
				else
				{
					passesBestFlag = 1;
				}
				if (passesSelected && passesOther && (byte)passesBestFlag != 0)
				{
					best = candidate;
				}
				index = index + 1;
			}
			while (index < axtd((Iron.so*)((nint)self + 8)));
		}
		if (allowLooping && best == null && axtd((Iron.so*)((nint)self + 8)) > 0)
		{
			best = axtf((Iron.so*)((nint)self + 8), 0);
		}
		return best;
	}
	/// <summary>
	/// The mirror of awll. It picks the largest id below the selected id and above otherGameEvent's
	/// id. When looping it falls back to the last element of the list.
	/// </summary>
	internal static unsafe Iron.GameEvent* awlm(Iron.GameEventSystem.CategoryInfo* self, Iron.GameEvent* otherGameEvent, Iron.GameEventSystem.SelectedGameEventInfo* selectedInfo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool allowLooping)
	{
		Iron.GameEvent* best = null;
		Iron.GameEvent* candidate;
		int index = 0;
		if (0 < axtd((Iron.so*)((nint)self + 8)))
		{
			do
			{
				candidate = axtf((Iron.so*)((nint)self + 8), index);
				int passesBestFlag, passesOtherFlag, passesSelectedFlag;
				int selectedId = *(int*)selectedInfo;
				if (selectedId != -1 && *(int*)((nint)candidate + 1064) >= selectedId)
				{
					passesSelectedFlag = 0;
				}
				else
				{
					passesSelectedFlag = 1;
				}
				bool passesOther;
				bool passesSelected = (byte)passesSelectedFlag != 0;
				if (otherGameEvent != null && *(int*)((nint)candidate + 1064) <= *(int*)((nint)otherGameEvent + 1064))
				{
					passesOtherFlag = 0;
				}
				else
				{
					passesOtherFlag = 1;
				}
				passesOther = (byte)passesOtherFlag != 0;
				if (best != null && *(int*)((nint)candidate + 1064) <= *(int*)((nint)best + 1064))
				{
					passesBestFlag = 0;
				}
				else
				{
					passesBestFlag = 1;
				}
				if (passesSelected && passesOther && (byte)passesBestFlag != 0)
				{
					best = candidate;
				}
				index = index + 1;
			}
			while (index < axtd((Iron.so*)((nint)self + 8)));
		}
		if (allowLooping && best == null && axtd((Iron.so*)((nint)self + 8)) > 0)
		{
			best = axtf((Iron.so*)((nint)self + 8), axtd((Iron.so*)((nint)self + 8)) - 1);
		}
		return best;
	}
	/// <summary>
	/// Linear search by instance id. The list count is read again on each pass.
	/// </summary>
	internal static unsafe Iron.GameEvent* awln(Iron.GameEventSystem.CategoryInfo* self, int instanceId)
	{
		int index;
		Iron.GameEventSystem.CategoryInfo* events;
		Iron.GameEvent* found = null;
		index = 0;
		events = (Iron.GameEventSystem.CategoryInfo*)((nint)self + 8);
		if (0 < axtd((Iron.so*)events))
		{
			do
			{
				if (*(int*)((nint)axtf((Iron.so*)events, index) + 1064) == instanceId)
				{
					found = axtf((Iron.so*)events, index);
					break;
				}
				index = index + 1;
			}
			while (index < axtd((Iron.so*)events));
		}
		return found;
	}
	internal static unsafe void awlu(Iron.GameEventSystem* self)
	{
	}
	internal static unsafe void awlv(Iron.GameEventSystem* self)
	{
		int timerIndex;
		int categoryIndex = 0;
		int timerCount;
		Iron.GameEventSystem* timers;
		int categoryCount;
		// Resets every category, clears the global selection at offset 91236, zeroes the field at
		// offset 91248, and sets every timer to -10000. The counts are taken once before each
		// loop.
		Iron.GameEventSystem* categories = (Iron.GameEventSystem*)((nint)self + 37708);
		categoryCount = axtv((Iron.ns*)categories);
		if (0 < categoryCount)
		{
			do
			{
				awld(bypk((Iron.ns*)categories, categoryIndex));
				categoryIndex = categoryIndex + 1;
			}
			while (categoryIndex < categoryCount);
		}
		awky((Iron.GameEventSystem.SelectedGameEventInfo*)((nint)self + 91236));
		*(int*)((nint)self + 91248) = 0;
		timerIndex = 0;
		timers = (Iron.GameEventSystem*)((nint)self + 91620);
		timerCount = axud((Iron.nt*)timers);
		if (0 < timerCount)
		{
			do
			{
				*axue((Iron.nt*)timers, timerIndex) = -10000f;
				timerIndex = timerIndex + 1;
			}
			while (timerIndex < timerCount);
		}
	}
	/// <summary>
	/// Compares each category's awli event by the float at offset 8. The test is strictly greater,
	/// so on a tie the event from the earlier category is kept.
	/// </summary>
	internal static unsafe Iron.GameEvent* awma(Iron.GameEventSystem* self)
	{
		Iron.GameEvent* latest = null;
		Iron.GameEvent* candidate;
		int index = 0;
		int count;
		Iron.GameEventSystem* categories = (Iron.GameEventSystem*)((nint)self + 37708);
		count = axtv((Iron.ns*)categories);
		if (0 < count)
		{
			do
			{
				candidate = awli(axtw((Iron.ns*)categories, index));
				if (candidate != null)
				{
					if (latest != null)
					{
						if ((double)(*(float*)((nint)candidate + 8)) > (double)(*(float*)((nint)latest + 8)))
						{
							latest = candidate;
						}
					}
					else
					{
						latest = candidate;
					}
				}
				index = index + 1;
			}
			while (index < count);
		}
		return latest;
	}
	internal static unsafe int awmb(Iron.GameEventSystem* self, int category)
	{
		// axtw returns the category, and its events sit in the list at offset 8. awmc indexes into
		// the same list.
		return axtd((Iron.so*)((nint)axtw((Iron.ns*)((nint)self + 37708), category) + 8));
	}
	internal static unsafe Iron.GameEvent* awmc(Iron.GameEventSystem* self, int category, int i)
	{
		return axtf((Iron.so*)((nint)axtw((Iron.ns*)((nint)self + 37708), category) + 8), i);
	}
	internal static unsafe Iron.GameEventDef* awmd(Iron.GameEventSystem* self, int id)
	{
		return axts((Iron.nr*)((nint)self + 4), id);
	}
	internal static unsafe Iron.GameEvent* awmf(Iron.GameEventSystem* self, int category)
	{
		return awlk(axtw((Iron.ns*)((nint)self + 37708), category));
	}
	internal static unsafe Iron.GameEvent* awmg(Iron.GameEventSystem* self, float* gameEventAlphaPerc, int category)
	{
		Iron.GameEvent* gameEvent = awmf(self, category);
		float eventTime;
		Iron.GameEventSystem* categories = (Iron.GameEventSystem*)((nint)self + 37708);
		// awmh first runs with the selected event, which may be null, and with the category's
		// float at offset 10700. When there is no selection, awlj picks a fallback using the float
		// at offset 37696, and awmh runs a second time with that event's time, or 0 when there is
		// none.
		awmh(self, gameEventAlphaPerc, gameEvent, *(float*)((nint)axtw((Iron.ns*)categories, category) + 10700), *(float*)((nint)self + 37692));
		if (gameEvent == null)
		{
			gameEvent = awlj(axtw((Iron.ns*)categories, category), *(float*)((nint)self + 37696));
			if (gameEvent != null)
			{
				eventTime = *(float*)((nint)gameEvent + 8);
			}
			else
			{
				eventTime = 0f;
			}
			awmh(self, gameEventAlphaPerc, gameEvent, eventTime, *(float*)((nint)self + 37696));
		}
		return gameEvent;
	}
	internal static unsafe Iron.GameEvent* awmi(Iron.GameEventSystem* self, int category)
	{
		Iron.GameEvent* gameEvent = awmf(self, category);
		if (gameEvent == null)
		{
			// Falls back to the category's awli event when nothing is selected.
			gameEvent = awli(axtw((Iron.ns*)((nint)self + 37708), category));
		}
		return gameEvent;
	}
	internal static unsafe Iron.GameEvent* awmk(Iron.GameEventSystem* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isForward)
	{
		int index;
		Iron.GameEvent* result = null;
		index = 0;
		Iron.GameEvent* candidate;
		int count = axtv((Iron.ns*)((nint)self + 37708));
		if (0 < count)
		{
			do
			{
				if (isForward)
				{
					// The best event so far is passed in as the other bound, so each later
					// category can only replace it with a closer id. Looping is off, so the result
					// is null when no category has a candidate. For example, if category 0 yields
					// id 5 and category 1 has no id between 4 and 5, the result stays 5.
					candidate = awll(axtw((Iron.ns*)((nint)self + 37708), index), result, (Iron.GameEventSystem.SelectedGameEventInfo*)((nint)self + 91236), false);
				}
				else
				{
					candidate = awlm(axtw((Iron.ns*)((nint)self + 37708), index), result, (Iron.GameEventSystem.SelectedGameEventInfo*)((nint)self + 91236), false);
				}
				if (candidate != null)
				{
					result = candidate;
				}
				index = index + 1;
			}
			while (index < count);
		}
		return result;
	}
	internal static unsafe Iron.GameEvent* awml(Iron.GameEventSystem* self, int instanceId)
	{
		int index;
		Iron.GameEvent* result = null;
		index = 0;
		int count = axtv((Iron.ns*)((nint)self + 37708));
		if (0 < count)
		{
			do
			{
				// Stops at the first category that holds the instance id.
				result = awln(axtw((Iron.ns*)((nint)self + 37708), index), instanceId);
				if (result != null)
				{
					break;
				}
				index = index + 1;
			}
			while (index < count);
		}
		return result;
	}
	internal static unsafe int awmn(Iron.GameEventSystem* self)
	{
		return 1;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool awmp(Iron.GameEventSystem* self, Iron.Entity* entity)
	{
		// Computes the entity's value with bewe and forwards to the three-argument overload.
		int entityValue = bewe(entity);
		return awmp(self, entity, entityValue);
	}
	internal static unsafe void awmq(Iron.GameEventSystem* self, Iron.Entity* entity)
	{
		int index = 0;
		int count = axtv((Iron.ns*)((nint)self + 37708));
		if (0 < count)
		{
			do
			{
				// Passes the entity to the list at offset 4 of every category.
				axtm((Iron.sh*)((nint)bypk((Iron.ns*)((nint)self + 37708), index) + 4), entity);
				index = index + 1;
			}
			while (index < count);
		}
		// Clears the 32-bit field at offset 91248 only when it equals the entity's address.
		if (!((nint)(nuint)(uint)(*(int*)((nint)self + 91248)) != (nint)entity))
		{
			*(int*)((nint)self + 91248) = 0;
		}
	}
	internal static unsafe void awmu(Iron.GameEventSystem.CategoryInfo* self)
	{
		Iron.sh* list;
		// self + 4 is not null for any non-null self, so this passes the list at self + 8 to axtc,
		// the same as awlc applied to self + 4.
		Iron.sh* category = (Iron.sh*)((nint)self + 4);
		if (category != null)
		{
			list = (Iron.sh*)((nint)category + 4);
		}
		else
		{
			list = null;
		}
		axtc((Iron.so*)list);
	}
	internal static unsafe Iron.RenderVisibility* awne(Iron.IRender* self, int cameraID)
	{
		// awne and awnf are identical lookups of a camera's visibility in the table at offset 160.
		return axyt((Iron.akb*)((nint)self + 160), cameraID);
	}
	internal static unsafe Iron.RenderVisibility* awnf(Iron.IRender* self, int cameraID)
	{
		return axyt((Iron.akb*)((nint)self + 160), cameraID);
	}
	internal static unsafe void awno(Iron.PlayerAISharedDef* self)
	{
		auuz((Iron.ps*)((nint)self + 4));
	}
	internal static unsafe void awnt(Iron.GameplayConstantsSystem.PlanetData* self)
	{
		axux((Iron.pt*)((nint)self + 60));
	}
	internal static unsafe void awoa(Iron.GameplayConstantsSystem.TargetTypeCounterData* self)
	{
		axwi((Iron.qa*)((nint)self + 4));
	}
	internal static unsafe void awod(Iron.GameplayConstantsSystem* self)
	{
		// Resets the three members at offsets 7012, 3876 and 5456 in that order, then clears the
		// byte flag at offset 1528.
		axwb((Iron.ajo*)((nint)self + 7012));
		axvs((Iron.ajm*)((nint)self + 3876));
		axvy((Iron.ajn*)((nint)self + 5456));
		*(sbyte*)((nint)self + 1528) = 0;
	}
	internal static unsafe void awou(Iron.GameplayConstantsSystem.PlanetData* self)
	{
	}
	internal static unsafe float awpp(Iron.GameplayConstantsSystem.DamageData.FloatPerTargetType* self, int targetType)
	{
		// Returns the float stored for the target type in the per-type table at offset 4.
		return *axqo((Iron.lv*)((nint)self + 4), targetType);
	}
	internal static unsafe Iron.PlayerAttackAI.TargetTypeCounters* awqp(Iron.GameplayConstantsSystem.TargetTypeCounterData* self, int targetType)
	{
		// Returns a pointer into the table at offset 4, so changes through it alter the stored
		// counters.
		return axwj((Iron.qa*)((nint)self + 4), targetType);
	}
}
