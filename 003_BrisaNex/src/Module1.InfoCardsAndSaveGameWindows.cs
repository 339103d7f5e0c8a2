/*
 * Helpers for the galaxy randomizer, save-game, mod, chat and info-card objects, each working
 * through raw pointers at fixed byte offsets. Most methods do one of three things: forward a call
 * to a child object embedded at an offset inside self, fill a struct's fields in place and return
 * the same pointer, or walk a list by its count and index accessor to sum or search entries.
 * Info-card constructors put the render-info pointer in the first field, and most also copy the
 * float at offset 8 of that render info. Pointers are kept in 4-byte int fields. The dispatchers
 * read a type code at offset 4 and call one renderer per known code.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Runs bwkh first, then sets up the scroll bar at offset 12396 from two stored ints and a
	/// stored float. Next it passes a single flag to thirteen child windows, one of which is that
	/// same scroll bar.
	/// </summary>
	internal static unsafe void bwkb(Iron.GalaxyRandomizerWindow* self)
	{
		bwkh(self);
		Iron.GalaxyRandomizerWindow* scrollBar = (Iron.GalaxyRandomizerWindow*)((IntPtr)self + 12396);
		// The float goes through double and is then truncated toward zero, not rounded: 37.9
		// becomes 37 and -2.5 becomes -2.
		bwau((Iron.ScreenScrollBar*)scrollBar, *(int*)((IntPtr)self + 48816), *(int*)((IntPtr)self + 48820), (int)(double)(*(float*)((IntPtr)self + 52676)));
		// Any nonzero byte counts as true, not just 1.
		bool enabled = *(byte*)((IntPtr)self + 52048) != 0;
		ateg((Iron.Window*)((IntPtr)self + 14872), enabled);
		ateg((Iron.Window*)((IntPtr)self + 15540), enabled);
		ateg((Iron.Window*)((IntPtr)self + 15960), enabled);
		ateg((Iron.Window*)((IntPtr)self + 17812), enabled);
		ateg((Iron.Window*)scrollBar, enabled);
		ateg((Iron.Window*)((IntPtr)self + 14568), enabled);
		ateg((Iron.Window*)((IntPtr)self + 14720), enabled);
		ateg((Iron.Window*)((IntPtr)self + 13232), enabled);
		ateg((Iron.Window*)((IntPtr)self + 13900), enabled);
		ateg((Iron.Window*)((IntPtr)self + 6828), enabled);
		ateg((Iron.Window*)((IntPtr)self + 8680), enabled);
		ateg((Iron.Window*)((IntPtr)self + 1272), enabled);
		ateg((Iron.Window*)((IntPtr)self + 10532), enabled);
	}
	/// <summary>
	/// Reads the star-ring parameters through bwkm. The three sliders are filled only when those
	/// parameters exist. The flag passed to the seven child windows is simply whether the pointer
	/// was non-null.
	/// </summary>
	internal static unsafe void bwkd(Iron.GalaxyRandomizerWindow* self)
	{
		Iron.GalaxyScenarioRandomizer.StarRingParams* starRingParams;
		starRingParams = bwkm(self);
		bool enabled;
		if (starRingParams != null)
		{
			// Each fraction is scaled by 100 and truncated. A stored 0.25 gives 25, but 0.29f is
			// slightly below 0.29, so it gives 28.
			bwau((Iron.ScreenScrollBar*)((IntPtr)self + 32228), 10, 100, (int)(*(float*)((IntPtr)starRingParams + 8) * 100d));
			bwau((Iron.ScreenScrollBar*)((IntPtr)self + 33064), 10, 100, (int)(*(float*)((IntPtr)starRingParams + 12) * 100d));
			bwau((Iron.ScreenScrollBar*)((IntPtr)self + 33900), 0, 100, (int)(*(float*)((IntPtr)starRingParams + 16) * 100d));
		}
		// bwkj runs even when no parameters were found. It runs after the values are set and
		// before the enable pass.
		bwkj(self);
		int hasParams;
		if (starRingParams == null)
		{
			hasParams = 0;
		}
		else
		{
			hasParams = 1;
		}

		enabled = hasParams != 0;
		ateg((Iron.Window*)((IntPtr)self + 32228), enabled);
		ateg((Iron.Window*)((IntPtr)self + 33064), enabled);
		ateg((Iron.Window*)((IntPtr)self + 33900), enabled);
		ateg((Iron.Window*)((IntPtr)self + 34736), enabled);
		ateg((Iron.Window*)((IntPtr)self + 35404), enabled);
		ateg((Iron.Window*)((IntPtr)self + 35824), enabled);
		ateg((Iron.Window*)((IntPtr)self + 37676), enabled);
	}
	/// <summary>
	/// Rebuilds the total at offset 66356 as the sum of the int at offset 528 of every entry in the
	/// list at offset 52648. Because the total is zeroed first, an empty list yields 0 rather than
	/// a stale value.
	/// </summary>
	internal static unsafe void bwkf(Iron.GalaxyRandomizerWindow* self)
	{
		*(int*)((IntPtr)self + 66356) = 0;
		int i = 0;
		Iron.GalaxyRandomizerWindow* starList;
		starList = (Iron.GalaxyRandomizerWindow*)((IntPtr)self + 52648);
		// The count is re-read through blml on every pass instead of being cached.
		if (0 < blml((Iron.mj*)starList))
		{
			do
			{
				*(int*)((IntPtr)self + 66356) = *(int*)((IntPtr)self + 66356) + *(int*)((IntPtr)bzni((Iron.mj*)starList, i) + 528);
				i = i + 1;
			} while (i < blml((Iron.mj*)starList));
		}
	}
	/// <summary>
	/// Computes a minimum total into offset 66360 and a maximum total into offset 66364. The
	/// per-star amounts come from the list at 52628 and are multiplied by each star entry's count.
	/// Nested group values are added on top of that without any multiplying.
	/// </summary>
	internal static unsafe void bwkg(Iron.GalaxyRandomizerWindow* self)
	{
		int ringIndex;
		int starIndex;
		int groupIndex;
		int planetIndex;
		int maxPerStar;
		// Both per-star sums start at 1, not 0. Groups (2,3) and (1,1) therefore give minPerStar 4
		// and maxPerStar 5.
		int minPerStar = 1;
		maxPerStar = 1;
		groupIndex = 0;
		if (0 < blmg((Iron.mh*)((IntPtr)self + 52628)))
		{
			do
			{
				minPerStar = *(int*)((IntPtr)bzng((Iron.mh*)((IntPtr)self + 52628), groupIndex) + 4) + minPerStar;
				maxPerStar = *(int*)((IntPtr)bzng((Iron.mh*)((IntPtr)self + 52628), groupIndex) + 8) + maxPerStar;
				groupIndex = groupIndex + 1;
			} while (groupIndex < blmg((Iron.mh*)((IntPtr)self + 52628)));
		}
		*(int*)((IntPtr)self + 66360) = 0;
		*(int*)((IntPtr)self + 66364) = 0;
		starIndex = 0;
		if (0 < blml((Iron.mj*)((IntPtr)self + 52648)))
		{
			do
			{
				Iron.GalaxyScenarioRandomizer.PlanetGroup* planetGroup;
				// Example with the per-star values above: a count of 3 adds 12 to the minimum and
				// 15 to the maximum. A nested group (1,2) then adds 1 and 2, giving 13 and 17.
				int starCount = *(int*)((IntPtr)bzni((Iron.mj*)((IntPtr)self + 52648), starIndex) + 528);
				*(int*)((IntPtr)self + 66360) = *(int*)((IntPtr)self + 66360) + starCount * minPerStar;
				*(int*)((IntPtr)self + 66364) = *(int*)((IntPtr)self + 66364) + starCount * maxPerStar;
				ringIndex = 0;
				// The walk goes from the list at offset 532 of each star entry, to the list at
				// offset 20 of each of its entries, and on to the +4/+8 pair of every innermost
				// entry.
				if (0 < blmj((Iron.mi*)((IntPtr)bzni((Iron.mj*)((IntPtr)self + 52648), starIndex) + 532)))
				{
					do
					{
						planetIndex = 0;
						if (0 < blmg((Iron.mh*)((IntPtr)bznh((Iron.mi*)((IntPtr)bzni((Iron.mj*)((IntPtr)self + 52648), starIndex) + 532), ringIndex) + 20)))
						{
							do
							{
								planetGroup = bzng((Iron.mh*)((IntPtr)bznh((Iron.mi*)((IntPtr)bzni((Iron.mj*)((IntPtr)self + 52648), starIndex) + 532), ringIndex) + 20), planetIndex);
								*(int*)((IntPtr)self + 66360) = *(int*)((IntPtr)self + 66360) + *(int*)((IntPtr)planetGroup + 4);
								*(int*)((IntPtr)self + 66364) = *(int*)((IntPtr)self + 66364) + *(int*)((IntPtr)planetGroup + 8);
								planetIndex = planetIndex + 1;
							} while (planetIndex < blmg((Iron.mh*)((IntPtr)bznh((Iron.mi*)((IntPtr)bzni((Iron.mj*)((IntPtr)self + 52648), starIndex) + 532), ringIndex) + 20)));
						}
						ringIndex = ringIndex + 1;
					} while (ringIndex < blmj((Iron.mi*)((IntPtr)bzni((Iron.mj*)((IntPtr)self + 52648), starIndex) + 532)));
				}
				starIndex = starIndex + 1;
			} while (starIndex < blml((Iron.mj*)((IntPtr)self + 52648)));
		}
	}
	/// <summary>
	/// This wrapper and the four below all forward to the randomizer window embedded 844 bytes into
	/// the tab content window. Each passes its argument through unchanged.
	/// </summary>
	internal static unsafe void bwkr(Iron.GalaxyRandomizerTabContentWindow* self, Iron.Window* parent)
	{
		bwiz((Iron.GalaxyRandomizerWindow*)((IntPtr)self + 844), parent);
	}
	internal static unsafe void bwks(Iron.GalaxyRandomizerTabContentWindow* self, Iron.Window* parent)
	{
		bwja((Iron.GalaxyRandomizerWindow*)((IntPtr)self + 844), parent);
	}
	internal static unsafe void bwkt(Iron.GalaxyRandomizerTabContentWindow* self, Iron.WindowDefs* defs)
	{
		bwjb((Iron.GalaxyRandomizerWindow*)((IntPtr)self + 844), defs);
	}
	internal static unsafe void bwku(Iron.GalaxyRandomizerTabContentWindow* self, Iron.WindowDefs* defs)
	{
		bwjc((Iron.GalaxyRandomizerWindow*)((IntPtr)self + 844), defs);
	}
	internal static unsafe void bwkv(Iron.GalaxyRandomizerTabContentWindow* self)
	{
		bwjd((Iron.GalaxyRandomizerWindow*)((IntPtr)self + 844));
	}
	/// <summary>
	/// The def address is null when self is null, and is otherwise 860 bytes into self. This
	/// window's own def goes to bwfk before the defs of the two children at 5660 and 15476.
	/// </summary>
	internal static unsafe void bwlh(Iron.ManageSaveGamesWindow* self, Iron.WindowDefs* defs)
	{
		Iron.ManageSaveGamesWindow* windowDef;
		if (self != null)
		{
			windowDef = (Iron.ManageSaveGamesWindow*)((IntPtr)self + 860);
		}
		else
		{
			windowDef = null;
		}

		bwfk(defs, (Iron.WindowDef*)windowDef);
		bwep((Iron.SelectGameSaveTypeWindow*)((IntPtr)self + 5660), defs);
		buuv((Iron.GalaxyInfoWindow*)((IntPtr)self + 15476), defs);
	}
	internal static unsafe void bwli(Iron.ManageSaveGamesWindow* self)
	{
		// Passes the value bweq returns for the selector at 5660 to buqz, along with the list at
		// 1016 and a true flag.
		buqz((Iron.FileNameListWindow*)((IntPtr)self + 1016), bweq((Iron.SelectGameSaveTypeWindow*)((IntPtr)self + 5660)), true);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwll(Iron.ManageSaveGamesWindow* self, Iron.Window* window)
	{
		bool result;
		result = true;
		if (atdj(window, (Iron.Window*)((IntPtr)self + 11768)))
		{
			result = buqt((Iron.FileNameListWindow*)((IntPtr)self + 1012));
		}
		else
		{
			if (atdj(window, (Iron.Window*)((IntPtr)self + 13620)))
			{
				result = buqw((Iron.FileNameListWindow*)((IntPtr)self + 1012)) > 0;
			}
		}

		return result;
	}
	internal static unsafe void bwln(Iron.ManageSaveGamesWindow* self, Iron.SelectGameSaveTypeWindow* window)
	{
		// Works on the list at 168 and the selector at 4812, not on the window that is passed in.
		buqz((Iron.FileNameListWindow*)((IntPtr)self + 168), bweq((Iron.SelectGameSaveTypeWindow*)((IntPtr)self + 4812)), true);
	}
	internal static unsafe char* bwlo(Iron.ManageSaveGamesWindow* self, Iron.ScreenLabel* label)
	{
		// Returns bwes of the selector at 4808, whatever label is passed.
		return bwes((Iron.SelectGameSaveTypeWindow*)((IntPtr)self + 4808));
	}
	internal static unsafe void bwlp(Iron.ManageSaveGamesWindow* self, Iron.FileNameListWindow* fileNameListWindow)
	{
		// Hands the file-name list to the galaxy info window at 14620.
		buuz((Iron.GalaxyInfoWindow*)((IntPtr)self + 14620), fileNameListWindow);
	}
	/// <summary>
	/// Uses the same null-guarded def address as the save-games window, here 852 bytes into self.
	/// </summary>
	internal static unsafe void bwlu(Iron.ManageModsWindow* self, Iron.WindowDefs* defs)
	{
		Iron.ManageModsWindow* windowDef;
		if (self != null)
		{
			windowDef = (Iron.ManageModsWindow*)((IntPtr)self + 852);
		}
		else
		{
			windowDef = null;
		}

		bwfk(defs, (Iron.WindowDef*)windowDef);
	}
	internal static unsafe void bwlx(Iron.ManageModsWindow* self)
	{
		// bwmc always runs before bwmd.
		bwmc(self);
		bwmd(self);
	}
	internal static unsafe void bwmv(Iron.ICOChatTextEntry* self, char* playerName)
	{
		// Passes the player name to the chat parser 2892 bytes into self.
		aqac((Iron.ChatParser*)((IntPtr)self + 2892), playerName);
	}
	internal static unsafe char* bwmw(Iron.ICOChatTextEntry* self)
	{
		// Steps back 2888 bytes from self and treats that address as a ScreenTextEntry, so self
		// must lie at exactly that offset inside one. The setter below relies on the same layout.
		return bwbh((Iron.ScreenTextEntry*)((IntPtr)self - 2888));
	}
	internal static unsafe void bwmx(Iron.ICOChatTextEntry* self, char* buffer)
	{
		bwbi((Iron.ScreenTextEntry*)((IntPtr)self - 2888), buffer);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwnb(Iron.ICOChatTextEntry* self, Iron.KeyboardEventInfo* info)
	{
		bool handled;
		handled = false;
		// Only the event kind 4 is acted on. For that kind, aqad gets the value from aswl and 1,
		// and the event is reported as handled. Every other kind returns false.
		if (aswi(info) == 4)
		{
			aqad((Iron.ChatParser*)((IntPtr)self + 2892), aswl(), 1);
			handled = true;
		}

		return handled;
	}
	/// <summary>
	/// Stores the query type in the first int and sets the five ints after it to -1.
	/// </summary>
	internal static unsafe void bwnc(Iron.ResearchQueryInfo* self, int _researchQueryType)
	{
		*(int*)self = _researchQueryType;
		*(int*)((IntPtr)self + 4) = -1;
		*(int*)((IntPtr)self + 8) = -1;
		*(int*)((IntPtr)self + 12) = -1;
		*(int*)((IntPtr)self + 16) = -1;
		*(int*)((IntPtr)self + 20) = -1;
	}
	/// <summary>
	/// The body is empty, so the call has no effect.
	/// </summary>
	internal static unsafe void bwox(Iron.EntityInfoCard* self)
	{
	}
	/// <summary>
	/// The body is empty, so the call has no effect.
	/// </summary>
	internal static unsafe void bwpn(Iron.EntityInfoCard* self)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwqi(Iron.AbilityInfoCard* self, Iron.BuffLevelFloatTable* durationTable, Iron.qz* finishConditions)
	{
		int index;
		bool found = false;
		index = 0;
		if (0 < bheg(finishConditions))
		{
			do
			{
				if (*(int*)((IntPtr)bheh(finishConditions, index) + 4) == 4)
				{
					found = true;
					Iron.BuffLevelFloatTable* table = (Iron.BuffLevelFloatTable*)((IntPtr)bheh(finishConditions, index) + 8);
					bgue((Iron.lv*)((IntPtr)durationTable + 4), (Iron.lv*)((IntPtr)table + 4));
				}

				index = index + 1;
			} while (index < bheg(finishConditions));
		}

		return found;
	}
	internal static unsafe void bwql(Iron.AbilityInfoCard* self, bool* foundExpiryTime, Iron.BuffLevelFloatTable* expiryTable, Iron.BuffInstantAction* instantAction)
	{
		// Only level 0 of the table at 2464 is tested. Offset 2468 is four bytes into that table,
		// which matches the table+4 form used for the destination. When the value is not positive,
		// the flag is left as the caller set it.
		if (bgmv((Iron.BuffLevelFloatTable*)((IntPtr)instantAction + 2464), 0) > 0f)
		{
			*(sbyte*)foundExpiryTime = 1;
			bgue((Iron.lv*)((IntPtr)expiryTable + 4), (Iron.lv*)((IntPtr)instantAction + 2468));
		}
	}
	/// <summary>
	/// Tests levels 0, 1 and 2 of the table at 3056. It stops at the first positive value, so the
	/// copy from 3060, four bytes into the table, happens at most once.
	/// </summary>
	internal static unsafe void bwqn(Iron.AbilityInfoCard* self, bool* foundMaxTargetsTable, Iron.BuffLevelFloatTable* maxTargetsTable, Iron.BuffInstantAction* instantAction)
	{
		int level = 0;
		Iron.BuffInstantAction* maxTargets = (Iron.BuffInstantAction*)((IntPtr)instantAction + 3056);
		do
		{
			if (bgmv((Iron.BuffLevelFloatTable*)maxTargets, level) > 0f)
			{
				*(sbyte*)foundMaxTargetsTable = 1;
				bgue((Iron.lv*)((IntPtr)maxTargetsTable + 4), (Iron.lv*)((IntPtr)instantAction + 3060));
				break;
			}
			level = level + 1;
		}
		while (level < 3);
	}
	internal static unsafe void bwqp(Iron.AbilityInfoCard* self, bool* foundCountTable, Iron.BuffLevelFloatTable* countTable, Iron.BuffPeriodicAction* periodicAction)
	{
		// Copies the table only when the int at 7524 equals 1. Otherwise the flag and the table
		// are not touched.
		if (*(int*)((IntPtr)periodicAction + 7524) == 1)
		{
			*(sbyte*)foundCountTable = 1;
			bgue((Iron.lv*)((IntPtr)countTable + 4), (Iron.lv*)((IntPtr)periodicAction + 7532));
		}
	}
	/// <summary>
	/// Container form of the constructor: the container goes at offset 8, the def pointer is 0, and
	/// both levels are -1.
	/// </summary>
	internal static unsafe Iron.BuffInfoCard* bwqw(Iron.BuffInfoCard* self, Iron.InfoCardRenderInfo* ri, Iron.Entity* buffContainer)
	{
		*(int*)self = (int)ri;
		*(float*)((IntPtr)self + 4) = *(float*)((IntPtr)ri + 8);
		*(int*)((IntPtr)self + 8) = (int)buffContainer;
		*(int*)((IntPtr)self + 12) = 0;
		*(int*)((IntPtr)self + 16) = -1;
		*(int*)((IntPtr)self + 20) = -1;
		return self;
	}
	/// <summary>
	/// Def form of the constructor: the container is 0, the def goes at offset 12, and the level
	/// and next level are stored as given.
	/// </summary>
	internal static unsafe Iron.BuffInfoCard* bwqw(Iron.BuffInfoCard* self, Iron.InfoCardRenderInfo* ri, Iron.IBuffDef* def, int level, int nextLevel)
	{
		*(int*)self = (int)ri;
		*(float*)((IntPtr)self + 4) = *(float*)((IntPtr)ri + 8);
		*(int*)((IntPtr)self + 8) = 0;
		*(int*)((IntPtr)self + 12) = (int)def;
		*(int*)((IntPtr)self + 16) = level;
		*(int*)((IntPtr)self + 20) = nextLevel;
		return self;
	}
	internal static unsafe void bwqz(Iron.BuffInfoCard* self, bool* isRendered, char* labelStringID, int modifierType, [MarshalAs(UnmanagedType.U1)] bool isGoodWhenPositive)
	{
		// Same as bwra with constrainToAbsOne set to false.
		bwra(self, isRendered, labelStringID, modifierType, isGoodWhenPositive, false);
	}
	internal static unsafe void bwra(Iron.BuffInfoCard* self, bool* isRendered, char* labelStringID, int modifierType, [MarshalAs(UnmanagedType.U1)] bool isGoodWhenPositive, [MarshalAs(UnmanagedType.U1)] bool constrainToAbsOne)
	{
		// Calls bwre twice and changes only the sixth argument: first isGoodWhenPositive, then its
		// negation. When isGoodWhenPositive is true, the calls pass true and then false, so both
		// values of that argument are rendered.
		bwre(self, isRendered, labelStringID, modifierType, isGoodWhenPositive, isGoodWhenPositive, constrainToAbsOne);
		byte isBadWhenPositive = (byte)(!isGoodWhenPositive ? 1 : 0);
		bwre(self, isRendered, labelStringID, modifierType, isGoodWhenPositive, isBadWhenPositive != 0, constrainToAbsOne);
	}
	internal static unsafe float bwrn(Iron.BuffInfoCard* self, int modifierType, int level)
	{
		int i;
		float result;
		int modifiers;
		result = 0f;
		i = 0;
		modifiers = *(int*)((IntPtr)self + 12) + 88;
		if (0 < bhdu(modifiers))
		{
			do
			{
				if (*(int*)((IntPtr)bhdv(modifiers, i) + 4) == modifierType)
				{
					result = bgmv((Iron.BuffLevelFloatTable*)((IntPtr)bhdv(*(int*)((IntPtr)self + 12) + 88, i) + 8), level);
					break;
				}
				i = i + 1;
				modifiers = *(int*)((IntPtr)self + 12) + 88;
			} while (i < bhdu(modifiers));
		}
		return result;
	}
	internal static unsafe float bwrp(Iron.BuffInfoCard* self, int modifierType, int constraintType, int level)
	{
		int i;
		float value;
		int modifiers;
		float result = 0f;
		i = 0;
		modifiers = *(int*)((IntPtr)self + 12) + 88;
		if (0 < bhdu(modifiers))
		{
			do
			{
				if (*(int*)((IntPtr)bhdv(modifiers, i) + 4) == modifierType)
				{
					value = bgmv((Iron.BuffLevelFloatTable*)((IntPtr)bhdv(*(int*)((IntPtr)self + 12) + 88, i) + 8), level);
					if (value >= 0f && constraintType == 0)
					{
						result = value;
					}
					else
					{
						if (value < 0f && constraintType == 1)
						{
							result = value;
						}
					}
				}

				i = i + 1;
				modifiers = *(int*)((IntPtr)self + 12) + 88;
			} while (i < bhdu(modifiers));
		}

		return result;
	}
	internal static unsafe float bwrr(Iron.BuffInfoCard* self, int queryType, int level)
	{
		int actions;
		int i;
		float total = 0f;
		i = 0;
		actions = *(int*)((IntPtr)self + 12) + 28;
		if (0 < bhdg(actions))
		{
			do
			{
				total = (float)((double)bcpi(bhdh(actions, i), queryType, level) + (double)total);
				i = i + 1;
				actions = *(int*)((IntPtr)self + 12) + 28;
			} while (i < bhdg(actions));
		}
		return total;
	}
	internal static unsafe float bwrt(Iron.BuffInfoCard* self, int queryType, int level)
	{
		int actions;
		int i;
		float total = 0f;
		i = 0;
		actions = *(int*)((IntPtr)self + 12) + 68;
		if (0 < bhdq(actions))
		{
			do
			{
				total = (float)((double)bcpt(bhdr(actions, i), queryType, level) + (double)total);
				i = i + 1;
				actions = *(int*)((IntPtr)self + 12) + 68;
			} while (i < bhdq(actions));
		}
		return total;
	}
	/// <summary>
	/// Clears both flag/value pairs, the flags at 0 and 8 and the floats at 4 and 12.
	/// </summary>
	internal static unsafe Iron.BuffInfoCard.Values* bwru(Iron.BuffInfoCard.Values* self)
	{
		*(sbyte*)self = 0;
		*(float*)((IntPtr)self + 4) = 0f;
		*(sbyte*)((IntPtr)self + 8) = 0;
		*(float*)((IntPtr)self + 12) = 0f;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwrv(Iron.BuffInfoCard.Values* self)
	{
		// True when either pair has its flag set and a nonzero value. A set flag with value 0,
		// together with a cleared second flag, gives false.
		return (*(byte*)self != 0 && *(float*)((IntPtr)self + 4) != 0f) || (*(byte*)((IntPtr)self + 8) != 0 && *(float*)((IntPtr)self + 12) != 0f);
	}
	/// <summary>
	/// The field order differs from the buff card: the planet goes at 4 and the copied float at 8.
	/// </summary>
	internal static unsafe Iron.PlanetDetailsInfoCard* bwrx(Iron.PlanetDetailsInfoCard* self, Iron.InfoCardRenderInfo* ri, Iron.Entity* planet)
	{
		*(int*)self = (int)ri;
		*(int*)((IntPtr)self + 4) = (int)planet;
		*(float*)((IntPtr)self + 8) = *(float*)((IntPtr)ri + 8);
		return self;
	}
	internal static unsafe void bwry(Iron.PlanetDetailsInfoCard* self, int visibility)
	{
		// bwsq runs only when bwsb returns false. Every other section runs for every visibility.
		if (!bwsb(self, visibility))
		{
			bwsq(self, visibility);
		}
		bwrz(self, visibility);
		bwsa(self, visibility);
		bwsc(self, visibility);
		bwsg(self, visibility);
		bwsf(self, visibility);
		// bvhj gets the render info four times, once after each group of sections.
		bvhj(*(int*)self);
		bwsd(self, visibility);
		bwog(*(int*)self, *(float*)((IntPtr)self + 8), *(int*)((IntPtr)self + 4));
		bwsp(self, visibility);
		bvhj(*(int*)self);
		// The same section is called for path 1 and then for path 2.
		bwsh(self, visibility, 1);
		bwsh(self, visibility, 2);
		bvhj(*(int*)self);
		bwsl(self, visibility);
		bwsn(self, visibility);
		bvhj(*(int*)self);
	}
	internal static unsafe void bwsd(Iron.PlanetDetailsInfoCard* self, int visibility)
	{
		// Requires visibility 1 and a bewe result other than -1. bwse is then called with 1 before
		// 0.
		if (visibility == 1 && bewe(*(int*)((IntPtr)self + 4)) != -1)
		{
			bwse(self, 1);
			bwse(self, 0);
		}
	}
	internal static unsafe void bwsn(Iron.PlanetDetailsInfoCard* self, int visibility)
	{
		// Runs only for visibility 1 or 2.
		if (visibility == 1 || visibility == 2)
		{
			bwsm(self);
		}
	}
	/// <summary>
	/// Resets the fields at 8 and 12. The type code at 4 is left as it is.
	/// </summary>
	internal static unsafe void bwst(Iron.EconomyInfoCard* self)
	{
		*(int*)((IntPtr)self + 8) = -1;
		*(int*)((IntPtr)self + 12) = 0;
	}
	internal static unsafe void bwsx(Iron.EconomyInfoCard* self, Iron.InfoCardRenderInfo* renderInfo)
	{
		*(int*)((IntPtr)self + 12) = (int)renderInfo;
		int cardType = *(int*)((IntPtr)self + 4);
		if (cardType == 0)
		{
			bwsz(self);
		}
		else
		{
			if (cardType == 1)
			{
				bwta(self);
			}
			else
			{
				if (cardType == 2)
				{
					bwtb(self);
				}
			}
		}
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwsy(Iron.EconomyInfoCard* self)
	{
		// Always returns false.
		return false;
	}
	/// <summary>
	/// With no resource given, the resource field is set to -1.
	/// </summary>
	internal static unsafe Iron.EconomyInfoCard.PerPlanetValue* bwtd(Iron.EconomyInfoCard.PerPlanetValue* self, int type)
	{
		*(int*)self = type;
		*(int*)((IntPtr)self + 4) = -1;
		return self;
	}
	internal static unsafe Iron.EconomyInfoCard.PerPlanetValue* bwte(Iron.EconomyInfoCard.PerPlanetValue* self, int type, int resource)
	{
		*(int*)self = type;
		*(int*)((IntPtr)self + 4) = resource;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwtg(Iron.EconomyInfoCard.PerPlanetValue* self, Iron.Entity* entityA, Iron.Entity* entityB)
	{
		float absB;
		float valueB;
		float absA;
		float valueA = bwtf(self, entityA);
		absA = (float)System.Math.Abs((double)valueA);
		valueB = bwtf(self, entityB);
		absB = (float)System.Math.Abs((double)valueB);
		int result;
		if ((double)absA > (double)absB)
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
	/// Stores the context, player index and resource after the render-info pointer and the copied
	/// float.
	/// </summary>
	internal static unsafe Iron.PlayerInfoCard* bwua(Iron.PlayerInfoCard* self, Iron.InfoCardRenderInfo* ri, int context, int playerIndex, int resource)
	{
		*(int*)self = (int)ri;
		*(float*)((IntPtr)self + 4) = *(float*)((IntPtr)ri + 8);
		*(int*)((IntPtr)self + 8) = context;
		*(int*)((IntPtr)self + 12) = playerIndex;
		*(int*)((IntPtr)self + 16) = resource;
		return self;
	}
	/// <summary>
	/// Stores the two input IDs at 8 and 12 after the render-info pointer and the copied float.
	/// </summary>
	internal static unsafe Iron.UserInputInfoCard* bwue(Iron.UserInputInfoCard* self, Iron.InfoCardRenderInfo* ri, int userInputID0, int userInputID1)
	{
		*(int*)self = (int)ri;
		*(float*)((IntPtr)self + 4) = *(float*)((IntPtr)ri + 8);
		*(int*)((IntPtr)self + 8) = userInputID0;
		*(int*)((IntPtr)self + 12) = userInputID1;
		return self;
	}
	/// <summary>
	/// Runs all twenty-five sections in a fixed order. bwve and bwut are also the two sections used
	/// by bwug.
	/// </summary>
	internal static unsafe void bwuf(Iron.UserInputInfoCard* self)
	{
		bwur(self);
		bwuu(self);
		bwuv(self);
		bwuy(self);
		bwuz(self);
		bwve(self);
		bwvg(self);
		bwvh(self);
		bwvi(self);
		bwvj(self);
		bwvk(self);
		bwvl(self);
		bwvm(self);
		bwvn(self);
		bwvo(self);
		bwvp(self);
		bwvr(self);
		bwvt(self);
		bwus(self);
		bwux(self);
		bwva(self);
		bwvb(self);
		bwvd(self);
		bwvs(self);
		bwut(self);
	}
	internal static unsafe void bwug(Iron.UserInputInfoCard* self)
	{
		bwve(self);
		bwut(self);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwuh(Iron.UserInputInfoCard.UserInputRenderInfo* self)
	{
		int result;
		if (*(int*)((IntPtr)self + 16) == 0)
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
	/// The body is empty, so the call has no effect.
	/// </summary>
	internal static unsafe void bwuw(Iron.UserInputInfoCard* self)
	{
	}
	internal static unsafe void bwuz(Iron.UserInputInfoCard* self)
	{
		// Maps IDs 104–107 and 108–111 onto slots 0–3, with paired IDs sharing a slot; 109, for
		// example, gives slot 1. Any other ID returns before bwvf or bvhi is called.
		int inputID = *(int*)((IntPtr)self + 8);
		int slot;
		switch (inputID)
		{
		case 104:
		case 108:
			slot = 0;
			break;
		case 105:
		case 109:
			slot = 1;
			break;
		case 106:
		case 110:
			slot = 2;
			break;
		case 107:
		case 111:
			slot = 3;
			break;
		default:
			return;
		}

		bwvf(self, slot, 0);
		bvhi(*(int*)self);
	}
	internal static unsafe void bwvb(Iron.UserInputInfoCard* self)
	{
		// Only ID 26 is handled. It calls bwvc for slots 0 and 2, skips slot 1, and then calls
		// bvhi once.
		if (*(int*)((IntPtr)self + 8) == 26)
		{
			bwvc(self, 0);
			bwvc(self, 2);
			bvhi(*(int*)self);
		}
	}
	internal static unsafe void bwve(Iron.UserInputInfoCard* self)
	{
		// IDs 96–99 select slots 0–3, and the second argument to bwvf is 1. ID 63 fills both slots
		// 0 and 1. Any other ID returns without calling bvhi.
		int inputID = *(int*)((IntPtr)self + 8);
		int slot;
		if (inputID == 96)
		{
			slot = 0;
		}
		else
		{
			if (inputID == 97)
			{
				slot = 1;
			}
			else
			{
				if (inputID == 98)
				{
					slot = 2;
				}
				else
				{
					if (inputID != 99)
					{
						if (inputID == 63)
						{
							bwvf(self, 0, 1);
							bwvf(self, 1, 1);
							bvhi(*(int*)self);
						}
						return;
					}
					slot = 3;
				}
			}
		}

		bwvf(self, slot, 1);
		bvhi(*(int*)self);
	}
	internal static unsafe void bwvw(Iron.ResearchInfoCard* self)
	{
		// bwvx always runs before bwwa.
		bwvx(self);
		bwwa(self);
	}
	internal static unsafe void bwvy(Iron.ResearchQueryInfo* self)
	{
		Iron.EntityDefName* defName;
		defName = (Iron.EntityDefName*)((IntPtr)self + 24);
		// anek receives the address four bytes into the def name that sits 24 bytes into the query
		// info.
		anek((Iron.hm*)((IntPtr)defName + 4));
	}
	internal static unsafe void bwwd(Iron.ResearchInfoCard* self, int roleType, Iron.azp* roleVector, int* index)
	{
		// Writes the role only while the index is below bxpq, and moves the index forward only on
		// a write. With capacity 3 and index 3, nothing changes.
		int position = *index;
		if (position < bxpq(roleVector))
		{
			*bxps(roleVector, position) = roleType;
			*(int*)index = *(int*)index + 1;
		}
	}
	internal static unsafe float bwwf(Iron.EntityGroupItem* self)
	{
		float ratio;
		ratio = 0f;
		// Divides the value at 184 by the one at 188, only when the latter is positive. 30 over
		// 120 gives 0.25, while a zero or negative denominator gives 0.
		if (*(float*)((IntPtr)self + 188) > 0f)
		{
			ratio = (float)((double)(*(float*)((IntPtr)self + 184)) / (double)(*(float*)((IntPtr)self + 188)));
		}
		return ratio;
	}
	internal static unsafe float bwwg(Iron.EntityGroupItem* self)
	{
		float ratio;
		ratio = 0f;
		// Same guarded ratio, using the pair at 192 and 196.
		if (*(float*)((IntPtr)self + 196) > 0f)
		{
			ratio = (float)((double)(*(float*)((IntPtr)self + 192)) / (double)(*(float*)((IntPtr)self + 196)));
		}
		return ratio;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwwm(Iron.gm* entities)
	{
		// Always returns false.
		return false;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwwn(Iron.SortEntityGroupItemByPlayerIndex* comparer, Iron.EntityGroupItem* left, Iron.EntityGroupItem* right)
	{
		// A strict less-than on the player index at 176, so equal indices give false both ways.
		return *(int*)((IntPtr)left + 176) < *(int*)((IntPtr)right + 176);
	}
	internal static unsafe void bwwo(Iron.EntityGroup* self)
	{
		// Calls bxfk on the collection at 4 and then zeroes the flag byte at 5412.
		bxfk((Iron.aun*)((IntPtr)self + 4));
		*(sbyte*)((IntPtr)self + 5412) = 0;
	}
	internal static unsafe int bwwv(Iron.EntityGroup* self)
	{
		int i;
		int items;
		int total;
		total = 0;
		i = 0;
		// The collection's address is kept as an int and cast back for each call.
		items = (int)((IntPtr)self + 4);
		if (0 < bxff((Iron.aun*)items))
		{
			do
			{
				// Adds bwwk of every item, and an empty collection gives 0.
				total = bwwk(bxfg((Iron.aun*)items, i)) + total;
				i = i + 1;
			} while (i < bxff((Iron.aun*)items));
		}
		return total;
	}
	/// <summary>
	/// The copied float is stored at 8, after the group pointer.
	/// </summary>
	internal static unsafe Iron.EntityGroupInfoCard* bwwy(Iron.EntityGroupInfoCard* self, Iron.InfoCardRenderInfo* ri, Iron.EntityGroup* entityGroup)
	{
		*(int*)self = (int)ri;
		*(int*)((IntPtr)self + 4) = (int)entityGroup;
		*(float*)((IntPtr)self + 8) = *(float*)((IntPtr)ri + 8);
		return self;
	}
	/// <summary>
	/// Without a path type, the path field is set to -1. Neither planet-upgrade constructor copies
	/// the float from the render info.
	/// </summary>
	internal static unsafe Iron.PlanetUpgradeInfoCard* bwxb(Iron.PlanetUpgradeInfoCard* self, Iron.InfoCardRenderInfo* ri, Iron.Entity* planet)
	{
		*(int*)self = (int)ri;
		*(int*)((IntPtr)self + 4) = (int)planet;
		*(int*)((IntPtr)self + 8) = -1;
		return self;
	}
	internal static unsafe Iron.PlanetUpgradeInfoCard* bwxc(Iron.PlanetUpgradeInfoCard* self, Iron.InfoCardRenderInfo* ri, Iron.Entity* planet, int pathType)
	{
		*(int*)self = (int)ri;
		*(int*)((IntPtr)self + 4) = (int)planet;
		*(int*)((IntPtr)self + 8) = pathType;
		return self;
	}
	internal static unsafe void bwxr(Iron.PlayerScreenInfoCard* self, Iron.InfoCardRenderInfo* infoCard)
	{
		// Type codes 0 through 4 each select one renderer, and any other code renders nothing.
		int cardType = *(int*)((IntPtr)self + 4);
		if (cardType == 0)
		{
			bwxw(self, infoCard);
		}
		else
		{
			if (cardType == 1)
			{
				bwxx(self, infoCard);
			}
			else
			{
				if (cardType == 2)
				{
					bwxy(self, infoCard);
				}
				else
				{
					if (cardType == 3)
					{
						bwxz(self, infoCard);
					}
					else
					{
						if (cardType == 4)
						{
							bwya(self, infoCard);
						}
					}
				}
			}
		}
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwxs(Iron.PlayerScreenInfoCard* self)
	{
		// Always returns true.
		return true;
	}
	internal static unsafe void bwxt(Iron.PlayerScreenInfoCard* self)
	{
		*(int*)((IntPtr)self + 4) = -1;
		*(int*)((IntPtr)self + 8) = -1;
		*(int*)((IntPtr)self + 16) = 0;
		*(int*)((IntPtr)self + 12) = 0;
		*(int*)((IntPtr)self + 24) = 0;
		*(int*)((IntPtr)self + 28) = 0;
	}
	internal static unsafe Iron.Entity* bwxu(Iron.PlayerScreenInfoCard* self)
	{
		return (Iron.Entity*)(*(int*)((IntPtr)self + 12));
	}
	internal static unsafe Iron.Entity* bwxv(Iron.PlayerScreenInfoCard* self)
	{
		return (Iron.Entity*)(*(int*)((IntPtr)self + 16));
	}
	/// <summary>
	/// The type is set to -1, so the dispatcher below renders nothing until a code from 0 to 5 is
	/// stored.
	/// </summary>
	internal static unsafe void bwyc(Iron.EmpireWindowInfoCard* self, Iron.Brush* icon)
	{
		*(int*)((IntPtr)self + 4) = -1;
		*(int*)((IntPtr)self + 8) = (int)icon;
		*(int*)((IntPtr)self + 12) = 0;
		*(int*)((IntPtr)self + 16) = 0;
		*(int*)((IntPtr)self + 20) = -1;
		*(int*)((IntPtr)self + 24) = -1;
		*(int*)((IntPtr)self + 28) = 0;
	}
	internal static unsafe void bwyj(Iron.EmpireWindowInfoCard* self, Iron.InfoCardRenderInfo* infoCard)
	{
		// Type codes 0 through 5 each select one renderer, and any other code renders nothing.
		int cardType = *(int*)((IntPtr)self + 4);
		if (cardType == 0)
		{
			bwyl(self, infoCard);
		}
		else
		{
			if (cardType == 1)
			{
				bwym(self, infoCard);
			}
			else
			{
				if (cardType == 2)
				{
					bwyn(self, infoCard);
				}
				else
				{
					if (cardType == 3)
					{
						bwyo(self, infoCard);
					}
					else
					{
						if (cardType == 4)
						{
							bwyp(self, infoCard);
						}
						else
						{
							if (cardType == 5)
							{
								bwyq(self, infoCard);
							}
						}
					}
				}
			}
		}
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwyk(Iron.EmpireWindowInfoCard* self)
	{
		// Always returns false.
		return false;
	}
}
