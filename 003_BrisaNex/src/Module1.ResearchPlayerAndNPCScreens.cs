internal partial class Module1 {
    /// <summary>
    /// Hands the same definitions to two sub-windows embedded in the load-game content window, at
    /// byte offsets 5660 and 13624. bttt calls this once for each of the two load-game windows
    /// inside the escape menu screen.
    /// </summary>
    internal static unsafe void btrr(Iron.EscapeMenuLoadGameContentWindow* self, Iron.WindowDefs* defs) {
        bwep((Iron.SelectGameSaveTypeWindow*)((nint)self + 5660), defs);
        buuv((Iron.GalaxyInfoWindow*)((nint)self + 13624), defs);
    }
    /// <summary>
    /// Delegates to btsb. btrz also ends up in btsb, so both paths refresh the file list the same
    /// way.
    /// </summary>
    internal static unsafe void btrt(Iron.EscapeMenuLoadGameContentWindow* self) {
        btsb(self);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool btrw(Iron.EscapeMenuLoadGameContentWindow* self, Iron.Window* window) {
        bool result = true;
        // The result defaults to true. Only when atdj matches the given window against the child
        // at offset 11768 does buuw, called on the object at offset 13620, decide the answer. Any
        // other window leaves it true.
        if (atdj(window, (Iron.Window*)((nint)self + 11768))) {
            result = buuw((Iron.GalaxyInfoWindow*)((nint)self + 13620));
        }
        return result;
    }
    /// <summary>
    /// Forwards the file name list window unchanged to buuz, together with the object embedded at
    /// offset 12768.
    /// </summary>
    internal static unsafe void btry(Iron.EscapeMenuLoadGameContentWindow* self, Iron.FileNameListWindow* fileNameListWindow) {
        buuz((Iron.GalaxyInfoWindow*)((nint)self + 12768), fileNameListWindow);
    }
    internal static unsafe void btrz(Iron.EscapeMenuLoadGameContentWindow* self, Iron.SelectGameSaveTypeWindow* window) {
        // This receives a pointer that lies 848 bytes inside a load-game content window. Stepping
        // back 848 bytes recovers the window's start before calling btsb.
        btsb((Iron.EscapeMenuLoadGameContentWindow*)((nint)self - 848));
    }
    internal static unsafe void btsb(Iron.EscapeMenuLoadGameContentWindow* self) {
        // Calls bweq on the save-type window at offset 5660 (the same sub-window btrr sets up).
        // Its result goes to buqz for the file name list window at offset 1016, with true as the
        // last argument.
        buqz((Iron.FileNameListWindow*)((nint)self + 1016), bweq((Iron.SelectGameSaveTypeWindow*)((nint)self + 5660)), true);
    }
    internal static unsafe void btsn(Iron.EscapeMenuNetworkStatusContentWindow.PlayerActionButton* self) {
        // Views the button as a ScreenButton and passes it to brsl. The same cast-and-forward
        // pattern repeats for the trade, alliance, war, bounty and market buttons below.
        brsl((Iron.ScreenButton*)self);
    }
    internal static unsafe void btso(Iron.EscapeMenuNetworkStatusContentWindow.PlayerActionButton* self) {
        // Visibility follows btss. Zero gives false and any other value gives true. For example,
        // btss returning 3 sets visibleFlag to 1, so ateg receives true.
        int visibleFlag;
        if (btss(self) == 0) {
            visibleFlag = 0;
        } else {
            visibleFlag = 1;
        }
        int visible = visibleFlag;
        ateg((Iron.Window*)self, (byte)visible != 0);
    }
    internal static unsafe void btsx(Iron.EscapeMenuNetworkStatusContentWindow.PlayerWindow* self, int playerIndex) {
        *(int*)((nint)self + 116) = playerIndex;
        byte visibleFlag;
        // Only -1 hides the window. Any other value, including other negative numbers, shows it.
        // For example, playerIndex 2 is stored as 2 and ateg receives true.
        if (playerIndex == -1) {
            visibleFlag = 0;
        } else {
            visibleFlag = 1;
        }
        byte visible = visibleFlag;
        ateg((Iron.Window*)self, visible != 0);
    }
    internal static unsafe void bttt(Iron.EscapeMenuScreen* self, Iron.WindowDefs* defs) {
        Iron.EscapeMenuScreen* baseDef;
        // The null check only selects the pointer passed to bwfk. For a screen, the definition
        // part starts 700 bytes in.
        if (self != null) {
            baseDef = (Iron.EscapeMenuScreen*)((nint)self + 700);
        } else {
            baseDef = null;
        }
        bwfk(defs, (Iron.WindowDef*)baseDef);
        // After the screen's own definition, the same defs go to each embedded content window.
        // These are two save-game windows, two load-game windows (each through btrr) and five
        // options tabs.
        btrb((Iron.EscapeMenuSaveGameContentWindow*)((nint)self + 9924), defs);
        btrb((Iron.EscapeMenuSaveGameContentWindow*)((nint)self + 38044), defs);
        btrr((Iron.EscapeMenuLoadGameContentWindow*)((nint)self + 66164), defs);
        btrr((Iron.EscapeMenuLoadGameContentWindow*)((nint)self + 89468), defs);
        bsus((Iron.UserInterfaceOptionsTabContentWindow*)((nint)self + 193228), defs);
        bstj((Iron.VideoOptionsTabContentWindow*)((nint)self + 128792), defs);
        bsse((Iron.SoundOptionsTabContentWindow*)((nint)self + 121256), defs);
        bstx((Iron.EffectOptionsTabContentWindow*)((nint)self + 144132), defs);
        bsuh((Iron.KeyBindingsTabContentWindow*)((nint)self + 185420), defs);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bttu(Iron.EscapeMenuScreen* self) {
        Iron.EscapeMenuScreen* tabWindow;
        bool result = false;
        // The result is true only when burk accepts the screen and the tab window at offset 704
        // currently shows one of four content windows. Those are the save and load windows at
        // 9924, 38044, 66164 and 89468, the same ones bttt sets up.
        if (burk((Iron.FrontEndScreen*)self)) {
            tabWindow = (Iron.EscapeMenuScreen*)((nint)self + 704);
            // bwdu is called again for each comparison. If the current tab is, for example, the
            // video options window at self+128792, all four tests fail and the result stays false.
            if ((nint)bwdu((Iron.TabWindow*)tabWindow) == (nint)self + 9924 || (nint)bwdu((Iron.TabWindow*)tabWindow) == (nint)self + 38044 || (nint)bwdu((Iron.TabWindow*)tabWindow) == (nint)self + 66164 || (nint)bwdu((Iron.TabWindow*)tabWindow) == (nint)self + 89468) {
                result = true;
            }
        }
        return result;
    }
    internal static unsafe void bttw(Iron.EscapeMenuScreen* self) {
        // The flag at offset 214664 is set by bttx. It is cleared before burm runs, so one setting
        // triggers burm at most once, and a repeated call during or after burm finds it clear.
        if (*(byte*)((nint)self + 214664) != 0) {
            *(sbyte*)((nint)self + 214664) = 0;
            burm((Iron.FrontEndScreen*)self);
        }
    }
    internal static unsafe void bttx(Iron.EscapeMenuScreen* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool shouldCloseIfGameUpdates) {
        *(bool*)((nint)self + 214664) = shouldCloseIfGameUpdates;
    }
    internal static unsafe void btuc(Iron.EscapeMenuScreen* self) {
        // The pointer received here lies 696 bytes inside the screen. Subtracting 696 recovers the
        // FrontEndScreen start before burm. btyc, buep and buls follow the same layout.
        burm((Iron.FrontEndScreen*)((nint)self - 696));
    }
    /// <summary>
    /// The body is empty, so cursor coordinates and input are ignored here.
    /// </summary>
    internal static unsafe void btud(Iron.EscapeMenuScreen* self, Iron.Point* cursorCoord, int cursorInput) {
    }
    internal static unsafe void btuk(Iron.ResearchSubjectButton* self) {
        atdh((Iron.Window*)self);
    }
    /// <summary>
    /// Stores both definition pointers without copying them. btwe passes the same specific
    /// definition to every button of a block.
    /// </summary>
    internal static unsafe void btul(Iron.ResearchSubjectButton* self, Iron.ResearchSubjectButton.SharedDef* sharedDef, Iron.ResearchSubjectButton.SpecificDef* specificDef) {
        *(Iron.ResearchSubjectButton.SharedDef**)((nint)self + 112) = sharedDef;
        *(Iron.ResearchSubjectButton.SpecificDef**)((nint)self + 116) = specificDef;
    }
    /// <summary>
    /// The subject stored at offset 120 is what btun returns. btwf writes null here to clear every
    /// button of a block.
    /// </summary>
    internal static unsafe void btum(Iron.ResearchSubjectButton* self, Iron.Entity* researchSubject) {
        *(Iron.Entity**)((nint)self + 120) = researchSubject;
    }
    internal static unsafe Iron.Entity* btun(Iron.ResearchSubjectButton* self) {
        return *(Iron.Entity**)((nint)self + 120);
    }
    internal static unsafe void btvi(Iron.ResearchTreeContentWindow.SharedDef.ArrowBrushRefs* self) {
        bxiu((Iron.atn*)self);
    }
    internal static unsafe void btvn(Iron.ResearchTreeContentWindow.SharedDef.BasicTreeDef* self) {
    }
    /// <summary>
    /// Stores the tree definition, block definition, field and index at offsets 112 to 124. It then
    /// gives each button in the list at offset 128 the shared button definition and one common
    /// specific definition.
    /// </summary>
    internal static unsafe void btwe(Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow* self, Iron.ResearchSubjectButton.SharedDef* buttonSharedDef, Iron.ResearchTreeContentWindow.SharedDef* treeSharedDef, Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow.SharedDef* blockSharedDef, int @field, int index) {
        *(Iron.ResearchTreeContentWindow.SharedDef**)((nint)self + 112) = treeSharedDef;
        *(Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow.SharedDef**)((nint)self + 116) = blockSharedDef;
        *(int*)((nint)self + 120) = @field;
        *(int*)((nint)self + 124) = index;
        int i = 0;
        int count = bxja((Iron.atp*)((nint)self + 128));
        // The guard on count keeps the do-while from running on an empty list. A block with no
        // buttons therefore only records its four fields.
        if (0 < count) {
            // The specific definition is not a separate object. It lies 48 bytes into the block's
            // shared definition, the same place btwx passes to btvy.
            Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow.SharedDef* specificDef = (Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow.SharedDef*)((nint)blockSharedDef + 48);
            do {
                btul(bxiz((Iron.atp*)((nint)self + 128), i), buttonSharedDef, (Iron.ResearchSubjectButton.SpecificDef*)specificDef);
                i = i + 1;
            } while (i < count);
        }
    }
    /// <summary>
    /// After atee, the subject of each button is cleared with btum(null), so btun returns null for
    /// each button until new subjects are assigned. The count is read once before the loop.
    /// </summary>
    internal static unsafe void btwf(Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow* self) {
        atee((Iron.Window*)self);
        int i = 0;
        int count;
        Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow* buttons = (Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow*)((nint)self + 128);
        count = bxja((Iron.atp*)buttons);
        if (0 < count) {
            do {
                btum(bxiz((Iron.atp*)buttons, i), null);
                i = i + 1;
            } while (i < count);
        }
    }
    internal static unsafe Iron.Rectangle* btwh(Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow* self, Iron.Point* pos) {
        // Uses bxiz on the button list at offset 128, given pos, and returns whatever atdl
        // produces for that element viewed as a Window.
        return atdl((Iron.Window*)bxiz((Iron.atp*)((nint)self + 128), pos));
    }
    internal static unsafe void btwk(Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow* self, Iron.Point* cursorCoord) {
        // The four steps always run in this order. The two extra steps run only when the field
        // stored at offset 120 by btwe equals 4.
        btwl(self);
        btwm(self);
        btwo(self);
        btwp(self);
        if (*(int*)((nint)self + 120) == 4) {
            btwr(self);
            btws(self);
        }
    }
    internal static unsafe void btwx(Iron.ResearchTreeContentWindow.ResearchSubjectBlockWindow.SharedDef* self) {
        btvy((Iron.ResearchSubjectButton.SpecificDef*)((nint)self + 48));
    }
    /// <summary>
    /// Walks the block list at offset 836 and calls btwi on each element. bxjf is read again on
    /// every pass, so the loop bound follows the list's current size.
    /// </summary>
    internal static unsafe void btxa(Iron.ResearchTreeContentWindow* self) {
        int i = 0;
        Iron.ResearchTreeContentWindow* blocks = (Iron.ResearchTreeContentWindow*)((nint)self + 836);
        if (0 < bxjf((Iron.azr*)blocks)) {
            do {
                btwi(bxjg((Iron.azr*)blocks, i));
                i = i + 1;
            } while (i < bxjf((Iron.azr*)blocks));
        }
    }
    internal static unsafe Iron.Brush* btxb(Iron.ResearchTreeContentWindow* self) {
        // The state at offset 116 selects the brush through bvgn. btxg tests the same state.
        return bvgn(*(int*)((nint)self + 116));
    }
    internal static unsafe void btxg(Iron.ResearchTreeContentWindow* self, Iron.Point* cursorCoord) {
        int state = *(int*)((nint)self + 116);
        // States 0, 1 and 2 call btxi. Every other state value does nothing.
        switch (state) {
        case 0:
        case 1:
        case 2:
            btxi(self);
            break;
        }
    }
    internal static unsafe void btxh(Iron.ResearchTreeContentWindow* self) {
        btxa(self);
    }
    internal static unsafe void btxp(Iron.ResearchSubjectButton.SharedDef* self) {
        // The brush reference starts 8 bytes in, and atmn receives the address 6 bytes further on.
        // btzb (offsets 24 and 6) and budl (offsets 20 and 6) follow the same layout.
        Iron.BrushRef* brushRef = (Iron.BrushRef*)((nint)self + 8);
        atmn((Iron.li*)((nint)brushRef + 6));
    }
    internal static unsafe void btxt(Iron.ResearchScreen* self, Iron.WindowDefs* defs) {
        Iron.ResearchScreen* baseDef;
        // The same registration as bttt's first step: the screen's definition part lies 700 bytes
        // in, and a null screen gives bwfk null.
        if (self != null) {
            baseDef = (Iron.ResearchScreen*)((nint)self + 700);
        } else {
            baseDef = null;
        }
        bwfk(defs, (Iron.WindowDef*)baseDef);
    }
    internal static unsafe int btxu(Iron.ResearchScreen* self) {
        // Maps the current tab to a research field number: 13876 gives 0, 89560 gives 1, 165244
        // gives 2, 240928 gives 4 and 316612 gives 3. Fields 3 and 4 do not follow offset order.
        // No match leaves -1.
        int researchField = -1;
        // This first test stands apart from the else-if chain. Because the five addresses differ,
        // at most one branch can match.
        if ((nint)self + 13876 == (nint)bwdu((Iron.TabWindow*)((nint)self + 704))) {
            researchField = 0;
        }
        if ((nint)self + 89560 == (nint)bwdu((Iron.TabWindow*)((nint)self + 704))) {
            researchField = 1;
        } else if ((nint)self + 165244 == (nint)bwdu((Iron.TabWindow*)((nint)self + 704))) {
            researchField = 2;
        } else if ((nint)self + 240928 == (nint)bwdu((Iron.TabWindow*)((nint)self + 704))) {
            researchField = 4;
        } else if ((nint)self + 316612 == (nint)bwdu((Iron.TabWindow*)((nint)self + 704))) {
            researchField = 3;
        }
        return researchField;
    }
    internal static unsafe void btxv(Iron.ResearchScreen* self, int researchField) {
        // The inverse of btxu, using the same number-to-offset pairs including the swapped 3 and
        // 4. A value outside 0 to 4 leaves the selected tab unchanged.
        if (researchField == 0) {
            bwdt((Iron.TabWindow*)((nint)self + 704), (Iron.TabContentWindow*)((nint)self + 13876));
        } else if (researchField == 1) {
            bwdt((Iron.TabWindow*)((nint)self + 704), (Iron.TabContentWindow*)((nint)self + 89560));
        } else if (researchField == 2) {
            bwdt((Iron.TabWindow*)((nint)self + 704), (Iron.TabContentWindow*)((nint)self + 165244));
        } else if (researchField == 4) {
            bwdt((Iron.TabWindow*)((nint)self + 704), (Iron.TabContentWindow*)((nint)self + 240928));
        } else if (researchField == 3) {
            bwdt((Iron.TabWindow*)((nint)self + 704), (Iron.TabContentWindow*)((nint)self + 316612));
        }
    }
    internal static unsafe void btxw(Iron.ResearchScreen* self) {
        btxz(self);
    }
    internal static unsafe void btxx(Iron.ResearchScreen* self) {
    }
    internal static unsafe void btxz(Iron.ResearchScreen* self) {
        // Calls btwz on all five tree content windows, at the same offsets btxu and btxv use. Only
        // after that does it clear the byte flag in the player's screen data.
        btwz((Iron.ResearchTreeContentWindow*)((nint)self + 13876));
        btwz((Iron.ResearchTreeContentWindow*)((nint)self + 89560));
        btwz((Iron.ResearchTreeContentWindow*)((nint)self + 165244));
        btwz((Iron.ResearchTreeContentWindow*)((nint)self + 240928));
        btwz((Iron.ResearchTreeContentWindow*)((nint)self + 316612));
        Iron.PlayerResearchScreenData* screenData = btye(self);
        // btye may return null. In that case only the tree windows are reset.
        if (screenData != null) {
            *(sbyte*)((nint)screenData + 21676) = 0;
        }
    }
    internal static unsafe void btyc(Iron.ResearchScreen* self) {
        burm((Iron.FrontEndScreen*)((nint)self - 696));
    }
    internal static unsafe void btyn(Iron.PlayerTradeResourceButton* self) {
        brsl((Iron.ScreenButton*)self);
    }
    internal static unsafe Iron.Brush* btyp(Iron.PlayerTradeResourceButton* self) {
        // The int at offset 1136 plus 984 selects the brush through asuh. buac uses the same field
        // plus 20, and buas uses the field at 1132 plus 488.
        return asuh(*(int*)((nint)self + 1136) + 984);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool btyr(Iron.PlayerTradeResourceButton* self, Iron.Point* cursorCoord) {
        // The pointer at offset 1128 is the owning tab content window. budb turns it into the
        // tab's embedded info card, and bwxq also receives the int at offset 1140. The click is
        // always reported as handled.
        bwxq(budb(*(Iron.PlayerTabContentWindow**)((nint)self + 1128)), *(int*)((nint)self + 1140));
        return true;
    }
    internal static unsafe void btza(Iron.PlayerRankingWindow.RankingGroupSharedDef* self) {
    }
    internal static unsafe void btzb(Iron.PlayerRankingWindow.RankingGroupSpecificDef* self) {
        Iron.BrushRef* brushRef = (Iron.BrushRef*)((nint)self + 24);
        atmn((Iron.li*)((nint)brushRef + 6));
    }
    internal static unsafe void btzd(Iron.PlayerRankingWindow.Def* self, Iron.Archive* archive) {
    }
    internal static unsafe void btzi(Iron.PlayerRankingWindow* self, Iron.Point* cursorCoord) {
        // All four values are built on the int at offset 116. The background uses base+20, and
        // btzj runs three times with steps 256 apart. For example, a base of 1000 gives 1020, then
        // 1316, 1572 and 1828.
        atew((Iron.Window*)self, asuh(*(int*)((nint)self + 116) + 20));
        btzj(self, *(int*)((nint)self + 116) + 316);
        btzj(self, *(int*)((nint)self + 116) + 572);
        btzj(self, *(int*)((nint)self + 116) + 828);
    }
    internal static unsafe void buaa(Iron.PlayerAllianceWindow.ChangeAllianceButton* self) {
        brsl((Iron.ScreenButton*)self);
    }
    internal static unsafe Iron.Brush* buac(Iron.PlayerAllianceWindow.ChangeAllianceButton* self) {
        // The int at offset 1136 plus 20 selects the brush, the same base field btyp offsets by
        // 984.
        return asuh(*(int*)((nint)self + 1136) + 20);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buad(Iron.PlayerAllianceWindow.ChangeAllianceButton* self, Iron.Point* cursorCoord) {
        // The value at offset 1128 is read twice, once as the tab window pointer given to budb and
        // once as an int given to bucz. The int at 1140 is bwxo's third argument. The method
        // always returns true.
        bwxo(budb(*(Iron.PlayerTabContentWindow**)((nint)self + 1128)), bucz(*(int*)((nint)self + 1128)), *(int*)((nint)self + 1140));
        return true;
    }
    internal static unsafe void buaq(Iron.PlayerGoToWarWindow.GoToWarButton* self) {
        brsl((Iron.ScreenButton*)self);
    }
    internal static unsafe Iron.Brush* buas(Iron.PlayerGoToWarWindow.GoToWarButton* self) {
        return asuh(*(int*)((nint)self + 1132) + 488);
    }
    internal static unsafe void bucl(Iron.PlayerTabContentWindow* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool hasAttention) {
        *(bool*)((nint)self + 11680) = hasAttention;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bucm(Iron.PlayerTabContentWindow* self) {
        return *(byte*)((nint)self + 11680) != 0;
    }
    internal static unsafe void bucn(Iron.PlayerTabContentWindow* self) {
        bucl(self, false);
    }
    internal static unsafe void buco(Iron.PlayerTabContentWindow* self) {
        bucl(self, false);
    }
    internal static unsafe int bucy(Iron.PlayerTabContentWindow* self) {
        // The player index at offset 120 identifies the tab. buei, buej and buel match or report
        // players through this value.
        return *(int*)((nint)self + 120);
    }
    internal static unsafe Iron.PlayerScreenInfoCard* budb(Iron.PlayerTabContentWindow* self) {
        // Returns an address inside the tab window without dereferencing anything, so the info
        // card lives as long as the tab.
        return (Iron.PlayerScreenInfoCard*)((nint)self + 11648);
    }
    internal static unsafe void budl(Iron.PlayerAllianceWindow.SpecificDef* self) {
        Iron.BrushRef* brushRef = (Iron.BrushRef*)((nint)self + 20);
        atmn((Iron.li*)((nint)brushRef + 6));
    }
    internal static unsafe void budw(Iron.PlayerQuestWindow.LabelDef* self) {
        // Passes the address 20 bytes into the label definition to andy.
        andy((Iron.gl*)((nint)self + 20));
    }
    internal static unsafe void budy(Iron.PlayerQuestWindow.TextAndIconValueDef* self) {
    }
    internal static unsafe void buea(Iron.PlayerQuestWindow.TextValueDef* self) {
    }
    internal static unsafe void buef(Iron.PlayerScreen* self, Iron.WindowDefs* defs) {
        Iron.PlayerScreen* baseDef;
        // Same registration pattern as the escape and research screens, with the definition part
        // 700 bytes in.
        if (self != null) {
            baseDef = (Iron.PlayerScreen*)((nint)self + 700);
        } else {
            baseDef = null;
        }
        bwfk(defs, (Iron.WindowDef*)baseDef);
    }
    internal static unsafe void buei(Iron.PlayerScreen* self, int playerIndex) {
        // A linear search over the tab list at offset 23352. The first tab whose bucy equals
        // playerIndex becomes current in the tab window at offset 704. If no tab matches, the
        // selection stays as it was; if several match, the first wins.
        for (int i = 0; i < bxlv((Iron.azx*)((nint)self + 23352)); i++) {
            if (bucy(*bzsm((Iron.azx*)((nint)self + 23352), i)) == playerIndex) {
                Iron.PlayerTabContentWindow** tab = bzsm((Iron.azx*)((nint)self + 23352), i);
                bwdt((Iron.TabWindow*)((nint)self + 704), (Iron.TabContentWindow*)*tab);
                break;
            }
        }
    }
    internal static unsafe int buej(Iron.PlayerScreen* self) {
        // Returns -1 when bwdu reports no current tab. Otherwise the current tab is read as a
        // PlayerTabContentWindow and its stored player index is returned.
        int playerIndex = -1;
        Iron.PlayerScreen* tabWindow = (Iron.PlayerScreen*)((nint)self + 704);
        if (bwdu((Iron.TabWindow*)tabWindow) != null) {
            playerIndex = bucy((Iron.PlayerTabContentWindow*)bwdu((Iron.TabWindow*)tabWindow));
        }
        return playerIndex;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buek(Iron.PlayerScreen* self) {
        bool hasAttention = false;
        Iron.PlayerScreen* tabs = (Iron.PlayerScreen*)((nint)self + 23352);
        // The result is true as soon as one tab's attention flag, read by bucm, is set. The loop
        // stops at that tab. An empty tab list gives false.
        for (int i = 0; i < bxlv((Iron.azx*)tabs); i++) {
            if (bucm(*(Iron.PlayerTabContentWindow**)bxlw((Iron.azx*)tabs, i))) {
                hasAttention = true;
                break;
            }
        }
        return hasAttention;
    }
    internal static unsafe void buel(Iron.PlayerScreen* self, int playerIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool hasAttention) {
        // Sets the attention flag only on the first tab holding playerIndex. An unknown index
        // changes nothing.
        for (int i = 0; i < bxlv((Iron.azx*)((nint)self + 23352)); i++) {
            if (bucy(*bzsm((Iron.azx*)((nint)self + 23352), i)) == playerIndex) {
                bucl(*bzsm((Iron.azx*)((nint)self + 23352), i), hasAttention);
                break;
            }
        }
    }
    internal static unsafe Iron.ButtonPressAmount* buem(Iron.PlayerScreen* self) {
        // Returns the address of a field inside the screen rather than a copy, so callers work on
        // the screen's own value.
        return (Iron.ButtonPressAmount*)((nint)self + 11004);
    }
    internal static unsafe void buep(Iron.PlayerScreen* self) {
        burm((Iron.FrontEndScreen*)((nint)self - 696));
    }
    internal static unsafe void bufb(Iron.PirateStrengthWindow* self) {
        atdh((Iron.Window*)self);
    }
    internal static unsafe void bufj(Iron.PirateTargetWindow* self) {
        atdh((Iron.Window*)self);
    }
    internal static unsafe void bufp(Iron.PirateChangeBountyWindow.ChangeBountyButton* self) {
        brsl((Iron.ScreenButton*)self);
    }
    internal static unsafe void bufz(Iron.PirateChangeBountyWindow* self, Iron.PirateChangeBountyWindow.Def* def) {
        *(Iron.PirateChangeBountyWindow.Def**)((nint)self + 112) = def;
        bvyj((Iron.ScreenButton*)((nint)self + 116), (Iron.ScreenButtonInternals*)((nint)def + 1024));
    }
    internal static unsafe void bugq(Iron.PirateCountdownWindow* self) {
        atdh((Iron.Window*)self);
    }
    internal static unsafe void buhi(Iron.IconAndTextAreas* self) {
    }
    internal static unsafe void buhm(Iron.PirateContentWindow* self) {
        bugj((Iron.PirateBountyWindow*)((nint)self + 10224));
    }
    internal static unsafe float buhn(Iron.PirateContentWindow* self) {
        // Both this and buho forward to the countdown window embedded at offset 22868.
        return bugs((Iron.PirateCountdownWindow*)((nint)self + 22868));
    }
    internal static unsafe Iron.Color* buho(Iron.PirateContentWindow* self, Iron.Color* result, float perc) {
        // The caller's result buffer is filled by bugt and the same pointer is returned, so no new
        // Color is allocated here.
        bugt((Iron.PirateCountdownWindow*)((nint)self + 22868), result, perc);
        return result;
    }
    internal static unsafe void buhr(Iron.PirateContentWindow* self, Iron.Point* cursorCoord) {
        buht(self);
    }
    internal static unsafe void buhv(Iron.MarketGraphWindow.Def* self, Iron.Archive* archive) {
    }
    internal static unsafe void buhy(Iron.MarketGraphWindow* self) {
        atdh((Iron.Window*)self);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buic(Iron.MarketGraphLineCoordGenerator* self) {
        return true;
    }
    internal static unsafe void buil(Iron.MarketPriceWindow* self) {
        atdh((Iron.Window*)self);
    }
    internal static unsafe void buiv(Iron.MarketResourceWindow.BucketQuantityButton* self) {
        brsl((Iron.ScreenButton*)self);
    }
    internal static unsafe void bujd(Iron.MarketResourceWindow.BucketPriceButton* self) {
        brsl((Iron.ScreenButton*)self);
    }
    internal static unsafe void bujm(Iron.MarketResourceWindow.SellButton* self) {
        brsl((Iron.ScreenButton*)self);
    }
    internal static unsafe void buju(Iron.MarketResourceWindow.BuyButton* self) {
        brsl((Iron.ScreenButton*)self);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bukf(Iron.MarketResourceWindow* self, Iron.Window* window) {
        return true;
    }
    internal static unsafe void buku(Iron.MarketPriceWindow.SharedDef* self) {
    }
    internal static unsafe void bulg(Iron.NPCScreen* self, Iron.WindowDefs* defs) {
        Iron.NPCScreen* baseDef;
        if (self != null) {
            baseDef = (Iron.NPCScreen*)((nint)self + 700);
        } else {
            baseDef = null;
        }
        bwfk(defs, (Iron.WindowDef*)baseDef);
    }
    internal static unsafe int bulh(Iron.NPCScreen* self) {
        // Maps the current tab to a number: the window at 28344 gives 1 and the one at 5360 gives
        // 0. Any other current tab gives -1.
        int tab = -1;
        Iron.NPCScreen* tabWindow = (Iron.NPCScreen*)((nint)self + 704);
        if ((nint)bwdu((Iron.TabWindow*)tabWindow) == (nint)self + 28344) {
            tab = 1;
        } else if ((nint)bwdu((Iron.TabWindow*)tabWindow) == (nint)self + 5360) {
            tab = 0;
        }
        return tab;
    }
    internal static unsafe void buli(Iron.NPCScreen* self, int tab) {
        // The inverse of bulh. Values other than 0 and 1 leave the current tab unchanged.
        if (tab == 1) {
            bwdt((Iron.TabWindow*)((nint)self + 704), (Iron.TabContentWindow*)((nint)self + 28344));
        } else if (tab == 0) {
            bwdt((Iron.TabWindow*)((nint)self + 704), (Iron.TabContentWindow*)((nint)self + 5360));
        }
    }
    internal static unsafe Iron.ButtonPressAmount* bulj(Iron.NPCScreen* self) {
        // Each of these accessors returns the address of a field inside the screen. The four at
        // 30640, 30652, 30664 and 30676 lie 12 bytes apart.
        return (Iron.ButtonPressAmount*)((nint)self + 13096);
    }
    internal static unsafe Iron.ButtonPressAmount* bulk(Iron.NPCScreen* self) {
        return (Iron.ButtonPressAmount*)((nint)self + 30664);
    }
    internal static unsafe Iron.ButtonPressAmount* bull(Iron.NPCScreen* self) {
        return (Iron.ButtonPressAmount*)((nint)self + 30676);
    }
    internal static unsafe Iron.ButtonPressAmount* bulm(Iron.NPCScreen* self) {
        return (Iron.ButtonPressAmount*)((nint)self + 30640);
    }
    internal static unsafe Iron.ButtonPressAmount* buln(Iron.NPCScreen* self) {
        return (Iron.ButtonPressAmount*)((nint)self + 30652);
    }
    internal static unsafe float bulo(Iron.NPCScreen* self) {
        // The pirate content window at offset 5360 is tab 0 in bulh. Its countdown window at 22868
        // supplies the value.
        return buhn((Iron.PirateContentWindow*)((nint)self + 5360));
    }
    internal static unsafe Iron.Color* bulp(Iron.NPCScreen* self, Iron.Color* result, float perc) {
        buho((Iron.PirateContentWindow*)((nint)self + 5360), result, perc);
        return result;
    }
    internal static unsafe void buls(Iron.NPCScreen* self) {
        burm((Iron.FrontEndScreen*)((nint)self - 696));
    }
    internal static unsafe void bult(Iron.NPCScreen* self) {
        // Passes the same pirate content window at offset 5360 to buhm, which acts on its bounty
        // window at offset 10224.
        buhm((Iron.PirateContentWindow*)((nint)self + 5360));
    }
    internal static unsafe void buma(Iron.EnterPasswordDialogWindow* self, Iron.WindowDefs* defs) {
        Iron.EnterPasswordDialogWindow* baseDef;
        // Dialog windows keep their definition part 156 bytes in, unlike the 700 used by the
        // screens above. A null dialog still gives bwfk null.
        if (self != null) {
            baseDef = (Iron.EnterPasswordDialogWindow*)((nint)self + 156);
        } else {
            baseDef = null;
        }
        bwfk(defs, (Iron.WindowDef*)baseDef);
    }
    internal static unsafe void bumt(Iron.ICOPlayerInfoDialogWindow* self, Iron.WindowDefs* defs) {
        Iron.ICOPlayerInfoDialogWindow* baseDef;
        if (self != null) {
            baseDef = (Iron.ICOPlayerInfoDialogWindow*)((nint)self + 156);
        } else {
            baseDef = null;
        }
        bwfk(defs, (Iron.WindowDef*)baseDef);
    }
    internal static unsafe void bumv(Iron.ICOPlayerInfoDialogWindow* self, Iron.ICOPlayerInfo* playerInfo) {
        // The stored player info lives at offset 4364. It is replaced with aprl only when asmt,
        // given the aqci results of the stored and incoming info, returns true. Otherwise the call
        // changes nothing.
        Iron.ICOPlayerInfoDialogWindow* currentInfo = (Iron.ICOPlayerInfoDialogWindow*)((nint)self + 4364);
        if (asmt(aqci((Iron.zf*)currentInfo), aqci((Iron.zf*)playerInfo))) {
            aprl((Iron.ICOPlayerInfo*)currentInfo, playerInfo);
        }
    }
    internal static unsafe char* bumy(Iron.ICOPlayerInfoDialogWindow* self) {
        // Returns the aqci result for the same stored info at offset 4364 that bumv may overwrite.
        return aqci((Iron.zf*)((nint)self + 4364));
    }
    internal static unsafe Iron.ICOPlayerInfo* bumz(Iron.ICOPlayerInfoDialogWindow* self) {
        // Returns an address 8 bytes into the dialog, not the info at 4364 that bumv and bumy use.
        return (Iron.ICOPlayerInfo*)((nint)self + 8);
    }
    internal static unsafe void bunb(Iron.ICOPlayerInfoDialogWindow* self, Iron.Point* cursorCoord) {
        // Cursor handling is left entirely to bupy, with the dialog viewed as a DialogWindow.
        bupy((Iron.DialogWindow*)self, cursorCoord);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bunc(Iron.ICOPlayerInfoDialogWindow* self, Iron.Window* childWindow) {
        // Children other than the three checked below are always allowed. The checks read the info
        // at offset 4320 through apnw.
        bool result = true;
        int thirdEnabled;
        Iron.ICOPlayerInfoDialogWindow* playerInfo;
        int secondEnabled;
        if (atdj(childWindow, (Iron.Window*)((nint)self + 16024))) {
            int firstEnabled;
            // The child at 16024 needs both a nonzero byte at offset 4316 and apnw returning
            // exactly 2. For example, apnw returning 1 blocks this child but allows the next two.
            if (*(byte*)((nint)self + 4316) != 0 && apnw((Iron.ICOPlayerInfo*)((nint)self + 4320)) == 2) {
                firstEnabled = 1;
            } else {
                firstEnabled = 0;
            }
            result = (byte)firstEnabled != 0;
        } else if (atdj(childWindow, (Iron.Window*)((nint)self + 14172))) {
            // The children at 14172 and 17876 share one rule: true when apnw returns 1 or 2, false
            // for any other value.
            if (apnw((Iron.ICOPlayerInfo*)((nint)self + 4320)) != 1 && apnw((Iron.ICOPlayerInfo*)((nint)self + 4320)) != 2) {
                secondEnabled = 0;
            } else {
                secondEnabled = 1;
            }
            result = (byte)secondEnabled != 0;
        } else if (atdj(childWindow, (Iron.Window*)((nint)self + 17876))) {
            playerInfo = (Iron.ICOPlayerInfoDialogWindow*)((nint)self + 4320);
            if (apnw((Iron.ICOPlayerInfo*)playerInfo) != 1 && apnw((Iron.ICOPlayerInfo*)playerInfo) != 2) {
                thirdEnabled = 0;
            } else {
                thirdEnabled = 1;
            }
            result = (byte)thirdEnabled != 0;
        }
        return result;
    }
    internal static unsafe void bunp(Iron.GameOptionsDialogWindow* self, Iron.WindowDefs* defs) {
        Iron.GameOptionsDialogWindow* baseDef;
        if (self != null) {
            baseDef = (Iron.GameOptionsDialogWindow*)((nint)self + 156);
        } else {
            baseDef = null;
        }
        bwfk(defs, (Iron.WindowDef*)baseDef);
    }
    internal static unsafe void bunv(Iron.GameOptionsDialogWindow* self) {
        // Delegates straight to buob with the same dialog pointer.
        buob(self);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bunw(Iron.GameOptionsDialogWindow* self) {
        // Always returns true.
        return true;
    }
    /// <summary>
    /// The body is empty, so the pressed button is ignored.
    /// </summary>
    internal static unsafe void bunz(Iron.GameOptionsDialogWindow* self, Iron.Button* screenButton) {
    }
    internal static unsafe void buol(Iron.AchievementsWindow.DescDef* self) {
    }
    internal static unsafe void buot(Iron.AchievementsWindow* self, Iron.WindowDefs* defs) {
        // Unlike the screen and dialog variants, this registers the definition at offset 140
        // directly, with no null check on the window.
        bwfk(defs, (Iron.WindowDef*)((nint)self + 140));
    }
    internal static unsafe void buou(Iron.AchievementsWindow* self) {
        // The achievements list is embedded at offset 144. bupa reads its selection from the same
        // place.
        buog((Iron.AchievementsList*)((nint)self + 144));
    }
    internal static unsafe void buox(Iron.AchievementsWindow* self, Iron.Point* cursorCoord) {
        // buoy always runs before buoz on each call.
        buoy(self);
        buoz(self);
    }
    internal static unsafe int bupa(Iron.AchievementsWindow* self) {
        int selected = -1;
        Iron.AchievementsWindow* list = (Iron.AchievementsWindow*)((nint)self + 144);
        // Both branches yield atch's value, so the result equals what atch returns. When that
        // value is not -1, atch is called a second time.
        if (atch((Iron.TextList*)list) != -1) {
            selected = atch((Iron.TextList*)list);
        }
        return selected;
    }
    internal static unsafe void bupe(Iron.AchievementsTabContentWindow* self, Iron.WindowDefs* defs) {
        // bupe and bupf both work on the achievements window embedded at offset 844. bupe passes
        // the definitions to buos and bupf passes them to buot, which registers them.
        buos((Iron.AchievementsWindow*)((nint)self + 844), defs);
    }
    internal static unsafe void bupf(Iron.AchievementsTabContentWindow* self, Iron.WindowDefs* defs) {
        buot((Iron.AchievementsWindow*)((nint)self + 844), defs);
    }
    internal static unsafe void bupg(Iron.AchievementsTabContentWindow* self) {
        // Forwards to buou for the same embedded achievements window, which passes its list at
        // offset 144 to buog.
        buou((Iron.AchievementsWindow*)((nint)self + 844));
    }
}
