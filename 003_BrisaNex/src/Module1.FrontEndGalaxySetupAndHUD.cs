internal partial class Module1 {
    /// <summary>
    /// The result comes from ateh applied to the Window embedded 40 bytes into the dialog. That
    /// Window is part of the dialog's own memory, not a separately allocated object.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bupm(Iron.DialogWindow* self) {
        return ateh((Iron.Window*)((nint)self + 40));
    }
    /// <summary>
    /// Fills the caller's rect through buqi, using the rectangle stored at offset 604 of the
    /// dialog. It returns the same rect pointer it was given, so the call can be used inside an
    /// expression.
    /// </summary>
    internal static unsafe Iron.Rectangle* bupq(Iron.DialogWindow* self, Iron.Rectangle* rect) {
        buqi(self, rect, (Iron.Rectangle*)((nint)self + 604));
        return rect;
    }
    /// <summary>
    /// Returns true without looking at the dialog.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bupv(Iron.DialogWindow* self) {
        return true;
    }
    internal static unsafe void bupw(Iron.DialogWindow* self) {
    }
    internal static unsafe void bupx(Iron.DialogWindow* self) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bupz(Iron.DialogWindow* self, Iron.Point* cursorCoord) {
        return true;
    }
    /// <summary>
    /// Accepts only the exact values 0 and 2. Any other value gives false, including 1 and combined
    /// values such as 3; buqg below is the same test with 1 in place of 2.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buqf(Iron.DialogWindow* self, int buttons) {
        return buttons == 0x0 || buttons == 0x2;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buqg(Iron.DialogWindow* self, int buttons) {
        return buttons == 0x0 || buttons == 0x1;
    }
    /// <summary>
    /// Reads the int at offset 512. buuz passes this value to buvg as the save type.
    /// </summary>
    internal static unsafe int buqs(Iron.FileNameListWindow* self) {
        return *(int*)((nint)self + 512);
    }
    /// <summary>
    /// True only when atcf, applied to the text list at offset 116, returns a positive number; zero
    /// or a negative result gives false. buuz relies on this to choose between loading and
    /// clearing.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buqt(Iron.FileNameListWindow* self) {
        return (byte)(atcf((Iron.TextList*)((nint)self + 116)) > 0 ? 0x1 : 0x0) != 0x0;
    }
    /// <summary>
    /// Works on the same text list at offset 116 that buqt tests.
    /// </summary>
    internal static unsafe void buqv(Iron.FileNameListWindow* self) {
        atce((Iron.TextList*)((nint)self + 116));
    }
    /// <summary>
    /// Returns aomq for the object at offset 116, viewed here as Iron.xe; this is the same address
    /// buqt and buqv use as a TextList.
    /// </summary>
    internal static unsafe int buqw(Iron.FileNameListWindow* self) {
        return aomq((Iron.xe*)((nint)self + 116));
    }
    /// <summary>
    /// Takes the item aoms returns for index i and reads the 32-bit value 8 bytes into it, then
    /// widens that value to a char pointer. This only works where pointers are 32 bits wide.
    /// Nothing here checks i against the count from buqw.
    /// </summary>
    internal static unsafe char* buqx(Iron.FileNameListWindow* self, int i) {
        return (char*)*(int*)((nint)aoms((Iron.xe*)((nint)self + 116), i) + 8);
    }
    /// <summary>
    /// Forwards to buqz with the third argument fixed to true.
    /// </summary>
    internal static unsafe void buqy(Iron.FileNameListWindow* self, int gameSaveType) {
        buqz(self, gameSaveType, true);
    }
    /// <summary>
    /// Stores the callback address, cut to 32 bits, at offset 516. A later call overwrites the
    /// earlier value, and nothing is released here.
    /// </summary>
    internal static unsafe void bura(Iron.FileNameListWindow* self, Iron.FileNameListWindowCallback* callback) {
        *(int*)((nint)self + 516) = (int)callback;
    }
    /// <summary>
    /// Reads atdl from the list window itself and passes that value to atdk for the inner Window at
    /// offset 116.
    /// </summary>
    internal static unsafe void burb(Iron.FileNameListWindow* self) {
        atdk((Iron.Window*)((nint)self + 116), atdl((Iron.Window*)self));
    }
    /// <summary>
    /// Declines every gamepad input by returning false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool burf(Iron.FileNameListWindow* self, Iron.GamePadInput* gamePadInput) {
        return false;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool burk(Iron.FrontEndScreen* self) {
        return ateh((Iron.Window*)((nint)self + 40));
    }
    internal static unsafe void buro(Iron.FrontEndScreen* self) {
    }
    internal static unsafe void burp(Iron.FrontEndScreen* self) {
    }
    internal static unsafe void burq(Iron.FrontEndScreen* self) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool burr(Iron.FrontEndScreen* self, Iron.KeyboardEventInfo* info) {
        return false;
    }
    /// <summary>
    /// Stores usage at offset 692 as given, with no range check.
    /// </summary>
    internal static unsafe void buru(Iron.FrontEndScreen* self, int usage) {
        *(int*)((nint)self + 692) = usage;
    }
    /// <summary>
    /// Passes the cursor to the info cards at offset 112 and drops bvxy's result, so the method
    /// always returns false. buwo, by contrast, returns bvxy's result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool burw(Iron.FrontEndScreen* self, Iron.Point* cursorCoord) {
        bvxy((Iron.WindowInfoCards*)((nint)self + 112), cursorCoord);
        return false;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool burx(Iron.FrontEndScreen* self, Iron.GamePadInput* gamePadInput) {
        return atfp((Iron.Window*)self, gamePadInput);
    }
    /// <summary>
    /// Setup runs in a required order. First the object at offset 172 is built through bxlz, and
    /// only then is bgya called with 1.0f on the value now stored there. Next each bxm call writes
    /// a new screen into its slot, and the later bt/bs calls read those slots. Moving any
    /// definition call above the matching create call would pass it an unfilled slot. The two logo
    /// screens and the cinematic screen (offsets 148 to 156) receive no windowDefs here.
    /// </summary>
    internal static unsafe void busd(Iron.FrontEnd* self, Iron.WindowDefs* windowDefs) {
        // These locals are only names for the addresses of the slots at offsets 140 and 144; they
        // never hold a FrontEnd.
        Iron.FrontEnd* gameLobbySlot, lobbySlot;
        Iron.FrontEnd* helperSlot = (Iron.FrontEnd*)((nint)self + 172);
        bxlz((Iron.afi**)helperSlot);
        bgya(*(int*)helperSlot, 1.0f);
        bxma((Iron.Window*)self, (Iron.PublisherLogoScreen**)((nint)self + 148));
        bxmb((Iron.Window*)self, (Iron.DeveloperLogoScreen**)((nint)self + 152));
        bxmc((Iron.Window*)self, (Iron.OpeningCinematicScreen**)((nint)self + 156));
        bxmd((Iron.Window*)self, (Iron.MainMenuScreen**)((nint)self + 112));
        bxme((Iron.Window*)self, (Iron.SinglePlayerSetupScreen**)((nint)self + 116));
        bxmf((Iron.Window*)self, (Iron.SinglePlayerGameLobbyScreen**)((nint)self + 120));
        bxmg((Iron.Window*)self, (Iron.MultiPlayerSetupScreen**)((nint)self + 124));
        bxmh((Iron.Window*)self, (Iron.OptionsScreen**)((nint)self + 132));
        bxmi((Iron.Window*)self, (Iron.MultiPlayerGameLobbyScreen**)((nint)self + 128));
        bxmj((Iron.Window*)self, (Iron.ICOLoginScreen**)((nint)self + 136));
        lobbySlot = (Iron.FrontEnd*)((nint)self + 140);
        bxmk((Iron.Window*)self, (Iron.ICOLobbyScreen**)lobbySlot);
        gameLobbySlot = (Iron.FrontEnd*)((nint)self + 144);
        bxml((Iron.Window*)self, (Iron.ICOGameLobbyScreen**)gameLobbySlot);
        btks(*(int*)((nint)self + 112), windowDefs);
        btml(*(int*)((nint)self + 116), windowDefs);
        btmv(*(int*)((nint)self + 120), windowDefs);
        btpl(*(int*)((nint)self + 124), windowDefs);
        btpx(*(int*)((nint)self + 128), windowDefs);
        bsvn(*(int*)((nint)self + 132), windowDefs);
        bsyv(*(int*)((nint)self + 136), windowDefs);
        btgh(*(int*)lobbySlot, windowDefs);
        bthm(*(int*)gameLobbySlot, windowDefs);
    }
    /// <summary>
    /// Teardown mirrors busd. Only the main-menu slot at offset 112 is tested: if it is zero, the
    /// whole teardown is skipped. The order is fixed: every screen first gets windowDefs, then each
    /// bxm call releases one screen slot, then bxmy releases the object at offset 172.
    /// </summary>
    internal static unsafe void buse(Iron.FrontEnd* self, Iron.WindowDefs* windowDefs) {
        Iron.FrontEnd* gameLobbySlot, lobbySlot, loginSlot;
        uint mainMenu = (uint)(*(int*)((nint)self + 112));
        if ((uint)(mainMenu) != 0x0) {
            btkt((uint)(mainMenu), windowDefs);
            btmm(*(int*)((nint)self + 116), windowDefs);
            btmw(*(int*)((nint)self + 120), windowDefs);
            btpm(*(int*)((nint)self + 124), windowDefs);
            btpy(*(int*)((nint)self + 128), windowDefs);
            bsvo(*(int*)((nint)self + 132), windowDefs);
            loginSlot = (Iron.FrontEnd*)((nint)self + 136);
            bsyw(*(int*)loginSlot, windowDefs);
            lobbySlot = (Iron.FrontEnd*)((nint)self + 140);
            btgi(*(int*)lobbySlot, windowDefs);
            gameLobbySlot = (Iron.FrontEnd*)((nint)self + 144);
            bthn(*(int*)gameLobbySlot, windowDefs);
            bxmm((Iron.Window*)self, (Iron.PublisherLogoScreen**)((nint)self + 148));
            bxmn((Iron.Window*)self, (Iron.DeveloperLogoScreen**)((nint)self + 152));
            bxmo((Iron.Window*)self, (Iron.OpeningCinematicScreen**)((nint)self + 156));
            bxmp((Iron.Window*)self, (Iron.MainMenuScreen**)((nint)self + 112));
            bxmq((Iron.Window*)self, (Iron.SinglePlayerSetupScreen**)((nint)self + 116));
            bxmr((Iron.Window*)self, (Iron.SinglePlayerGameLobbyScreen**)((nint)self + 120));
            bxms((Iron.Window*)self, (Iron.MultiPlayerSetupScreen**)((nint)self + 124));
            bxmt((Iron.Window*)self, (Iron.MultiPlayerGameLobbyScreen**)((nint)self + 128));
            bxmu((Iron.Window*)self, (Iron.OptionsScreen**)((nint)self + 132));
            bxmv((Iron.Window*)self, (Iron.ICOLoginScreen**)((nint)self + 136));
            bxmw((Iron.Window*)self, (Iron.ICOLobbyScreen**)((nint)self + 140));
            bxmx((Iron.Window*)self, (Iron.ICOGameLobbyScreen**)((nint)self + 144));
            // Runs after the screen release calls, in the reverse of busd, where this object was
            // created first.
            bxmy((Iron.afi**)((nint)self + 172));
            *(int*)((nint)self + 164) = -1;
            *(int*)((nint)self + 168) = -1;
        }
    }
    /// <summary>
    /// Returns the 32-bit value stored at offset 160, widened to a Galaxy pointer; no lookup is
    /// done.
    /// </summary>
    internal static unsafe Iron.Galaxy* busj(Iron.FrontEnd* self) {
        return (Iron.Galaxy*)*(int*)((nint)self + 160);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool busk(Iron.FrontEnd* self) {
        int result;
        if (*(int*)((nint)self + 164) == -1 && *(int*)((nint)self + 168) == -1) {
            result = 0x0;
        }
        else {
            result = 0x1;
        }
        return (byte)result != 0x0;
    }
    /// <summary>
    /// Order: busf first, then buso with 8, then bsvm on the options screen stored at offset 132.
    /// </summary>
    internal static unsafe void busm(Iron.FrontEnd* self) {
        busf(self);
        buso(self, 0x8);
        bsvm(*(int*)((nint)self + 132));
    }
    /// <summary>
    /// Forwards to the multiplayer game lobby screen at offset 128. If that slot is zero, the
    /// message is dropped without any error.
    /// </summary>
    internal static unsafe void busp(Iron.FrontEnd* self, int playerIndex, char* message) {
        uint lobby = (uint)(*(int*)((nint)self + 128));
        if ((uint)(lobby) != 0x0) {
            btpz((uint)(lobby), playerIndex, message);
        }
    }
    /// <summary>
    /// Sends the same setup to two screens, the multiplayer game lobby at offset 128 and the game
    /// lobby at offset 144. Each is checked separately, so either can be missing.
    /// </summary>
    internal static unsafe void busq(Iron.FrontEnd* self, Iron.GalaxySetup* _galaxySetup) {
        uint gameLobby;
        uint lobby = (uint)(*(int*)((nint)self + 128));
        if ((uint)(lobby) != 0x0) {
            btqa((uint)(lobby), _galaxySetup);
        }
        gameLobby = (uint)(*(int*)((nint)self + 144));
        if ((uint)(gameLobby) != 0x0) {
            btht((uint)(gameLobby), _galaxySetup);
        }
    }
    /// <summary>
    /// Acts only when the multiplayer setup screen at offset 124 exists.
    /// </summary>
    internal static unsafe void busr(Iron.FrontEnd* self) {
        uint setup = (uint)(*(int*)((nint)self + 124));
        if ((uint)(setup) != 0x0) {
            btpn((uint)(setup));
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bust(Iron.FrontEnd* self, Iron.Point* cursorCoord, int cursorInput) {
        return false;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool busu(Iron.FrontEnd* self, Iron.Point* cursorCoord, int cursorInput) {
        return false;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool busv(Iron.FrontEnd* self, Iron.Point* cursorCoord) {
        return false;
    }
    /// <summary>
    /// Reads atdl from the window bynl returns for this front end, then applies it to the front end
    /// through atdk.
    /// </summary>
    internal static unsafe void busw(Iron.FrontEnd* self) {
        atdk((Iron.Window*)self, atdl(bynl((Iron.Window*)self)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool busx(Iron.FrontEnd* self, Iron.Window* childWindow) {
        bool result = true;
        if (!bgxx(*(int*)((nint)self + 168))) {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// busy, busz and butb all resolve screenId through buta. busy passes the screen on to burl and
    /// busz to burm; what happens for an unknown id depends on buta.
    /// </summary>
    internal static unsafe void busy(Iron.FrontEnd* self, int screenId) {
        burl(buta(self, screenId));
    }
    internal static unsafe void busz(Iron.FrontEnd* self, int screenId) {
        burm(buta(self, screenId));
    }
    internal static unsafe Iron.FrontEndScreen* butb(Iron.FrontEnd* self, int screenId) {
        return buta(self, screenId);
    }
    /// <summary>
    /// butc, butd and bute each call into the login screen at offset 136 and do nothing when that
    /// slot is zero.
    /// </summary>
    internal static unsafe void butc(Iron.FrontEnd* self) {
        uint login = (uint)(*(int*)((nint)self + 136));
        if ((uint)(login) != 0x0) {
            bsyx((uint)(login));
        }
    }
    internal static unsafe void butd(Iron.FrontEnd* self) {
        uint login = (uint)(*(int*)((nint)self + 136));
        if ((uint)(login) != 0x0) {
            bsyy((uint)(login));
        }
    }
    internal static unsafe void bute(Iron.FrontEnd* self) {
        uint login = (uint)(*(int*)((nint)self + 136));
        if ((uint)(login) != 0x0) {
            bszb((uint)(login));
        }
    }
    /// <summary>
    /// Sends to the game lobby at offset 144 first, then to the lobby at offset 140. Each is
    /// skipped independently when its slot is zero.
    /// </summary>
    internal static unsafe void butf(Iron.FrontEnd* self, char* chatChannelName) {
        uint lobby;
        uint gameLobby = (uint)(*(int*)((nint)self + 144));
        if ((uint)(gameLobby) != 0x0) {
            bthq((uint)(gameLobby), chatChannelName);
        }
        lobby = (uint)(*(int*)((nint)self + 140));
        if ((uint)(lobby) != 0x0) {
            btgn((uint)(lobby), chatChannelName);
        }
    }
    internal static unsafe void butg(Iron.FrontEnd* self, char* chatChannelName) {
    }
    /// <summary>
    /// Only the lobby at offset 140 is told about the added or removed name.
    /// </summary>
    internal static unsafe void buth(Iron.FrontEnd* self, char* name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isAdded) {
        uint lobby = (uint)(*(int*)((nint)self + 140));
        if ((uint)(lobby) != 0x0) {
            btgp((uint)(lobby), name, isAdded);
        }
    }
    internal static unsafe void buti(Iron.FrontEnd* self) {
        uint lobby = (uint)(*(int*)((nint)self + 140));
        if ((uint)(lobby) != 0x0) {
            btgs((uint)(lobby));
        }
    }
    internal static unsafe void butj(Iron.FrontEnd* self, int result) {
    }
    /// <summary>
    /// Both lobbies receive the same message: the one at offset 140 first, then the one at offset
    /// 144.
    /// </summary>
    internal static unsafe void butk(Iron.FrontEnd* self, char* characterName, char* message, int type) {
        uint gameLobby;
        uint lobby = (uint)(*(int*)((nint)self + 140));
        if ((uint)(lobby) != 0x0) {
            btgq((uint)(lobby), characterName, message, type);
        }
        gameLobby = (uint)(*(int*)((nint)self + 144));
        if ((uint)(gameLobby) != 0x0) {
            bthr((uint)(gameLobby), characterName, message, type);
        }
    }
    internal static unsafe void butl(Iron.FrontEnd* self) {
    }
    internal static unsafe void butm(Iron.FrontEnd* self) {
        uint lobby = (uint)(*(int*)((nint)self + 140));
        if ((uint)(lobby) != 0x0) {
            btgv((uint)(lobby));
        }
    }
    internal static unsafe void butn(Iron.FrontEnd* self, int customGameIndex) {
    }
    /// <summary>
    /// buto and butp pass result to different login-screen methods (bsyz and bsza). Both do nothing
    /// when the login slot is zero.
    /// </summary>
    internal static unsafe void buto(Iron.FrontEnd* self, int result) {
        uint login = (uint)(*(int*)((nint)self + 136));
        if ((uint)(login) != 0x0) {
            bsyz((uint)(login), result);
        }
    }
    internal static unsafe void butp(Iron.FrontEnd* self, int result) {
        uint login = (uint)(*(int*)((nint)self + 136));
        if ((uint)(login) != 0x0) {
            bsza((uint)(login), result);
        }
    }
    /// <summary>
    /// Only the lobby at offset 140 is told. The bool is passed through unchanged.
    /// </summary>
    internal static unsafe void butq(Iron.FrontEnd* self, int context, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isGameServerHostedOnICO) {
        uint lobby = (uint)(*(int*)((nint)self + 140));
        if ((uint)(lobby) != 0x0) {
            btgu((uint)(lobby), context, isGameServerHostedOnICO);
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool butr(Iron.FrontEnd* self) {
        int state = *(int*)((nint)self + 164);
        return state == 0x1 || state == 0x0 || state == 0x2;
    }
    /// <summary>
    /// Runs andy on the member 24 bytes into the definition.
    /// </summary>
    internal static unsafe void buus(Iron.GalaxyInfoWindow.LabelAndValueDef* def) {
        andy((Iron.gl*)((nint)def + 24));
    }
    /// <summary>
    /// Registers the WindowDef embedded at offset 136 of the info window with defs. buwa calls this
    /// for its child info window.
    /// </summary>
    internal static unsafe void buuv(Iron.GalaxyInfoWindow* self, Iron.WindowDefs* defs) {
        bwfk(defs, (Iron.WindowDef*)((nint)self + 136));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buuw(Iron.GalaxyInfoWindow* self) {
        bool result = false;
        int source = *(int*)((nint)self + 6532);
        if (source == 0x1) {
            result = *(byte*)((nint)self + 6540) != 0x0;
        }
        else if (source == 0x2) {
            result = *(byte*)((nint)self + 8092) != 0x0;
        }
        return result;
    }
    /// <summary>
    /// Clears through buvl, then sets the selector at offset 6532 to 0, so buuw returns false until
    /// a new source is loaded.
    /// </summary>
    internal static unsafe void buux(Iron.GalaxyInfoWindow* self) {
        buvl(self);
        *(int*)((nint)self + 6532) = 0;
    }
    /// <summary>
    /// If the file list has a positive count, the window loads the list's current entry (from buqu)
    /// with the save type from buqs. An empty list clears the window through buux instead.
    /// </summary>
    internal static unsafe void buuz(Iron.GalaxyInfoWindow* self, Iron.FileNameListWindow* fileNameListWindow) {
        if (buqt(fileNameListWindow)) {
            buvg(self, buqu(fileNameListWindow), buqs(fileNameListWindow));
        }
        else {
            buux(self);
        }
    }
    /// <summary>
    /// The byte at offset 5 of the setup chooses the branch. If it is nonzero, the scenario at
    /// offset 8 is loaded. If it is zero and the save type at offset 3952 is not -1, the entry at
    /// offset 3440 is loaded as a save. If the save type is -1, the entry at offset 2924 is loaded
    /// together with the int at offset 3436. aptx, on the options at offset 9644 and offset 3960,
    /// runs only in the scenario branch and the -1 branch; in the save branch the window's options
    /// block is not touched.
    /// </summary>
    internal static unsafe void buva(Iron.GalaxyInfoWindow* self, Iron.GalaxySetup* galaxySetup) {
        if (*(byte*)((nint)galaxySetup + 5) != 0x0) {
            buvh(self, (Iron.GalaxyScenario*)((nint)galaxySetup + 8));
            aptx((Iron.GameOptions*)((nint)self + 9644), (Iron.GameOptions*)((nint)galaxySetup + 3960));
        }
        else {
            int saveType = *(int*)((nint)galaxySetup + 3952);
            if (saveType != -1) {
                buvg(self, anxx((Iron.gl*)((nint)galaxySetup + 3440)), saveType);
            }
            else {
                buuy(self, anxx((Iron.gl*)((nint)galaxySetup + 2924)), *(int*)((nint)galaxySetup + 3436));
                aptx((Iron.GameOptions*)((nint)self + 9644), (Iron.GameOptions*)((nint)galaxySetup + 3960));
            }
        }
    }
    /// <summary>
    /// Returns a pointer into the window itself, not a copy. It is the same block at offset 9644
    /// that buva passes to aptx.
    /// </summary>
    internal static unsafe Iron.GameOptions* buvb(Iron.GalaxyInfoWindow* self) {
        return (Iron.GameOptions*)((nint)self + 9644);
    }
    /// <summary>
    /// buvy and bzrj are identical. Both return the Def embedded at offset 180, which buwa
    /// registers with bwfk.
    /// </summary>
    internal static unsafe Iron.GalaxySetupWindow.Def* buvy(Iron.GalaxySetupWindow* self) {
        return (Iron.GalaxySetupWindow.Def*)((nint)self + 180);
    }
    internal static unsafe Iron.GalaxySetupWindow.Def* bzrj(Iron.GalaxySetupWindow* self) {
        return (Iron.GalaxySetupWindow.Def*)((nint)self + 180);
    }
    /// <summary>
    /// Registers its own Def first, then the child info window stored at offset 2248 (through
    /// buuv), then the window stored at offset 2260 (through bunp).
    /// </summary>
    internal static unsafe void buwa(Iron.GalaxySetupWindow* self, Iron.WindowDefs* defs) {
        bwfk(defs, (Iron.WindowDef*)((nint)self + 180));
        buuv((Iron.GalaxyInfoWindow*)*(int*)((nint)self + 2248), defs);
        bunp(*(int*)((nint)self + 2260), defs);
    }
    /// <summary>
    /// If the window at offset 2260 exists, the address 40 bytes into it is passed to atdz;
    /// otherwise 0 is passed. buwc does the same with ated. The +40 matches the embedded Window
    /// offset used in bupm.
    /// </summary>
    internal static unsafe void buwb(Iron.GalaxySetupWindow* self, Iron.Window* parent) {
        int child;
        uint window = (uint)(*(int*)((nint)self + 2260));
        if ((uint)(window) != 0x0) {
            child = (int)window + 40;
        }
        else {
            child = 0x0;
        }
        atdz(parent, (int)(child));
    }
    internal static unsafe void buwc(Iron.GalaxySetupWindow* self, Iron.Window* parent) {
        int child;
        uint window = (uint)(*(int*)((nint)self + 2260));
        if ((uint)(window) != 0x0) {
            child = (int)window + 40;
        }
        else {
            child = 0x0;
        }
        ated(parent, (int)(child));
    }
    /// <summary>
    /// True exactly when buwx returns a non-null pointer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buwd(Iron.GalaxySetupWindow* self) {
        int result;
        if ((nint)buwx(self) == 0x0) {
            result = 0x0;
        }
        else {
            result = 0x1;
        }
        return (byte)result != 0x0;
    }
    internal static unsafe void buwf(Iron.GalaxySetupWindow* self) {
        buwj(self);
    }
    /// <summary>
    /// Walks the list at offset 2244 by index. For each item whose pointer at offset 40 (read
    /// through buwi) is nonzero, that object gets andy and is then deleted. Both the list pointer
    /// and the count are read again on every pass. An empty list skips the loop, but aomp still
    /// runs on the list afterwards.
    /// </summary>
    internal static unsafe void buwg(Iron.GalaxySetupWindow* self) {
        int list;
        int index = 0x0;
        list = *(int*)((nint)self + 2244);
        if (0x0 < aomq((Iron.xe*)(list))) {
            do {
                Iron.gl* text = buwi(self, bylr((Iron.DoublyLinkedList*)(list), index));
                if ((nint)(text) != 0x0) {
                    andy(text);
                    delete((void*)text);
                }
                ++index;
                list = *(int*)((nint)self + 2244);
            } while (index < aomq((Iron.xe*)(list)));
        }
        aomp((Iron.DoublyLinkedList*)(*(int*)((nint)self + 2244)));
    }
    /// <summary>
    /// andy always runs. delete runs only when bit 0 of flags is set: flags 3 deletes, flags 2 does
    /// not. The same pointer value is returned in both cases.
    /// </summary>
    internal static unsafe void* buwh(Iron.gl* text, uint flags) {
        andy(text);
        if ((uint)((uint)((uint)(flags) & 0x1u) & 0x1u) != 0x0) {
            delete((void*)text);
        }
        return (void*)text;
    }
    /// <summary>
    /// Reads the 32-bit value at offset 40 of the item as a text pointer; self is not used.
    /// </summary>
    internal static unsafe Iron.gl* buwi(Iron.GalaxySetupWindow* self, Iron.TextListItem* item) {
        return (Iron.gl*)*(int*)((nint)item + 40);
    }
    /// <summary>
    /// Passes the window, reinterpreted as a ScreenWindow, to bwcg along with the archive.
    /// </summary>
    internal static unsafe void buwk(Iron.GalaxySetupWindow* self, Iron.Archive* archive) {
        bwcg((Iron.ScreenWindow*)((nint)(nuint)self), archive);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buwm(Iron.GalaxySetupWindow* self, Iron.Window* childWindow) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buwo(Iron.GalaxySetupWindow* self, Iron.Point* cursorCoord) {
        return bvxy((Iron.WindowInfoCards*)((nint)self + 136), cursorCoord);
    }
    /// <summary>
    /// Acts only when screenButton is the exact pointer stored at offset 2092. buwj then receives
    /// self moved back by 160 bytes, so this method's offsets are measured from a base 160 bytes
    /// past the address buwj takes.
    /// </summary>
    internal static unsafe void buwr(Iron.GalaxySetupWindow* self, Iron.Button* screenButton) {
        if (!((nint)(nuint)(uint)(screenButton) != (nint)(nuint)(uint)(*(int*)((nint)self + 2092)))) {
            buwj((Iron.GalaxySetupWindow*)((nint)(nuint)self - 160));
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buwt(Iron.GalaxySetupWindow* self) {
        return false;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buwu(Iron.GalaxySetupWindow* pThis) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buwv(Iron.GalaxySetupWindow* self) {
        return false;
    }
    internal static unsafe void buww(Iron.GalaxySetupWindow* self) {
    }
    /// <summary>
    /// Teardown runs only while the flag byte at offset 156 is set, and the flag is cleared
    /// afterwards in every case, so a second call does nothing. bspe on the window at offset 248
    /// comes first. Next the objects at offsets 172 and 176 are deleted and their slots zeroed.
    /// Then each window receives windowDefs. Last, the bxn and bxo calls release each window slot,
    /// once the definition calls that read those slots have run.
    /// </summary>
    internal static unsafe void buxe(Iron.HUD* self, Iron.WindowDefs* windowDefs) {
        if (*(byte*)((nint)self + 156) != 0x0) {
            bspe(*(int*)((nint)self + 248));
            delete((void*)*(int*)((nint)self + 172));
            delete((void*)*(int*)((nint)self + 176));
            *(int*)((nint)self + 172) = 0x0;
            *(int*)((nint)self + 176) = 0x0;
            bttt(*(int*)((nint)self + 232), windowDefs);
            btxt(*(int*)((nint)self + 244), windowDefs);
            buef(*(int*)((nint)self + 236), windowDefs);
            bulg(*(int*)((nint)self + 240), windowDefs);
            bsjd(*(int*)((nint)self + 188), windowDefs);
            bsmu(*(int*)((nint)self + 200), windowDefs);
            brwn(*(int*)((nint)self + 196), windowDefs);
            bsfa(*(int*)((nint)self + 168), windowDefs);
            bryd(*(int*)((nint)self + 164), windowDefs);
            bsnq(*(int*)((nint)self + 228), windowDefs);
            brxc(*(int*)((nint)self + 160), windowDefs);
            bsko(*(int*)((nint)self + 192), windowDefs);
            Iron.HUD* tutorialSlot;
            Iron.HUD* scuttleSlot = (Iron.HUD*)((nint)self + 184);
            bslc(*(int*)scuttleSlot, windowDefs);
            tutorialSlot = (Iron.HUD*)((nint)self + 180);
            bsim(*(int*)tutorialSlot, windowDefs);
            bspg(*(int*)((nint)self + 248), windowDefs);
            bxnp((Iron.Window*)self, (Iron.EscapeMenuScreen**)((nint)self + 232));
            bxnq((Iron.Window*)self, (Iron.ResearchScreen**)((nint)self + 244));
            bxnr((Iron.Window*)self, (Iron.PlayerScreen**)((nint)self + 236));
            bxns((Iron.Window*)self, (Iron.NPCScreen**)((nint)self + 240));
            bxnt((Iron.Window*)self, (Iron.ChatWindow**)((nint)self + 164));
            bxnu((Iron.Window*)self, (Iron.EmpireWindow**)((nint)self + 168));
            bxnv((Iron.Window*)self, (Iron.PlaybackWindow**)((nint)self + 192));
            bxnw((Iron.Window*)self, (Iron.BottomWindow**)((nint)self + 196));
            bxnx((Iron.Window*)self, (Iron.TopWindow**)((nint)self + 200));
            bxny((Iron.Window*)self, (Iron.ChangeNameWindow**)((nint)self + 160));
            bxnz((Iron.Window*)self, (Iron.GameEventWindow**)((nint)self + 228));
            bxoa((Iron.Window*)self, (Iron.GameOverWindow**)((nint)self + 188));
            bxob((Iron.Window*)self, (Iron.TutorialWindow**)((nint)self + 180));
            bxoc((Iron.Window*)self, (Iron.ScuttleWindow**)((nint)self + 184));
            bxod((Iron.Window*)self, (Iron.QuickMarketWindow**)((nint)self + 248));
        }
        *(sbyte*)((nint)self + 156) = 0x0;
    }
    /// <summary>
    /// Order: the chat window at offset 164 (brye), the empire window at offset 168 (bsfb), buyv
    /// with true, then the tutorial window at offset 180 (bsip).
    /// </summary>
    internal static unsafe void buxf(Iron.HUD* self) {
        brye(*(int*)((nint)self + 164));
        bsfb(*(int*)((nint)self + 168));
        buyv(self, true);
        bsip(*(int*)((nint)self + 180));
    }
    /// <summary>
    /// Ignored unless the flag at offset 156 is set. Otherwise the change-name window at offset 160
    /// and the empire window at offset 168 each receive the entity and the detach type.
    /// </summary>
    internal static unsafe void buxg(Iron.HUD* self, Iron.Entity* entity, int detachType) {
        if (*(byte*)((nint)self + 156) != 0x0) {
            brxh(*(int*)((nint)self + 160), entity, detachType);
            bsfq(*(int*)((nint)self + 168), entity, detachType);
        }
    }
    internal static unsafe void buxh(Iron.HUD* self, Iron.Entity* pEntity) {
    }
    internal static unsafe void buxk(Iron.HUD* self, Iron.Entity* capitalShip) {
    }
    internal static unsafe void buxl(Iron.HUD* self, Iron.Entity* planet) {
    }
    /// <summary>
    /// Runs buxn first, then the research window at offset 244 and the player window at offset 236.
    /// </summary>
    internal static unsafe void buxm(Iron.HUD* self) {
        buxn(self);
        btxw(*(int*)((nint)self + 244));
        bueg(*(int*)((nint)self + 236));
    }
    /// <summary>
    /// Always calls brwo on the bottom window at offset 196 and bsff on the empire window. brxe on
    /// the change-name window runs only when brxf returns true for it.
    /// </summary>
    internal static unsafe void buxn(Iron.HUD* self) {
        brwo(*(int*)((nint)self + 196));
        if (brxf(*(int*)((nint)self + 160))) {
            brxe(*(int*)((nint)self + 160));
        }
        bsff(*(int*)((nint)self + 168));
    }
    internal static unsafe void buxp(Iron.HUD* self) {
    }
    /// <summary>
    /// Only camera 0 leads to brwo; every other camera id is ignored.
    /// </summary>
    internal static unsafe void buxq(Iron.HUD* self, int cameraID) {
        if (cameraID == 0x0) {
            brwo(*(int*)((nint)self + 196));
        }
    }
    /// <summary>
    /// This method and each of the six after it do nothing except call brwo on the bottom window at
    /// offset 196.
    /// </summary>
    internal static unsafe void buxr(Iron.HUD* self) {
        brwo(*(int*)((nint)self + 196));
    }
    internal static unsafe void buxs(Iron.HUD* self) {
        brwo(*(int*)((nint)self + 196));
    }
    internal static unsafe void buxt(Iron.HUD* self) {
        brwo(*(int*)((nint)self + 196));
    }
    internal static unsafe void buxu(Iron.HUD* self) {
        brwo(*(int*)((nint)self + 196));
    }
    internal static unsafe void buxv(Iron.HUD* self) {
        brwo(*(int*)((nint)self + 196));
    }
    internal static unsafe void buxw(Iron.HUD* self) {
        brwo(*(int*)((nint)self + 196));
    }
    internal static unsafe void buxy(Iron.HUD* self) {
        brwo(*(int*)((nint)self + 196));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buxz(Iron.HUD* self) {
        uint changeName;
        uint chat;
        uint escapeMenu;
        bool result = false;
        escapeMenu = (uint)(*(int*)((nint)self + 232));
        if ((uint)(escapeMenu) != 0x0 && bttu((uint)(escapeMenu))) {
            result = true;
        }
        else {
            chat = (uint)(*(int*)((nint)self + 164));
            if ((uint)(chat) != 0x0 && bryk((uint)(chat))) {
                result = true;
            }
            else {
                changeName = (uint)(*(int*)((nint)self + 160));
                if ((uint)(changeName) != 0x0 && brxg((uint)(changeName))) {
                    result = true;
                }
            }
        }
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buya(Iron.HUD* self) {
        int result;
        if (!(burk((Iron.FrontEndScreen*)(*(int*)((nint)self + 232)))) && !(burk((Iron.FrontEndScreen*)(*(int*)((nint)self + 244)))) && !(burk((Iron.FrontEndScreen*)(*(int*)((nint)self + 236)))) && !(burk((Iron.FrontEndScreen*)(*(int*)((nint)self + 240))))) {
            result = 0x0;
        }
        else {
            result = 0x1;
        }
        return (byte)result != 0x0;
    }
    /// <summary>
    /// buyb through buye each forward their arguments unchanged to a different method of the chat
    /// window at offset 164.
    /// </summary>
    internal static unsafe void buyb(Iron.HUD* self, char* message) {
        bryg(*(int*)((nint)self + 164), message);
    }
    internal static unsafe void buyc(Iron.HUD* self, char* message, int playerIndex, int commandType) {
        bryf(*(int*)((nint)self + 164), message, playerIndex, commandType);
    }
    internal static unsafe void buyd(Iron.HUD* self, char* playerName, char* message, int type) {
        bryh(*(int*)((nint)self + 164), playerName, message, type);
    }
    internal static unsafe void buye(Iron.HUD* self, char* message, Iron.Color color) {
        bryi(*(int*)((nint)self + 164), message, color);
    }
    /// <summary>
    /// Toggles: if brxf is true for the change-name window, brxe is called. Otherwise brxd is
    /// called with the entity.
    /// </summary>
    internal static unsafe void buyf(Iron.HUD* self, Iron.Entity* pEntityWithName) {
        if (brxf(*(int*)((nint)self + 160))) {
            brxe(*(int*)((nint)self + 160));
        }
        else {
            brxd(*(int*)((nint)self + 160), pEntityWithName);
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buyh(Iron.HUD* self) {
        return false;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buyi(Iron.HUD* self) {
        return false;
    }
    /// <summary>
    /// These getters return the stored window pointers as they are; the HUD keeps them, and buxe is
    /// what releases them.
    /// </summary>
    internal static unsafe Iron.BottomWindow* buyj(Iron.HUD* self) {
        return (Iron.BottomWindow*)*(int*)((nint)self + 196);
    }
    internal static unsafe Iron.TopWindow* buyk(Iron.HUD* self) {
        return (Iron.TopWindow*)*(int*)((nint)self + 200);
    }
    internal static unsafe Iron.EmpireWindow* buyl(Iron.HUD* self) {
        return (Iron.EmpireWindow*)*(int*)((nint)self + 168);
    }
    /// <summary>
    /// buyv with true runs first, then the NPC screen at offset 240 is given the tab through buli,
    /// then burl is called on that screen.
    /// </summary>
    internal static unsafe void buym(Iron.HUD* self, int tab) {
        buyv(self, true);
        buli(*(int*)((nint)self + 240), tab);
        burl(*(int*)((nint)self + 240));
    }
    /// <summary>
    /// Toggles the NPC screen. burm is called only when the screen passes burk and tab is -1 or
    /// equals the current tab from bulh. Example: current tab 2 with a request for 2 or -1 calls
    /// burm; a request for 3 goes to buym, which switches tabs.
    /// </summary>
    internal static unsafe void buyn(Iron.HUD* self, int tab) {
        if (burk((Iron.FrontEndScreen*)(*(int*)((nint)self + 240))) && (tab == -1 || tab == bulh(*(int*)((nint)self + 240)))) {
            burm(*(int*)((nint)self + 240));
        }
        else {
            buym(self, tab);
        }
    }
    /// <summary>
    /// The same sequence as buym, but for the player screen at offset 236 with playerIndex.
    /// </summary>
    internal static unsafe void buyo(Iron.HUD* self, int playerIndex) {
        buyv(self, true);
        buei(*(int*)((nint)self + 236), playerIndex);
        burl(*(int*)((nint)self + 236));
    }
    /// <summary>
    /// Toggles the player screen. playerIndex is not compared, so if the screen passes burk, burm
    /// runs whichever player is asked for.
    /// </summary>
    internal static unsafe void buyp(Iron.HUD* self, int playerIndex) {
        if (burk((Iron.FrontEndScreen*)(*(int*)((nint)self + 236)))) {
            burm(*(int*)((nint)self + 236));
        }
        else {
            buyo(self, playerIndex);
        }
    }
}
