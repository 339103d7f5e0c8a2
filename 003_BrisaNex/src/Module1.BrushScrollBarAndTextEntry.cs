/*
 * Raw offset accessors and small behaviours for the Iron window types: paint records, brushes and
 * their five per-state slots, the brush system's nested brush sets, buttons, check boxes, labels,
 * the main window, scroll bars, game pad input and text entries. Every field is reached by casting
 * the object pointer to bytes and adding a fixed offset, so each offset here must match the layout
 * of the matching Iron type. A brush keeps two margin blocks, at 1992 and 2012. Setting the 1992
 * block is pushed into all five state slots, while the 2012 block converts between draw and
 * content areas. Scroll bar stepping gets its step size from asxq and stores the clamped result
 * through asxx. Keyboard, cursor and game pad handlers map input codes onto these steps or onto
 * astw and asvq.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Clears a RectangleInfo in place: four ints, then four floats, then a final int, 36 bytes in
	/// all, all set to zero. It returns the same pointer so the call can be used as an initialiser.
	/// </summary>
	internal static unsafe Iron.WindowPainter.RectangleInfo* asqw(Iron.WindowPainter.RectangleInfo* rectInfo)
	{
		*(int*)rectInfo = 0;
		*(int*)((byte*)rectInfo + 4) = 0;
		*(int*)((byte*)rectInfo + 8) = 0;
		*(int*)((byte*)rectInfo + 12) = 0;
		*(float*)((byte*)rectInfo + 16) = 0f;
		*(float*)((byte*)rectInfo + 20) = 0f;
		*(float*)((byte*)rectInfo + 24) = 0f;
		*(float*)((byte*)rectInfo + 28) = 0f;
		*(int*)((byte*)rectInfo + 32) = 0;
		return rectInfo;
	}

	/// <summary>
	/// Uses the same 36-byte layout as the RectangleInfo that asqw clears, and clears it the same
	/// way, except that the last int at offset 32 becomes -1 instead of 0.
	/// </summary>
	internal static unsafe Iron.WindowPainter.RectangleBorderInfo* asqx(Iron.WindowPainter.RectangleBorderInfo* borderInfo)
	{
		*(int*)borderInfo = 0;
		*(int*)((byte*)borderInfo + 4) = 0;
		*(int*)((byte*)borderInfo + 8) = 0;
		*(int*)((byte*)borderInfo + 12) = 0;
		*(float*)((byte*)borderInfo + 16) = 0f;
		*(float*)((byte*)borderInfo + 20) = 0f;
		*(float*)((byte*)borderInfo + 24) = 0f;
		*(float*)((byte*)borderInfo + 28) = 0f;
		*(int*)((byte*)borderInfo + 32) = -1;
		return borderInfo;
	}

	/// <summary>
	/// Sets both the type int and the index int of a PaintItem to -1; asra is the form that fills
	/// them with real values.
	/// </summary>
	internal static unsafe Iron.WindowPainter.PaintItem* asqz(Iron.WindowPainter.PaintItem* item)
	{
		*(int*)item = -1;
		*(int*)((byte*)item + 4) = -1;
		return item;
	}

	internal static unsafe Iron.WindowPainter.PaintItem* asra(Iron.WindowPainter.PaintItem* item, int infoType, int infoIndex)
	{
		*(int*)item = infoType;
		*(int*)((byte*)item + 4) = infoIndex;
		return item;
	}

	/// <summary>
	/// The text pointer is stored as a 32-bit int at offset 8 and cast back to a pointer, so this
	/// layout assumes 32-bit addresses.
	/// </summary>
	internal static unsafe char* asrc(Iron.TextListItem* listItem)
	{
		return (char*)*(int*)((byte*)listItem + 8);
	}

	internal static unsafe int asrd(Iron.TextListItem* listItem)
	{
		return *(int*)((byte*)listItem + 48);
	}

	/// <summary>
	/// Picks one of the two counters at the head of the system: offset 4 when isLoadOnDemand is
	/// set, offset 0 otherwise. asus increments both of them.
	/// </summary>
	internal static unsafe int asrf(Iron.BrushSystem* brushSystem, [MarshalAs(UnmanagedType.U1)] bool isLoadOnDemand)
	{
		int value;
		if (isLoadOnDemand)
		{
			value = *(int*)((byte*)brushSystem + 4);
		}
		else
		{
			value = *(int*)brushSystem;
		}
		return value;
	}

	/// <summary>
	/// Ignores all three arguments and returns false, so the caller sees the cursor input as not
	/// handled.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asrk(Iron.Backdrop* backdrop, Iron.Point* cursorCoord, int cursorInput)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asrl(Iron.Backdrop* backdrop, Iron.Point* cursorCoord, int cursorInput)
	{
		return false;
	}

	internal static unsafe void asrm(Iron.Backdrop* backdrop, Iron.Point* cursorCoord)
	{
		return;
	}

	/// <summary>
	/// Passes each of the five state slots in the array at offset 264 to astc, reaching each one
	/// through bynp; asss uses the same fixed count of five.
	/// </summary>
	internal static unsafe void asrr(Iron.Brush* brush)
	{
		int count = 0;
		Iron.Brush* states = (Iron.Brush*)((byte*)brush + 264);

		do
		{
			astc(bynp((Iron.kq*)states, count));
		} while (++count < 5);
		return;
	}

	/// <summary>
	/// Chooses the state index used to pick a state slot. Disabled gives 0 whatever else is set.
	/// Otherwise, when isForcedCursorOver is clear and asqj(drawArea, cursorCoord) is false, the
	/// result is 3 if focused and 4 if not. When asqj is true or the cursor is forced over, the
	/// result is 1 if the cursor is down and 2 if it is up. Example: enabled, not forced, asqj
	/// false and focused gives 3.
	/// </summary>
	internal static unsafe int asrt(Iron.Brush* brush, Iron.Rectangle* drawArea, Iron.Point* cursorCoord, [MarshalAs(UnmanagedType.U1)] bool isCursorDown, [MarshalAs(UnmanagedType.U1)] bool isEnabled, [MarshalAs(UnmanagedType.U1)] bool isFocused, [MarshalAs(UnmanagedType.U1)] bool isForcedCursorOver)
	{
		int brushState;
		if (!isEnabled)
		{
			brushState = 0;
		}
		else if (!isForcedCursorOver && !asqj(drawArea, cursorCoord))
		{
			brushState = isFocused ? 3 : 4;
		}
		else
		{
			brushState = isCursorDown ? 1 : 2;
		}
		return brushState;
	}

	/// <summary>
	/// Returns the margins at offset 2012 in place, not a copy; asrz and assc read these.
	/// </summary>
	internal static unsafe Iron.Brush.Margins* asru(Iron.Brush* brush)
	{
		return (Iron.Brush.Margins*)((byte*)brush + 2012);
	}

	/// <summary>
	/// Copies the four margin ints at +4 to +16 into the 2012 block. The int at offset 0 of the
	/// block is not copied, and unlike asry nothing is passed on to the state slots.
	/// </summary>
	internal static unsafe void asrv(Iron.Brush* brush, Iron.Brush.Margins* newMargins)
	{
		*(int*)((byte*)brush + 2016) = *(int*)((byte*)newMargins + 4);
		*(int*)((byte*)brush + 2020) = *(int*)((byte*)newMargins + 8);
		*(int*)((byte*)brush + 2024) = *(int*)((byte*)newMargins + 12);
		*(int*)((byte*)brush + 2028) = *(int*)((byte*)newMargins + 16);
		return;
	}

	/// <summary>
	/// Copies only the four ints at +4 to +16; the first int of the destination is left unchanged.
	/// </summary>
	internal static unsafe Iron.Brush.Margins* asrw(Iron.Brush.Margins* margins, Iron.Brush.Margins* copyMargins)
	{
		*(int*)((byte*)margins + 4) = *(int*)((byte*)copyMargins + 4);
		*(int*)((byte*)margins + 8) = *(int*)((byte*)copyMargins + 8);
		*(int*)((byte*)margins + 12) = *(int*)((byte*)copyMargins + 12);
		*(int*)((byte*)margins + 16) = *(int*)((byte*)copyMargins + 16);
		return margins;
	}

	/// <summary>
	/// Returns the margins at offset 1992 in place; these are the margins that asss copies into
	/// every state slot.
	/// </summary>
	internal static unsafe Iron.Brush.Margins* asrx(Iron.Brush* brush)
	{
		return (Iron.Brush.Margins*)((byte*)brush + 1992);
	}

	/// <summary>
	/// After the new margins are stored, asss must run so that each of the five state slots gets
	/// them too; leaving it out would keep the old margins in the slots.
	/// </summary>
	internal static unsafe void asry(Iron.Brush* brush, Iron.Brush.Margins* newMargins)
	{
		*(int*)((byte*)brush + 1996) = *(int*)((byte*)newMargins + 4);
		*(int*)((byte*)brush + 2000) = *(int*)((byte*)newMargins + 8);
		*(int*)((byte*)brush + 2004) = *(int*)((byte*)newMargins + 12);
		*(int*)((byte*)brush + 2008) = *(int*)((byte*)newMargins + 16);
		asss(brush);
		return;
	}

	/// <summary>
	/// Shrinks drawArea by the 2012 margins and writes the result into contentArea; assc undoes
	/// this when given the same margins.
	/// </summary>
	internal static unsafe Iron.Rectangle* asrz(Iron.Brush* brush, Iron.Rectangle* contentArea, Iron.Rectangle* drawArea)
	{
		assv(contentArea, drawArea, (Iron.Brush.Margins*)((byte*)brush + 2012));
		return contentArea;
	}

	/// <summary>
	/// Works like asrz but uses the 1992 margins, which are the ones held in the state slots.
	/// </summary>
	internal static unsafe Iron.Rectangle* assb(Iron.Brush* brush, Iron.Rectangle* dest, Iron.Rectangle* drawArea)
	{
		assv(dest, drawArea, (Iron.Brush.Margins*)((byte*)brush + 1992));
		return dest;
	}

	/// <summary>
	/// Inverse of assv with the 2012 margins. The margin at +4 is subtracted from the first int and
	/// +12 from the second, while +8 is added to the third and +16 to the fourth. Example: content
	/// {12,25,107,213} with margins 2,3,5,7 at +4,+8,+12,+16 gives {10,20,110,220}.
	/// </summary>
	internal static unsafe Iron.Rectangle* assc(Iron.Brush* brush, Iron.Rectangle* drawArea, Iron.Rectangle* contentArea)
	{
		int height;
		int right, bottom;

		right = *(int*)((byte*)brush + 2028) + *(int*)((byte*)contentArea + 12);
		bottom = *(int*)((byte*)brush + 2020) + *(int*)((byte*)contentArea + 8);
		height = *(int*)((byte*)contentArea + 4) - *(int*)((byte*)brush + 2024);
		*(int*)drawArea = *(int*)contentArea - *(int*)((byte*)brush + 2016);
		*(int*)((byte*)drawArea + 4) = height;
		*(int*)((byte*)drawArea + 8) = bottom;
		*(int*)((byte*)drawArea + 12) = right;
		return drawArea;
	}

	/// <summary>
	/// Looks up the slot for brushState through atix on the array at 264, then returns the pointer
	/// stored as a 32-bit int at offset 4 of that slot. brushState should be one of the indices
	/// that asrt returns.
	/// </summary>
	internal static unsafe Iron.FileTexture* assd(Iron.Brush* brush, int brushState)
	{
		byte* target = (byte*)atix((Iron.kq*)((byte*)brush + 264), brushState);
		return (Iron.FileTexture*)*(int*)(target + 4);
	}

	/// <summary>
	/// Returns the address at offset 312 inside the chosen slot, so any write through the result
	/// changes the brush itself.
	/// </summary>
	internal static unsafe Iron.TextureCoords* asse(Iron.Brush* brush, int brushState)
	{
		byte* target = (byte*)atix((Iron.kq*)((byte*)brush + 264), brushState);
		return (Iron.TextureCoords*)(target + 312);
	}

	/// <summary>
	/// Rebuilds a single slot in three steps: astc on the slot, then astb with the file name, then
	/// astd with the 1992 margins so this slot matches the others.
	/// </summary>
	internal static unsafe void assf(Iron.Brush* brush, int brushState, char* textureFileName)
	{
		Iron.Brush* states = (Iron.Brush*)((byte*)brush + 264);
		astc(bynp((Iron.kq*)states, brushState));
		astb(bynp((Iron.kq*)states, brushState), textureFileName);
		astd(bynp((Iron.kq*)states, brushState), (Iron.Brush.Margins*)((byte*)brush + 1992));
	}

	/// <summary>
	/// Returns the address of the Rectangle at offset 8 inside the chosen state slot.
	/// </summary>
	internal static unsafe Iron.Rectangle* assg(Iron.Brush* brush, int brushState)
	{
		byte* target = (byte*)atix((Iron.kq*)((byte*)brush + 264), brushState);
		return (Iron.Rectangle*)(target + 8);
	}

	/// <summary>
	/// The name is kept at offset 4; asux finds brushes by comparing the value that assk reads from
	/// here.
	/// </summary>
	internal static unsafe void assj(Iron.Brush* brush, char* name)
	{
		atir((Iron.afh*)((byte*)brush + 4), name);
	}

	internal static unsafe char* assk(Iron.Brush* brush)
	{
		return atiu((Iron.afh*)((byte*)brush + 4));
	}

	/// <summary>
	/// Pushes the 1992 margins into all five slots through astd; asry calls this after every margin
	/// change.
	/// </summary>
	internal static unsafe void asss(Iron.Brush* brush)
	{
		int count = 0;
		Iron.Brush* states;
		Iron.Brush.Margins* targetObject = (Iron.Brush.Margins*)((byte*)brush + 1992);
		states = (Iron.Brush*)((byte*)brush + 264);

		do
		{
			astd(bynp((Iron.kq*)states, count), targetObject);
		} while (++count < 5);
		return;
	}

	/// <summary>
	/// Shrinks drawArea by the margins. The first int gains margin +4 and the second gains +12,
	/// while the third loses +8 and the fourth loses +16. Example: drawArea {10,20,110,220} with
	/// margins 2,3,5,7 at +4,+8,+12,+16 gives {12,25,107,213}. No check keeps the result ordered,
	/// so large margins can invert it.
	/// </summary>
	internal static unsafe Iron.Rectangle* assv(Iron.Rectangle* dest, Iron.Rectangle* drawArea, Iron.Brush.Margins* marginRect)
	{
		int height;
		int width;
		int bottom;

		width = *(int*)((byte*)drawArea + 12) - *(int*)((byte*)marginRect + 16);
		height = *(int*)((byte*)drawArea + 8) - *(int*)((byte*)marginRect + 8);
		bottom = *(int*)((byte*)drawArea + 4) + *(int*)((byte*)marginRect + 12);
		*(int*)dest = *(int*)((byte*)marginRect + 4) + *(int*)drawArea;
		*(int*)((byte*)dest + 4) = bottom;
		*(int*)((byte*)dest + 8) = height;
		*(int*)((byte*)dest + 12) = width;
		return dest;
	}

	/// <summary>
	/// Returns true when any of the five ints at offsets 4 to 20 differ, and false only when all of
	/// them match; the int at offset 0 is not compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asta(Iron.Brush.StateInfo* stateInfo, Iron.Brush.StateInfo* rhs)
	{
		bool isDifferent;
		if (*(int*)((byte*)stateInfo + 8) == *(int*)((byte*)rhs + 8)
			&& *(int*)((byte*)stateInfo + 16) == *(int*)((byte*)rhs + 16)
			&& *(int*)((byte*)stateInfo + 12) == *(int*)((byte*)rhs + 12)
			&& *(int*)((byte*)stateInfo + 20) == *(int*)((byte*)rhs + 20)
			&& *(int*)((byte*)stateInfo + 4) == *(int*)((byte*)rhs + 4))
		{
			isDifferent = false;
		}
		else
		{
			isDifferent = true;
		}
		return isDifferent;
	}

	internal static unsafe void astn(Iron.WindowPainter.BrushInfo* brushInfo)
	{
		return;
	}

	/// <summary>
	/// Reads the int at offset 112; CheckBox and Label have their own accessors for the same
	/// offset.
	/// </summary>
	internal static unsafe int astr(Iron.Button* button)
	{
		return *(int*)((byte*)button + 112);
	}

	/// <summary>
	/// Reads the byte at 628 as a flag, with nonzero meaning true; astv writes it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool astu(Iron.Button* button)
	{
		return *((byte*)button + 628) != 0;
	}

	internal static unsafe void astv(Iron.Button* button, [MarshalAs(UnmanagedType.U1)] bool isHighlighted)
	{
		*(bool*)((byte*)button + 628) = isHighlighted;
		return;
	}

	/// <summary>
	/// Handles a key only when ateo is true for the button and aswi returns 2. In that case astw is
	/// called with 0 and the key is reported as handled; otherwise the result is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool astx(Iron.Button* button, Iron.KeyboardEventInfo* info)
	{
		bool returnValue = false;
		if (ateo((Iron.Window*)button) && aswi(info) == 2)
		{
			astw(button, 0);
			returnValue = true;
		}
		return returnValue;
	}

	/// <summary>
	/// Cursor input 0 calls astw with 1 and input 1 calls it with 2; any other input does nothing.
	/// The method returns true in every case.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asty(Iron.Button* button, Iron.Point* cursorCoord, int cursorInput)
	{
		if (cursorInput == 0)
		{
			astw(button, 1);
		}
		else if (cursorInput == 1)
		{
			astw(button, 2);
		}
		return true;
	}

	/// <summary>
	/// Works like astx but for a game pad: ateo must be true and aswb must return 0, and then astw
	/// is called with 3.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool astz(Iron.Button* button, Iron.GamePadInput* gamePadInput)
	{
		bool returnValue = false;
		if (ateo((Iron.Window*)button) && aswb(gamePadInput) == 0)
		{
			astw(button, 3);
			returnValue = true;
		}
		return returnValue;
	}

	internal static unsafe void asub(Iron.Button* button)
	{
		atec(bynl((Iron.Window*)button), (Iron.Window*)button);
		return;
	}

	/// <summary>
	/// Stores the load-on-demand flag at byte 4 and the name into the field at 6 through atmo, then
	/// sets the int at 208 to -1 and the int at 212 to 0.
	/// </summary>
	internal static unsafe void asuf(Iron.BrushRef* brushRef, [MarshalAs(UnmanagedType.U1)] bool _isLoadOnDemand, char* _name)
	{
		*(bool*)((byte*)brushRef + 4) = _isLoadOnDemand;
		atmo((Iron.li*)((byte*)brushRef + 6), _name);
		*(int*)((byte*)brushRef + 208) = -1;
		*(int*)((byte*)brushRef + 212) = 0;
		return;
	}

	/// <summary>
	/// Copies the name and the two ints at 208 and 212 unless both pointers are the same. The flag
	/// at byte 4 is not copied.
	/// </summary>
	internal static unsafe Iron.BrushRef* asug(Iron.BrushRef* brushRef, Iron.BrushRef* copy)
	{
		if (brushRef != copy)
		{
			atmo((Iron.li*)((byte*)brushRef + 6), (Iron.li*)((byte*)copy + 6));
			*(int*)((byte*)brushRef + 208) = *(int*)((byte*)copy + 208);
			*(int*)((byte*)brushRef + 212) = *(int*)((byte*)copy + 212);
		}
		return brushRef;
	}

	/// <summary>
	/// Each brush in the list at 516 goes through asrr before atmw runs on the list. The count is
	/// read again on every pass, and an empty list goes straight to atmw.
	/// </summary>
	internal static unsafe void asul(Iron.BrushSystem.BrushSet* brushSet)
	{
		Iron.BrushSystem.BrushSet* set;
		int count = 0;
		set = (Iron.BrushSystem.BrushSet*)((byte*)brushSet + 516);
		if (0 < atmu((Iron.lj*)set))
		{
			do
			{
				asrr(bynt((Iron.lj*)set, count));
			} while (++count < atmu((Iron.lj*)set));
		}
		atmw((Iron.lj*)set);
		return;
	}

	internal static unsafe void asuo(Iron.BrushSystem* brushSystem)
	{
		atmy((Iron.lk*)((byte*)brushSystem + 8));
		return;
	}

	/// <summary>
	/// Runs asul on every set in the list at offset 8, then runs atnd on the list itself.
	/// </summary>
	internal static unsafe void asur(Iron.BrushSystem* brushSystem)
	{
		Iron.BrushSystem* sys;
		int count = 0;
		sys = (Iron.BrushSystem*)((byte*)brushSystem + 8);
		if (0 < atna((Iron.lk*)sys))
		{
			do
			{
				asul(bynu((Iron.lk*)sys, count));
			} while (++count < atna((Iron.lk*)sys));
		}
		atnd((Iron.lk*)sys);
		return;
	}

	/// <summary>
	/// Clears one set with asul, calls asuk on it with true, then increments both counters at
	/// offsets 0 and 4 that asrf reads. setIndex is passed on unchecked.
	/// </summary>
	internal static unsafe void asus(Iron.BrushSystem* brushSystem, int setIndex)
	{
		Iron.BrushSystem* target = (Iron.BrushSystem*)((byte*)brushSystem + 8);
		asul(bynu((Iron.lk*)target, setIndex));
		asuk(bynu((Iron.lk*)target, setIndex), true);
		*(int*)brushSystem = *(int*)brushSystem + 1;
		*(int*)((byte*)brushSystem + 4) = *(int*)((byte*)brushSystem + 4) + 1;
		return;
	}

	internal static unsafe int asut(Iron.BrushSystem* brushSystem)
	{
		int value;
		Iron.lk* list = (Iron.lk*)((byte*)brushSystem + 8);
		value = atna(list);
		return value;
	}

	internal static unsafe char* asuu(Iron.BrushSystem* brushSystem, int setIndex)
	{
		Iron.lk* list = (Iron.lk*)((byte*)brushSystem + 8);
		return anxx((Iron.gl*)atnb(list, setIndex));
	}

	/// <summary>
	/// Returns the number of brushes in the set, which is the count of the list at offset 516
	/// within it.
	/// </summary>
	internal static unsafe int asuv(Iron.BrushSystem* brushSystem, int setInddex)
	{
		int value;
		Iron.lk* list = (Iron.lk*)((byte*)brushSystem + 8);
		byte* point = (byte*)atnb(list, setInddex);
		value = atmu((Iron.lj*)(point + 516));
		return value;
	}

	internal static unsafe Iron.Brush* asuw(Iron.BrushSystem* brushSystem, int setIndex, int brushIndex)
	{
		Iron.Brush* value;
		Iron.lk* list = (Iron.lk*)((byte*)brushSystem + 8);
		byte* point = (byte*)atnb(list, setIndex);
		value = atmv((Iron.lj*)(point + 516), brushIndex);
		return value;
	}

	/// <summary>
	/// Searches every set and, within each set, every brush, comparing the value from assk with
	/// asmt. The break leaves only the inner loop, so the outer loop goes on to later sets and a
	/// match found there replaces an earlier one. The result is the first match in the last set
	/// that has one, or null if there is none.
	/// </summary>
	internal static unsafe Iron.Brush* asux(Iron.BrushSystem* brushSystem, char* name)
	{
		Iron.Brush* returnValue = null;
		int i = 0, j;
		Iron.lk* list = (Iron.lk*)((byte*)brushSystem + 8);
		if (0 < atna(list))
		{
			do
			{
				j = 0;
				if (0 < atmu((Iron.lj*)((byte*)atnb(list, i) + 516)))
				{
					do
					{
						if (asmt(assk(atmv((Iron.lj*)((byte*)atnb(list, i) + 516), j)), name))
						{
							returnValue = atmv((Iron.lj*)((byte*)atnb(list, i) + 516), j);
							break;
						}
					} while (++j < atmu((Iron.lj*)((byte*)atnb(list, i) + 516)));
				}
			} while (++i < atna(list));
		}
		return returnValue;
	}

	internal static void asvc()
	{
		return;
	}

	internal static unsafe Iron.Clipboard* asvd(Iron.Clipboard* clipboard)
	{
		return clipboard;
	}

	internal static unsafe void asve(Iron.Clipboard* clipboard)
	{
		return;
	}

	internal static unsafe int asvk(Iron.CheckBox* checkBox)
	{
		return *(int*)((byte*)checkBox + 112);
	}

	/// <summary>
	/// The text is kept in the buffer at 116 and read with anxx; asvm writes it with anxv.
	/// </summary>
	internal static unsafe char* asvl(Iron.CheckBox* checkBox)
	{
		Iron.gl* buffer = (Iron.gl*)((byte*)checkBox + 116);
		return anxx(buffer);
	}

	internal static unsafe void asvm(Iron.CheckBox* checkBox, char* text)
	{
		Iron.gl* buffer = (Iron.gl*)((byte*)checkBox + 116);
		anxv(buffer, text);
		return;
	}

	/// <summary>
	/// The check state is the byte at 628, the same offset that Button uses for its flag.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asvn(Iron.CheckBox* checkBox)
	{
		return *((byte*)checkBox + 628) != 0;
	}

	internal static unsafe void asvp(Iron.CheckBox* checkBox, [MarshalAs(UnmanagedType.U1)] bool newCheckState)
	{
		*(bool*)((byte*)checkBox + 628) = newCheckState;
		return;
	}

	/// <summary>
	/// Toggles through asvo, not asvp, passing true when the byte at 628 is currently zero.
	/// </summary>
	internal static unsafe void asvq(Iron.CheckBox* checkBox)
	{
		asvo(checkBox, *((byte*)checkBox + 628) == 0);
		return;
	}

	/// <summary>
	/// Only key code 14 toggles the box, and only while ateo is true for it; every other key
	/// returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asvr(Iron.CheckBox* checkBox, Iron.KeyboardEventInfo* info)
	{
		bool returnValue = false;
		if (ateo((Iron.Window*)checkBox) && aswi(info) == 14)
		{
			returnValue = true;
			asvq(checkBox);
		}
		return returnValue;
	}

	/// <summary>
	/// Any cursor input toggles the state; neither cursorInput nor the coordinate is checked.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asvt(Iron.CheckBox* checkBox, Iron.Point* cursorCoord, int cursorInput)
	{
		asvq(checkBox);
		return true;
	}

	/// <summary>
	/// Game pad input toggles the box only when ateo is true and aswb returns 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asvu(Iron.CheckBox* checkBox, Iron.GamePadInput* gamePadInput)
	{
		bool returnValue = false;
		if (ateo((Iron.Window*)checkBox) && aswb(gamePadInput) == 0)
		{
			asvq(checkBox);
			returnValue = true;
		}
		return returnValue;
	}

	/// <summary>
	/// Builds an empty input: the type and the button are -1, the down flag is 0 and both pad
	/// components are -1.
	/// </summary>
	internal static unsafe Iron.GamePadInput* asvy(Iron.GamePadInput* input)
	{
		*(int*)input = -1;
		*(int*)((byte*)input + 4) = -1;
		*(sbyte*)((byte*)input + 8) = 0;
		*(int*)((byte*)input + 12) = -1;
		*(int*)((byte*)input + 16) = -1;
		return input;
	}

	/// <summary>
	/// Builds the button form: type 1 with the button and its down flag, and both pad components
	/// left at -1.
	/// </summary>
	internal static unsafe Iron.GamePadInput* asvz(Iron.GamePadInput* input, int button, [MarshalAs(UnmanagedType.U1)] bool isDown)
	{
		*(int*)input = 1;
		*(int*)((byte*)input + 4) = button;
		*(bool*)((byte*)input + 8) = isDown;
		*(int*)((byte*)input + 12) = -1;
		*(int*)((byte*)input + 16) = -1;
		return input;
	}

	/// <summary>
	/// Builds the pad form: type 0, button -1 and down flag 0, with the two ints of padValue copied
	/// to offsets 12 and 16.
	/// </summary>
	internal static unsafe Iron.GamePadInput* asvy(Iron.GamePadInput* input, Iron.Point* padValue)
	{
		*(int*)input = 0;
		*(int*)((byte*)input + 4) = -1;
		*(sbyte*)((byte*)input + 8) = 0;
		*(int*)((byte*)input + 12) = *(int*)padValue;
		*(int*)((byte*)input + 16) = *(int*)((byte*)padValue + 4);
		return input;
	}

	/// <summary>
	/// Returns the type int at offset 0; asyl accepts only type 0, the pad form built by the Point
	/// overload of asvy.
	/// </summary>
	internal static unsafe int aswa(Iron.GamePadInput* input)
	{
		return *(int*)input;
	}

	/// <summary>
	/// Maps the pad vector from aswd to a direction, checking x before y. x &gt; 0 gives positive
	/// and small, x &lt; 0 negative and small, y &gt; 0 negative and large, y &lt; 0 positive and
	/// large. When both are zero it returns false and writes neither output. Example: x 0 and y -3
	/// gives positive and large.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aswe(Iron.GamePadInput* input, bool* pIsPositiveIncrement, bool* pIsLargeIncrement)
	{
		bool returnValue;
		if (*(int*)aswd(input) == 0 && *(int*)((byte*)aswd(input) + 4) == 0)
		{
			returnValue = false;
		}
		else
		{
			returnValue = true;
			if (*(int*)aswd(input) > 0)
			{
				*pIsPositiveIncrement = true;
				*pIsLargeIncrement = false;
			}
			else if (*(int*)aswd(input) < 0)
			{
				*pIsPositiveIncrement = false;
				*pIsLargeIncrement = false;
			}
			else if (*(int*)((byte*)aswd(input) + 4) > 0)
			{
				*pIsPositiveIncrement = false;
				*pIsLargeIncrement = true;
			}
			else if (*(int*)((byte*)aswd(input) + 4) < 0)
			{
				*pIsPositiveIncrement = true;
				*pIsLargeIncrement = true;
			}
		}
		return returnValue;
	}

	[return: MarshalAs(UnmanagedType.U2)]
	internal static char aswf()
	{
		return '\uffff';
	}

	internal static unsafe void aswh(Iron.KeyboardEventInfo* suppliedInfo)
	{
		return;
	}

	/// <summary>
	/// Returns the key code at offset 0, the value the handlers compare against 2, 6, 7 and 14.
	/// </summary>
	internal static unsafe int aswi(Iron.KeyboardEventInfo* info)
	{
		return *(int*)info;
	}

	internal static unsafe int aswk(Iron.KeyboardEventInfo* info)
	{
		return *(int*)((byte*)info + 8);
	}

	internal static unsafe int asws(Iron.Label* label)
	{
		return *(int*)((byte*)label + 112);
	}

	/// <summary>
	/// Uses the same buffer offset 116 and the same accessors as the check box text.
	/// </summary>
	internal static unsafe char* aswt(Iron.Label* label)
	{
		Iron.gl* buffer = (Iron.gl*)((byte*)label + 116);
		return anxx(buffer);
	}

	internal static unsafe void aswu(Iron.Label* label, char* text)
	{
		Iron.gl* buffer = (Iron.gl*)((byte*)label + 116);
		anxv(buffer, text);
		return;
	}

	/// <summary>
	/// asxb and asxc act on the main window itself, while asxd and asxe do the same on the child
	/// window embedded at offset 112.
	/// </summary>
	internal static unsafe void asxb(Iron.MainWindow* mainWindow, Iron.Window* pChild)
	{
		atdz((Iron.Window*)mainWindow, pChild);
		return;
	}

	internal static unsafe void asxc(Iron.MainWindow* mainWindow, Iron.Window* pChild)
	{
		ated((Iron.Window*)mainWindow, pChild);
		return;
	}

	internal static unsafe void asxd(Iron.MainWindow* mainWindow, Iron.Window* pChild)
	{
		Iron.Window* target = (Iron.Window*)((byte*)mainWindow + 112);
		atdz(target, pChild);
		return;
	}

	internal static unsafe void asxe(Iron.MainWindow* mainWindow, Iron.Window* pChild)
	{
		Iron.Window* target = (Iron.Window*)((byte*)mainWindow + 112);
		ated(target, pChild);
		return;
	}

	/// <summary>
	/// Passes atdl of the main window to atdk on the embedded window at offset 112.
	/// </summary>
	internal static unsafe void asxf(Iron.MainWindow* mainWindow)
	{
		Iron.Window* target = (Iron.Window*)((byte*)mainWindow + 112);
		atdk(target, atdl((Iron.Window*)mainWindow));
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asxg(Iron.MainWindow* mainWindow, Iron.GamePadInput* gamePadInput)
	{
		return false;
	}

	/// <summary>
	/// The callback pointer is stored as a 32-bit int, which assumes 32-bit addresses.
	/// </summary>
	internal static unsafe void asxk(Iron.ScrollBar* scrollBar, Iron.ScrollBarCallback* callback)
	{
		*(int*)((byte*)scrollBar + 112) = (int)callback;
		return;
	}

	internal static unsafe int asxl(Iron.ScrollBar* scrollBar)
	{
		return *(int*)((byte*)scrollBar + 116);
	}

	internal static unsafe int asxm(Iron.ScrollBar* scrollBar)
	{
		return *(int*)((byte*)scrollBar + 120);
	}

	internal static unsafe void asxn(Iron.ScrollBar* scrollBar, int desiredWidth)
	{
		*(int*)((byte*)scrollBar + 120) = desiredWidth;
		return;
	}

	internal static unsafe int asxo(Iron.ScrollBar* scrollBar)
	{
		return *(int*)((byte*)scrollBar + 124);
	}

	internal static unsafe void asxp(Iron.ScrollBar* scrollBar, int move)
	{
		*(int*)((byte*)scrollBar + 124) = move;
		return;
	}

	internal static unsafe int asxq(Iron.ScrollBar* scrollBar)
	{
		return *(int*)((byte*)scrollBar + 128);
	}

	internal static unsafe void asxr(Iron.ScrollBar* scrollBar, int delta)
	{
		*(int*)((byte*)scrollBar + 128) = delta;
		return;
	}

	/// <summary>
	/// Offset 140 holds the position that the stepping methods start from, clamp, and hand to asxx.
	/// </summary>
	internal static unsafe int asxs(Iron.ScrollBar* scrollBar)
	{
		return *(int*)((byte*)scrollBar + 140);
	}

	internal static unsafe int asxt(Iron.ScrollBar* scrollBar)
	{
		return *(int*)((byte*)scrollBar + 132);
	}

	internal static unsafe int asxu(Iron.ScrollBar* scrollBar)
	{
		return *(int*)((byte*)scrollBar + 136);
	}

	/// <summary>
	/// Lower bound used for clamping; it reads offset 132, the same int that asxt reads.
	/// </summary>
	internal static unsafe int asxv(Iron.ScrollBar* scrollBar)
	{
		return *(int*)((byte*)scrollBar + 132);
	}

	/// <summary>
	/// Upper bound: the int at 136 minus the int at 144. Example: 136 holding 100 and 144 holding
	/// 20 gives 80.
	/// </summary>
	internal static unsafe int asxw(Iron.ScrollBar* scrollBar)
	{
		int value;
		value = *(int*)((byte*)scrollBar + 136) - *(int*)((byte*)scrollBar + 144);
		return value;
	}

	internal static unsafe int asxz(Iron.ScrollBar* scrollBar)
	{
		return *(int*)((byte*)scrollBar + 144);
	}

	/// <summary>
	/// Flag byte at 148, which asyh clears.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asyb(Iron.ScrollBar* scrollBar)
	{
		return *((byte*)scrollBar + 148) != 0;
	}

	/// <summary>
	/// Negates movedValue and truncates it toward zero before scaling by asxo, so any value between
	/// -1 and 1 gives no move. Example: movedValue 1.5, asxo 3 and position 10 give -1.5, truncated
	/// to -1, so the new value is 7, which is then clamped to the range asxv to asxw.
	/// </summary>
	internal static unsafe void asyc(Iron.ScrollBar* scrollBar, float movedValue)
	{
		float deltaMovedDown = -movedValue;
		int maxValue = asxw(scrollBar);
		int minValue = asxv(scrollBar);
		int newValue = asxo(scrollBar) * (int)deltaMovedDown + *(int*)((byte*)scrollBar + 140);
		if (newValue < minValue)
		{
			newValue = minValue;
		}
		else if (newValue > maxValue)
		{
			newValue = maxValue;
		}
		asxx(scrollBar, newValue);
		return;
	}

	/// <summary>
	/// Clamps the current position into the range asxv to asxw and stores it through asxx, even
	/// when it already lies inside that range.
	/// </summary>
	internal static unsafe void asyd(Iron.ScrollBar* scrollBar)
	{
		int maxValue = asxw(scrollBar);
		int minValue = asxv(scrollBar);
		int newValue = *(int*)((byte*)scrollBar + 140);
		if (newValue < minValue)
		{
			newValue = minValue;
		}
		else if (newValue > maxValue)
		{
			newValue = maxValue;
		}
		asxx(scrollBar, newValue);
		return;
	}

	/// <summary>
	/// Resets the int at 164 to -1 and clears the flag at 148; the coordinate and the input are
	/// ignored.
	/// </summary>
	internal static unsafe void asyh(Iron.ScrollBar* scrollBar, Iron.Point* cursorCoord, int cursorInput)
	{
		*(int*)((byte*)scrollBar + 164) = -1;
		*(sbyte*)((byte*)scrollBar + 148) = 0;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asyi(Iron.ScrollBar* scrollBar, Iron.Point* cursorCoord, float movedValue)
	{
		asyc(scrollBar, movedValue);
		return true;
	}

	/// <summary>
	/// Key code 6 steps backward through asys and key code 7 steps forward through asyt, both using
	/// the thumb-range step. ateo must be true for either to happen.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asyj(Iron.ScrollBar* scrollBar, Iron.KeyboardEventInfo* info)
	{
		bool returnValue = false;
		if (ateo((Iron.Window*)scrollBar))
		{
			if (aswi(info) == 6)
			{
				asys(scrollBar, true);
				returnValue = true;
			}
			else if (aswi(info) == 7)
			{
				asyt(scrollBar, true);
				returnValue = true;
			}
		}
		return returnValue;
	}

	internal static unsafe void asyk(Iron.ScrollBar* scrollBar)
	{
		return;
	}

	/// <summary>
	/// Requires atev and a pad-type input. y &lt; 0 steps forward and y &gt; 0 steps backward with
	/// the thumb-range step; otherwise x &lt; 0 steps backward and x &gt; 0 steps forward by a
	/// small step. A pad input with both components zero still returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool asyl(Iron.ScrollBar* scrollBar, Iron.GamePadInput* gamePadInput)
	{
		bool returnValue = false;
		if (atev((Iron.Window*)scrollBar) && aswa(gamePadInput) == 0)
		{
			returnValue = true;
			if (*(int*)((byte*)aswd(gamePadInput) + 4) < 0)
			{
				asyt(scrollBar, true);
			}
			else if (*(int*)((byte*)aswd(gamePadInput) + 4) > 0)
			{
				asys(scrollBar, true);
			}
			else if (*(int*)aswd(gamePadInput) < 0)
			{
				asys(scrollBar, false);
			}
			else if (*(int*)aswd(gamePadInput) > 0)
			{
				asyt(scrollBar, false);
			}
		}
		return returnValue;
	}

	internal static unsafe void asym(Iron.ScrollBar* scrollBar)
	{
		atec(bynl((Iron.Window*)scrollBar), (Iron.Window*)scrollBar);
		return;
	}

	/// <summary>
	/// Returns the span between the ints at 136 and 132.
	/// </summary>
	internal static unsafe int asyn(Iron.ScrollBar* scrollBar)
	{
		int value;
		value = *(int*)((byte*)scrollBar + 136) - *(int*)((byte*)scrollBar + 132);
		return value;
	}

	/// <summary>
	/// When useThumbRange is set and the int at 144 is nonzero, that int is the step. Otherwise the
	/// span from asyn is scaled by gen, truncated, and raised to at least 1. Example: a span of 200
	/// with gen 0.1 gives 20, while a span of 5 gives 0, which is raised to 1.
	/// </summary>
	internal static unsafe int asxq(Iron.ScrollBar* scrollBar, [MarshalAs(UnmanagedType.U1)] bool useThumbRange)
	{
		int rangePerStep;
		if (useThumbRange)
		{
			rangePerStep = *(int*)((byte*)scrollBar + 144);
			if (rangePerStep != 0)
			{
				return rangePerStep;
			}
		}

		int width = (int)((double)(float)asyn(scrollBar) * (double)gen);
		if (1 > width)
		{
			rangePerStep = 1;
		}
		else
		{
			rangePerStep = width;
		}
		return rangePerStep;
	}

	/// <summary>
	/// Steps down by the size from asxq and clamps only at the lower bound asxv.
	/// </summary>
	internal static unsafe void asys(Iron.ScrollBar* scrollBar, [MarshalAs(UnmanagedType.U1)] bool useThumbRange)
	{
		int minimumValue;
		int moveAmount = *(int*)((byte*)scrollBar + 140) - asxq(scrollBar, useThumbRange);
		minimumValue = asxv(scrollBar);
		if (moveAmount <= minimumValue)
		{
			moveAmount = minimumValue;
		}
		asxx(scrollBar, moveAmount);
		return;
	}

	/// <summary>
	/// Steps up by the size from asxq and clamps only at the upper bound asxw.
	/// </summary>
	internal static unsafe void asyt(Iron.ScrollBar* scrollBar, [MarshalAs(UnmanagedType.U1)] bool useThumbRange)
	{
		int currentMaxValue;
		int moveAmount = asxq(scrollBar, useThumbRange) + *(int*)((byte*)scrollBar + 140);
		currentMaxValue = asxw(scrollBar);
		if (moveAmount > currentMaxValue)
		{
			moveAmount = currentMaxValue;
		}
		asxx(scrollBar, moveAmount);
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aszd(Iron.TextEntryCallback* entryCallback, Iron.TextEntry* textEntry, [MarshalAs(UnmanagedType.U2)] char charCode)
	{
		return true;
	}

	internal static unsafe void asze(Iron.TextEntryCallback* entryCallback, Iron.TextEntry* textEntry)
	{
		return;
	}

	/// <summary>
	/// Stores the flag at byte 2229; aszj uses the next byte, 2230.
	/// </summary>
	internal static unsafe void aszi(Iron.TextEntry* textEntry, [MarshalAs(UnmanagedType.U1)] bool isFileName)
	{
		*(bool*)((byte*)textEntry + 2229) = isFileName;
		return;
	}

	internal static unsafe void aszj(Iron.TextEntry* textEntry, [MarshalAs(UnmanagedType.U1)] bool isNumber)
	{
		*(bool*)((byte*)textEntry + 2230) = isNumber;
		return;
	}

	internal static unsafe int aszl(Iron.TextEntry* textEntry)
	{
		return *(int*)((byte*)textEntry + 112);
	}

	internal static unsafe void aszm(Iron.TextEntry* textEntry, int fontID)
	{
		*(int*)((byte*)textEntry + 112) = fontID;
		return;
	}

	/// <summary>
	/// Reads the text buffer at 116 with atjr; the prefix buffer at 1140 uses the same accessors.
	/// </summary>
	internal static unsafe char* aszn(Iron.TextEntry* textEntry)
	{
		Iron.aff* targetObject = (Iron.aff*)((byte*)textEntry + 116);
		return atjr(targetObject);
	}

	/// <summary>
	/// Sets the int at 2196 to 0, then sets the int at 2192 to asmr of the buffer text that atjs
	/// returns.
	/// </summary>
	internal static unsafe void aszp(Iron.TextEntry* textEntry)
	{
		Iron.aff* textBuffer = (Iron.aff*)((byte*)textEntry + 116);
		*(int*)((byte*)textEntry + 2196) = 0;
		*(int*)((byte*)textEntry + 2192) = asmr(atjs(textBuffer));
		return;
	}

	internal static unsafe char* aszq(Iron.TextEntry* textEntry)
	{
		Iron.aff* targetObject = (Iron.aff*)((byte*)textEntry + 1140);
		return atjr(targetObject);
	}

	internal static unsafe void aszr(Iron.TextEntry* textEntry, char* textPrefix)
	{
		Iron.aff* buffer = (Iron.aff*)((byte*)textEntry + 1140);
		atjo(buffer, textPrefix);
		return;
	}

	internal static unsafe int aszs(Iron.TextEntry* textEntry)
	{
		return *(int*)((byte*)textEntry + 2164);
	}

	/// <summary>
	/// Copies the first three floats from 2168 as stored and multiplies the fourth, at 2180, by the
	/// ateq value of the window. Example: 0.8 with a scale of 0.5 gives 0.4. The method returns
	/// outColour.
	/// </summary>
	internal static unsafe Iron.Color* aszu(Iron.TextEntry* textEntry, Iron.Color* outColour)
	{
		float colourScale = ateq((Iron.Window*)textEntry);
		*(float*)outColour = *(float*)((byte*)textEntry + 2168);
		*(float*)((byte*)outColour + 4) = *(float*)((byte*)textEntry + 2172);
		*(float*)((byte*)outColour + 8) = *(float*)((byte*)textEntry + 2176);
		*(float*)((byte*)outColour + 12) = (float)((double)*(float*)((byte*)textEntry + 2180) * (double)colourScale);
		return outColour;
	}
}
