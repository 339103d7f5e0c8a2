/*
 * Static helpers that read and write fields of native window structures by adding fixed byte
 * offsets to a self pointer and casting the result. One recurring pattern hands a window's inline
 * definition block, found at a per-type offset, to bwfk together with a WindowDefs pointer.
 * Another pairs ateg, called with true or false, with setting or resetting fields such as the info
 * card context. Small records are filled field by field and the same pointer is returned so the
 * call can be used as an expression. The offsets are the only link to the structure layouts, so
 * any layout change must be mirrored in every helper that uses them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
    /// <summary>
    /// Passes the definition block stored inline at offset 152 of the chat window to bwfk with
    /// defs; other windows follow the same pattern with their own offsets.
    /// </summary>
    internal static unsafe void bryd(ChatWindow* self, WindowDefs* defs)
    {
        bwfk(defs, (WindowDef*)((byte*)self + 152));
    }

    /// <summary>
    /// Runs three steps in a fixed order: aomp on the sub-object at 220, brzg on the custom text
    /// entry at 624, and finally brym, which also clears the byte at 620.
    /// </summary>
    internal static unsafe void brye(ChatWindow* self)
    {
        aomp((xe*)((byte*)self + 220));
        brzg((ChatWindow.CustomTextEntry*)((byte*)self + 624));
        brym(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bryk(ChatWindow* self)
    {
        // Reports ateh for the sub-window at 624, the same object that brym passes to ateg with
        // false.
        return ateh((Window*)((byte*)self + 624));
    }

    internal static unsafe void brym(ChatWindow* self)
    {
        // The byte at 620 is cleared right after ateg, so every call to brym changes both
        // together.
        ateg((Window*)((byte*)self + 624), false);
        *(sbyte*)((byte*)self + 620) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bryq(ChatWindow* self, Point* cursorCoord, int cursorInput)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bryr(ChatWindow* self, Point* cursorCoord, int cursorInput)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool brys(ChatWindow* self, Point* cursorCoord)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bryt(ChatWindow* self)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bryu(ChatWindow* self, KeyboardEventInfo* info)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bryx(ChatWindow.CustomTextList* self, Point* cursorCoord, int cursorInput)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bryy(ChatWindow.CustomTextList* self, Point* cursorCoord, int cursorInput)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bryz(ChatWindow.CustomTextList* self, Point* cursorCoord)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool brza(ChatWindow.CustomTextList* self, Point* cursorCoord, float movedValue)
    {
        bool handled = false;
        // A zero byte at offset 400 skips both calls, so the event is reported unhandled without
        // touching the list.
        bool scrollable = *(byte*)((byte*)self + 400) != 0;
        if (scrollable)
        {
            // brzb runs on the same list before atmj is given the cursor point and movedValue;
            // keep this order when changing either call.
            brzb(self);
            handled = atmj((xe*)self, cursorCoord, movedValue);
        }
        return handled;
    }

    internal static unsafe void brzi(ChatWindow.CustomTextEntry* self, char* name)
    {
        // Forwards name to aqac along with the ChatParser located 2244 bytes into the entry.
        aqac((ChatParser*)((byte*)self + 2244), name);
    }

    internal static unsafe char* brzk(ChatWindow.CustomTextEntry* self)
    {
        // The negative offset steps back 2236 bytes from the entry to the enclosing TextEntry, so
        // self must point inside such an object rather than at its start; brzl uses the same
        // adjustment.
        return aszn((TextEntry*)((byte*)self - 2236));
    }

    internal static unsafe void brzl(ChatWindow.CustomTextEntry* self, char* buffer)
    {
        aszo((TextEntry*)((byte*)self - 2236), buffer);
    }

    internal static unsafe float brzp(IBuffContainer* self, int modifierType, int constraintType)
    {
        // Chains three lookups: bhhu on the sub-object at 52 with modifierType, then bguw on that
        // result with constraintType, and finally reads the float that the returned pointer
        // addresses.
        return *bguw((ml*)bhhu((agn*)((byte*)self + 52), modifierType), constraintType);
    }

    /// <summary>
    /// Fills five 4-byte slots in order: the ID at 0, icon at 4, nameID at 8, descID at 12, and
    /// zero at 16, the slot where brzr stores mappingID; pointers are written as 32-bit int values.
    /// </summary>
    internal static unsafe UserInputInfoCard.UserInputRenderInfo* brzq(
      UserInputInfoCard.UserInputRenderInfo* self,
      int userInputID,
      Brush* icon,
      char* nameID,
      char* descID)
    {
        *(int*)self = userInputID;
        *(int*)((byte*)self + 4) = (int)icon;
        *(int*)((byte*)self + 8) = (int)nameID;
        *(int*)((byte*)self + 12) = (int)descID;
        *(int*)((byte*)self + 16) = 0;
        return self;
    }

    /// <summary>
    /// Same 20-byte layout as brzq, except that offset 16 receives mappingID instead of zero.
    /// </summary>
    internal static unsafe UserInputInfoCard.UserInputRenderInfo* brzr(
      UserInputInfoCard.UserInputRenderInfo* self,
      int userInputID,
      Brush* icon,
      char* nameID,
      char* descID,
      char* mappingID)
    {
        *(int*)self = userInputID;
        *(int*)((byte*)self + 4) = (int)icon;
        *(int*)((byte*)self + 8) = (int)nameID;
        *(int*)((byte*)self + 12) = (int)descID;
        *(int*)((byte*)self + 16) = (int)mappingID;
        return self;
    }

    /// <summary>
    /// Keeps only the ID and mappingID; the icon, name and description slots are zeroed, so readers
    /// find null pointers there.
    /// </summary>
    internal static unsafe UserInputInfoCard.UserInputRenderInfo* brzs(
      UserInputInfoCard.UserInputRenderInfo* self,
      int userInputID,
      char* mappingID)
    {
        *(int*)self = userInputID;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = (int)mappingID;
        return self;
    }

    /// <summary>
    /// Only the ID survives; all four other slots are set to zero.
    /// </summary>
    internal static unsafe UserInputInfoCard.UserInputRenderInfo* brzt(
      UserInputInfoCard.UserInputRenderInfo* self,
      int userInputID)
    {
        *(int*)self = userInputID;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        return self;
    }

    /// <summary>
    /// Resets the context: offsets 0, 20, 24 and 72 become -1, offsets 8, 12 and 28 become 0, and
    /// the byte at 16 is cleared, while bytes 4 to 7 and 32 to 71 keep their old values.
    /// </summary>
    internal static unsafe void bsab(DetailedInfoCardContext* self)
    {
        *(int*)self = -1;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        *(sbyte*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = -1;
        *(int*)((byte*)self + 24) = -1;
        *(int*)((byte*)self + 28) = 0;
        *(int*)((byte*)self + 72) = -1;
    }

    internal static unsafe void bsai(DetailedInfoCardWindow* self, WindowDefs* defs)
    {
        bwfk(defs, (WindowDef*)((byte*)self + 112));
    }

    internal static unsafe InfoCardDef* bsaj(DetailedInfoCardWindow* self)
    {
        // Returns the same address that bsai hands to bwfk, so the definition lives inline in the
        // window at offset 112.
        return (InfoCardDef*)((byte*)self + 112);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsak(DetailedInfoCardWindow* self)
    {
        return ateh((Window*)self);
    }

    internal static unsafe void bsal(DetailedInfoCardWindow* self, DetailedInfoCardContext* context)
    {
        // The window's own context at 2872 and the caller's context go to bsam before ateg
        // receives true; bsap undoes both by resetting that context and calling ateg with false.
        bsam((DetailedInfoCardContext*)((byte*)self + 2872), context);
        ateg((Window*)self, true);
    }

    internal static unsafe void bsao(DetailedInfoCardWindow* self)
    {
        // Delegates entirely to bsap.
        bsap(self);
    }

    internal static unsafe void bsap(DetailedInfoCardWindow* self)
    {
        // The context is reset with bsab, putting its identifiers back to -1, before ateg gets
        // false.
        bsab((DetailedInfoCardContext*)((byte*)self + 2872));
        ateg((Window*)self, false);
    }

    internal static unsafe void bsaq(DetailedInfoCardWindow* self, Entity* pEntity, int detachType)
    {
        // Reads the 4-byte value at 2880, which is offset 8 inside the context at 2872, as an
        // entity pointer; only a match with pEntity triggers bsap, and detachType is not read.
        // After bsab that slot holds 0, so a null pEntity also matches and causes another reset.
        if ((Entity*)(*(int*)((byte*)self + 2880)) == pEntity)
        {
            bsap(self);
        }
    }

    internal static unsafe DetailedInfoCardContext* bsar(DetailedInfoCardWindow* self)
    {
        // Exposes the inline context that bsal fills and bsap resets.
        return (DetailedInfoCardContext*)((byte*)self + 2872);
    }

    internal static unsafe void bsas(DetailedInfoCardWindow* self)
    {
        // Takes bynl of this window, asks atdl for that result's area, and passes it to atdk for
        // this window; bsis repeats the same chain for the tutorial window.
        atdk((Window*)self, atdl(bynl((Window*)self)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsat(DetailedInfoCardWindow* self, Point* cursorCoord, int cursorInput)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsau(DetailedInfoCardWindow* self, Point* cursorCoord, int cursorInput)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsav(DetailedInfoCardWindow* self, Point* cursorCoord)
    {
        return false;
    }

    /// <summary>
    /// Stores gameStat at 0 and sample at 4 and returns self.
    /// </summary>
    internal static unsafe SortPlayerIndicesByStatValue* bsbb(
      SortPlayerIndicesByStatValue* self,
      int gameStat,
      int sample)
    {
        *(int*)self = gameStat;
        *(int*)((byte*)self + 4) = sample;
        return self;
    }

    /// <summary>
    /// Copies six fields from other one by one: ints at 0, 4, 16 and 20, a float at 8 and a byte at
    /// 12; bytes 13 to 15 are not copied and keep whatever they held.
    /// </summary>
    [SpecialName]
    internal static unsafe InfoCardRenderInfo* brsw(
      InfoCardRenderInfo* self,
      InfoCardRenderInfo* other)
    {
        *(int*)self = *(int*)other;
        *(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
        *(float*)((byte*)self + 8) = *(float*)((byte*)other + 8);
        *(sbyte*)((byte*)self + 12) = *(sbyte*)((byte*)other + 12);
        *(int*)((byte*)self + 16) = *(int*)((byte*)other + 16);
        *(int*)((byte*)self + 20) = *(int*)((byte*)other + 20);
        return self;
    }

    /// <summary>
    /// Stores the selection window pointer at 1128 as a 32-bit value and the selection type at
    /// 1132, which bsbm reads later.
    /// </summary>
    internal static unsafe void bsbk(
      EmpireWindowSelectionButton* self,
      EmpireWindowSelectionWindow* selectionWindow,
      int selectionType)
    {
        *(int*)((byte*)self + 1128) = (int)selectionWindow;
        *(int*)((byte*)self + 1132) = selectionType;
    }

    internal static unsafe Brush* bsbm(EmpireWindowSelectionButton* self)
    {
        // Looks up the brush with bvgo using the selection type saved by bsbk, so the result
        // depends on that earlier call.
        return bvgo(*(int*)((byte*)self + 1132));
    }

    /// <summary>
    /// Uses the same two offsets as bsbk, here holding a hot key index at 1132.
    /// </summary>
    internal static unsafe void bsbx(
      EmpireWindowHotKeyButton* self,
      EmpireWindowSelectionWindow* selectionWindow,
      int hotKeyIndex)
    {
        *(int*)((byte*)self + 1128) = (int)selectionWindow;
        *(int*)((byte*)self + 1132) = hotKeyIndex;
    }

    internal static unsafe char* bsby(EmpireWindowHotKeyButton* self)
    {
        return null;
    }

    internal static unsafe Brush* bsbz(EmpireWindowHotKeyButton* self)
    {
        // Resolves the brush reference stored at 1152 with asuh.
        return asuh((BrushRef*)((byte*)self + 1152));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bscp(EmpireWindowSelectionWindow* self)
    {
        return ateh((Window*)self);
    }

    internal static unsafe void bscr(EmpireWindowSelectionWindow* self)
    {
        ateg((Window*)self, false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsct(EmpireWindowSelectionWindow* self, Point* cursorCoord)
    {
        return true;
    }

    internal static unsafe char* bscy(EmpireWindowOptionsWindow.ToggleSelectionMenuButton* self)
    {
        return null;
    }

    internal static unsafe char* bsdi(EmpireWindowOptionsWindow.ToggleIsPinnedButton* self)
    {
        return null;
    }

    internal static unsafe Brush* bsdj(EmpireWindowOptionsWindow.ToggleIsPinnedButton* self)
    {
        return asuh((BrushRef*)((byte*)self + 1144));
    }

    internal static unsafe char* bsds(EmpireWindowOptionsWindow.ToggleIsStackedButton* self)
    {
        return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsee(EmpireWindowOptionsWindow* self, Point* cursorCoord)
    {
        // The int at offset 112 is taken as an address and 2228 is added to reach a child window
        // whose area atdl returns; bseg reads the same child and bsef a different one at 436.
        Rectangle* area = atdl((Window*)(*(int*)((byte*)self + 112) + 2228));
        bool inside = false;
        int x = *(int*)cursorCoord;
        // Area ints are read as left 0, top 4, right 8, bottom 12, and both edges count as inside;
        // y is only read once x passes. Example: area (10,20,110,60) accepts (110,60) but rejects
        // (111,60).
        if (x >= *(int*)area && x <= *(int*)((byte*)area + 8))
        {
            int y = *(int*)((byte*)cursorCoord + 4);
            if (y >= *(int*)((byte*)area + 4) && y <= *(int*)((byte*)area + 12))
            {
                inside = true;
            }
        }
        return inside;
    }

    internal static unsafe Rectangle* bsef(EmpireWindowOptionsWindow* self, Rectangle* result)
    {
        // All four ints of the child's area are copied into result, which the caller supplies and
        // gets back.
        Rectangle* area = atdl((Window*)(*(int*)((byte*)self + 112) + 436));
        *(int*)result = *(int*)area;
        *(int*)((byte*)result + 4) = *(int*)((byte*)area + 4);
        *(int*)((byte*)result + 8) = *(int*)((byte*)area + 8);
        *(int*)((byte*)result + 12) = *(int*)((byte*)area + 12);
        return result;
    }

    internal static unsafe Rectangle* bseg(EmpireWindowOptionsWindow* self, Rectangle* result)
    {
        Rectangle* area = atdl((Window*)(*(int*)((byte*)self + 112) + 2228));
        *(int*)result = *(int*)area;
        *(int*)((byte*)result + 4) = *(int*)((byte*)area + 4);
        *(int*)((byte*)result + 8) = *(int*)((byte*)area + 8);
        *(int*)((byte*)result + 12) = *(int*)((byte*)area + 12);
        return result;
    }

    internal static unsafe EmpireWindowDef* bsey(EmpireWindow* self)
    {
        // The EmpireWindow definition sits inline at 116, the same address bsfa passes to bwfk.
        return (EmpireWindowDef*)((byte*)self + 116);
    }

    internal static unsafe void bsfa(EmpireWindow* self, WindowDefs* defs)
    {
        bwfk(defs, (WindowDef*)((byte*)self + 116));
    }

    internal static unsafe void bsfb(EmpireWindow* self)
    {
        // bsgy runs first, then the ints at 43520 and 43524 are set to -1 and the selection window
        // at 43648 gets ateg with false through bscr; bsfg returns that -1 until another value is
        // stored.
        bsgy(self);
        *(int*)((byte*)self + 43520) = -1;
        *(int*)((byte*)self + 43524) = -1;
        bscr((EmpireWindowSelectionWindow*)((byte*)self + 43648));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsfc(EmpireWindow* self)
    {
        // Reports ateh for the embedded selection window at 43648, the one bsfe and bsfb pass to
        // bscr.
        return bscp((EmpireWindowSelectionWindow*)((byte*)self + 43648));
    }

    internal static unsafe void bsfe(EmpireWindow* self)
    {
        bscr((EmpireWindowSelectionWindow*)((byte*)self + 43648));
    }

    /// <summary>
    /// Sets the two flag bytes at 43513 and 43512 to 1.
    /// </summary>
    internal static unsafe void bsff(EmpireWindow* self)
    {
        *(sbyte*)((byte*)self + 43513) = 1;
        *(sbyte*)((byte*)self + 43512) = 1;
    }

    internal static unsafe int bsfg(EmpireWindow* self)
    {
        return *(int*)((byte*)self + 43520);
    }

    internal static unsafe Rectangle* bsfh(EmpireWindow* self, Rectangle* result)
    {
        Rectangle* area = atdl((Window*)self);
        // Result keeps the window's left and top, but right becomes left plus the int at 120 and
        // bottom the area's bottom plus the int at 172. Example: area (5,10,200,90) with 40 at 120
        // and 8 at 172 gives (5,10,45,98).
        int left = *(int*)area;
        *(int*)result = left;
        *(int*)((byte*)result + 4) = *(int*)((byte*)area + 4);
        *(int*)((byte*)result + 8) = *(int*)((byte*)self + 120) + left;
        *(int*)((byte*)result + 12) = *(int*)((byte*)self + 172) + *(int*)((byte*)area + 12);
        return result;
    }

    /// <summary>
    /// bsfn, bsfo and bsfp each raise one request byte, at 43514, 43515 and 43516; bsgd and bsgc
    /// consume the first two.
    /// </summary>
    internal static unsafe void bsfn(EmpireWindow* self)
    {
        *(sbyte*)((byte*)self + 43514) = 1;
    }

    internal static unsafe void bsfo(EmpireWindow* self)
    {
        *(sbyte*)((byte*)self + 43515) = 1;
    }

    internal static unsafe void bsfp(EmpireWindow* self)
    {
        *(sbyte*)((byte*)self + 43516) = 1;
    }

    internal static unsafe void bsfz(EmpireWindow* self, Point* cursorCoord, int content, Entity* entity, int context)
    {
        // bsgu is checked first, so nothing runs when it is false; content 0, 1, 2 and 3 go to
        // bsgg, bsga, bsgh and bsgi, and any other value is ignored.
        bool canShow = bsgu(self, entity, context);
        if (canShow)
        {
            if (content == 1)
            {
                bsga(self, cursorCoord, entity, context);
            }
            else if (content == 0)
            {
                bsgg(self, cursorCoord, entity, context);
            }
            else if (content == 2)
            {
                bsgh(self, cursorCoord, entity, context);
            }
            else if (content == 3)
            {
                bsgi(self, cursorCoord, entity, context);
            }
        }
    }

    internal static unsafe void bsgc(EmpireWindow* self)
    {
        // The flag is cleared before bsge runs with true, so a flag raised again during bsge stays
        // set for the next call instead of being wiped.
        bool pending = ((byte*)self + 43515)[0] != 0;
        if (pending)
        {
            *(sbyte*)((byte*)self + 43515) = 0;
            bsge(self, true);
        }
    }

    internal static unsafe void bsgd(EmpireWindow* self)
    {
        // Same pattern for the byte at 43514, passing false to bsge.
        bool pending = ((byte*)self + 43514)[0] != 0;
        if (pending)
        {
            *(sbyte*)((byte*)self + 43514) = 0;
            bsge(self, false);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsgj(EmpireWindow* self, Point* cursorCoord, int cursorInput)
    {
        // The three cursor handlers share bsgm and differ only in the last argument: 0 and 1 for
        // the two that take cursorInput, 2 for the third, which passes -1 because it has no input
        // value.
        return bsgm(self, cursorCoord, cursorInput, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsgk(EmpireWindow* self, Point* cursorCoord, int cursorInput)
    {
        return bsgm(self, cursorCoord, cursorInput, 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsgl(EmpireWindow* self, Point* cursorCoord)
    {
        return bsgm(self, cursorCoord, -1, 2);
    }

    internal static unsafe int bshp(EmpireWindow* self, int row)
    {
        // Row offset is the row number times the int at 136; row 3 with 24 stored there gives 72.
        return *(int*)((byte*)self + 136) * row;
    }

    internal static unsafe int bshq(EmpireWindow* self, int row)
    {
        int rowOffset = bshp(self, row);
        // The scroll bar at 43312 is typed as EmpireWindow here but is only passed on as a
        // ScrollBar and a Window.
        EmpireWindow* scrollBar = (EmpireWindow*)((byte*)self + 43312);
        // Subtracts asxs of the scroll bar from the row offset and divides by the row step at 136
        // in float, so a zero step yields infinity or NaN instead of throwing.
        float fraction = (float)(rowOffset - asxs((ScrollBar*)scrollBar)) / (float)(*(int*)((byte*)self + 136));
        // The row fraction is scaled by the int at 132, passed through byhl, then shifted by the
        // scroll bar area's top and the int at 128. Example: 136=24, 132=20, 128=5, row 3, asxs
        // 24, top 100 gives (72-24)/24=2.0, 40 before byhl, and 145 if byhl returns 40.
        return (int)(byhl((float)(*(int*)((byte*)self + 132)) * fraction)
            + *(int*)((byte*)atdl((Window*)scrollBar) + 4) + *(int*)((byte*)self + 128));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bshx(EmpireWindow* self, Entity* currentTop, Entity* stacked)
    {
        int topOrder = bshw(self, currentTop);
        // True only when bshw ranks stacked strictly higher than currentTop; equal values give
        // false.
        return (byte)(bshw(self, stacked) > topOrder ? 1 : 0) != 0;
    }

    internal static unsafe TutorialWindowInterestAreas* bsic(TutorialWindowInterestAreas* self, TutorialWindowInterestAreas* other)
    {
        // Passes both areas to blpe and returns self; brsq follows the same shape through blpc.
        blpe((re*)self, (re*)other);
        return self;
    }

    [SpecialName]
    internal static unsafe TutorialWindowInterestAreas* brsq(
      TutorialWindowInterestAreas* self,
      TutorialWindowInterestAreas* other)
    {
        blpc((re*)self, (re*)other);
        return self;
    }

    internal static unsafe void bsim(TutorialWindow* self, WindowDefs* defs)
    {
        bwfk(defs, (WindowDef*)((byte*)self + 116));
    }

    internal static unsafe TutorialWindowHotKeys* bsio(TutorialWindowHotKeys* self, TutorialWindowHotKeys* other)
    {
        bxdh((rf*)self, (rf*)other);
        return self;
    }

    internal static unsafe void bsiq(TutorialWindow* self, TutorialWindowInterestAreas* interestAreas)
    {
        // Hands the interest areas stored at 2052 and the given areas to blpe, the routine bsic
        // uses; bsir returns that same address.
        blpe((re*)((byte*)self + 2052), (re*)interestAreas);
    }

    internal static unsafe TutorialWindowInterestAreas* bsir(TutorialWindow* self)
    {
        return (TutorialWindowInterestAreas*)((byte*)self + 2052);
    }

    internal static unsafe void bsis(TutorialWindow* self)
    {
        atdk((Window*)self, atdl(bynl((Window*)self)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsix(TutorialWindow* self, Point* cursorCoord)
    {
        return false;
    }

    internal static unsafe void bsjd(GameOverWindow* self, WindowDefs* defs)
    {
        GameOverWindow* def;
        // A null self yields a null definition instead of the address 156, so bwfk receives null
        // rather than a small nonzero pointer; bsko, bsmu, bspg, bsse and bsss use the same guard.
        if (self != null)
        {
            def = (GameOverWindow*)((byte*)self + 156);
        }
        else
        {
            def = null;
        }

        bwfk(defs, (WindowDef*)def);
    }

    internal static unsafe char* bsjg(GameOverWindow* self)
    {
        return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsjh(GameOverWindow* self)
    {
        return true;
    }

    internal static unsafe void bsjl(GameOverWindow* self, Point* cursorCoord)
    {
        // bupy sees self as a DialogWindow; self is then moved back 40 bytes to the GameOverWindow
        // containing it, so it must point at that embedded part.
        bupy((DialogWindow*)self, cursorCoord);
        GameOverWindow* gameOver = (GameOverWindow*)((byte*)self - 40);
        // The four updates run in this order: bsjm, bsjp, bsjo, then bsjn.
        bsjm(gameOver);
        bsjp(gameOver);
        bsjo(gameOver);
        bsjn(gameOver);
    }

    internal static unsafe void bsjs(PlaybackWindow.PlayerButton* self)
    {
        // Both playback button types forward to brsl, viewed as a ScreenButton.
        brsl((ScreenButton*)self);
    }

    internal static unsafe void bsjy(PlaybackWindow.TimeButton* self)
    {
        brsl((ScreenButton*)self);
    }

    internal static unsafe Brush* bska(PlaybackWindow.TimeButton* self)
    {
        return null;
    }

    internal static unsafe void bske(PlaybackWindow.TimeStatusWindow* self)
    {
        // Forwards to atdh on the window base; several other windows below do the same with no
        // extra work.
        atdh((Window*)self);
    }

    internal static unsafe void bsko(PlaybackWindow* self, WindowDefs* defs)
    {
        PlaybackWindow* def;
        if (self != null)
        {
            def = (PlaybackWindow*)((byte*)self + 112);
        }
        else
        {
            def = null;
        }

        bwfk(defs, (WindowDef*)def);
    }

    internal static unsafe void bskz(ScuttleWindowDef* self)
    {
    }

    internal static unsafe void bslc(ScuttleWindow* self, WindowDefs* defs)
    {
        bwfk(defs, (WindowDef*)((byte*)self + 112));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsle(ScuttleWindow* self, Point* cursorCoord, int cursorInput)
    {
        bool result = false;
        // Each of the three scuttle handlers returns true exactly when bsli gives a non-null
        // pointer; the cursor arguments are not read.
        bool hasTarget = bsli(self) != null;
        if (hasTarget)
        {
            result = true;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bslf(ScuttleWindow* self, Point* cursorCoord, int cursorInput)
    {
        bool result = false;
        bool hasTarget = bsli(self) != null;
        if (hasTarget)
        {
            result = true;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bslg(ScuttleWindow* self, Point* cursorCoord)
    {
        bool result = false;
        bool hasTarget = bsli(self) != null;
        if (hasTarget)
        {
            result = true;
        }
        return result;
    }

    internal static unsafe void bsll(ShipSlotSummaryWindow* self)
    {
        atdh((Window*)self);
    }

    internal static unsafe void bsls(CapitalShipSlotSummaryWindow* self)
    {
        atdh((Window*)self);
    }

    internal static unsafe void bslz(EconomySummaryWindow* self)
    {
        atdh((Window*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsmh(TopBarCapWindow* self)
    {
        // Reads the byte at 117 and treats any nonzero value as true.
        return ((((byte*)self + 117)[0] != 0) ? 1 : 0) != 0;
    }

    internal static unsafe void bsmo(TopWindowBackdrop* self)
    {
        atdh((Window*)self);
    }

    internal static unsafe void bsmu(TopWindow* self, WindowDefs* defs)
    {
        TopWindow* def;
        if (self != null)
        {
            def = (TopWindow*)((byte*)self + 112);
        }
        else
        {
            def = null;
        }

        bwfk(defs, (WindowDef*)def);
    }

    internal static unsafe Brush* bsmv(TopWindow* self)
    {
        // Gets the brush from the action button embedded at 3552 via bvxn.
        return bvxn((UserInputActionButton*)((byte*)self + 3552));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsmy(TopWindow* self)
    {
        // Two TopBarCapWindow instances sit inline, at 4412 and 5040, each queried through bsmh.
        return bsmh((TopBarCapWindow*)((byte*)self + 4412));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsmz(TopWindow* self)
    {
        return bsmh((TopBarCapWindow*)((byte*)self + 5040));
    }

    internal static unsafe void bsnl(GameEventWindowDef* self)
    {
    }

    internal static unsafe void bsnn(GameEventWindowDef.AreaDef* self)
    {
    }

    internal static unsafe void bsnq(GameEventWindow* self, WindowDefs* defs)
    {
        bwfk(defs, (WindowDef*)((byte*)self + 112));
    }

    internal static unsafe Rectangle* bsnr(
      GameEventWindow* self,
      Rectangle* result,
      Rectangle* refArea)
    {
        // bsnr and bsns both delegate to bsnw and differ only in the AreaDef used, at 128 here and
        // 148 in bsns; bsnw fills result, which is then returned.
        bsnw(self, result, refArea, (GameEventWindowDef.AreaDef*)((byte*)self + 128));
        return result;
    }

    internal static unsafe Rectangle* bsns(
      GameEventWindow* self,
      Rectangle* result,
      Rectangle* refArea)
    {
        bsnw(self, result, refArea, (GameEventWindowDef.AreaDef*)((byte*)self + 148));
        return result;
    }

    internal static unsafe IsMarketScreenInfoCardFromFullScreenDialog* bsnx(
      IsMarketScreenInfoCardFromFullScreenDialog* self,
      [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)self = value;
        return self;
    }

    internal static unsafe Brush* bsod(QuickMarketResourceWindow.BuyButton* self)
    {
        // The buy and sell buttons keep their brush reference at the same offset 1132 and resolve
        // it with asuh.
        return asuh((BrushRef*)((byte*)self + 1132));
    }

    internal static unsafe Brush* bsoo(QuickMarketResourceWindow.SellButton* self)
    {
        return asuh((BrushRef*)((byte*)self + 1132));
    }

    internal static unsafe void bspg(QuickMarketWindow* self, WindowDefs* defs)
    {
        QuickMarketWindow* def;
        if (self != null)
        {
            def = (QuickMarketWindow*)((byte*)self + 116);
        }
        else
        {
            def = null;
        }

        bwfk(defs, (WindowDef*)def);
    }

    internal static unsafe void bspj(QuickMarketWindow* self)
    {
        // Steps back 4 bytes to the QuickMarketWindow that holds this sub-object before calling
        // bspl, so self must not be the window's start.
        bspl((QuickMarketWindow*)((byte*)self - 4));
    }

    internal static unsafe Color* bspr(QuickPirateWindow.IncreaseBountyOnHighestEnemyButton* self, Color* result)
    {
        // ates writes the color into the caller's result, which is returned unchanged as a
        // pointer.
        ates((Window*)self, result);
        return result;
    }

    internal static unsafe void bsqr(TextureQualitySettingButton.TextureQualityInfo* self, Archive* archive)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsqx(TextureQualitySettingButton* self)
    {
        // bsqx and bsqy read and write the same flag byte at 4068.
        return (((byte*)self + 4068)[0] != 0);
    }

    internal static unsafe void bsqy(TextureQualitySettingButton* self, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)((byte*)self + 4068) = value;
    }

    internal static unsafe Window* bsru(AnchorWindowContainer* self)
    {
        // The contained window begins 4 bytes into the container; bsrz passes that same address to
        // atdh.
        return (Window*)((byte*)self + 4);
    }

    internal static unsafe void bsrz(AnchorWindowContainer* self)
    {
        atdh((Window*)((byte*)self + 4));
    }

    internal static unsafe void bssb(TabContentWindow* self)
    {
        atdh((Window*)self);
    }

    internal static unsafe void bsse(SoundOptionsTabContentWindow* self, WindowDefs* defs)
    {
        SoundOptionsTabContentWindow* def;
        if (self != null)
        {
            def = (SoundOptionsTabContentWindow*)((byte*)self + 848);
        }
        else
        {
            def = null;
        }

        bwfk(defs, (WindowDef*)def);
    }

    internal static unsafe void bssh(SoundOptionsTabContentWindow* self)
    {
        // Passes this window's area, as returned by atdl, to bsrv together with the container
        // embedded at 852.
        bsrv((AnchorWindowContainer*)((byte*)self + 852), atdl((Window*)self));
    }

    internal static unsafe void bssn(ScreenLabel* self)
    {
        atdh((Window*)self);
    }

    internal static unsafe void bsso(ScreenLabelInternals* self)
    {
    }

    /// <summary>
    /// Records wasWindowed in the byte at 5544.
    /// </summary>
    internal static unsafe void bssq(VideoOptionsTabContentWindow.ConfirmVideoChangesDialogWindow* self, [MarshalAs(UnmanagedType.U1)] bool wasWindowed)
    {
        *(bool*)((byte*)self + 5544) = wasWindowed;
    }

    internal static unsafe void bsss(VideoOptionsTabContentWindow.ConfirmVideoChangesDialogWindow* self, WindowDefs* defs)
    {
        VideoOptionsTabContentWindow.ConfirmVideoChangesDialogWindow* def;
        if (self != null)
        {
            def = (VideoOptionsTabContentWindow.ConfirmVideoChangesDialogWindow*)((byte*)self + 156);
        }
        else
        {
            def = null;
        }

        bwfk(defs, (WindowDef*)def);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsst(VideoOptionsTabContentWindow.ConfirmVideoChangesDialogWindow* self)
    {
        return true;
    }

    internal static unsafe void bste(VideoOptionsTabContentWindow.Def* self)
    {
    }

    internal static unsafe void bstg(VideoOptionsTabContentWindow* self, Window* parent)
    {
        VideoOptionsTabContentWindow* child;
        if ((VideoOptionsTabContentWindow*)((byte*)self + 9792) != null)
        {
            child = (VideoOptionsTabContentWindow*)((byte*)self + 9832);
        }
        else
        {
            child = null;
        }

        // parent and the window located at offset 9832 are passed to atdz.
        atdz(parent, (Window*)child);
    }
}
