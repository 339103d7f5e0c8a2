/*
 * Routes front-end screen calls for the lobby, game setup, stats, movie and escape-menu save/load
 * windows to the child windows embedded inside each screen, which are reached at fixed byte
 * offsets from the pointer passed in. Window-definition hooks first register the screen's own
 * embedded definition through bwfk and then call each child's hook with the same WindowDefs set.
 * Some event handlers receive a pointer into a sub-object and step back a fixed distance to reach
 * the owning window before they act. Lobby notifications about chat, friends, hosting and joining
 * go to the matching tab content window, and sometimes the tab window is switched to that content
 * first.
 */
using System.Runtime.InteropServices;

partial class Module1 {
/// <summary>
/// Finds which button was pressed by comparing its address with two fixed offsets from self. A
/// match calls btfp or btfs on the window 0x34C bytes before self. Any other button does nothing,
/// whatever the pressType.
/// </summary>
internal static unsafe void btfi(Iron.ICOJoinGameContentWindow* self, Iron.ScreenButton* screenButton, int pressType) {
if ((byte*)screenButton == (byte*)self+0x33C) btfp((Iron.ICOJoinGameContentWindow*)((byte*)self-0x34C));
else if ((byte*)screenButton == (byte*)self+0xA78) btfs((Iron.ICOJoinGameContentWindow*)((byte*)self-0x34C));
}
/// <summary>
/// Runs btfr, the same step that btfk takes for this list, and then runs btfp.
/// </summary>
internal static unsafe void btfj(Iron.ICOJoinGameContentWindow* self, Iron.TextList* childTextList) {
btfr(self);btfp(self);}
/// <summary>
/// Runs btfr only, while btfj follows it with btfp.
/// </summary>
internal static unsafe void btfk(Iron.ICOJoinGameContentWindow* self, Iron.TextList* childTextList) {
btfr(self);}
internal static unsafe void btfl(Iron.ICOJoinGameContentWindow* self) {
}
internal static unsafe void btfo(Iron.ICOJoinGameContentWindow* self) {
}
internal static unsafe void btgd(Iron.ICOHostSetupContentWindow* self) {
}
/// <summary>
/// Registers the lobby's own definition (the block at +0x2B8, or null when self is null). It then
/// registers the seven embedded content windows in the order written, all into the same defs set.
/// </summary>
internal static unsafe void btgi(Iron.ICOLobbyScreen* self, Iron.WindowDefs* defs) {
Iron.ICOLobbyScreen* windowDef;if(self!=null){windowDef = (Iron.ICOLobbyScreen*)((byte*)self+0x2B8);}else{windowDef=null;} bwfk(defs, (Iron.WindowDef*)windowDef);
btbo((Iron.ICOChatContentWindow*)((byte*)self+0x17A0), defs);btcx((Iron.ICOManageFriendsContentWindow*)((byte*)self+0xD330), defs);btdq((Iron.ICOHostNewGameContentWindow*)((byte*)self+0x13548), defs);bteg((Iron.ICOHostSavedGameContentWindow*)((byte*)self+0x16E9C), defs);btex((Iron.ICOJoinGameContentWindow*)((byte*)self+0x1EF8C), defs);bwhb((Iron.PlayerSetupContentWindow*)((byte*)self+0x2AA5C), defs);bwku((Iron.GalaxyRandomizerTabContentWindow*)((byte*)self+0x2FE78), defs);}
/// <summary>
/// Makes the chat content window at +0x17A0 the current tab of the tab window at +0x2C0.
/// </summary>
internal static unsafe void btgj(Iron.ICOLobbyScreen* self) {
bwdt((Iron.TabWindow*)((byte*)self+0x2C0), (Iron.TabContentWindow*)((byte*)self+0x17A0));}
/// <summary>
/// Passes the game name to the join-game window with btfa before the tab window switches to it, so
/// the name is set first.
/// </summary>
internal static unsafe void btgk(Iron.ICOLobbyScreen* self, char* gameName) {
Iron.ICOLobbyScreen* joinGameWindow = (Iron.ICOLobbyScreen*)((byte*)self+0x1EF8C);btfa((Iron.ICOJoinGameContentWindow*)joinGameWindow, gameName);bwdt((Iron.TabWindow*)((byte*)self+0x2C0), (Iron.TabContentWindow*)joinGameWindow);}
/// <summary>
/// Acts only when burk returns true for the screen, and otherwise drops the call. The chat tab is
/// brought forward before btbr receives the player name.
/// </summary>
internal static unsafe void btgl(Iron.ICOLobbyScreen* self, char* playerName) {
if (burk((Iron.FrontEndScreen*)self)){Iron.ICOLobbyScreen* chatWindow = (Iron.ICOLobbyScreen*)((byte*)self+0x17A0);bwdt((Iron.TabWindow*)((byte*)self+0x2C0), (Iron.TabContentWindow*)chatWindow);btbr((Iron.ICOChatContentWindow*)chatWindow, playerName);}}
/// <summary>
/// This and the following chat handlers pass their arguments straight to the chat window at +0x17A0
/// without switching tabs, unlike btgl.
/// </summary>
internal static unsafe void btgm(Iron.ICOLobbyScreen* self, char* message, Iron.Color color) {
btbs((Iron.ICOChatContentWindow*)((byte*)self+0x17A0), message, color);}
internal static unsafe void btgn(Iron.ICOLobbyScreen* self, char* chatChannel) {
btbt((Iron.ICOChatContentWindow*)((byte*)self+0x17A0), chatChannel);}
internal static unsafe void btgo(Iron.ICOLobbyScreen* self, char* chatChannel) {
}
internal static unsafe void btgp(Iron.ICOLobbyScreen* self, char* name, [MarshalAs(UnmanagedType.U1)] bool isAdded) {
btbv((Iron.ICOChatContentWindow*)((byte*)self+0x17A0), name, isAdded);}
internal static unsafe void btgq(Iron.ICOLobbyScreen* self, char* characterName, char* message, int type) {
btbw((Iron.ICOChatContentWindow*)((byte*)self+0x17A0), characterName, message, type);}
internal static unsafe void btgr(Iron.ICOLobbyScreen* self) {
}
/// <summary>
/// Forwards to the manage-friends window at +0xD330.
/// </summary>
internal static unsafe void btgs(Iron.ICOLobbyScreen* self) {
btda((Iron.ICOManageFriendsContentWindow*)((byte*)self+0xD330));}
internal static unsafe void btgt(Iron.ICOLobbyScreen* self, int result) {
}
/// <summary>
/// Passes the same context and hosting flag to both the host-new window and the host-saved window,
/// in that order.
/// </summary>
internal static unsafe void btgu(Iron.ICOLobbyScreen* self, int context, [MarshalAs(UnmanagedType.U1)] bool isGameServerHostedOnICO) {
btdt((Iron.ICOHostNewGameContentWindow*)((byte*)self+0x13548), context, isGameServerHostedOnICO);bteh((Iron.ICOHostSavedGameContentWindow*)((byte*)self+0x16E9C), context, isGameServerHostedOnICO);}
internal static unsafe void btgv(Iron.ICOLobbyScreen* self) {
btfb((Iron.ICOJoinGameContentWindow*)((byte*)self+0x1EF8C));}
internal static unsafe void btgw(Iron.ICOLobbyScreen* self, int customGameIndex) {
}
internal static unsafe void btgx(Iron.ICOLobbyScreen* self, Iron.ICOPlayerInfo* playerInfo) {
btbx((Iron.ICOChatContentWindow*)((byte*)self+0x17A0), playerInfo);}
internal static unsafe void btgy(Iron.ICOLobbyScreen* self, Iron.ICOPlayerInfo* oldFriendInfo, Iron.ICOPlayerInfo* newFriendInfo, [MarshalAs(UnmanagedType.U1)] bool isOnPlayerSelected) {
btdb((Iron.ICOManageFriendsContentWindow*)((byte*)self+0xD330), oldFriendInfo, newFriendInfo, isOnPlayerSelected);}
/// <summary>
/// Calls bwds on the lobby's tab window, and btps does the same for the multiplayer setup screen's
/// tab window at the same offset.
/// </summary>
internal static unsafe void bthb(Iron.ICOLobbyScreen* self) {
bwds((Iron.TabWindow*)((byte*)self+0x2C0));}
/// <summary>
/// Returns btcg's answer only when bwdu on the tab window at +0x29C yields the chat window at
/// +0x177C, and false otherwise. Both offsets are 0x24 below the tab and chat offsets btgj uses, so
/// the distance between them is the same.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bthd(Iron.ICOLobbyScreen* self) {
Iron.ICOLobbyScreen* chatWindow;bool handled = false ;chatWindow = (Iron.ICOLobbyScreen*)((byte*)self+0x177C);if ((byte*)bwdu((Iron.TabWindow*)((byte*)self+0x29C)) == (byte*)chatWindow) handled = btcg((Iron.ICOChatContentWindow*)chatWindow);return handled;
}
/// <summary>
/// Only when burk is true for the screen is the player name passed to the chat text entry at
/// +0x3DA8.
/// </summary>
internal static unsafe void btho(Iron.ICOGameLobbyScreen* self, char* playerName) {
if (burk((Iron.FrontEndScreen*)self))bwmu((Iron.ICOChatTextEntry*)((byte*)self+0x3DA8), playerName);}
internal static unsafe void bths(Iron.ICOGameLobbyScreen* self, Iron.ICOPlayerInfo* playerInfo) {
bvpb((Iron.PlayerSetupWindow*)((byte*)self+0x7100), playerInfo);}
/// <summary>
/// Uses the same entry at +0x3DA8 as btho, here treated as a ScreenTextEntry.
/// </summary>
internal static unsafe void bthu(Iron.ICOGameLobbyScreen* self) {
bwbq((Iron.ScreenTextEntry*)((byte*)self+0x3DA8));}
/// <summary>
/// Ignores the cursor position and always applies the brush at +0x2A0, fetched through asuh, to the
/// screen with atew.
/// </summary>
internal static unsafe void btib(Iron.ICOGameLobbyScreen* self, Iron.Point* cursorCoord) {
atew((Iron.Window*)self, asuh((Iron.BrushRef*)((byte*)self+0x2A0)));}
/// <summary>
/// This check and the next two return false regardless of the screen's state.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btic(Iron.ICOGameLobbyScreen* self) {
return false;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btid(Iron.ICOGameLobbyScreen* self) {
return false;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btie(Iron.ICOGameLobbyScreen* self) {
return false;
}
/// <summary>
/// Ignores self and returns btih's value.
/// </summary>
internal static unsafe float btij(Iron.StatsLineCoordGenerator* self) {
return btih();
}
/// <summary>
/// Stores the player index at +0x7C for this button.
/// </summary>
internal static unsafe void btiu(Iron.StatsContentWindow.ShowPlayerButton* self, int playerIndex) {
*(int*)((byte*)self+0x7C) = playerIndex;
}
/// <summary>
/// True only when ateh holds for the button and the byte flag at +0x80 is nonzero. For example, a
/// flag of 0 gives false even when ateh is true.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btiv(Iron.StatsContentWindow.ShowPlayerButton* self) {
int shown;if (ateh((Iron.Window*)self) && *((byte*)self+0x80) != 0){shown = 1;}else{shown = 0;}return (byte)shown != 0;
}
/// <summary>
/// Reads the byte at +8 as a flag that btiz flips.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btiy(Iron.StatsContentWindow.ShowPlayerButton* self) {
return *((byte*)self+8) != 0;
}
/// <summary>
/// Flips the flag at +8: 0 becomes 1, and any nonzero value (say 5) becomes 0. After one toggle the
/// flag is always 0 or 1.
/// </summary>
internal static unsafe void btiz(Iron.StatsContentWindow.ShowPlayerButton* self) {
int toggled = *((byte*)self+8) == 0 ? 1 : 0;*((sbyte*)self+8) = (sbyte)toggled;
}
/// <summary>
/// Passes archive handling to the fixed-icon-and-text tab content routine.
/// </summary>
internal static unsafe void btjd(Iron.StatsContentWindow* self, Iron.Archive* archive) {
bwcv((Iron.FixedIconAndTextTabContentWindow*)self, archive);
}
/// <summary>
/// Returns -1 when the text list at +0x354 has no entries. Otherwise it looks up the list's entry 0
/// through atcg, gets its item with aoms and reads the int at +32 of that item. With three rows,
/// only row 0's value is used.
/// </summary>
internal static unsafe int btji(Iron.StatsContentWindow* self) {
int playerIndex = - 1;Iron.StatsContentWindow* textList = (Iron.StatsContentWindow*)((byte*)self+0x354);if (atcf((Iron.TextList*)textList) > 0){playerIndex = *(int*)((byte*)aoms((Iron.xe*)textList, atcg((Iron.TextList*)textList, 0))+32);}return playerIndex;
}
/// <summary>
/// Registers the stats screen's definition and then the player theme button definition at +0x1C34.
/// </summary>
internal static unsafe void btjx(Iron.StatsScreen* self, Iron.WindowDefs* defs) {
Iron.StatsScreen* windowDef;if(self!=null){windowDef = (Iron.StatsScreen*)((byte*)self+0x2BC);}else{windowDef=null;} bwfk(defs, (Iron.WindowDef*)windowDef);
bvup((Iron.PlayerThemeButtonDef*)((byte*)self+0x1C34), defs);}
internal static unsafe void btkf(Iron.MovieScreen* self) {
}
internal static unsafe void btkg(Iron.MovieScreen* self) {
}
/// <summary>
/// A cursor input here, a gamepad input in btkk or a key event in btkl calls btko on the screen
/// 0x28 bytes before self and reports the input handled. The movie screen therefore consumes every
/// input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btkj(Iron.MovieScreen* self, Iron.Point* cursorCoord, int cursorInput) {
btko((Iron.MovieScreen*)((byte*)self-0x28));return true;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btkk(Iron.MovieScreen* self, Iron.GamePadInput* gamePadInput) {
btko((Iron.MovieScreen*)((byte*)self-0x28));return true;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btkl(Iron.MovieScreen* self, Iron.KeyboardEventInfo* info) {
btko((Iron.MovieScreen*)((byte*)self-0x28));return true;
}
/// <summary>
/// Makes the same btko call, but from a pointer 0x2B8 bytes into the screen.
/// </summary>
internal static unsafe void btkn(Iron.MovieScreen* self) {
btko((Iron.MovieScreen*)((byte*)self-0x2B8));}
/// <summary>
/// Registers self directly as the main menu's definition, with no offset.
/// </summary>
internal static unsafe void btkt(Iron.MainMenuScreen* self, Iron.WindowDefs* defs) {
bwfk(defs, (Iron.WindowDef*)self);}
/// <summary>
/// This hook, the next three and btlg all pass straight to the galaxy setup window at +0x350.
/// </summary>
internal static unsafe void btlc(Iron.SinglePlayerNewGameContentWindow* self, Iron.WindowDefs* defs) {
buvz((Iron.GalaxySetupWindow*)((byte*)self+0x350), defs);}
internal static unsafe void btld(Iron.SinglePlayerNewGameContentWindow* self, Iron.WindowDefs* defs) {
buwa((Iron.GalaxySetupWindow*)((byte*)self+0x350), defs);}
internal static unsafe void btle(Iron.SinglePlayerNewGameContentWindow* self, Iron.Window* parent) {
buwb((Iron.GalaxySetupWindow*)((byte*)self+0x350), parent);}
internal static unsafe void btlf(Iron.SinglePlayerNewGameContentWindow* self, Iron.Window* parent) {
buwc((Iron.GalaxySetupWindow*)((byte*)self+0x350), parent);}
internal static unsafe void btlg(Iron.SinglePlayerNewGameContentWindow* self) {
buwf((Iron.GalaxySetupWindow*)((byte*)self+0x350));}
/// <summary>
/// Returns true for every window except the one at +0xC28, whose answer comes from buwd on the
/// galaxy setup window at +0x34C.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btlj(Iron.SinglePlayerNewGameContentWindow* self, Iron.Window* window) {
bool result = true ;if (atdj(window, (Iron.Window*)((byte*)self+0xC28)))result = buwd((Iron.GalaxySetupWindow*)((byte*)self+0x34C));return result;
}
/// <summary>
/// Both hooks act on the save-type selector at +0x1618 first and the galaxy info window second.
/// </summary>
internal static unsafe void btlo(Iron.SinglePlayerLoadSavedGameContentWindow* self, Iron.WindowDefs* defs) {
bweo((Iron.SelectGameSaveTypeWindow*)((byte*)self+0x1618), defs);buuu((Iron.GalaxyInfoWindow*)((byte*)self+0x3534), defs);}
internal static unsafe void btlp(Iron.SinglePlayerLoadSavedGameContentWindow* self, Iron.WindowDefs* defs) {
bwep((Iron.SelectGameSaveTypeWindow*)((byte*)self+0x1618), defs);buuv((Iron.GalaxyInfoWindow*)((byte*)self+0x3534), defs);}
internal static unsafe void btlq(Iron.SinglePlayerLoadSavedGameContentWindow* self) {
btly(self);}
/// <summary>
/// Works like btlj: true unless the window is the one at +0x2DF4, in which case buuw decides.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btlt(Iron.SinglePlayerLoadSavedGameContentWindow* self, Iron.Window* window) {
bool result = true ;if (atdj(window, (Iron.Window*)((byte*)self+0x2DF4)))result = buuw((Iron.GalaxyInfoWindow*)((byte*)self+0x3530));return result;
}
/// <summary>
/// Steps back 0x350 from self to reach the content window and then reloads its file list through
/// btly.
/// </summary>
internal static unsafe void btlv(Iron.SinglePlayerLoadSavedGameContentWindow* self, Iron.SelectGameSaveTypeWindow* window) {
btly((Iron.SinglePlayerLoadSavedGameContentWindow*)((byte*)self-0x350));}
/// <summary>
/// Ignores the label argument and returns the text bwes gives for the selector at +0x12C4.
/// </summary>
internal static unsafe char* btlw(Iron.SinglePlayerLoadSavedGameContentWindow* self, Iron.ScreenLabel* label) {
return bwes((Iron.SelectGameSaveTypeWindow*)((byte*)self+0x12C4));}
/// <summary>
/// Passes the file list to the galaxy info window at +0x31DC.
/// </summary>
internal static unsafe void btlx(Iron.SinglePlayerLoadSavedGameContentWindow* self, Iron.FileNameListWindow* fileNameListWindow) {
buuz((Iron.GalaxyInfoWindow*)((byte*)self+0x31DC), fileNameListWindow);}
/// <summary>
/// Refills the file list at +0x3F4 with the save type that bweq reads from the selector at +0x1618,
/// passing true. btrl in the escape menu passes false instead.
/// </summary>
internal static unsafe void btly(Iron.SinglePlayerLoadSavedGameContentWindow* self) {
buqz((Iron.FileNameListWindow*)((byte*)self+0x3F4), bweq((Iron.SelectGameSaveTypeWindow*)((byte*)self+0x1618)), true);}
/// <summary>
/// Registers the screen's definition, then the new-game window and two load-saved-game windows at
/// +0x2858 and +0x835C. Player setup, galaxy randomizer and achievements follow.
/// </summary>
internal static unsafe void btmm(Iron.SinglePlayerSetupScreen* self, Iron.WindowDefs* defs) {
Iron.SinglePlayerSetupScreen* windowDef;if(self!=null){windowDef = (Iron.SinglePlayerSetupScreen*)((byte*)self+0x2BC);}else{windowDef=null;} bwfk(defs, (Iron.WindowDef*)windowDef);btld((Iron.SinglePlayerNewGameContentWindow*)((byte*)self+0x14F0), defs);
btlp((Iron.SinglePlayerLoadSavedGameContentWindow*)((byte*)self+0x2858), defs);btlp((Iron.SinglePlayerLoadSavedGameContentWindow*)((byte*)self+0x835C), defs);bwhb((Iron.PlayerSetupContentWindow*)((byte*)self+0x10158), defs);bwku((Iron.GalaxyRandomizerTabContentWindow*)((byte*)self+0x15574), defs);bupf((Iron.AchievementsTabContentWindow*)((byte*)self+0x25C00), defs);}
/// <summary>
/// Registers the lobby's definition, then the galaxy info, player setup and game options windows.
/// </summary>
internal static unsafe void btmw(Iron.SinglePlayerGameLobbyScreen* self, Iron.WindowDefs* defs) {
Iron.SinglePlayerGameLobbyScreen* windowDef;if(self!=null){windowDef = (Iron.SinglePlayerGameLobbyScreen*)((byte*)self+0x2BC);}else{windowDef=null;} bwfk(defs, (Iron.WindowDef*)windowDef);buuv((Iron.GalaxyInfoWindow*)((byte*)self+0x22D00), defs);bvoz((Iron.PlayerSetupWindow*)((byte*)self+0x1950), defs);bunp((Iron.GameOptionsDialogWindow*)((byte*)self+0x252D0), defs);}
/// <summary>
/// The galaxy info window receives the setup through buva first, and buvb then reads from that same
/// window for bunt. Because of this order, bunt gets what buvb reports after the new setup is in
/// place.
/// </summary>
internal static unsafe void btmx(Iron.SinglePlayerGameLobbyScreen* self, Iron.GalaxySetup* galaxySetup) {
Iron.SinglePlayerGameLobbyScreen* galaxyInfoWindow = (Iron.SinglePlayerGameLobbyScreen*)((byte*)self+0x22D00);buva((Iron.GalaxyInfoWindow*)galaxyInfoWindow, galaxySetup);bunt((Iron.GameOptionsDialogWindow*)((byte*)self+0x252D0), buvb((Iron.GalaxyInfoWindow*)galaxyInfoWindow));}
/// <summary>
/// Both checks return false regardless of state.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btnc(Iron.SinglePlayerGameLobbyScreen* self) {
return false;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btnd(Iron.SinglePlayerGameLobbyScreen* self) {
return false;
}
/// <summary>
/// Works as in btib: the cursor is ignored, and the brush here is at +0x29C.
/// </summary>
internal static unsafe void btng(Iron.SinglePlayerGameLobbyScreen* self, Iron.Point* cursorCoord) {
atew((Iron.Window*)self, asuh((Iron.BrushRef*)((byte*)self+0x29C)));}
/// <summary>
/// Each hook acts on the name/password entry at +0x354 first and the galaxy setup window at +0x1C74
/// second. btnm and btnn call only the galaxy setup window.
/// </summary>
internal static unsafe void btnk(Iron.MultiPlayerNewGameContentWindow* self, Iron.WindowDefs* defs) {
bvws((Iron.GameNameAndPasswordEntryWindow*)((byte*)self+0x354), defs);buvz((Iron.GalaxySetupWindow*)((byte*)self+0x1C74), defs);}
internal static unsafe void btnl(Iron.MultiPlayerNewGameContentWindow* self, Iron.WindowDefs* defs) {
bvwt((Iron.GameNameAndPasswordEntryWindow*)((byte*)self+0x354), defs);buwa((Iron.GalaxySetupWindow*)((byte*)self+0x1C74), defs);}
internal static unsafe void btnm(Iron.MultiPlayerNewGameContentWindow* self, Iron.Window* parent) {
buwb((Iron.GalaxySetupWindow*)((byte*)self+0x1C74), parent);}
internal static unsafe void btnn(Iron.MultiPlayerNewGameContentWindow* self, Iron.Window* parent) {
buwc((Iron.GalaxySetupWindow*)((byte*)self+0x1C74), parent);}
/// <summary>
/// Passes the int stored at +0x350 together with self to btpq and returns its answer. btnz and btop
/// do the same with the int at +0x35C.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btno(Iron.MultiPlayerNewGameContentWindow* self) {
return btpq(*(int*)((byte*)self+0x350), (Iron.TabContentWindow*)self);}
/// <summary>
/// Calls buwf on the galaxy setup window before calling bvwz on the name/password window.
/// </summary>
internal static unsafe void btnp(Iron.MultiPlayerNewGameContentWindow* self) {
buwf((Iron.GalaxySetupWindow*)((byte*)self+0x1C74));bvwz((Iron.GameNameAndPasswordEntryWindow*)((byte*)self+0x354));}
/// <summary>
/// Acts on three child windows in order: name/password entry at +0x360, save-type selector at
/// +0x2F3C and galaxy info at +0x4E58.
/// </summary>
internal static unsafe void btnx(Iron.MultiPlayerLoadGameContentWindow* self, Iron.WindowDefs* defs) {
bvws((Iron.GameNameAndPasswordEntryWindow*)((byte*)self+0x360), defs);bweo((Iron.SelectGameSaveTypeWindow*)((byte*)self+0x2F3C), defs);buuu((Iron.GalaxyInfoWindow*)((byte*)self+0x4E58), defs);}
internal static unsafe void btny(Iron.MultiPlayerLoadGameContentWindow* self, Iron.WindowDefs* defs) {
bvwt((Iron.GameNameAndPasswordEntryWindow*)((byte*)self+0x360), defs);bwep((Iron.SelectGameSaveTypeWindow*)((byte*)self+0x2F3C), defs);buuv((Iron.GalaxyInfoWindow*)((byte*)self+0x4E58), defs);}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btnz(Iron.MultiPlayerLoadGameContentWindow* self) {
return btpq(*(int*)((byte*)self+0x35C), (Iron.TabContentWindow*)self);}
/// <summary>
/// Reloads the file list through btoi before calling bvwz on the name/password window.
/// </summary>
internal static unsafe void btoa(Iron.MultiPlayerLoadGameContentWindow* self) {
btoi(self);bvwz((Iron.GameNameAndPasswordEntryWindow*)((byte*)self+0x360));}
/// <summary>
/// Steps back 0x350 from self to reach the content window and then reloads its file list through
/// btoi.
/// </summary>
internal static unsafe void btof(Iron.MultiPlayerLoadGameContentWindow* self, Iron.SelectGameSaveTypeWindow* window) {
btoi((Iron.MultiPlayerLoadGameContentWindow*)((byte*)self-0x350));}
internal static unsafe void btoh(Iron.MultiPlayerLoadGameContentWindow* self, Iron.FileNameListWindow* fileNameListWindow) {
buuz((Iron.GalaxyInfoWindow*)((byte*)self+0x4B00), fileNameListWindow);}
/// <summary>
/// Does the same refill as btly with this window's offsets: the file list at +0x1D18 and the save
/// type from the selector at +0x2F3C.
/// </summary>
internal static unsafe void btoi(Iron.MultiPlayerLoadGameContentWindow* self) {
buqz((Iron.FileNameListWindow*)((byte*)self+0x1D18), bweq((Iron.SelectGameSaveTypeWindow*)((byte*)self+0x2F3C)), true);}
/// <summary>
/// Forwards to the password dialog at +0x2CA8, as btoo does.
/// </summary>
internal static unsafe void bton(Iron.MultiPlayerJoinGameContentWindow* self, Iron.WindowDefs* defs) {
bulz((Iron.EnterPasswordDialogWindow*)((byte*)self+0x2CA8), defs);}
internal static unsafe void btoo(Iron.MultiPlayerJoinGameContentWindow* self, Iron.WindowDefs* defs) {
buma((Iron.EnterPasswordDialogWindow*)((byte*)self+0x2CA8), defs);}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btop(Iron.MultiPlayerJoinGameContentWindow* self) {
return btpq(*(int*)((byte*)self+0x35C), (Iron.TabContentWindow*)self);}
/// <summary>
/// Dispatches buttons like btfi: the button at +0x1AE4 triggers btos and the one at +0x2220
/// triggers btpg, both on the window 0x34C bytes before self.
/// </summary>
internal static unsafe void btox(Iron.MultiPlayerJoinGameContentWindow* self, Iron.ScreenButton* screenButton, int pressType) {
if ((byte*)screenButton == (byte*)self+0x1AE4) btos((Iron.MultiPlayerJoinGameContentWindow*)((byte*)self-0x34C));
else if ((byte*)screenButton == (byte*)self+0x2220) btpg((Iron.MultiPlayerJoinGameContentWindow*)((byte*)self-0x34C));
}
/// <summary>
/// Accepts every character for other text entries, while for the entry at +0xB58 the answer is
/// asnh(charCode).
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btoy(Iron.MultiPlayerJoinGameContentWindow* self, Iron.TextEntry* textEntry, [MarshalAs(UnmanagedType.U2)] char charCode) {
bool result = true ;if (atdj((Iron.Window*)textEntry, (Iron.Window*)((byte*)self+0xB58)))result = asnh(charCode);return result;
}
/// <summary>
/// Runs btpf and then btpg, while btpb runs btpf alone.
/// </summary>
internal static unsafe void btpa(Iron.MultiPlayerJoinGameContentWindow* self, Iron.TextList* childTextList) {
btpf(self);btpg(self);}
internal static unsafe void btpb(Iron.MultiPlayerJoinGameContentWindow* self, Iron.TextList* childTextList) {
btpf(self);}
/// <summary>
/// Registers the screen's definition, then the new-game, load-game, join-game, player setup and
/// galaxy randomizer windows.
/// </summary>
internal static unsafe void btpm(Iron.MultiPlayerSetupScreen* self, Iron.WindowDefs* defs) {
Iron.MultiPlayerSetupScreen* windowDef;if(self!=null){windowDef = (Iron.MultiPlayerSetupScreen*)((byte*)self+0x2BC);}else{windowDef=null;} bwfk(defs, (Iron.WindowDef*)windowDef);
btnl((Iron.MultiPlayerNewGameContentWindow*)((byte*)self+0x14FC), defs);btny((Iron.MultiPlayerLoadGameContentWindow*)((byte*)self+0x4188), defs);btoo((Iron.MultiPlayerJoinGameContentWindow*)((byte*)self+0xB5B0), defs);bwhb((Iron.PlayerSetupContentWindow*)((byte*)self+0x100A8), defs);bwku((Iron.GalaxyRandomizerTabContentWindow*)((byte*)self+0x154C4), defs);}
/// <summary>
/// This method and btpt forward to the join-game window at +0xB5B0.
/// </summary>
internal static unsafe void btpn(Iron.MultiPlayerSetupScreen* self) {
btor((Iron.MultiPlayerJoinGameContentWindow*)((byte*)self+0xB5B0));}
internal static unsafe void btps(Iron.MultiPlayerSetupScreen* self) {
bwds((Iron.TabWindow*)((byte*)self+0x2C0));}
internal static unsafe void btpt(Iron.MultiPlayerSetupScreen* self) {
btot((Iron.MultiPlayerJoinGameContentWindow*)((byte*)self+0xB5B0));}
/// <summary>
/// Registers the screen's definition, then player setup, galaxy info and game options.
/// </summary>
internal static unsafe void btpy(Iron.MultiPlayerGameLobbyScreen* self, Iron.WindowDefs* defs) {
Iron.MultiPlayerGameLobbyScreen* windowDef;if(self!=null){windowDef = (Iron.MultiPlayerGameLobbyScreen*)((byte*)self+0x2BC);}else{windowDef=null;} bwfk(defs, (Iron.WindowDef*)windowDef);
bvoz((Iron.PlayerSetupWindow*)((byte*)self+0x48F0), defs);buuv((Iron.GalaxyInfoWindow*)((byte*)self+0x25CA0), defs);bunp((Iron.GameOptionsDialogWindow*)((byte*)self+0x28270), defs);}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btqh(Iron.MultiPlayerGameLobbyScreen* self) {
return false;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btqi(Iron.MultiPlayerGameLobbyScreen* self) {
return false;
}
/// <summary>
/// Works as in btib: the cursor is ignored and the brush at +0x2A0 is applied.
/// </summary>
internal static unsafe void btql(Iron.MultiPlayerGameLobbyScreen* self, Iron.Point* cursorCoord) {
atew((Iron.Window*)self, asuh((Iron.BrushRef*)((byte*)self+0x2A0)));}
/// <summary>
/// Returns true without doing anything else.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btqp(Iron.EscapeMenuSaveGameContentWindow.AskToOverwriteFileDialogWindow* self) {
return true;
}
/// <summary>
/// Reads the owning save window from the int at +0x1304, calls btrm on it with true and reports the
/// action handled. btqr returns true without acting.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btqq(Iron.EscapeMenuSaveGameContentWindow.AskToOverwriteFileDialogWindow* self) {
btrm((Iron.EscapeMenuSaveGameContentWindow*)(*(int*)((byte*)self+0x1304)), true);return true;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btqr(Iron.EscapeMenuSaveGameContentWindow.AskToOverwriteFileDialogWindow* self) {
return true;
}
/// <summary>
/// Passes the dialog at +0x328C to atdz with parent, while btqz passes the same dialog to ated.
/// </summary>
internal static unsafe void btqy(Iron.EscapeMenuSaveGameContentWindow* self, Iron.Window* parent) {
Iron.EscapeMenuSaveGameContentWindow* dialog;if ((byte*)self+0x3264 != null){dialog = (Iron.EscapeMenuSaveGameContentWindow*)((byte*)self+0x328C);}else{dialog=null;}atdz(parent, (Iron.Window*)dialog);}
internal static unsafe void btqz(Iron.EscapeMenuSaveGameContentWindow* self, Iron.Window* parent) {
Iron.EscapeMenuSaveGameContentWindow* dialog;if ((byte*)self+0x3264 != null){dialog = (Iron.EscapeMenuSaveGameContentWindow*)((byte*)self+0x328C);}else{dialog=null;}ated(parent, (Iron.Window*)dialog);}
/// <summary>
/// Registers the definition at +0x3300 and then the galaxy info window at +0x4808.
/// </summary>
internal static unsafe void btrb(Iron.EscapeMenuSaveGameContentWindow* self, Iron.WindowDefs* defs) {
Iron.EscapeMenuSaveGameContentWindow* windowDef;if ((byte*)self+0x3264 != null){windowDef = (Iron.EscapeMenuSaveGameContentWindow*)((byte*)self+0x3300);}else{windowDef=null;}bwfk(defs, (Iron.WindowDef*)windowDef);buuv((Iron.GalaxyInfoWindow*)((byte*)self+0x4808), defs);}
/// <summary>
/// Reloads the file list through btrl.
/// </summary>
internal static unsafe void btrd(Iron.EscapeMenuSaveGameContentWindow* self) {
btrl(self);}
/// <summary>
/// Handles a key event only when aswi returns 2: it then calls btrm with false and returns true.
/// Any other key returns false so the event goes on.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btrg(Iron.EscapeMenuSaveGameContentWindow* self, Iron.KeyboardEventInfo* info) {
bool handled = false ;if (aswi(info) == 2){handled = true;btrm(self, false);}return handled;
}
/// <summary>
/// True for any window except the one at +0x2364, which needs asmr of the text from the entry at
/// +0x35C to be greater than 0. For example, if asmr returns 0 the result is false.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btrh(Iron.EscapeMenuSaveGameContentWindow* self, Iron.Window* window) {
bool result = true ;if (atdj(window, (Iron.Window*)((byte*)self+0x2364)))result = asmr(bwbh((Iron.ScreenTextEntry*)((byte*)self+0x35C))) > 0;return result;
}
/// <summary>
/// Acts only on the button at +0x201C, calling btrm with false on the window 0x34C bytes before
/// self. btrg makes the same call from the keyboard.
/// </summary>
internal static unsafe void btri(Iron.EscapeMenuSaveGameContentWindow* self, Iron.ScreenButton* screenButton, int pressType) {
if ((byte*)screenButton == (byte*)self+0x201C) btrm((Iron.EscapeMenuSaveGameContentWindow*)((byte*)self-0x34C), false);
}
/// <summary>
/// Always updates the galaxy info window at +0x44B8 from the list. Only when buqt holds for the
/// list is the text entry at +0x10 set from buqu's value, after which bwbp runs on it.
/// </summary>
internal static unsafe void btrj(Iron.EscapeMenuSaveGameContentWindow* self, Iron.FileNameListWindow* fileNameListWindow) {
buuz((Iron.GalaxyInfoWindow*)((byte*)self+0x44B8), fileNameListWindow);if (buqt(fileNameListWindow)){Iron.EscapeMenuSaveGameContentWindow* textEntry = (Iron.EscapeMenuSaveGameContentWindow*)((byte*)self+0x10);bwbi((Iron.ScreenTextEntry*)textEntry, buqu(fileNameListWindow));bwbp((Iron.ScreenTextEntry*)textEntry);}}
/// <summary>
/// Ignores the text entry argument and calls buqv on the file list at +0xDF0.
/// </summary>
internal static unsafe void btrk(Iron.EscapeMenuSaveGameContentWindow* self, Iron.TextEntry* textEntry) {
buqv((Iron.FileNameListWindow*)((byte*)self+0xDF0));}
/// <summary>
/// Maps the selection stored at +0x35C to a save type: 0 uses awrv(false), 1 uses awrw(false), and
/// any other value leaves -1. The file list at +0x1144 is then refilled with that type, passing
/// false.
/// </summary>
internal static unsafe void btrl(Iron.EscapeMenuSaveGameContentWindow* self) {
int gameType = - 1;int selection = *(int*)((byte*)self+0x35C);if (selection == 0) gameType = awrv(false);else if (selection == 1) gameType = awrw(false);buqz((Iron.FileNameListWindow*)((byte*)self+0x1144), gameType, false);}
/// <summary>
/// Registers the save-type selector at +0x161C first and then the galaxy info window at +0x3538.
/// </summary>
internal static unsafe void btrq(Iron.EscapeMenuLoadGameContentWindow* self, Iron.WindowDefs* defs) {
bweo((Iron.SelectGameSaveTypeWindow*)((byte*)self+0x161C), defs);buuu((Iron.GalaxyInfoWindow*)((byte*)self+0x3538), defs);}
}
