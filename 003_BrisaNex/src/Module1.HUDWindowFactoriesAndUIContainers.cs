/*
 * Builds, attaches and detaches the HUD's child windows and supplies the small copy, sort and list
 * helpers those windows use. The add helpers call a per-window routine with the caller's holder
 * first and only then read the holder's pointer, which they pass with the Window at HUD byte 40 to
 * atdz. The remove helpers do nothing for a null holder; otherwise they pass the child to ated and
 * then call a per-window routine. The remaining code copies fixed layouts field by field, manages
 * a list of 16-byte items, and drives sorts over ints and over 216-byte EntityGroupItem records.
 */
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
    /// <summary>
    /// The screen's Window sits 40 bytes into it, so a non-null screen yields pointer + 40 and a
    /// null screen yields 0 rather than 40. ated receives this value before bxvl receives the
    /// holder itself.
    /// </summary>
    internal static unsafe void bxmw(Window* parentWindow, ICOLobbyScreen** frontEndScreen)
    {
        int childWindow;
        if (((uint) (*(int*) frontEndScreen)) != 0U)
        {
            childWindow = ((int) ((uint) (*(int*) frontEndScreen))) + 40;
        }
        else
        {
            childWindow = 0;
        }
        ated(parentWindow, childWindow);
        bxvl(frontEndScreen);
        return;
    }

    /// <summary>
    /// Same pattern as bxmw for the game lobby screen: the child at screen + 40, or 0 when the
    /// holder is null, goes to ated, and then bxvm receives the holder.
    /// </summary>
    internal static unsafe void bxmx(Window* parentWindow, ICOGameLobbyScreen** frontEndScreen)
    {
        int childWindow;
        if (((uint) (*(int*) frontEndScreen)) != 0U)
        {
            childWindow = ((int) ((uint) (*(int*) frontEndScreen))) + 40;
        }
        else
        {
            childWindow = 0;
        }
        ated(parentWindow, childWindow);
        bxvm(frontEndScreen);
        return;
    }

    /// <summary>
    /// Runs atjv and delete only for a non-null instance. The holder is zeroed in either case, so
    /// repeated calls on the same holder reach delete at most once.
    /// </summary>
    internal static unsafe void bxmy(afi** pPtr)
    {
        afi* instance = *pPtr;
        if (instance != null)
        {
            atjv(instance);
            delete(instance);
        }
        *( int*) pPtr = 0;
    }

    /// <summary>
    /// bxvn runs before the holder is read, so atdz receives whatever pointer the holder contains
    /// afterwards. This window type is passed without an offset, unlike the types handled with + 4
    /// or + 40 below.
    /// </summary>
    internal static unsafe void bxna(HUD* pHUD, PlaybackWindow** pHUDWindow)
    {
        bxvn(pHUDWindow);
        atdz(( Window*) ((( byte*) pHUD) + 40), *( int*) pHUDWindow);
    }

    internal static unsafe void bxnb(HUD* pHUD, TopWindow** pHUDWindow)
    {
        bxvo(pHUDWindow);
        atdz(( Window*) ((( byte*) pHUD) + 40), *( int*) pHUDWindow);
    }

    internal static unsafe void bxnc(HUD* pHUD, EmpireWindow** pHUDWindow)
    {
        bxvp(pHUDWindow);
        atdz(( Window*) ((( byte*) pHUD) + 40), *( int*) pHUDWindow);
    }

    internal static unsafe void bxnd(HUD* pHUD, BottomWindow** pHUDWindow)
    {
        bxvq(pHUDWindow);
        atdz(( Window*) ((( byte*) pHUD) + 40), *( int*) pHUDWindow);
    }

    internal static unsafe void bxne(HUD* pHUD, ChangeNameWindow** pHUDWindow)
    {
        bxvr(pHUDWindow);
        atdz(( Window*) ((( byte*) pHUD) + 40), *( int*) pHUDWindow);
    }

    internal static unsafe void bxnf(HUD* pHUD, ScuttleWindow** pHUDWindow)
    {
        bxvs(pHUDWindow);
        atdz(( Window*) ((( byte*) pHUD) + 40), *( int*) pHUDWindow);
    }

    /// <summary>
    /// For this window type the Window part is 4 bytes in, so a non-null holder yields pointer + 4.
    /// A null holder yields 0, so atdz never receives a bare 4.
    /// </summary>
    internal static unsafe void bxng(HUD* pHUD, QuickMarketWindow** pHUDWindow)
    {
        bxvt(pHUDWindow);
        int childWindow;
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            childWindow = ((int) ((uint) (*(int*) pHUDWindow))) + 4;
        }
        else
        {
            childWindow = 0;
        }
        atdz(( Window*) ((( byte*) pHUD) + 40), childWindow);
    }

    /// <summary>
    /// The Window part is 40 bytes into the screen. The null check stops an empty holder from
    /// turning into address 40.
    /// </summary>
    internal static unsafe void bxnh(HUD* pHUD, PlayerScreen** pHUDWindow)
    {
        bxvu(pHUDWindow);
        int childWindow;
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            childWindow = ((int) ((uint) (*(int*) pHUDWindow))) + 40;
        }
        else
        {
            childWindow = 0;
        }
        atdz(( Window*) ((( byte*) pHUD) + 40), childWindow);
    }

    internal static unsafe void bxni(HUD* pHUD, NPCScreen** pHUDWindow)
    {
        bxvv(pHUDWindow);
        int childWindow;
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            childWindow = ((int) ((uint) (*(int*) pHUDWindow))) + 40;
        }
        else
        {
            childWindow = 0;
        }
        atdz(( Window*) ((( byte*) pHUD) + 40), childWindow);
    }

    internal static unsafe void bxnj(HUD* pHUD, ResearchScreen** pHUDWindow)
    {
        bxvw(pHUDWindow);
        int childWindow;
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            childWindow = ((int) ((uint) (*(int*) pHUDWindow))) + 40;
        }
        else
        {
            childWindow = 0;
        }
        atdz(( Window*) ((( byte*) pHUD) + 40), childWindow);
    }

    internal static unsafe void bxnk(HUD* pHUD, TutorialWindow** pHUDWindow)
    {
        bxvx(pHUDWindow);
        atdz(( Window*) ((( byte*) pHUD) + 40), *( int*) pHUDWindow);
    }

    internal static unsafe void bxnl(HUD* pHUD, ChatWindow** pHUDWindow)
    {
        bxvy(pHUDWindow);
        atdz(( Window*) ((( byte*) pHUD) + 40), *( int*) pHUDWindow);
    }

    internal static unsafe void bxnm(HUD* pHUD, GameEventWindow** pHUDWindow)
    {
        bxvz(pHUDWindow);
        atdz(( Window*) ((( byte*) pHUD) + 40), *( int*) pHUDWindow);
    }

    internal static unsafe void bxnn(HUD* pHUD, EscapeMenuScreen** pHUDWindow)
    {
        bxwa(pHUDWindow);
        int childWindow;
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            childWindow = ((int) ((uint) (*(int*) pHUDWindow))) + 40;
        }
        else
        {
            childWindow = 0;
        }
        atdz(( Window*) ((( byte*) pHUD) + 40), childWindow);
    }

    internal static unsafe void bxno(HUD* pHUD, GameOverWindow** pHUDWindow)
    {
        bxwb(pHUDWindow);
        int childWindow;
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            childWindow = ((int) ((uint) (*(int*) pHUDWindow))) + 40;
        }
        else
        {
            childWindow = 0;
        }
        atdz(( Window*) ((( byte*) pHUD) + 40), childWindow);
    }

    /// <summary>
    /// A null holder skips both calls. ated runs before bxwc, while the holder still holds the
    /// pointer used to compute the child at + 40.
    /// </summary>
    internal static unsafe void bxnp(HUD* pHUD, EscapeMenuScreen** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), ((uint) (*(int*) pHUDWindow)) + 40);
            bxwc(pHUDWindow);
        }
    }

    internal static unsafe void bxnq(HUD* pHUD, ResearchScreen** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), ((uint) (*(int*) pHUDWindow)) + 40);
            bxwd(pHUDWindow);
        }
    }

    internal static unsafe void bxnr(HUD* pHUD, PlayerScreen** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), ((uint) (*(int*) pHUDWindow)) + 40);
            bxwe(pHUDWindow);
        }
    }

    internal static unsafe void bxns(HUD* pHUD, NPCScreen** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), ((uint) (*(int*) pHUDWindow)) + 40);
            bxwf(pHUDWindow);
        }
    }

    /// <summary>
    /// This type's Window starts at offset 0, so the holder's raw value goes to ated. ated runs
    /// before bxwg.
    /// </summary>
    internal static unsafe void bxnt(HUD* pHUD, ChatWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), *( uint*) pHUDWindow);
            bxwg(pHUDWindow);
        }
    }

    internal static unsafe void bxnu(HUD* pHUD, EmpireWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), *( uint*) pHUDWindow);
            bxwh(pHUDWindow);
        }
    }

    internal static unsafe void bxnv(HUD* pHUD, PlaybackWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), *( uint*) pHUDWindow);
            bxwi(pHUDWindow);
        }
    }

    internal static unsafe void bxnw(HUD* pHUD, BottomWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), *( uint*) pHUDWindow);
            bxwj(pHUDWindow);
        }
    }

    internal static unsafe void bxnx(HUD* pHUD, TopWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), *( uint*) pHUDWindow);
            bxwk(pHUDWindow);
        }
    }

    internal static unsafe void bxny(HUD* pHUD, ChangeNameWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), *( uint*) pHUDWindow);
            bxwl(pHUDWindow);
        }
    }

    internal static unsafe void bxnz(HUD* pHUD, GameEventWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), *( uint*) pHUDWindow);
            bxwm(pHUDWindow);
        }
    }

    internal static unsafe void bxoa(HUD* pHUD, GameOverWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), ((uint) (*(int*) pHUDWindow)) + 40);
            bxwn(pHUDWindow);
        }
    }

    internal static unsafe void bxob(HUD* pHUD, TutorialWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), *( uint*) pHUDWindow);
            bxwo(pHUDWindow);
        }
    }

    internal static unsafe void bxoc(HUD* pHUD, ScuttleWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), *( uint*) pHUDWindow);
            bxwp(pHUDWindow);
        }
    }

    /// <summary>
    /// As with adding in bxng, the Window is found at + 4 for this type.
    /// </summary>
    internal static unsafe void bxod(HUD* pHUD, QuickMarketWindow** pHUDWindow)
    {
        if (((uint) (*(int*) pHUDWindow)) != 0U)
        {
            ated(( Window*) ((( byte*) pHUD) + 40), ((uint) (*(int*) pHUDWindow)) + 4);
            bxwq(pHUDWindow);
        }
    }

    /// <summary>
    /// Zeroes the leading int, then fills two 20-byte HUDBarInfo slots at byte offsets 4 and 24.
    /// The counter runs 1 and then 0, which is two passes.
    /// </summary>
    internal static unsafe azy* bxoe(azy* self, FileLocation* loc)
    {
        *( int*) self = 0;
        byte* bar = ((byte*) self) + 4;
        for (int remaining = 1; remaining >= 0; remaining--)
        {
            buzn(((HUDBarInfo*) bar));
            bar += 20;
        }
        return self;
    }

    internal static unsafe void bxof(azy* self)
    {
    }

    /// <summary>
    /// Returns the leading int, which bxoe sets to 0.
    /// </summary>
    internal static unsafe int bxog(azy* self)
    {
        return *( int*) self;
    }

    internal static unsafe int bxol(azz* self)
    {
        return *( int*) self;
    }

    /// <summary>
    /// Returns a fixed 3 whatever self holds.
    /// </summary>
    internal static unsafe int bxom(azz* self)
    {
        return 3;
    }

    /// <summary>
    /// Compares the ints at byte 4 of both objects. The result is true when they differ, so this is
    /// an inequality test: equal fields give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bxoq(baa* self, baa* rhs)
    {
        byte result = (( *( int*) ((( byte*) self) + 4)) == (*( int*) ((( byte*) rhs) + 4))) ? (( byte) 0) : (( byte) 1);
        return result != 0;
    }

    /// <summary>
    /// Passes the sum with the bounds 0 and 3 to anzw. For example, currentValue 2 and delta 1 send
    /// (3, 0, 3).
    /// </summary>
    internal static int bxor(int currentValue, int delta)
    {
        return anzw(currentValue + delta, 0, 3);
    }

    internal static unsafe int bxov(bab* self)
    {
        return *( int*) self;
    }

    internal static unsafe int bxpa(bac* self)
    {
        return *( int*) self;
    }

    internal static unsafe void bxph(azo* self)
    {
    }

    internal static unsafe int bxpi(azo* self)
    {
        return *( int*) self;
    }

    internal static unsafe void bxpp(azp* self)
    {
    }

    internal static unsafe int bxpq(azp* self)
    {
        return *( int*) self;
    }

    /// <summary>
    /// Returns a fixed 4 whatever self holds.
    /// </summary>
    internal static unsafe int bxpr(azp* self)
    {
        return 4;
    }

    /// <summary>
    /// Copies the comparer and both iterator pointers out first, then turns the byte span into an
    /// element count by dividing by the 216-byte record size. For example, 648 bytes gives 3 items.
    /// </summary>
    internal static unsafe void bxqa(EntityGroupItem** begin, EntityGroupItem** end, SortEntityGroupItemByPlayerIndex* predicate)
    {
        SortEntityGroupItemByPlayerIndex comparer = (*predicate);
        EntityGroupItem* last = *end;
        EntityGroupItem* first = *begin;
        bxxl(first, last, ((int) ((((byte*) last) - ((byte*) first)) / 216)), comparer);
    }

    /// <summary>
    /// The same shape as bxor but with an upper bound of 2. The delta is added before anzw sees the
    /// value.
    /// </summary>
    internal static int bxqd(int currentValue, int delta)
    {
        return anzw(currentValue + delta, 0, 2);
    }

    internal static int bxqe(int currentValue, int delta)
    {
        return anzw(currentValue + delta, 0, 2);
    }

    internal static int bxqf(int currentValue, int delta)
    {
        return anzw(currentValue + delta, 0, 2);
    }

    internal static int bxqg(int currentValue, int delta)
    {
        return anzw(currentValue + delta, 0, 2);
    }

    internal static int bxqh(int currentValue, int delta)
    {
        return anzw(currentValue + delta, 0, 2);
    }

    internal static int bxqi(int currentValue, int delta)
    {
        return anzw(currentValue + delta, 0, 2);
    }

    internal static int bxqj(int currentValue, int delta)
    {
        return anzw(currentValue + delta, 0, 3);
    }

    /// <summary>
    /// The upper bound here is 1, so only 0 and 1 lie inside the range handed to anzw.
    /// </summary>
    internal static int bxqk(int currentValue, int delta)
    {
        return anzw(currentValue + delta, 0, 1);
    }

    /// <summary>
    /// Copies the gl part at the start through anxv, then the pd part at byte 512 through bxtb.
    /// </summary>
    internal static unsafe WindowDefs.WindowDefFile* bxqo(WindowDefs.WindowDefFile* self, WindowDefs.WindowDefFile* other)
    {
        anxv(((gl* ) self), ((gl* ) other));
        bxtb(((pd* ) (((byte*) self) + 512)), ((pd* ) (((byte*) other) + 512)));
        return self;
    }

    /// <summary>
    /// Copies the two leading ints directly, then copies the Param at byte 8 through bvja. bxxm
    /// copies each 616-byte element in this same way.
    /// </summary>
    internal static unsafe InfoCardStringInfo.Segment* bxqp(InfoCardStringInfo.Segment* self, InfoCardStringInfo.Segment* other)
    {
        *( int*) self = *( int*) other;
        *( int*) (((byte*) self) + 4) = *( int*) (((byte*) other) + 4);
        bvja(((InfoCardStringInfo.Param* ) (((byte*) self) + 8)), ((InfoCardStringInfo.Param* ) (((byte*) other) + 8)));
        return self;
    }

    internal static unsafe void bxqv(BrushAnimationSystem.BrushAnimationInfo* self)
    {
        andy(((gl* ) (((byte*) self) + 8)));
    }

    internal static unsafe void bxqx(BrushAnimationSystem.AnimationFrameBrushes* self)
    {
        axst(((st* ) self));
    }

    /// <summary>
    /// Copies only the ints at bytes 4, 8 and 12. The int at offset 0 in self is left as it was.
    /// </summary>
    internal static unsafe WindowInfoCard* bxre(WindowInfoCard* self, WindowInfoCard* other)
    {
        *( int*) (((byte*) self) + 4) = *( int*) (((byte*) other) + 4);
        *( int*) (((byte*) self) + 8) = *( int*) (((byte*) other) + 8);
        *( int*) (((byte*) self) + 12) = *( int*) (((byte*) other) + 12);
        return self;
    }

    /// <summary>
    /// Copies the Window base first through bxss, then four ints at 112 to 124, then the
    /// 200-element ato block at 132 through bxui. The int at 128 is not copied.
    /// </summary>
    internal static unsafe ResearchTreeContentWindow.ResearchSubjectBlockWindow* bxry(ResearchTreeContentWindow.ResearchSubjectBlockWindow* self, ResearchTreeContentWindow.ResearchSubjectBlockWindow* other)
    {
        bxss(((Window* ) self), ((Window* ) other));
        *( int*) (((byte*) self) + 112) = *( int*) (((byte*) other) + 112);
        *( int*) (((byte*) self) + 116) = *( int*) (((byte*) other) + 116);
        *( int*) (((byte*) self) + 120) = *( int*) (((byte*) other) + 120);
        *( int*) (((byte*) self) + 124) = *( int*) (((byte*) other) + 124);
        bxui(((ato* ) (((byte*) self) + 132)), ((ato* ) (((byte*) other) + 132)));
        return self;
    }

    /// <summary>
    /// The BrushRef begins at byte 4 and its li part 6 bytes further in, so atmn receives self +
    /// 10.
    /// </summary>
    internal static unsafe void bxsd(PlayerSetupContentWindow.BigNameAndIconWindow.IconBackdropDef* self)
    {
        BrushRef* brushRef = (( BrushRef*) (((byte*) self) + 4));
        atmn(((li* ) (((byte*) brushRef) + 6)));
    }

    /// <summary>
    /// Bit 0 of flags decides whether the memory is freed after atjv. The returned pointer is the
    /// original one even when it has just been deleted.
    /// </summary>
    internal static unsafe void* bxso(afi* instance, uint flags)
    {
        atjv(instance);
        if ((flags & 1) != 0)
        {
            delete(instance);
        }
        return instance;
    }

    internal static unsafe HUDBarsInfo.RowInfo* bxsp(HUDBarsInfo.RowInfo* self, HUDBarsInfo.RowInfo* other)
    {
        bxwr(((azy* ) self), ((azy* ) other));
        return self;
    }

    /// <summary>
    /// Copies nothing and returns self; bxsu and bxsv below do the same.
    /// </summary>
    internal static unsafe DetailedInfoCardContextCallback* bxsr(DetailedInfoCardContextCallback* self, DetailedInfoCardContextCallback* other)
    {
        return self;
    }

    internal static unsafe atp* bxst(atp* self, atp* other)
    {
        bxui(((ato* ) (((byte*) self) + 4)), ((ato* ) (((byte*) other) + 4)));
        return self;
    }

    internal static unsafe WindowChildEvents* bxsu(WindowChildEvents* self, WindowChildEvents* other)
    {
        return self;
    }

    internal static unsafe IsWindowEnabledCallback* bxsv(IsWindowEnabledCallback* self, IsWindowEnabledCallback* other)
    {
        return self;
    }

    /// <summary>
    /// Skips self-assignment, then copies the eight floats at bytes 4 through 32. Offset 0 is left
    /// as it was.
    /// </summary>
    internal static unsafe ks* bxta(ks* self, ks* rhs)
    {
        if (self != rhs)
        {
            *( float*) (((byte*) self) + 4) = *( float*) (((byte*) rhs) + 4);
            *( float*) (((byte*) self) + 8) = *( float*) (((byte*) rhs) + 8);
            *( float*) (((byte*) self) + 12) = *( float*) (((byte*) rhs) + 12);
            *( float*) (((byte*) self) + 16) = *( float*) (((byte*) rhs) + 16);
            *( float*) (((byte*) self) + 20) = *( float*) (((byte*) rhs) + 20);
            *( float*) (((byte*) self) + 24) = *( float*) (((byte*) rhs) + 24);
            *( float*) (((byte*) self) + 28) = *( float*) (((byte*) rhs) + 28);
            *( float*) (((byte*) self) + 32) = *( float*) (((byte*) rhs) + 32);
        }
        return self;
    }

    /// <summary>
    /// Only stores the value at byte 12; nothing is reallocated here. xa keeps its capacity at this
    /// same offset.
    /// </summary>
    internal static unsafe void bxtd(pd* self, int newMaxSize)
    {
        *( int*) (((byte*) self) + 12) = newMaxSize;
    }

    internal static unsafe void bxtf(pe* self, int newMaxSize)
    {
        *( int*) (((byte*) self) + 12) = newMaxSize;
    }

    /// <summary>
    /// Passes bxxe's result and the node to bxxg, in that order.
    /// </summary>
    internal static unsafe void bxtj(bae* pNode)
    {
        bxxg(bxxe(), pNode);
        return;
    }

    /// <summary>
    /// Returns a fixed 15 whatever self holds.
    /// </summary>
    internal static unsafe int bxtl(akh* self)
    {
        return 15;
    }

    /// <summary>
    /// True only for 0 &lt;= x &lt; 5 and 0 &lt;= y &lt; 3. For example, (4, 2) is true while (5,
    /// 0) and (0, -1) are false, and y is read only once x is non-negative.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bxto(Point* point)
    {
        int x = *( int*) point;
        if (x >= 0)
        {
            int y = *( int*) (((byte*) point) + 4);
            if (y >= 0 && x < 5 && y < 3)
            {
                return true;
            }
        }
        return false;
    }

    internal static unsafe int bxtp(aun* self)
    {
        return 25;
    }

    internal static unsafe void bxtr(ww* self, int newMaxSize)
    {
        *( int*) (((byte*) self) + 12) = newMaxSize;
    }

    internal static unsafe void bxtt(wx* self, int newMaxSize)
    {
        *( int*) (((byte*) self) + 12) = newMaxSize;
    }

    /// <summary>
    /// Returns the element count stored at byte 8.
    /// </summary>
    internal static unsafe int bxtv(xa* self)
    {
        return *( int*) (((byte*) self) + 8);
    }

    /// <summary>
    /// Appends to a list whose data pointer sits at byte 4, count at 8 and capacity at 12, with
    /// 16-byte slots. A full list first calls bxxh with capacity*2+1, so capacity 0 asks for 1 and
    /// capacity 4 asks for 9.
    /// </summary>
    internal static unsafe UIMappingListItem* bxtx(xa* list, UIMappingListItem* newElement)
    {
        int capacity = (*( int*) (((byte*) list) + 12));
        if ((*( int*) (((byte*) list) + 8)) >= capacity)
        {
            bxxh(list, ((int) ((capacity * 2) + 1)), true);
        }
        // Slot address = base + count*16. Only bytes 4 to 15 of the new element are copied, and
        // the slot's first int is not written.
        byte* slot = (byte*) (( *( int*) (((byte*) list) + 8) * 16) + (*( int*) (((byte*) list) + 4)));
        *( int*) (slot + 4) = *( int*) (((byte*) newElement) + 4);
        *( int*) (slot + 8) = *( int*) (((byte*) newElement) + 8);
        *( int*) (slot + 12) = *( int*) (((byte*) newElement) + 12);
        *( int*) (((byte*) list) + 8) = ((*( int*) (((byte*) list) + 8)) + 1);
        // After the count is incremented, the last slot is base + (count-1)*16, which is the slot
        // just filled.
        int count = (*( int*) (((byte*) list) + 8));
        return (UIMappingListItem*) (((count * 16) - 16) + (*( int*) (((byte*) list) + 4)));
    }

    /// <summary>
    /// Sets the count to 0 and leaves the data pointer and capacity as they were.
    /// </summary>
    internal static unsafe void bxty(xa* self)
    {
        *( int*) (((byte*) self) + 8) = 0;
    }

    internal static unsafe void bxtz(xa* self, int newMaxSize)
    {
        *( int*) (((byte*) self) + 12) = newMaxSize;
    }

    /// <summary>
    /// The byte span shifted right by 2 gives the number of ints.
    /// </summary>
    internal static unsafe void bxug(int* _First, int* _Last, SortPlayerIndicesByStatValue _Pred)
    {
        bxxj(_First, _Last, ((int) ((((byte*) _Last) - ((byte*) _First)) >> 2)), _Pred);
    }

    /// <summary>
    /// Copies 200 records of 124 bytes that start 4 bytes into the object. Each record is copied
    /// like bxxc does: the Window part through bxss, then the ints at record offsets 112, 116 and
    /// 120.
    /// </summary>
    internal static unsafe ato* bxui(ato* self, ato* rhs)
    {
        if (self != rhs)
        {
            uint remaining = 200;
            byte* source = (((byte*) rhs) + 124);
            byte* target = (((byte*) self) + 116);
            // target + offset addresses the same record offset in rhs, so the int at 112 is read
            // through this distance instead of through source.
            int offset = (int) (((byte*) rhs) - ((byte*) self));
            while (true)
            {
                bxss(((Window* ) (target - 112)), ((Window* ) (source - 120)));
                *( int*) target = (*( int*) (target + offset));
                *( int*) (target + 4) = *( int*) (source - 4);
                *( int*) (target + 8) = *( int*) source;
                source += 124;
                target += 124;
                remaining = remaining - 1;
                if (!(remaining > 0))
                    break;
            }
        }
        return self;
    }

    /// <summary>
    /// Matches the 200 records copied by bxui.
    /// </summary>
    internal static unsafe int bxuj(ato* self)
    {
        return 200;
    }

    internal static unsafe int bxum(azu* self)
    {
        return 3;
    }

    /// <summary>
    /// Resets the leading int, which bxum's neighbours read as a count.
    /// </summary>
    internal static unsafe void bxuo(azu* self)
    {
        *( int*) self = 0;
    }

    /// <summary>
    /// Same as bxqa, but takes the iterators and comparer by value.
    /// </summary>
    internal static unsafe void bxwy(EntityGroupItem* _First, EntityGroupItem* _Last, SortEntityGroupItemByPlayerIndex _Pred)
    {
        bxxl(_First, _Last, ((int) ((((byte*) _Last) - ((byte*) _First)) / 216)), _Pred);
    }

    /// <summary>
    /// Copies the leading int, then the nu at byte 4 through bxxm.
    /// </summary>
    internal static unsafe InfoCardStringInfo.CacheInfo* bxwz(InfoCardStringInfo.CacheInfo* self, InfoCardStringInfo.CacheInfo* other)
    {
        *( int*) self = *( int*) other;
        bxxm(((nu* ) (((byte*) self) + 4)), ((nu* ) (((byte*) other) + 4)));
        return self;
    }

    /// <summary>
    /// Copies a 216-byte EntityGroupItem field by field, with the EntityDefName at byte 8. The int
    /// at 176 copied here is the key used by the insertion sort in bxyb.
    /// </summary>
    internal static unsafe EntityGroupItem* bxxa(EntityGroupItem* self, EntityGroupItem* other)
    {
        *( int*) (((byte*) self) + 4) = *( int*) (((byte*) other) + 4);
        EntityDefName* targetName = (( EntityDefName*) (((byte*) self) + 8));
        EntityDefName* sourceName = (( EntityDefName*) (((byte*) other) + 8));
        ause(((hm* ) (((byte*) targetName) + 4)), ((hm* ) (((byte*) sourceName) + 4)));
        *( int*) (((byte*) targetName) + 164) = *( int*) (((byte*) sourceName) + 164);
        *( int*) (((byte*) self) + 176) = *( int*) (((byte*) other) + 176);
        *( int*) (((byte*) self) + 180) = *( int*) (((byte*) other) + 180);
        *( float*) (((byte*) self) + 184) = *( float*) (((byte*) other) + 184);
        *( float*) (((byte*) self) + 188) = *( float*) (((byte*) other) + 188);
        *( float*) (((byte*) self) + 192) = *( float*) (((byte*) other) + 192);
        *( float*) (((byte*) self) + 196) = *( float*) (((byte*) other) + 196);
        *( float*) (((byte*) self) + 200) = *( float*) (((byte*) other) + 200);
        *( float*) (((byte*) self) + 204) = *( float*) (((byte*) other) + 204);
        *( float*) (((byte*) self) + 208) = *( float*) (((byte*) other) + 208);
        *( byte*) (((byte*) self) + 212) = (*( byte*) (((byte*) other) + 212));
        return self;
    }

    internal static unsafe UIMappingListItem* bxxb(UIMappingListItem* self, UIMappingListItem* other)
    {
        *( int*) (((byte*) self) + 4) = *( int*) (((byte*) other) + 4);
        *( int*) (((byte*) self) + 8) = *( int*) (((byte*) other) + 8);
        *( int*) (((byte*) self) + 12) = *( int*) (((byte*) other) + 12);
        return self;
    }

    /// <summary>
    /// Copies the Window base through bxss, then the ints at bytes 112, 116 and 120. bxui copies
    /// each of its records with the same layout.
    /// </summary>
    internal static unsafe ResearchSubjectButton* bxxc(ResearchSubjectButton* self, ResearchSubjectButton* other)
    {
        bxss(((Window* ) self), ((Window* ) other));
        *( int*) (((byte*) self) + 112) = *( int*) (((byte*) other) + 112);
        *( int*) (((byte*) self) + 116) = *( int*) (((byte*) other) + 116);
        *( int*) (((byte*) self) + 120) = *( int*) (((byte*) other) + 120);
        return self;
    }

    internal static unsafe bae* bxxd(baa* self)
    {
        return *( bae**) (((byte*) self) + 4);
    }

    /// <summary>
    /// Removes the item at iErase by shifting each later item's bytes 4 to 15 down one 16-byte
    /// slot, then decrementing the count. When iErase is already the last item, no shift happens.
    /// </summary>
    internal static unsafe UIMappingListItem* bxxi(xa* list, UIMappingListItem** iErase)
    {
        byte* current = (byte*) (*iErase);
        if (current != (byte*) ((((*( int*) (((byte*) list) + 8)) - 1) * 16) + (*( int*) (((byte*) list) + 4))))
        {
            // next points 8 bytes into the following item, so next - 20 is the current item's byte
            // 4 and next - 4 is the following item's byte 4.
            byte* next = current + 24;
            while (true)
            {
                *( int*) (next - 20) = *( int*) (next - 4);
                *( int*) (next - 16) = *( int*) next;
                *( int*) (next - 12) = *( int*) (next + 4);
                current += 16;
                next += 16;
                if (current == (byte*) ((((*( int*) (((byte*) list) + 8)) - 1) * 16) + (*( int*) (((byte*) list) + 4))))
                    break;
            }
        }
        *( int*) (((byte*) list) + 8) = ((*( int*) (((byte*) list) + 8)) + -1);
        // The returned pointer now holds what was the following item, or lies one past the end if
        // the last item was removed.
        return *iErase;
    }

    internal static unsafe EntityGroupItem* bxxk(EntityGroupItem** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Skips self-copy, then copies the count at byte 0 and count elements of 616 bytes starting at
    /// byte 4. A count of 0 or less copies no elements.
    /// </summary>
    internal static unsafe nu* bxxm(nu* self, nu* copy)
    {
        if (self != copy)
        {
            int count = (*( int*) copy);
            *( int*) self = count;
            int index = 0;
            if (0 < count)
            {
                byte* source = (((byte*) copy) + 4);
                // Within each element, the int at 0 comes from source, the int at 4 comes through
                // target + offset, and the Param at 8 is copied by bvja.
                byte* target = (((byte*) self) + 8);
                int offset = (int) (((byte*) copy) - ((byte*) self));
                while (true)
                {
                    *( int*) (target - 4) = *( int*) source;
                    *( int*) target = (*( int*) (target + offset));
                    bvja(((InfoCardStringInfo.Param* ) (target + 4)), ((InfoCardStringInfo.Param* ) (source + 8)));
                    index = index + 1;
                    source += 616;
                    target += 616;
                    if (!(index < (*( int*) self)))
                        break;
                }
            }
        }
        return self;
    }

    /// <summary>
    /// Same delete-flag handling as bxso, with bxxt run first.
    /// </summary>
    internal static unsafe void* bxxq(bae* instance, uint flags)
    {
        bxxt(instance);
        if ((flags & 1) != 0)
        {
            delete(instance);
        }
        return instance;
    }

    /// <summary>
    /// Masking the byte span with -4 counts whole ints, and the test needs more than 4 bytes. A
    /// single int (4 bytes) is skipped; two ints (8 bytes) reach bxye.
    /// </summary>
    internal static unsafe void bxxv(int* _First, int* _Last, SortPlayerIndicesByStatValue _Pred)
    {
        if (4 < ((((int) ((byte*) _Last)) - ((int) ((byte*) _First))) & -4))
        {
            bxye(_First, _Last, _Pred, null, null);
        }
    }

    internal static unsafe void bxxw(int* _First, int* _Last, SortPlayerIndicesByStatValue _Pred)
    {
        bxyf(_First, _Last, _Pred);
        return;
    }

    /// <summary>
    /// The tag only selects this overload; the result is the same as from the other bxxk.
    /// </summary>
    internal static unsafe EntityGroupItem* bxxk(EntityGroupItem** _It, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *_It;
    }

    /// <summary>
    /// Calls bxyk only when the range holds at least two 216-byte records.
    /// </summary>
    internal static unsafe void bxxz(EntityGroupItem* _First, EntityGroupItem* _Last, SortEntityGroupItemByPlayerIndex _Pred)
    {
        if (1 < ((((byte*) _Last) - ((byte*) _First)) / 216))
        {
            bxyk(_First, _Last, _Pred, null, null);
        }
    }

    internal static unsafe void bxya(EntityGroupItem* _First, EntityGroupItem* _Last, SortEntityGroupItemByPlayerIndex _Pred)
    {
        bxyl(_First, _Last, _Pred);
        return;
    }

    /// <summary>
    /// Insertion sort on the int at byte 176 of each 216-byte item. For each current item it picks
    /// an insertion point and calls bxza with the range from that point, current, and next.
    /// </summary>
    internal static unsafe void bxyb(EntityGroupItem* _First, EntityGroupItem* _Last, SortEntityGroupItemByPlayerIndex _Pred)
    {
        if (_First != _Last)
        {
            EntityGroupItem* current = (( EntityGroupItem*) (((byte*) _First) + 216));
            if (current != _Last)
            {
                int* firstKey = (( int*) (((byte*) _First) + 176));
                EntityGroupItem* next = (( EntityGroupItem*) (((byte*) current) + 216));
                while (true)
                {
                    // next - 40 is byte 176 of current, which is current's key.
                    int key = (*( int*) (((byte*) next) - 40));
                    if (key < (*firstKey))
                    {
                        // A key below the first item's key sends the whole prefix to bxza with
                        // _First as the insertion point.
                        if ((_First != current) && (current != next))
                        {
                            bxza(_First, current, next, null, null);
                        }
                    }
                    else
                    {
                        EntityGroupItem* insertAt = current;
                        EntityGroupItem* probe = current;
                        // Steps back while the key is strictly smaller. insertAt therefore ends
                        // after any item with an equal key, and the walk cannot pass _First
                        // because _First's key is not greater.
                        while (true)
                        {
                            probe = (( EntityGroupItem*) (((byte*) probe) - 216));
                            if (!(key < (*( int*) (((byte*) probe) + 176))))
                                break;
                            insertAt = probe;
                        }
                        if ((insertAt != current) && (current != next))
                        {
                            bxza(insertAt, current, next, null, null);
                        }
                    }
                    current = (( EntityGroupItem*) (((byte*) current) + 216));
                    next = (( EntityGroupItem*) (((byte*) next) + 216));
                    if (current == _Last)
                        break;
                }
            }
        }
        return;
    }

    internal static unsafe std.bag* bxyc(std.bag* self, EntityGroupItem** _Val1, EntityGroupItem** _Val2)
    {
        *( int*) self = *( int*) _Val1;
        *( int*) (((byte*) self) + 4) = *( int*) _Val2;
        return self;
    }

    /// <summary>
    /// For more than 40 ints it samples nine positions: three triples around the start, the middle
    /// and the end, with step = (count+1)/8. Their centres then go to bxyn together. For example,
    /// count 41 gives step 5, so the first triple is First, First+5 and First+10.
    /// </summary>
    internal static unsafe void bxyd(int* _First, int* _Mid, int* _Last, SortPlayerIndicesByStatValue _Pred)
    {
        int count = (int) ((((byte*) _Last) - ((byte*) _First)) >> 2);
        if (40 < count)
        {
            uint step = (uint) ((count + 1) / 8);
            int* lowMid = (( int*) (((byte*) _First) + (int) (step * 4u)));
            bxyn(_First, lowMid, (( int*) (((byte*) _First) + (int) (step * 8u))), _Pred);
            bxyn(( int*) (((byte*) _Mid) - (int) (step * 4u)), _Mid, (( int*) (((byte*) _Mid) + (int) (step * 4u))), _Pred);
            int* highMid = (( int*) (((byte*) _Last) - (int) (step * 4u)));
            bxyn(( int*) (((byte*) _Last) - (int) (step * 8u)), highMid, _Last, _Pred);
            bxyn(lowMid, _Mid, highMid, _Pred);
        }
        else
        {
            bxyn(_First, _Mid, _Last, _Pred);
        }
    }

    /// <summary>
    /// Walks hole from count/2 - 1 down to 0, calling bxyo with each hole's current value. For
    /// example, 5 ints visit holes 2, 1 and 0, and a single int visits none.
    /// </summary>
    internal static unsafe void bxye(int* _First, int* _Last, SortPlayerIndicesByStatValue _Pred, int* distanceTag, int* valueTag)
    {
        int count = (int) ((((byte*) _Last) - ((byte*) _First)) >> 2);
        int hole = (count / 2);
        if (0 < hole)
        {
            while (true)
            {
                hole = (hole - 1);
                bxyo(_First, hole, count, _First[hole], _Pred);
                if (!(hole > 0))
                    break;
            }
        }
    }
}
