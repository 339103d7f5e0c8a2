/*
 * Low-level helpers that read and write game objects through fixed byte offsets, all as static
 * members of Module1. They cover info-card dispatch, element removal and appending for contiguous
 * arrays (buffer pointer at offset 4, count at offset 8, capacity at offset 12), inline arrays
 * whose count is the first int, forwarding into grid and list containers, and scroll-bar wrappers
 * for two list types. The last block pairs each front-end screen type with two routines: one
 * builds a screen and attaches it to a parent window, the other detaches it and then passes the
 * slot on. Pointers are stored and read as 32-bit ints throughout, so every offset assumes 4-byte
 * pointers.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
internal partial class Module1 {
	/// <summary>
	/// Copies only the floats at offsets 4 and 8 from other into self and leaves bytes 0–3 of self
	/// as they were; returning self lets the call be used like an assignment.
	/// </summary>
	internal static unsafe Iron.ButtonPressAmount* bwyt(Iron.ButtonPressAmount* self, Iron.ButtonPressAmount* other) {
			*(float*)((nint)self + 4) = *(float*)((nint)other + 4);
			*(float*)((nint)self + 8) = *(float*)((nint)other + 8);
			return self;
		}
/// <summary>
/// Chooses a render routine from the card type int at offset 8. Values 0 through 4 each map to one
/// routine (for example, type 2 calls bwzd), and any other value renders nothing.
/// </summary>
internal static unsafe void bwyz(Iron.MarketScreenInfoCard* self, Iron.InfoCardRenderInfo* infoCard) {
			int cardType;
		cardType = *(int*)((nint)self + 8);
		if (cardType == 0) 
			bwzb(self, infoCard);
		else if (cardType == 1) 
			bwzc(self, infoCard);
		else if (cardType == 2) 
			bwzd(self, infoCard);
		else if (cardType == 3) 
			bwze(self, infoCard);
		else if (cardType == 4) 
			bwzf(self, infoCard);
	}
	/// <summary>
	/// True when the byte at offset 4 is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwza(Iron.MarketScreenInfoCard* self) {
			return *(byte*)((nint)self + 4) != 0;
		}
/// <summary>
/// Fills the first two 32-bit slots with the render-info and entity addresses, unchecked and
/// possibly null, and returns self so it can serve as an initializer.
/// </summary>
internal static unsafe Iron.StarBaseUpgradeInfoCard* bwzk(Iron.StarBaseUpgradeInfoCard* self, Iron.InfoCardRenderInfo* _ri, Iron.Entity* _starBaseUpgrade) {
		*(int*)self = (int)_ri;
		*(int*)((nint)self + 4) = (int)_starBaseUpgrade;
		return self;
	}
/// <summary>
/// Returns the index at offset 3336, which is the same index the brush getter below uses to pick
/// its entry.
/// </summary>
internal static unsafe int bwzu(Iron.aid* self) {
			return *(int*)((nint)self + 3336);
		}
/// <summary>
/// Passes the sub-object at offset 1132 and the index at offset 3336 to bxjl, steps 4 bytes past
/// the returned entry to its BrushRef, and gives that to asuh. The same offsets and steps repeat
/// for aie, aif, aig, aih and aii.
/// </summary>
internal static unsafe Iron.Brush* bwzw(Iron.aid* self) {
			return asuh((Iron.BrushRef*)((nint)bxjl((Iron.aiw*)((nint)self + 1132), *(int*)((nint)self + 3336)) + 4));
		}
internal static unsafe int bxac(Iron.aie* self) {
			return *(int*)((nint)self + 3336);
		}
internal static unsafe Iron.Brush* bxae(Iron.aie* self) {
			return asuh((Iron.BrushRef*)((nint)bxjl((Iron.aiw*)((nint)self + 1132), *(int*)((nint)self + 3336)) + 4));
		}
internal static unsafe int bxak(Iron.aif* self) {
			return *(int*)((nint)self + 3336);
		}
internal static unsafe Iron.Brush* bxam(Iron.aif* self) {
			return asuh((Iron.BrushRef*)((nint)bxjl((Iron.aiw*)((nint)self + 1132), *(int*)((nint)self + 3336)) + 4));
		}
internal static unsafe int bxas(Iron.aig* self) {
			return *(int*)((nint)self + 3336);
		}
internal static unsafe Iron.Brush* bxau(Iron.aig* self) {
			return asuh((Iron.BrushRef*)((nint)bxjl((Iron.aiw*)((nint)self + 1132), *(int*)((nint)self + 3336)) + 4));
		}
internal static unsafe int bxba(Iron.aih* self) {
			return *(int*)((nint)self + 3336);
		}
internal static unsafe Iron.Brush* bxbc(Iron.aih* self) {
			return asuh((Iron.BrushRef*)((nint)bxjl((Iron.aiw*)((nint)self + 1132), *(int*)((nint)self + 3336)) + 4));
		}
internal static unsafe int bxbi(Iron.aii* self) {
			return *(int*)((nint)self + 3336);
		}
internal static unsafe Iron.Brush* bxbk(Iron.aii* self) {
			return asuh((Iron.BrushRef*)((nint)bxjl((Iron.aiw*)((nint)self + 1132), *(int*)((nint)self + 3336)) + 4));
		}
/// <summary>
/// Reads the index from offset 4068, not 3336; the aji brush getter below uses this same index.
/// </summary>
internal static unsafe int bxbq(Iron.aji* self) {
			return *(int*)((nint)self + 4068);
		}
/// <summary>
/// Follows the same pattern as the aid getter, but uses offset 4068 for the index and bxjo for the
/// lookup. The sub-object still sits at offset 1132.
/// </summary>
internal static unsafe Iron.Brush* bxbs(Iron.aji* self) {
			return asuh((Iron.BrushRef*)((nint)bxjo((Iron.akc*)((nint)self + 1132), *(int*)((nint)self + 4068)) + 4));
		}
/// <summary>
/// Reads the index from offset 2604; the ajj brush getter below uses this same index.
/// </summary>
internal static unsafe int bxbx(Iron.ajj* self) {
			return *(int*)((nint)self + 2604);
		}
/// <summary>
/// Same pattern again, with the index at offset 2604 and the lookup done by bxkm.
/// </summary>
internal static unsafe Iron.Brush* bxbz(Iron.ajj* self) {
			return asuh((Iron.BrushRef*)((nint)bxkm((Iron.ake*)((nint)self + 1132), *(int*)((nint)self + 2604)) + 4));
		}
/// <summary>
/// Returns the buffer start stored at offset 4. It is read as a 32-bit int and turned back into a
/// pointer.
/// </summary>
internal static unsafe Iron.GalaxyScenarioRandomizer.PlanetGroup* bxco(Iron.mh* self) {
			return (Iron.GalaxyScenarioRandomizer.PlanetGroup*)*(int*)((nint)self + 4);
		}
/// <summary>
/// Erases the 32-byte element that iErase points to by moving each later element down one slot,
/// then lowers the count at offset 8. The buffer is not shrunk, and the returned address is the
/// same one, which now holds the element that followed. Precondition: count is at least 1 and
/// iErase points at an element of this array.
/// </summary>
internal static unsafe Iron.GalaxyScenarioRandomizer.PlanetGroup* bxcp(Iron.mh* self, Iron.GalaxyScenarioRandomizer.PlanetGroup** iErase) {
		Iron.GalaxyScenarioRandomizer.PlanetGroup* next;
		Iron.GalaxyScenarioRandomizer.PlanetGroup* current = (Iron.GalaxyScenarioRandomizer.PlanetGroup*)*(int*)iErase;
		// Address of the last element is buffer + (count - 1) * 32. If the erased element is
		// already last, nothing is shifted and only the count drops. Example: buffer B, count 3,
		// erase at B: B+32 moves to B, then B+64 moves to B+32, the loop stops, and the count
		// becomes 2.
		if ((nint)current != (*(int*)((nint)self + 8) - 1) * 32 + *(int*)((nint)self + 4)) {
			// next runs 40 bytes ahead of current, so next - 36 is current + 4 and next - 4 is the
			// following element's + 4.
			next = (Iron.GalaxyScenarioRandomizer.PlanetGroup*)((nint)current + 40);
			do {
				*(int*)((nint)next - 36) = *(int*)((nint)next - 4);
				*(int*)((nint)next - 32) = *(int*)next;
				// After the ints at offsets 4 and 8 are copied, the part at offset 12 goes to
				// avxi, paired with the following element's part at offset 12. The int at offset 0
				// of each element is not moved.
				avxi((Iron.ll*)((nint)next - 28), (Iron.ll*)((nint)next + 4));
				current = (Iron.GalaxyScenarioRandomizer.PlanetGroup*)((nint)current + 32);
				next = (Iron.GalaxyScenarioRandomizer.PlanetGroup*)((nint)next + 32);
			} while (current != (Iron.GalaxyScenarioRandomizer.PlanetGroup*)((*(int*)((nint)self + 8) - 1) * 32 + *(int*)((nint)self + 4)));
		}
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) + -1;
		return (Iron.GalaxyScenarioRandomizer.PlanetGroup*)*(int*)iErase;
	}
internal static unsafe Iron.GalaxyScenarioRandomizer.StarRingParams* bxcq(Iron.mi* self) {
			return (Iron.GalaxyScenarioRandomizer.StarRingParams*)*(int*)((nint)self + 4);
		}
/// <summary>
/// Same erase for 40-byte elements: shift later elements down, decrement the count at offset 8, and
/// return the original address. The last-element test uses buffer + (count - 1) * 40.
/// </summary>
internal static unsafe Iron.GalaxyScenarioRandomizer.StarRingParams* bxcr(Iron.mi* self, Iron.GalaxyScenarioRandomizer.StarRingParams** iErase) {
		Iron.GalaxyScenarioRandomizer.StarRingParams* next;
		Iron.GalaxyScenarioRandomizer.StarRingParams* current = (Iron.GalaxyScenarioRandomizer.StarRingParams*)*(int*)iErase;
		if ((nint)current != (*(int*)((nint)self + 8) - 1) * 40 + *(int*)((nint)self + 4)) {
			// With next at current + 52, next - 44 is current + 8 and next - 4 is the following
			// element's + 8. The floats at offsets 8, 12 and 16 are copied this way.
			next = (Iron.GalaxyScenarioRandomizer.StarRingParams*)((nint)current + 52);
			do {
				*(float*)((nint)next - 44) = *(float*)((nint)next - 4);
				*(float*)((nint)next - 40) = *(float*)next;
				*(float*)((nint)next - 36) = *(float*)((nint)next + 4);
				// The part at offset 20 is handed to avwc together with the following element's
				// offset 20. This is the same container type that bxcp erases from. Offsets 0–7
				// are not moved.
				avwc((Iron.mh*)((nint)next - 32), (Iron.mh*)((nint)next + 8));
				current = (Iron.GalaxyScenarioRandomizer.StarRingParams*)((nint)current + 40);
				next = (Iron.GalaxyScenarioRandomizer.StarRingParams*)((nint)next + 40);
			} while (current != (Iron.GalaxyScenarioRandomizer.StarRingParams*)((*(int*)((nint)self + 8) - 1) * 40 + *(int*)((nint)self + 4)));
		}
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) + -1;
		return (Iron.GalaxyScenarioRandomizer.StarRingParams*)*(int*)iErase;
	}
internal static unsafe Iron.GalaxyScenarioRandomizer.StarParams* bxcs(Iron.mj* self) {
			return (Iron.GalaxyScenarioRandomizer.StarParams*)*(int*)((nint)self + 4);
		}
/// <summary>
/// Same erase for 552-byte elements. The last-element test uses buffer + (count - 1) * 552, and the
/// count at offset 8 drops by one afterwards.
/// </summary>
internal static unsafe Iron.GalaxyScenarioRandomizer.StarParams* bxct(Iron.mj* self, Iron.GalaxyScenarioRandomizer.StarParams** iErase) {
		Iron.GalaxyScenarioRandomizer.StarParams* next;
		Iron.GalaxyScenarioRandomizer.StarParams* current = (Iron.GalaxyScenarioRandomizer.StarParams*)*(int*)iErase;
		if ((nint)current != (*(int*)((nint)self + 8) - 1) * 552 + *(int*)((nint)self + 4)) {
			next = (Iron.GalaxyScenarioRandomizer.StarParams*)((nint)current + 1068);
			do {
				// With next at current + 1068, next - 1064 is current + 4 and next - 512 is the
				// following element's + 4. Both go to anxv first.
				anxv((Iron.gl*)((nint)next - 1064), (Iron.gl*)((nint)next - 512));
				*(float*)((nint)next - 552) = *(float*)next;
				*(float*)((nint)next - 548) = *(float*)((nint)next + 4);
				*(float*)((nint)next - 544) = *(float*)((nint)next + 8);
				*(int*)((nint)next - 540) = *(int*)((nint)next + 12);
				// After the three floats at offsets 516–524 and the int at 528 are copied, the
				// part at offset 532 goes to avxj with its counterpart in the following element.
				avxj((Iron.mi*)((nint)next - 536), (Iron.mi*)((nint)next + 16));
				current = (Iron.GalaxyScenarioRandomizer.StarParams*)((nint)current + 552);
				next = (Iron.GalaxyScenarioRandomizer.StarParams*)((nint)next + 552);
			} while (current != (Iron.GalaxyScenarioRandomizer.StarParams*)((*(int*)((nint)self + 8) - 1) * 552 + *(int*)((nint)self + 4)));
		}
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) + -1;
		return (Iron.GalaxyScenarioRandomizer.StarParams*)*(int*)iErase;
	}
/// <summary>
/// Count at offset 8.
/// </summary>
internal static unsafe int bxcw(Iron.pd* self) {
			return *(int*)((nint)self + 8);
		}
/// <summary>
/// Count at offset 8 of the 532-byte-element array used by the append and erase below.
/// </summary>
internal static unsafe int bxdc(Iron.pe* self) {
			return *(int*)((nint)self + 8);
		}
/// <summary>
/// Appends a copy of newElement and returns a pointer to the stored slot.
/// </summary>
internal static unsafe Iron.WindowDefs.WindowDefFile* bxde(Iron.pe* self, Iron.WindowDefs.WindowDefFile* newElement) {
		Iron.WindowDefs.WindowDefFile* slot;
		int capacity;
		capacity = *(int*)((nint)self + 12);
		// When count has reached the capacity at offset 12, bxte is called with capacity * 2 + 1,
		// so the capacity goes 0 → 1 → 3 → 7 as appends continue.
		if (*(int*)((nint)self + 8) >= capacity) {
			bxte(self, capacity * 2 + 1, true);
		}
		// The buffer address is read after the grow call, so the slot is computed from whatever
		// buffer offset 4 now holds.
		slot = (Iron.WindowDefs.WindowDefFile*)(*(int*)((nint)self + 8) * 532 + *(int*)((nint)self + 4));
		// The 512-byte head of the element goes to anxv, and the part at offset 512 goes to bxtb.
		anxv((Iron.gl*)slot, (Iron.gl*)newElement);
		bxtb((Iron.pd*)((nint)slot + 512), (Iron.pd*)((nint)newElement + 512));
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 1;
		int count;
		count = *(int*)((nint)self + 8);
		// After the increment, buffer + count * 532 - 532 is the slot just filled. For example, if
		// count becomes 3, the result is buffer + 1064.
		return (Iron.WindowDefs.WindowDefFile*)(*(int*)((nint)self + 4) + count * 532 - 532);
	}
/// <summary>
/// Erases the 532-byte element at iErase by moving each later element down one slot. The count at
/// offset 8 drops by one and the original address is returned.
/// </summary>
internal static unsafe Iron.WindowDefs.WindowDefFile* bxdf(Iron.pe* self, Iron.WindowDefs.WindowDefFile** iErase) {
		Iron.WindowDefs.WindowDefFile* current;
		current = (Iron.WindowDefs.WindowDefFile*)*(int*)iErase;
		if ((nint)current != (*(int*)((nint)self + 8) - 1) * 532 + *(int*)((nint)self + 4)) {
			do {
				Iron.WindowDefs.WindowDefFile* next;
				next = (Iron.WindowDefs.WindowDefFile*)((nint)current + 532);
				anxv((Iron.gl*)current, (Iron.gl*)next);
				// current + 1044 is the following element's part at offset 512, because 532 + 512
				// = 1044.
				bxtb((Iron.pd*)((nint)current + 512), (Iron.pd*)((nint)current + 1044));
				current = next;
			} while (current != (Iron.WindowDefs.WindowDefFile*)((*(int*)((nint)self + 8) - 1) * 532 + *(int*)((nint)self + 4)));
		}
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) + -1;
		return (Iron.WindowDefs.WindowDefFile*)*(int*)iErase;
	}
/// <summary>
/// Copies a count-prefixed array of ints from copy into self. Copying onto itself does nothing.
/// self must have room for that many ints after its own count.
/// </summary>
internal static unsafe Iron.rf* bxdh(Iron.rf* self, Iron.rf* copy) {
		if (self != copy) {
			int size;
			size = *(int*)copy;
			*(int*)self = size;
			if (0 < size) {
				Iron.rf* element;
				int i = 0;
				element = (Iron.rf*)((nint)self + 4);
				// Holding the distance between the two objects lets a single pointer walk both
				// arrays. Example: with a size of 3, the ints at copy + 4, + 8 and + 12 land at
				// self + 4, + 8 and + 12.
				int copyOffset = (int)((nint)copy - (nint)self);
				do {
					*(int*)element = *(int*)(copyOffset + (nint)element);
					i = i + 1;
					element = (Iron.rf*)((nint)element + 4);
				} while (i < *(int*)self);
			}
		}
		return self;
	}
/// <summary>
/// Count stored in the first int.
/// </summary>
internal static unsafe int bxdi(Iron.rf* self) {
			return *(int*)self;
		}
/// <summary>
/// Count stored in the first int of the inline Segment array.
/// </summary>
internal static unsafe int bxdm(Iron.nu* self) {
			return *(int*)self;
		}
/// <summary>
/// First Segment, placed right after the count.
/// </summary>
internal static unsafe Iron.InfoCardStringInfo.Segment* bxdp(Iron.nu* self) {
			return (Iron.InfoCardStringInfo.Segment*)((nint)self + 4);
		}
/// <summary>
/// Pointer one past the last Segment: self + 4 + count * 616. For example, a count of 2 gives self
/// + 1236, and a count of 0 gives the same address as the begin pointer.
/// </summary>
internal static unsafe Iron.InfoCardStringInfo.Segment* bxdq(Iron.nu* self) {
			return (Iron.InfoCardStringInfo.Segment*)((nint)self + *(int*)self * 616 + 4);
		}
/// <summary>
/// Returns a fixed value that does not depend on the object. Several getters below for other types
/// follow the same form.
/// </summary>
internal static unsafe int bxec(Iron.rq* self) {
			return 10;
		}
internal static unsafe int bxeg(Iron.rr* self) {
			return 9;
		}
internal static unsafe int bxer(Iron.aki* self) {
			return 5;
		}
internal static unsafe int bxes(Iron.aki* self) {
			return 3;
		}
/// <summary>
/// bzro and the first bxet overload forward an index to bzso and bxtm on the container at offset 4.
/// The Point overloads first convert the point with bxtn.
/// </summary>
internal static unsafe Iron.UserInputGrid.SlotInfo* bzro(Iron.aki* self, int i) {
			return bzso((Iron.akh*)((nint)self + 4), i);
		}
internal static unsafe Iron.UserInputGrid.SlotInfo* bxet(Iron.aki* self, int i) {
			return bxtm((Iron.akh*)((nint)self + 4), i);
		}
internal static unsafe Iron.UserInputGrid.SlotInfo* bxet(Iron.aki* self, Iron.Point* point) {
			return bxtm((Iron.akh*)((nint)self + 4), bxtn(point));
		}
internal static unsafe Iron.UserInputGrid.SlotInfo* bzrp(Iron.aki* self, Iron.Point* point) {
			return bzso((Iron.akh*)((nint)self + 4), bxtn(point));
		}
/// <summary>
/// Count taken from bxtl on the same inner container.
/// </summary>
internal static unsafe int bxeu(Iron.aki* self) {
			return bxtl((Iron.akh*)((nint)self + 4));
		}
internal static unsafe int bxfc(Iron.auj* self) {
			return *(int*)self;
		}
/// <summary>
/// Count at the start of an inline array of 216-byte EntityGroupItem records.
/// </summary>
internal static unsafe int bxff(Iron.aun* self) {
			return *(int*)self;
		}
internal static unsafe Iron.EntityGroupItem* bxfi(Iron.aun* self) {
			return (Iron.EntityGroupItem*)((nint)self + 4);
		}
/// <summary>
/// One past the last item: self + 4 + count * 216.
/// </summary>
internal static unsafe Iron.EntityGroupItem* bxfj(Iron.aun* self) {
			return (Iron.EntityGroupItem*)((nint)self + *(int*)self * 216 + 4);
		}
/// <summary>
/// Empties the array by setting the count to 0. The items' bytes are left in place.
/// </summary>
internal static unsafe void bxfk(Iron.aun* self) {
		*(int*)self = 0;
	}
/// <summary>
/// Count at offset 8; the method below resets it to zero without touching the buffer.
/// </summary>
internal static unsafe int bxfp(Iron.ww* self) {
			return *(int*)((nint)self + 8);
		}
internal static unsafe void bxfs(Iron.ww* self) {
		*(int*)((nint)self + 8) = 0;
	}
internal static unsafe int bxfv(Iron.wx* self) {
			return *(int*)((nint)self + 8);
		}
/// <summary>
/// Appends a 16-byte WindowInfoCard. Growth works as in the 532-byte append, using bxts with
/// capacity * 2 + 1.
/// </summary>
internal static unsafe Iron.WindowInfoCard* bxfx(Iron.wx* self, Iron.WindowInfoCard* newElement) {
		Iron.WindowInfoCard* slot;
		int capacity;
		capacity = *(int*)((nint)self + 12);
		if (*(int*)((nint)self + 8) >= capacity) {
			bxts(self, capacity * 2 + 1, true);
		}
		// Only the ints at offsets 4, 8 and 12 are copied into the slot; offset 0 of the slot is
		// not written here.
		slot = (Iron.WindowInfoCard*)(*(int*)((nint)self + 8) * 16 + *(int*)((nint)self + 4));
		*(int*)((nint)slot + 4) = *(int*)((nint)newElement + 4);
		*(int*)((nint)slot + 8) = *(int*)((nint)newElement + 8);
		*(int*)((nint)slot + 12) = *(int*)((nint)newElement + 12);
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 1;
		int count;
		count = *(int*)((nint)self + 8);
		// Returns the slot just filled: buffer + count * 16 - 16.
		return (Iron.WindowInfoCard*)(*(int*)((nint)self + 4) + count * 16 - 16);
	}
internal static unsafe int bxga(Iron.wy* self) {
			return 5;
		}
internal static unsafe int bxge(Iron.wz* self) {
			return 9;
		}
/// <summary>
/// The scroll calls on this list forward to the ScrollBar embedded at offset 120.
/// </summary>
internal static unsafe void bxgj(Iron.xb* self, int desiredWidth) {
			asxn((Iron.ScrollBar*)((nint)self + 120), desiredWidth);
		}
internal static unsafe void bxgk(Iron.xb* self, int move) {
			asxp((Iron.ScrollBar*)((nint)self + 120), move);
		}
internal static unsafe void bxgl(Iron.xb* self, int delta) {
			asxr((Iron.ScrollBar*)((nint)self + 120), delta);
		}
/// <summary>
/// Looks up an item through the container at offset 312.
/// </summary>
internal static unsafe Iron.UIMappingListItem* bxgo(Iron.xb* self, int iItem) {
			return bxtw((Iron.xa*)((nint)self + 312), iItem);
		}
internal static unsafe void bxgp(Iron.xb* self, int iItem) {
	}
internal static unsafe void bxgq(Iron.xb* self) {
	}
internal static unsafe void bxgr(Iron.xb* self, Iron.Rectangle* contentArea) {
	}
	[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bxgu(Iron.xb* self, Iron.Point* cursorCoord, int cursorInput) {
		// Sends event code 1 to bxuf with the cursor and input, and returns true no matter what
		// bxuf does.
		bxuf(self, 1, cursorCoord, cursorInput, 0);
		return true;
	}
	[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bxgv(Iron.xb* self, Iron.Point* cursorCoord, int cursorInput) {
		// Same as the handler above, with event code 2.
		bxuf(self, 2, cursorCoord, cursorInput, 0);
		return true;
	}
	[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bxgw(Iron.xb* self, Iron.Point* cursorCoord) {
		// Event code 3 carries no input value, so -1 is passed in its place.
		bxuf(self, 3, cursorCoord, -1, 0);
		return true;
	}
	[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bxgx(Iron.xb* self, Iron.Point* cursorCoord, float movedValue) {
			// Forwards the moved value to the scroll bar at offset 120 and always returns true.
			asyc((Iron.ScrollBar*)((nint)self + 120), movedValue);
			return true;
		}
/// <summary>
/// Stores the clip flag as a single byte at offset 116.
/// </summary>
internal static unsafe void bxhd(Iron.xe* self, [MarshalAs(UnmanagedType.U1)] bool shouldClip) {
			*(bool*)((nint)self + 116) = shouldClip;
		}
/// <summary>
/// The same scroll forwards, at the same offset 120, for the text list type.
/// </summary>
internal static unsafe void bxhe(Iron.xe* self, int desiredWidth) {
			asxn((Iron.ScrollBar*)((nint)self + 120), desiredWidth);
		}
internal static unsafe void bxhf(Iron.xe* self, int move) {
			asxp((Iron.ScrollBar*)((nint)self + 120), move);
		}
internal static unsafe void bxhg(Iron.xe* self, int delta) {
			asxr((Iron.ScrollBar*)((nint)self + 120), delta);
		}
/// <summary>
/// Adds the item through aomo. When asyb on the scroll bar returns false, bxhi then runs on the
/// list. The pointer returned is the one aomo produced.
/// </summary>
internal static unsafe Iron.TextListItem* bxhh(Iron.xe* self, Iron.TextListItem* item) {
		Iron.TextListItem* added;
		added = aomo(self, item);
		if (!asyb((Iron.ScrollBar*)((nint)self + 120))) {
			bxhi(self);
		}
		return added;
	}
internal static unsafe void bxhi(Iron.xe* self) {
		// With an empty list (aomq returns 0), nothing is done. Otherwise the last index, count -
		// 1, goes to aomr.
		if (aomq(self) > 0) {
			aomr(self, aomq(self) - 1);
		}
	}
/// <summary>
/// Saves the scroll bar's current position, as returned by asxs, into offset 336 so the method
/// below can restore it.
/// </summary>
internal static unsafe void bxhj(Iron.xe* self) {
			*(int*)((nint)self + 336) = asxs((Iron.ScrollBar*)((nint)self + 120));
		}
/// <summary>
/// Restores the saved position, clamped to the scroll bar's current range, and writes the clamped
/// value back. Example: with min 0, max 12 and a saved value of 20, both offset 336 and the scroll
/// bar get 12.
/// </summary>
internal static unsafe void bxhk(Iron.xe* self) {
		Iron.xe* scrollBar;
		int position;
		int min;
		int max;
		// Typed as the list type, but this is the ScrollBar at offset 120; each use casts it back
		// to ScrollBar.
		scrollBar = (Iron.xe*)((nint)self + 120);
		max = asxw((Iron.ScrollBar*)scrollBar);
		min = asxv((Iron.ScrollBar*)scrollBar);
		position = *(int*)((nint)self + 336);
		if (position < min) {
			position = min;
		} else if (position > max) {
			position = max;
		}
		*(int*)((nint)self + 336) = position;
		asxx((Iron.ScrollBar*)scrollBar, position);
	}
internal static unsafe int bxhn(Iron.xf* self) {
			return 4;
		}
/// <summary>
/// The object's own address serves as its character data.
/// </summary>
internal static unsafe char* bxhp(Iron.aff* self) {
			return (char*)self;
		}
internal static unsafe int bxhs(Iron.xg* self) {
			return 10;
		}
internal static unsafe int bxhw(Iron.agp* self) {
			return 10;
		}
internal static unsafe int bxim(Iron.agu* self) {
			return 3;
		}
internal static unsafe int bxiq(Iron.agv* self) {
			return 9;
		}
/// <summary>
/// Unpacks the begin and end pointers, then passes bxxj the element count and a by-value copy of
/// the comparer. The count is the byte span shifted right by 2: a 40-byte range gives 10 ints.
/// </summary>
internal static unsafe void bxis(int** begin, int** end, Iron.SortPlayerIndicesByStatValue* predicate) {
		int* first;
		int* last;
		Iron.SortPlayerIndicesByStatValue comparer;
		comparer = *predicate;
		last = (int*)*(int*)end;
		first = (int*)*(int*)begin;
		bxxj(first, last, (int)((nint)last - (nint)first >> 2), comparer);
	}
/// <summary>
/// Forwards to the container at offset 4. The Point overloads convert through bxul first, and bxja
/// returns the count from bxuj.
/// </summary>
internal static unsafe Iron.ResearchSubjectButton* bxiz(Iron.atp* self, int i) {
			return bzsq((Iron.ato*)((nint)self + 4), i);
		}
internal static unsafe Iron.ResearchSubjectButton* bxiz(Iron.atp* self, Iron.Point* point) {
			return bxuk((Iron.ato*)((nint)self + 4), bxul(point));
		}
internal static unsafe Iron.ResearchSubjectButton* bzsf(Iron.atp* self, Iron.Point* point) {
			return bzsq((Iron.ato*)((nint)self + 4), bxul(point));
		}
internal static unsafe int bxja(Iron.atp* self) {
			return bxuj((Iron.ato*)((nint)self + 4));
		}
	/// <summary>
	/// True only when 0 ≤ x &lt; 20 and 0 ≤ y &lt; 10. Example: (19, 9) is true, while (20, 0) and
	/// (-1, 5) are false. y is read only when x is non-negative.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bxjc(Iron.Point* point) {
		int result;
		int x, y;
		x = *(int*)point;
		if (x >= 0) {
			y = *(int*)((nint)point + 4);
			if (y >= 0) {
				if (x < 20 && y < 10) {
					result = 1;
				} else {
					result = 0;
				}
			} else {
				result = 0;
			}
		} else {
			result = 0;
		}
		return (byte)result != 0;
	}
internal static unsafe int bxjf(Iron.azr* self) {
			return *(int*)self;
		}
/// <summary>
/// Adds delta to the current value and passes the sum, with the bounds 0 and 3, to anzw.
/// </summary>
internal static int bxji(int currentValue, int delta) {
			return anzw(currentValue + delta, 0, 3);
		}
/// <summary>
/// Zeroes the first two ints and returns self.
/// </summary>
internal static unsafe Iron.azs* bxjs(Iron.azs* self, Iron.FileLocation* loc) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
internal static unsafe int bxjv(Iron.azs* self) {
			return *(int*)self;
		}
/// <summary>
/// Zeroes the first two ints and returns self, the same as the initializer above.
/// </summary>
internal static unsafe Iron.azt* bxjx(Iron.azt* self, Iron.FileLocation* loc) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
internal static unsafe int bxka(Iron.azt* self) {
			return *(int*)self;
		}
internal static unsafe int bxke(Iron.azu* self) {
			return *(int*)self;
		}
internal static unsafe int bxki(Iron.akd* self) {
			return 3;
		}
internal static unsafe int bxkv(Iron.aiu* self) {
			return 10;
		}
internal static unsafe int bxkz(Iron.aiv* self) {
			return 10;
		}
internal static unsafe int bxld(Iron.aka* self) {
			return 10;
		}
internal static unsafe int bxlf(Iron.ajh* self) {
			return *(int*)self;
		}
internal static unsafe void bxli(Iron.azv* self) {
	}
internal static unsafe int bxlj(Iron.azv* self) {
			return *(int*)self;
		}
/// <summary>
/// Lowers the shared static counter amuv by one for each call.
/// </summary>
internal static unsafe void bxln(Iron.azw* self) {
		amuv = amuv - 1;
	}
internal static unsafe char* bxlo(Iron.azw* self) {
			return (char*)self;
		}
/// <summary>
/// Fills the proxy with self's address and the fixed value 400, then returns the proxy.
/// </summary>
internal static unsafe Iron.StringProxy* bxlp(Iron.azw* self, Iron.StringProxy* proxy) {
		*(int*)proxy = (int)self;
		*(int*)((nint)proxy + 4) = 400;
		return proxy;
	}
internal static unsafe void bxlu(Iron.azx* self) {
	}
internal static unsafe int bxlv(Iron.azx* self) {
			return *(int*)self;
		}
/// <summary>
/// Sets the first int, which the getter above returns, to zero.
/// </summary>
internal static unsafe void bxly(Iron.azx* self) {
		*(int*)self = 0;
	}
/// <summary>
/// bxup runs on the slot first, and the ateg call that follows reads the slot with no null check,
/// so bxup must leave a screen there. The FrontEndScreen part lies 40 bytes into the object. A null
/// slot maps to a null screen before atdz attaches it to the parent window.
/// </summary>
internal static unsafe void bxma(Iron.Window* parentWindow, Iron.PublisherLogoScreen** frontEndScreen) {
		int screen;
		bxup(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Same build-and-attach sequence, with bxuq filling the slot.
/// </summary>
internal static unsafe void bxmb(Iron.Window* parentWindow, Iron.DeveloperLogoScreen** frontEndScreen) {
		int screen;
		bxuq(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Same sequence, with bxur filling the slot.
/// </summary>
internal static unsafe void bxmc(Iron.Window* parentWindow, Iron.OpeningCinematicScreen** frontEndScreen) {
		int screen;
		bxur(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// The main menu's FrontEndScreen part sits at offset 44 instead of 40, so both ateg and the
/// attached pointer use 44.
/// </summary>
internal static unsafe void bxmd(Iron.Window* parentWindow, Iron.MainMenuScreen** frontEndScreen) {
		int screen;
		bxus(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 44), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 44;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Same sequence at offset 40, with bxut filling the slot.
/// </summary>
internal static unsafe void bxme(Iron.Window* parentWindow, Iron.SinglePlayerSetupScreen** frontEndScreen) {
		int screen;
		bxut(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Same sequence, with bxuu filling the slot.
/// </summary>
internal static unsafe void bxmf(Iron.Window* parentWindow, Iron.SinglePlayerGameLobbyScreen** frontEndScreen) {
		int screen;
		bxuu(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Same sequence, with bxuv filling the slot.
/// </summary>
internal static unsafe void bxmg(Iron.Window* parentWindow, Iron.MultiPlayerSetupScreen** frontEndScreen) {
		int screen;
		bxuv(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Same sequence, with bxuw filling the slot.
/// </summary>
internal static unsafe void bxmh(Iron.Window* parentWindow, Iron.OptionsScreen** frontEndScreen) {
		int screen;
		bxuw(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Same sequence, with bxux filling the slot.
/// </summary>
internal static unsafe void bxmi(Iron.Window* parentWindow, Iron.MultiPlayerGameLobbyScreen** frontEndScreen) {
		int screen;
		bxux(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Same sequence, with bxuy filling the slot.
/// </summary>
internal static unsafe void bxmj(Iron.Window* parentWindow, Iron.ICOLoginScreen** frontEndScreen) {
		int screen;
		bxuy(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Same sequence, with bxuz filling the slot.
/// </summary>
internal static unsafe void bxmk(Iron.Window* parentWindow, Iron.ICOLobbyScreen** frontEndScreen) {
		int screen;
		bxuz(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Same sequence, with bxva filling the slot.
/// </summary>
internal static unsafe void bxml(Iron.Window* parentWindow, Iron.ICOGameLobbyScreen** frontEndScreen) {
		int screen;
		bxva(frontEndScreen);
		ateg((Iron.sq*)((*(int*)frontEndScreen) + 40), false);
		if ((*(int*)frontEndScreen) != 0) {
			screen = (*(int*)frontEndScreen) + 40;
		} else {
			screen = 0;
		}
		atdz(parentWindow, (Iron.FrontEndScreen*)screen);
	}
/// <summary>
/// Detaches the screen from the parent window through ated, and only then passes the slot to bxvb,
/// so the window call still sees the screen the slot held. An empty slot maps to a null screen
/// rather than address 40.
/// </summary>
internal static unsafe void bxmm(Iron.Window* parentWindow, Iron.PublisherLogoScreen** frontEndScreen) {
		int screen;
		uint screenAddress;
		screenAddress = (uint)(*(int*)frontEndScreen);
		if (screenAddress != 0u) {
			screen = (int)screenAddress + 40;
		} else {
			screen = 0;
		}
		ated(parentWindow, (Iron.FrontEndScreen*)screen);
		bxvb(frontEndScreen);
	}
/// <summary>
/// Same detach order, using bxvc on the slot.
/// </summary>
internal static unsafe void bxmn(Iron.Window* parentWindow, Iron.DeveloperLogoScreen** frontEndScreen) {
		int screen;
		uint screenAddress;
		screenAddress = (uint)(*(int*)frontEndScreen);
		if (screenAddress != 0u) {
			screen = (int)screenAddress + 40;
		} else {
			screen = 0;
		}
		ated(parentWindow, (Iron.FrontEndScreen*)screen);
		bxvc(frontEndScreen);
	}
/// <summary>
/// Same detach order, using bxvd on the slot.
/// </summary>
internal static unsafe void bxmo(Iron.Window* parentWindow, Iron.OpeningCinematicScreen** frontEndScreen) {
		int screen;
		uint screenAddress;
		screenAddress = (uint)(*(int*)frontEndScreen);
		if (screenAddress != 0u) {
			screen = (int)screenAddress + 40;
		} else {
			screen = 0;
		}
		ated(parentWindow, (Iron.FrontEndScreen*)screen);
		bxvd(frontEndScreen);
	}
/// <summary>
/// Uses offset 44, matching the main menu attach routine, before the slot goes to bxve.
/// </summary>
internal static unsafe void bxmp(Iron.Window* parentWindow, Iron.MainMenuScreen** frontEndScreen) {
		int screen;
		uint screenAddress;
		screenAddress = (uint)(*(int*)frontEndScreen);
		if (screenAddress != 0u) {
			screen = (int)screenAddress + 44;
		} else {
			screen = 0;
		}
		ated(parentWindow, (Iron.FrontEndScreen*)screen);
		bxve(frontEndScreen);
	}
/// <summary>
/// Same detach order, using bxvf on the slot.
/// </summary>
internal static unsafe void bxmq(Iron.Window* parentWindow, Iron.SinglePlayerSetupScreen** frontEndScreen) {
		int screen;
		uint screenAddress;
		screenAddress = (uint)(*(int*)frontEndScreen);
		if (screenAddress != 0u) {
			screen = (int)screenAddress + 40;
		} else {
			screen = 0;
		}
		ated(parentWindow, (Iron.FrontEndScreen*)screen);
		bxvf(frontEndScreen);
	}
/// <summary>
/// Same detach order, using bxvg on the slot.
/// </summary>
internal static unsafe void bxmr(Iron.Window* parentWindow, Iron.SinglePlayerGameLobbyScreen** frontEndScreen) {
		int screen;
		uint screenAddress;
		screenAddress = (uint)(*(int*)frontEndScreen);
		if (screenAddress != 0u) {
			screen = (int)screenAddress + 40;
		} else {
			screen = 0;
		}
		ated(parentWindow, (Iron.FrontEndScreen*)screen);
		bxvg(frontEndScreen);
	}
/// <summary>
/// Same detach order, using bxvh on the slot.
/// </summary>
internal static unsafe void bxms(Iron.Window* parentWindow, Iron.MultiPlayerSetupScreen** frontEndScreen) {
		int screen;
		uint screenAddress;
		screenAddress = (uint)(*(int*)frontEndScreen);
		if (screenAddress != 0u) {
			screen = (int)screenAddress + 40;
		} else {
			screen = 0;
		}
		ated(parentWindow, (Iron.FrontEndScreen*)screen);
		bxvh(frontEndScreen);
	}
/// <summary>
/// Same detach order, using bxvi on the slot.
/// </summary>
internal static unsafe void bxmt(Iron.Window* parentWindow, Iron.MultiPlayerGameLobbyScreen** frontEndScreen) {
		int screen;
		uint screenAddress;
		screenAddress = (uint)(*(int*)frontEndScreen);
		if (screenAddress != 0u) {
			screen = (int)screenAddress + 40;
		} else {
			screen = 0;
		}
		ated(parentWindow, (Iron.FrontEndScreen*)screen);
		bxvi(frontEndScreen);
	}
/// <summary>
/// Same detach order, using bxvj on the slot.
/// </summary>
internal static unsafe void bxmu(Iron.Window* parentWindow, Iron.OptionsScreen** frontEndScreen) {
		int screen;
		uint screenAddress;
		screenAddress = (uint)(*(int*)frontEndScreen);
		if (screenAddress != 0u) {
			screen = (int)screenAddress + 40;
		} else {
			screen = 0;
		}
		ated(parentWindow, (Iron.FrontEndScreen*)screen);
		bxvj(frontEndScreen);
	}
/// <summary>
/// Same detach order, using bxvk on the slot.
/// </summary>
internal static unsafe void bxmv(Iron.Window* parentWindow, Iron.ICOLoginScreen** frontEndScreen) {
		int screen;
		uint screenAddress;
		screenAddress = (uint)(*(int*)frontEndScreen);
		if (screenAddress != 0u) {
			screen = (int)screenAddress + 40;
		} else {
			screen = 0;
		}
		ated(parentWindow, (Iron.FrontEndScreen*)screen);
		bxvk(frontEndScreen);
	}
}
