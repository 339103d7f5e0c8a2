/*
 * Reads and writes fields of native text-entry, text-list, window and focus-window structures at
 * fixed byte offsets, and supplies their event handlers. A text entry keeps a caret index at
 * offset 2192 and a selection anchor at offset 2196 into a 512-char buffer at offset 116. The
 * keyboard and cursor handlers move those two indices, and the selection helpers derive the
 * selection start and length from them. A text list keeps its selected indices in an int array at
 * offset 356 and changes selection through atcc. A window holds its children in a pointer array at
 * offset 40, its parent at 60 and its focus window at 64; keyboard dispatch, focus lookup and the
 * recursive visibility and enablement checks walk these links, and many handlers are empty
 * defaults.
 */
using System;
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
    /// <summary>
    /// The visible flag is the byte at offset 2184, and any nonzero value counts as visible;
    /// TextEntrySetVisible writes the same byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextEntryIsVisible(TextEntry* a)
    {
        return *(byte*)((nint)a + 2184) != 0;
    }

    internal static unsafe void TextEntrySetVisible(TextEntry* a, [MarshalAs(UnmanagedType.U1)] bool isVisible)
    {
        *(bool*)((nint)a + 2184) = isVisible;
    }

    /// <summary>
    /// The password flag is the byte at offset 2185, next to the visible flag; TextEntrySetPassword
    /// writes the same byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextEntryIsPassword(TextEntry* a)
    {
        return *(byte*)((nint)a + 2185) != 0;
    }

    internal static unsafe void TextEntrySetPassword(TextEntry* a, [MarshalAs(UnmanagedType.U1)] bool isPassword)
    {
        *(bool*)((nint)a + 2185) = isPassword;
    }

    /// <summary>
    /// Dispatches on the code from aswi(info). Codes 8 and 9 move by word when aswm() is true and
    /// otherwise by aswk(info) characters. aswl() is passed as the select flag, so while it is true
    /// the anchor stays put and the selection grows. Code 14 hands atau a fixed space instead of
    /// the character from info.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextEntryOnKeyboardEvent(TextEntry* a, KeyboardEventInfo* info)
    {
        // Starts as true so every listed case reports the event as handled; only the default case
        // clears it, which lets the caller pass unknown codes on.
        bool b = true;
        switch (aswi(info))
        {
            case 0:
                atau(a, aswk(info), aswj(info));
                break;
            case 1:
                atav(a, aswk(info));
                break;
            case 8:
                if (aswm())
                {
                    TextEntryMoveWordLeft(a, aswl());
                    break;
                }
                TextEntryMoveLeft(a, aswk(info), aswl());
                break;
            case 9:
                if (aswm())
                {
                    TextEntryMoveWordRight(a, aswl());
                    break;
                }
                TextEntryMoveRight(a, aswk(info), aswl());
                break;
            case 10:
                ataw(a, aswk(info));
                break;
            case 11:
                TextEntryMoveHome(a, aswl());
                break;
            case 12:
                TextEntryMoveEnd(a, aswl());
                break;
            case 14:
                atau(a, aswk(info), ' ');
                break;
            case 15:
                atbg(a);
                break;
            case 16:
                atbf(a);
                break;
            case 17:
                atbh(a);
                break;
            default:
                b = false;
                break;
        }
        return b;
    }

    /// <summary>
    /// Places the caret at the character index atag computes for the press point. Without aswl()
    /// the anchor collapses onto the caret. If the press lands at the text end (asmr of the buffer)
    /// and the entry did not have focus, the anchor is reset to 0, which selects all the text: for
    /// "abc" the caret is 3 and the anchor is 0, giving start 0 and length 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextEntryOnCursorPress(TextEntry* a, Point* cursorCoord, int cursorInput)
    {
        // Focus is sampled before aten runs, so the check below sees the state from before this
        // press.
        bool hadFocus = WindowHasFocus((Window*)a);
        aten((Window*)a);
        *(int*)((nint)a + 2192) = atag(a, cursorCoord);
        if (!aswl())
        {
            *(int*)((nint)a + 2196) = *(int*)((nint)a + 2192);
            if (!hadFocus && *(int*)((nint)a + 2192) == asmr(String512GetBuffer((aff*)((nint)a + 116))))
                *(int*)((nint)a + 2196) = 0;
        }
        *(sbyte*)((nint)a + 2228) = 1;
        // Reports the press as handled according to the trap-event byte at offset 69, which is the
        // same flag WindowSetTrapEvent writes.
        return *(byte*)((nint)a + 69) != 0;
    }

    /// <summary>
    /// A drag is always reported as handled, and neither the caret nor the anchor moves.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextEntryOnCursorDrag(TextEntry* a, Point* cursorCoord, int cursorInput)
    {
        return true;
    }

    /// <summary>
    /// Clears the byte at offset 2228 that TextEntryOnCursorPress sets to 1.
    /// </summary>
    internal static unsafe void TextEntryOnCursorRelease(TextEntry* a, Point* cursorCoord, int cursorInput)
    {
        *(sbyte*)((nint)a + 2228) = 0;
    }

    internal static unsafe void TextEntryResetOffset(TextEntry* a)
    {
        *(int*)((nint)a + 2188) = 0;
    }

    internal static unsafe void TextEntryAddToFocusWindow(TextEntry* a)
    {
        // Registers the entry with the focus window of the nearest suitable ancestor, starting the
        // search from bynl's result.
        Module1.AddToFocusWindow(bynl((Window*)a), (Window*)a);
    }

    /// <summary>
    /// The selection start is the smaller of the anchor (2196) and the caret (2192): with caret 2
    /// and anchor 5 it is 2, and with caret 5 and anchor 2 it is also 2.
    /// </summary>
    internal static unsafe int TextEntryGetSelectionStart(TextEntry* a)
    {
        int x = *(int*) ((nint) a + 2196);
        int y = *(int*) ((nint) a + 2192);
        int result;
        if (y > x)
            result = x;
        else
            result = y;
        return result;
    }

    internal static unsafe int TextEntryGetSelectionLength(TextEntry* a)
    {
        // Applies anok to caret minus anchor, which is 2 − 5 = −3 for caret 2 and anchor 5, so the
        // order of the two indices does not decide the sign that anok receives.
        return anok(*(int*)((nint)a + 2192) - *(int*)((nint)a + 2196));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextEntryIsFilteredChar(TextEntry* a, [MarshalAs(UnmanagedType.U2)] char charCode)
    {
        // Rejects backslash, slash, colon, asterisk, question mark, double quote, angle brackets
        // and pipe, plus backspace, NUL and tab; every other char passes.
        switch (charCode)
        {
            case '\\':
            case '/':
            case ':':
            case '*':
            case '?':
            case '"':
            case '<':
            case '>':
            case '|':
            case '\b':
            case '\0':
            case '\t':
                return true;
        }
        return false;
    }

    /// <summary>
    /// Steps left repeat times, and a repeat of zero or less does nothing. When not selecting and a
    /// selection exists, a step only moves the anchor onto the caret, collapsing the selection
    /// without moving the caret; later steps then move normally. The caret never goes below 0, and
    /// atbe runs after each real move.
    /// </summary>
    internal static unsafe void TextEntryMoveLeft(TextEntry* a, int repeat, [MarshalAs(UnmanagedType.U1)] bool select)
    {
        if (0 < repeat)
        {
            int v1 = repeat;
            do
            {
                if (select || Module1.TextEntryGetSelectionLength(a) <= 0)
                {
                    int x = *(int*)((nint)a + 2192);
                    if (x > 0)
                    {
                        *(int*)((nint)a + 2192) = x - 1;
                        if (!select)
                            *(int*)((nint)a + 2196) = *(int*)((nint)a + 2192);
                        Module1.atbe(a);
                    }
                }
                else
                    *(int*)((nint)a + 2196) = *(int*)((nint)a + 2192);
                v1--;
            }
            while (v1 > 0);
        }
    }

    /// <summary>
    /// Mirrors TextEntryMoveLeft with the upper limit asmr of the buffer, re-read on every step, so
    /// the caret never passes the text length.
    /// </summary>
    internal static unsafe void TextEntryMoveRight(TextEntry* a, int repeat, [MarshalAs(UnmanagedType.U1)] bool select)
    {
        if (0 < repeat)
        {
            int index = repeat;
            do
            {
                if (select || Module1.TextEntryGetSelectionLength(a) <= 0)
                {
                    int x = *(int*)((nint)a + 2192);
                    char* str = String512GetBuffer((aff*)((nint)a + 116));
                    if (x < asmr(str))
                    {
                        *(int*)((nint)a + 2192) = x + 1;
                        if (!select)
                            *(int*)((nint)a + 2196) = *(int*)((nint)a + 2192);
                        Module1.atbe(a);
                    }
                }
                else
                    *(int*)((nint)a + 2196) = *(int*)((nint)a + 2192);
                index--;
            }
            while (index > 0);
        }
    }

    internal static unsafe void TextEntryMoveWordLeft(TextEntry* a, [MarshalAs(UnmanagedType.U1)] bool select)
    {
        // Starts from the character just left of the caret and records its word-break state; the
        // loop walks left while that state holds and stops at −1.
        int index1 = *(int*)((nint)a + 2192) - 1;
        bool flag = Module1.TextEntryIsWordBreak(a, index1);
        if (index1 >= 0)
        {
            do
            {
                --index1;
            }
            while (Module1.TextEntryIsWordBreak(a, index1) == flag && index1 >= 0);
        }
        // The −1 is there because index1 stops on the first position whose state differs. If
        // positions 4 and 3 share a state and 2 does not, then with the caret at 5 the move is 5 −
        // 2 − 1 = 2, leaving the caret at 3. With the caret at 0 the move is 0 − (−1) − 1 = 0.
        Module1.TextEntryMoveLeft(a, *(int*)((nint)a + 2192) - index1 - 1, select);
    }

    internal static unsafe void TextEntryMoveWordRight(TextEntry* a, [MarshalAs(UnmanagedType.U1)] bool select)
    {
        // Starts at caret + 1 rather than at the caret's own character and walks right while the
        // break state matches. The walk may reach one past the length, because positions at or
        // beyond the length count as breaks.
        int index1 = *(int*)((nint)a + 2192) + 1;
        bool flag = Module1.TextEntryIsWordBreak(a, index1);
        char* str = String512GetBuffer((aff*) ((nint) a + 116));
        if (index1 <= asmr(str))
        {
            do
            {
                ++index1;
            }
            while (Module1.TextEntryIsWordBreak(a, index1) == flag && index1 <= asmr(str));
        }
        // With the caret at 0, where positions 1 and 2 share a state and 3 does not, index1 ends
        // at 3 and the move is 3. TextEntryMoveRight clamps any overshoot at the text length.
        Module1.TextEntryMoveRight(a, index1 - *(int*)((nint)a + 2192), select);
    }

    internal static unsafe void TextEntryMoveHome(TextEntry* a, [MarshalAs(UnmanagedType.U1)] bool select)
    {
        *(int*)((nint)a + 2192) = 0;
        // Home moves only the caret while selecting, so the selection then runs from 0 to the old
        // anchor; otherwise both indices become 0.
        if (!select)
            *(int*)((nint)a + 2196) = 0;
        Module1.atbe(a);
    }

    internal static unsafe void TextEntryMoveEnd(TextEntry* a, [MarshalAs(UnmanagedType.U1)] bool select)
    {
        // End uses the buffer's current length from asmr as the index just past the last
        // character.
        int num = asmr(String512GetBuffer((aff*)((nint)a + 116)));
        *(int*)((nint)a + 2192) = num;
        if (!select)
            *(int*)((nint)a + 2196) = num;
        Module1.atbe(a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextEntryIsWordBreak(TextEntry* a, int pos)
    {
        // Positions below 0 or at or past asmr of the buffer count as breaks, which guarantees the
        // word-move loops stop at both ends. Inside the text, a position is a break when asnj
        // returns false for its char.
        bool flag = true;
        if (pos >= 0)
        {
            char* str = String512GetBufferConst((aff*) ((nint) a + 116));
            if (pos < asmr(str))
                flag = !asnj(str[pos]);
        }
        return flag;
    }

    internal static unsafe int TextListGetTopItem(TextList* a)
    {
        return *(int*)((nint)a + 352);
    }

    internal static unsafe void TextListClearSelection(TextList* a)
    {
        // Clearing only zeroes the count of the selected-index array at 356 and then calls atdd.
        IntArrayClear((ho*) ((nint) a + 356));
        Module1.atdd(a);
    }

    internal static unsafe int TextListGetSelectedCount(TextList* a)
    {
        return IntArrayGetCount((ho*)((nint)a + 356));
    }

    internal static unsafe int TextListGetSelectedItem(TextList* a, int iSelectedItem)
    {
        return *atih((ho*)((nint)a + 356), iSelectedItem);
    }

    internal static unsafe int TextListGetFirstSelectedItem(TextList* a)
    {
        // Returns −1 when nothing is selected; otherwise it returns the first entry of the
        // selected-index array.
        int num = -1;
        if (Module1.TextListGetSelectedCount(a) > 0)
            num = Module1.TextListGetSelectedItem(a, 0);
        return num;
    }

    /// <summary>
    /// Clears the selection, then compares each item's text with text through asmt; the item's text
    /// is a pointer stored as a 32-bit int at offset 8 of the bylr result. The first match is
    /// selected. When nothing matches, found stays 0, so the first item is selected. A null text or
    /// an empty list leaves the selection empty.
    /// </summary>
    internal static unsafe void TextListSelectItem(TextList* a, char* text)
    {
        Module1.TextListClearSelection(a);
        if (text != null && Module1.aomq((xe*)a) > 0)
        {
            int found = 0;
            for (int index1 = 0; index1 < Module1.aomq((xe*)a); ++index1)
            {
                if (asmt((char*)*(int*)((nint)bylr((xe*)a, index1) + 8), text))
                {
                    found = index1;
                    break;
                }
            }
            Module1.atcc(a, found, true);
        }
    }

    /// <summary>
    /// An out-of-range index falls back to item 0, so with 3 items an index of 7 selects item 0. An
    /// empty list leaves the selection cleared.
    /// </summary>
    internal static unsafe void TextListSelectItem(TextList* a, int index)
    {
        Module1.TextListClearSelection(a);
        if (Module1.aomq((xe*)a) > 0)
        {
            if (index >= 0 && index < Module1.aomq((xe*)a))
                Module1.atcc(a, index, true);
            else
                Module1.atcc(a, 0, true);
        }
    }

    internal static unsafe void TextListSetMaxSelectableItems(TextList* a, int maxSelectableItems)
    {
        *(int*)((nint)a + 380) = maxSelectableItems;
    }

    internal static unsafe void TextListSetOption(TextList* a, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)((nint)a + 385) = value;
    }

    /// <summary>
    /// Applies the pending index at offset 376, where −1 means none is pending. With no pending
    /// index, item 0 is chosen, or nothing if the list is empty. A pending index past the end
    /// clamps to the last item, so 9 with 4 items becomes 3, and any pending value on an empty list
    /// yields −1 and is skipped. The pending index is reset to −1 afterwards, so it applies once.
    /// </summary>
    internal static unsafe void TextListApplyPendingSelection(TextList* a)
    {
        int pending = *(int*)((nint)a + 376);
        int index1;
        if (pending != -1)
            index1 = pending < Module1.aomq((xe*)a) ? pending : Module1.aomq((xe*)a) - 1;
        else
            index1 = Module1.aomq((xe*)a) > 0 ? 0 : -1;
        if (index1 != -1)
        {
            Module1.atcc(a, index1, true);
            Module1.aomr((xe*)a, index1);
        }
        *(int*)((nint)a + 376) = -1;
    }

    /// <summary>
    /// The item press and hover hooks do nothing at this level.
    /// </summary>
    internal static unsafe void TextListOnItemPress(TextList* a, int iItem, Rectangle* itemDrawArea, Point* cursorCoord, int cursorInput)
    {
    }

    internal static unsafe void TextListOnItemHover(TextList* a, int iItem, Rectangle* itemDrawArea, Point* cursorCoord)
    {
    }

    /// <summary>
    /// Only clears the selection; iItem is not read.
    /// </summary>
    internal static unsafe void TextListScrollToItem(TextList* a, int iItem)
    {
        Module1.TextListClearSelection(a);
    }

    internal static unsafe void TextListScrollToTop(TextList* a)
    {
        Module1.TextListClearSelection(a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextListOnCursorPress(TextList* a, Point* cursorCoord, int cursorInput)
    {
        // Focuses the list with aten before atmg handles the press, then returns atmg's result as
        // the handled flag.
        Module1.aten((Window*) a);
        return atmg((xe*) a, cursorCoord, cursorInput);
    }

    /// <summary>
    /// Acts only when exactly one item is selected. Code 6 moves the selection to index − 1 and
    /// code 7 to index + 1, each time deselecting the old item with atcc(false) before selecting
    /// the new one. At either end, or with zero or several selected items, it returns false so the
    /// event can go elsewhere.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextListOnKeyboardEvent(TextList* a, KeyboardEventInfo* info)
    {
        bool flag = false;
        ho* a1 = (ho*)((nint)a + 356);
        if (IntArrayGetCount(a1) == 1)
        {
            int index1 = *bynn(a1, 0);
            int num = aswi(info);
            if (num == 6 && index1 > 0)
            {
                Module1.atcc(a, index1, false);
                Module1.atcc(a, index1 - 1, true);
                flag = true;
            }
            else if (num == 7 && index1 < Module1.aomq((xe*)a) - 1)
            {
                Module1.atcc(a, index1, false);
                Module1.atcc(a, index1 + 1, true);
                flag = true;
            }
        }
        return flag;
    }

    internal static unsafe void TextListOnCursorMove(TextList* a, Point* cursorCoord)
    {
        atmf((xe*) a, cursorCoord);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextListOnGamePadInput(TextList* a, GamePadInput* gamePadInput)
    {
        bool flag = false;
        // Once the window is active and aswa returns 0, the input is reported as handled even if
        // the list is empty.
        if (Module1.WindowIsActive((Window*)a) && aswa(gamePadInput) == 0)
        {
            flag = true;
            if (Module1.aomq((xe*)a) > 0)
            {
                int a1;
                if (Module1.IntArrayGetCount((ho*) ((nint) a + 356)) == 0)
                {
                    a1 = 0;
                }
                else
                {
                    int num = Module1.aomq((xe*)a) - 1;
                    int* intPtr = Module1.bynn((ho*) ((nint) a + 356), 0);
                    // Adds the int at offset 4 of aswd's result to the first selected index and
                    // clamps the sum to [0, count − 1]. For example, 5 items, selected 3 and a
                    // step of 4 give 7, which clamps to 4.
                    a1 = *(int*)((nint)aswd(gamePadInput) + 4) + *intPtr;
                    if (a1 < 0)
                        a1 = 0;
                    else if (a1 > num)
                        a1 = num;
                }
                // The whole selection is replaced by that single item.
                Module1.TextListClearSelection(a);
                Module1.atcc(a, a1, true);
            }
        }
        return flag;
    }

    internal static unsafe void TextListAddToFocusWindow(TextList* a)
    {
        Module1.AddToFocusWindow(bynl((Window*)a), (Window*)a);
    }

    internal static unsafe char* WindowGetId(Window* a)
    {
        // The id is a char pointer stored as a 32-bit int at offset 8.
        return (char*)*(int*)((nint)a + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowEquals(Window* a, Window* rhs)
    {
        return a == rhs;
    }

    internal static unsafe Rectangle* WindowGetArea(Window* a)
    {
        // Returns the address of the rectangle embedded at offset 12, so writing through the
        // result changes the window itself.
        return (Rectangle*)((nint)a + 12);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowProcessKeyboardEvent(Window* a, KeyboardEventInfo* info)
    {
        bool flag = false;
        // Only a visible window for which atej returns true takes part.
        if (Module1.WindowIsVisible(a) && Module1.atej(a))
        {
            kr* a1 = (kr*)((nint)a + 40);
            // Children are tried from the last index to the first, and the first one that handles
            // the event stops the search, so later children get the event ahead of earlier ones.
            for (int index1 = WindowArrayGetCount(a1) - 1; index1 >= 0; --index1)
            {
                if (WindowProcessKeyboardEvent(*(Window**)bynq(a1, index1), info))
                    return true;
            }
            // The focus window pointer is stored as a 32-bit int, and 0 means the window has none;
            // it gets the event through athx only after no child took it.
            uint num = (uint)*(int*)((nint)a + 64);
            if (num != 0U && Module1.athx(num, a, info))
                flag = true;
        }
        return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowHasParent(Window* a)
    {
        // The parent pointer lives at offset 60, and zero means the window has no parent.
        return *(int*)((nint)a + 60) != 0;
    }

    internal static unsafe int WindowGetChildCount(Window* a)
    {
        return WindowArrayGetCount((kr*)((nint)a + 40));
    }

    internal static unsafe Window* WindowGetChild(Window* a, int iChild)
    {
        // Both accessors read a slot of the child array at 40: this one goes through atjc and the
        // const one through bynq.
        return *(Window**)atjc((kr*)((nint)a + 40), iChild);
    }

    internal static unsafe Window* WindowGetChildConst(Window* a, int iChild)
    {
        return *(Window**)bynq((kr*)((nint)a + 40), iChild);
    }

    internal static unsafe void WindowOnInit(Window* a)
    {
    }

    /// <summary>
    /// Does nothing for a null parent or for a child that already has a focus window at offset 64.
    /// Otherwise it climbs from parent through the parent links at 60 until it finds a window whose
    /// focus window is owned by that same window, and then adds the child through athw. If no such
    /// ancestor exists, the child stays unregistered.
    /// </summary>
    internal static unsafe void AddToFocusWindow(Window* parent, Window* child)
    {
        if (parent != null)
        {
            if (*(int*)((nint)child + 64) != 0)
                return;
            do
            {
                uint num2 = (uint)*(int*)((nint)parent + 64);
                if (num2 != 0U && FocusWindowGetOwner((FocusWindow*)num2) == parent)
                {
                    athw(*(int*)((nint)parent + 64), child);
                    return;
                }
                parent = (Window*)*(int*)((nint)parent + 60);
            }
            while (parent != null);
        }
    }

    /// <summary>
    /// Keeps removing the child at index 0 through ated until the count reaches 0, so ated must
    /// shrink the array or this loop never ends.
    /// </summary>
    internal static unsafe void WindowRemoveAllChildren(Window* a)
    {
        kr* a1 = (kr*)((nint)a + 40);
        if (WindowArrayGetCount(a1) > 0)
        {
            do
            {
                ated(a, *(Window**)bynq(a1, 0));
            }
            while (WindowArrayGetCount(a1) > 0);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowHasChild(Window* a, char* childWindowID)
    {
        bool flag = false;
        for (int index1 = 0; index1 < Module1.WindowGetChildCount(a); ++index1)
        {
            // Compares id pointers, not string contents, so only a child holding the very same id
            // buffer matches.
            if (Module1.WindowGetId(WindowGetChild(a, index1)) == childWindowID)
            {
                flag = true;
                break;
            }
        }
        return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowIsVisible(Window* a)
    {
        return *(byte*)((nint)a + 28) != 0;
    }

    /// <summary>
    /// A window counts as visible only if its own byte at 28 is set and every ancestor up the
    /// parent chain also passes this check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowIsVisibleRecursive(Window* a)
    {
        bool flag = *(byte*)((nint)a + 28) != 0;
        uint num = (uint)*(int*)((nint)a + 60);
        if (num != 0U && !WindowIsVisibleRecursive((Window*)num))
            flag = false;
        return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowIsEnabledRecursive(Window* a)
    {
        // Follows the same pattern as the visibility check, combining atej for this window with
        // the same check on the parent returned by atdw.
        bool enabledForClicking = atej(a);
        if (WindowHasParent(a) && !Module1.WindowIsEnabledRecursive(atdw(a)))
            enabledForClicking = false;
        return enabledForClicking;
    }

    /// <summary>
    /// The callback pointer is stored as a 32-bit int at offset 36.
    /// </summary>
    internal static unsafe void WindowSetEnabledCallback(Window* a, IsWindowEnabledCallback* callback)
    {
        *(int*)((nint)a + 36) = (int)(nint)callback;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowHasFocus(Window* a)
    {
        // A window reports focus only if it has a focus window whose focused window is this one.
        // Since FocusWindowGetFocusedWindow returns null for disabled or hidden windows, such a
        // window never reports focus.
        bool flag = false;
        uint num = (uint)*(int*)((nint)a + 64);
        if (num != 0U)
            flag = FocusWindowGetFocusedWindow((FocusWindow*)num) == a;
        return flag;
    }

    internal static unsafe float WindowGetAlpha(Window* a)
    {
        return *(float*)((nint)a + 32);
    }

    /// <summary>
    /// Copies the three colour floats unchanged and sets alpha to the window alpha (offset 32)
    /// times the colour's alpha, multiplied in double and then narrowed. A window alpha of 0.5 with
    /// a colour alpha of 0.8 gives 0.4. b is returned so the call can be used inline.
    /// </summary>
    internal static unsafe Color* WindowApplyAlpha(Window* a, Color* b, Color* color)
    {
        *(float*)b = *(float*)color;
        *(float*)((nint)b + 4) = *(float*)((nint)color + 4);
        *(float*)((nint)b + 8) = *(float*)((nint)color + 8);
        float colorAlpha = *(float*)((nint)color + 12);
        *(float*)((nint)b + 12) = (float)((double)*(float*)((nint)a + 32) * (double)colorAlpha);
        return b;
    }

    internal static unsafe Color* WindowGetFadeColor(Window* a, Color* b)
    {
        // Fills b through aqvh from a fixed colour argument and the window alpha, then returns b.
        aqvh(b, 135, *(float*)((nint)a + 32));
        return b;
    }

    /// <summary>
    /// The byte at 69 is the flag the Window and TextEntry press handlers return as their handled
    /// result.
    /// </summary>
    internal static unsafe void WindowSetTrapEvent(Window* a, [MarshalAs(UnmanagedType.U1)] bool trapEvent)
    {
        *(bool*)((nint)a + 69) = trapEvent;
    }

    internal static unsafe void WindowSetCanBeSelected(Window* a, [MarshalAs(UnmanagedType.U1)] bool canBeSelected)
    {
        *(bool*)((nint)a + 70) = canBeSelected;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowIsActive(Window* a)
    {
        // The active byte at offset 71 gates TextListOnGamePadInput.
        return *(byte*)((nint)a + 71) != 0;
    }

    internal static unsafe void WindowDrawText(Window* a, char* text, Rectangle* area, int font, int justify, Color* color)
    {
        // Forwards to atfa with one extra fixed argument of 1.
        atfa(a, text, area, font, justify, 1, color);
    }

    internal static unsafe void FontTextInfoDestroy(WindowPainter.FontTextInfo* a)
    {
        andy((gl*)a);
    }

    internal static unsafe void WindowDrawBorder(Window* a, int width, Color* color)
    {
        atfe(width, color, WindowGetArea(a));
    }

    internal static unsafe void WindowOnDraw(Window* a)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowCanAcceptChild(Window* a, Window* window)
    {
        return true;
    }

    /// <summary>
    /// The base press and drag handlers report the event as handled exactly when the trap-event
    /// flag is set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowOnCursorPress(Window* a, Point* cursorCoord, int cursorInput)
    {
        return *(byte*)((nint)a + 69) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowOnCursorDrag(Window* a, Point* cursorCoord, int cursorInput)
    {
        return *(byte*)((nint)a + 69) != 0;
    }

    internal static unsafe void WindowOnCursorRelease(Window* a, Point* cursorCoord, int cursorInput)
    {
    }

    internal static unsafe void WindowOnUpdate(Window* a)
    {
    }

    /// <summary>
    /// The base hover, scroll, keyboard, gamepad and cancel handlers all report the event as
    /// unhandled, and the base enter, leave, show, hide and close hooks do nothing.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowOnCursorHover(Window* a, Point* cursorCoord)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowOnScroll(Window* a, Point* cursorCoord, float movedValue)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowOnKeyboardEvent(Window* a, KeyboardEventInfo* info)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowOnGamePadInput(Window* a, GamePadInput* gamePadInput)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowOnGamePadButton(Window* a, GamePadInput* gamePadInput)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowOnCancel(Window* a)
    {
        return false;
    }

    internal static unsafe void WindowOnCursorEnter(Window* a, Point* cursorCoord)
    {
    }

    internal static unsafe void WindowOnCursorLeave(Window* a, Point* cursorCoord)
    {
    }

    internal static unsafe void WindowOnShow(Window* a)
    {
    }

    internal static unsafe void WindowOnHide(Window* a)
    {
    }

    internal static unsafe void WindowOnClose(Window* a)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WindowChildEventsOnTextChanged(WindowChildEvents* a, Window* childWindow, gl* pText)
    {
        // The default child-event callbacks ignore the notification, and the text-changed one
        // reports it as unhandled.
        return false;
    }

    internal static unsafe void WindowChildEventsOnSelectionChanged(WindowChildEvents* a, TextList* childTextList)
    {
    }

    internal static unsafe void WindowChildEventsOnItemActivated(WindowChildEvents* a, TextList* childTextList)
    {
    }

    internal static unsafe void RectangleInfoDestroy(WindowPainter.RectangleInfo* a)
    {
    }

    internal static unsafe void RectangleBorderInfoDestroy(WindowPainter.RectangleBorderInfo* a)
    {
    }

    internal static unsafe void LineInfoDestroy(WindowPainter.LineInfo* a)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FocusWindowCallbackCanChangeFocus(FocusWindowCallback* a)
    {
        // The default callback always allows a focus change and leaves key-down and key-up events
        // unhandled.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FocusWindowCallbackOnKeyDown(FocusWindowCallback* a, KeyboardEventInfo* info)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FocusWindowCallbackOnKeyUp(FocusWindowCallback* a, KeyboardEventInfo* info)
    {
        return false;
    }

    internal static unsafe void FocusWindowSetCallback(FocusWindow* a, FocusWindowCallback* callback)
    {
        *(int*)((nint)a + 4) = (int)(nint)callback;
    }

    internal static unsafe Window* FocusWindowGetOwner(FocusWindow* a)
    {
        // The owner window pointer is stored as a 32-bit int at offset 8.
        return (Window*)*(int*)((nint)a + 8);
    }

    internal static unsafe void FocusWindowEnsureFocus(FocusWindow* a)
    {
        // Calls atia(a, true) only when no enabled and visible window currently holds focus.
        if (FocusWindowGetFocusedWindow(a) == null)
            atia(a, true);
    }

    internal static unsafe Window* FocusWindowGetFocusedWindow(FocusWindow* a)
    {
        Window* focused = null;
        kr* children = (kr*)((nint)a + 12);
        if (WindowArrayGetCount(children) > 0)
        {
            // The focused slot is the int at offset 32 taken modulo the child count, so a stored
            // index past the end wraps: 7 with 3 windows gives slot 1.
            focused = *(Window**)atjc(children, *(int*)((nint)a + 32) % WindowArrayGetCount(children));
            // Even a stored focus is discarded if that window or any ancestor is disabled or
            // hidden.
            if (!WindowIsEnabledRecursive(focused) || !WindowIsVisibleRecursive(focused))
                focused = null;
        }
        return focused;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBetweenExclusive(int value, int lowerBound, int upperBound)
    {
        // Both bounds are excluded, so (5, 5, 10) and (10, 5, 10) are false while (6, 5, 10) is
        // true.
        return value > lowerBound && value < upperBound;
    }

    internal static unsafe int IntArrayGetCount(ho* a)
    {
        // An int array keeps its data pointer as a 32-bit int at offset 4 and its count at offset
        // 8; the end is the data pointer plus the count.
        return *(int*)((nint)a + 8);
    }

    internal static unsafe int* IntArrayBegin(ho* a)
    {
        return (int*)*(int*)((nint)a + 4);
    }

    internal static unsafe int* IntArrayEnd(ho* a)
    {
        return (int*)*(int*)((nint)a + 4) + *(int*)((nint)a + 8);
    }

    internal static unsafe int* IntArrayBeginConst(ho* a)
    {
        return (int*)*(int*)((nint)a + 4);
    }

    internal static unsafe int* IntArrayEndConst(ho* a)
    {
        return (int*)*(int*)((nint)a + 4) + *(int*)((nint)a + 8);
    }

    /// <summary>
    /// Shifts every element after the erased one down a slot and then decrements the count, so [4,
    /// 7, 9] erased at index 1 becomes [4, 9] with count 2. The returned position now holds the
    /// element that followed the erased one, and the position must lie inside the array.
    /// </summary>
    internal static unsafe int* IntArrayErase(ho* a, int** iErase)
    {
        int* position = *iErase;
        while (position != IntArrayEnd(a) - 1)
        {
            int* next = position + 1;
            *position = *next;
            position = next;
        }
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) - 1;
        return *iErase;
    }

    /// <summary>
    /// Resets only the count and leaves the storage in place.
    /// </summary>
    internal static unsafe void IntArrayClear(ho* a)
    {
        *(int*)((nint)a + 8) = 0;
    }

    internal static unsafe void String128Destroy(afh* a)
    {
        // Destroying a string only decrements the shared counter gfk; String512Destroy does the
        // same.
        gfk = gfk - 1;
    }

    internal static unsafe int String128GetCapacity(afh* a)
    {
        return 128;
    }

    internal static unsafe char* String128GetBuffer(afh* a)
    {
        // The characters are stored in the object itself, so every buffer accessor returns the
        // object's own address, with a fixed capacity of 128.
        return (char*)a;
    }

    internal static unsafe char* String128GetBufferConst(afh* a)
    {
        return (char*)a;
    }

    internal static unsafe char* String128CStr(afh* a)
    {
        return (char*)a;
    }

    internal static unsafe int WindowArrayGetCount(kr* a)
    {
        return *(int*)((nint)a + 8);
    }

    internal static unsafe Window** WindowArrayBegin(kr* a)
    {
        return (Window**)*(int*)((nint)a + 4);
    }

    internal static unsafe Window** WindowArrayEnd(kr* a)
    {
        return (Window**)*(int*)((nint)a + 4) + *(int*)((nint)a + 8);
    }

    /// <summary>
    /// Uses the same shift-down-and-decrement erase as IntArrayErase, applied to window pointers.
    /// </summary>
    internal static unsafe Window** WindowArrayErase(kr* a, Window*** iErase)
    {
        Window** position = *iErase;
        while (position != WindowArrayEnd(a) - 1)
        {
            Window** next = position + 1;
            *position = *next;
            position = next;
        }
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) - 1;
        return *iErase;
    }

    internal static unsafe int FixedArrayGetCapacity(ks* a)
    {
        return 8;
    }

    internal static unsafe void String512Destroy(aff* a)
    {
        gfk = gfk - 1;
    }

    internal static unsafe int String512GetCapacity(aff* a)
    {
        return 512;
    }

    internal static unsafe char* String512GetBufferConst(aff* a)
    {
        return (char*)a;
    }

    internal static unsafe char* String512GetBuffer(aff* a)
    {
        return (char*)a;
    }

    /// <summary>
    /// The proxy stores the buffer address as a 32-bit int at offset 0 and the fixed capacity 512
    /// at offset 4.
    /// </summary>
    internal static unsafe StringProxy* String512ToProxy(aff* a, StringProxy* b)
    {
        *(int*)b = (int)(nint)a;
        *(int*)((nint)b + 4) = 512;
        return b;
    }

    /// <summary>
    /// Zeroes the byte at 0, the float at 4 and the byte at 8, then constructs the member at 12
    /// through annb with false. ValueStateDestroy tears down only that member through annc, and
    /// ValueStateGetValue reads the float at 4.
    /// </summary>
    internal static unsafe afi* ValueStateConstruct(afi* a)
    {
        *(sbyte*)a = 0;
        *(float*)((nint)a + 4) = 0f;
        *(sbyte*)((nint)a + 8) = 0;
        annb((hg*)((nint)a + 12), false);
        return a;
    }

    internal static unsafe void ValueStateDestroy(afi* a)
    {
        annc((hg*)((nint)a + 12));
    }

    internal static unsafe float ValueStateGetValue(afi* a)
    {
        return *(float*)((nint)a + 4);
    }

    /// <summary>
    /// Sets the int at 0 to 0 and fills the 20 int pairs after it with −1; that is 40 ints covering
    /// bytes 4 to 163. loc is not read.
    /// </summary>
    internal static unsafe nf* FileTableConstruct(nf* a, FileLocation* loc)
    {
        *(int*)a = 0;
        int* entry = (int*)((nint)a + 4);
        for (int i = 0; i < 20; i++)
        {
            entry[0] = -1;
            entry[1] = -1;
            entry += 2;
        }
        return a;
    }

    internal static unsafe void FileTableDestroy(nf* a)
    {
    }
}
