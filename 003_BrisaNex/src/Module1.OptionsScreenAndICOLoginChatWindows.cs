internal unsafe partial class Module1
{
	internal static void bsth(Iron.VideoOptionsTabContentWindow* self, Iron.Window* parent)
	{
		ated(parent, (Iron.Window*)((byte*)&self->wincell_0 + 40));
	}

	/// <summary>
	/// Each recognised setting code is routed to one display list: 11 goes to the refresh-rate list
	/// through aoiz, 16 goes to the multisample list through aoim, and 12 and 13 both go to the
	/// fullscreen resolution list through aojn. Any other value returns without a call. For
	/// example, setting 12 fails the first inner test, skips the return and reaches aojn.
	/// </summary>
	internal static void bstk(Iron.VideoOptionsTabContentWindow* self, int setting)
	{
		if (setting == 11)
		{
			aoiz(&self->screenrefreshratelist_0);
		}
		else if (setting == 16)
		{
			aoim(&self->screenmultisampletypelist_0);
		}
		else
		{
			if (setting != 12)
			{
				if (setting != 13)
				{
					return;
				}
			}
			aojn(&self->screenfullscreenresolutionlist_0);
		}
	}

	/// <summary>
	/// Any window other than spin_0 is accepted with true. For spin_0 the result is true only when
	/// aoix, aojk and aoik all return true for the three video lists and bstr then also returns
	/// true.
	/// </summary>
	internal static bool bsts(Iron.VideoOptionsTabContentWindow* self, Iron.Window* window)
	{
		bool b = true;
		if (atdj(window, (Iron.Window*)&self->spin_0))
		{
			// The && chain stops at the first list that returns false, so the lists after it are
			// not queried.
			byte commandDone = aoix(&self->screenrefreshratelist_0) && aojk(&self->screenfullscreenresolutionlist_0) && aoik(&self->screenmultisampletypelist_0) ? (byte)1 : (byte)0;
			b = (((byte)commandDone) != 0);
			// bstr is called only when the three list checks passed. It receives self moved back 4
			// bytes, so it sees a different base address than this method was given.
			if (b != false && !bstr((Iron.VideoOptionsTabContentWindow*)((byte*)self - 4)))
			{
				b = false;
			}
		}
		return b;
	}

	internal static void bstx(Iron.EffectOptionsTabContentWindow* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
	}

	/// <summary>
	/// The effect, key binding, user interface and cinematic tabs each use this same step: atdl of
	/// the tab window is passed to bsrv on that tab's anchor container.
	/// </summary>
	internal static void bsua(Iron.EffectOptionsTabContentWindow* self)
	{
		bsrv((Iron.AnchorWindowContainer*)&self->anchorwindowcontainer_0, atdl((Iron.Window*)self));
	}

	/// <summary>
	/// For spin_0 the result is true if bsqx returns true for any of the seven texture quality
	/// buttons; any other window gives true. The byte is 0 only when all seven negations hold. For
	/// example, if button_2 returns true, its negation is false, the chain stops there and the
	/// result is 1.
	/// </summary>
	internal static bool bsuc(Iron.EffectOptionsTabContentWindow* self, Iron.Window* window)
	{
		bool b = true;
		if (atdj(window, (Iron.Window*)&self->spin_0))
		{
			byte commandDone = !bsqx(&self->screentexturequalitysettingbutton_0) && !bsqx(&self->screentexturequalitysettingbutton_1) && !bsqx(&self->screentexturequalitysettingbutton_2) && !bsqx(&self->screentexturequalitysettingbutton_3) && !bsqx(&self->screentexturequalitysettingbutton_4) && !bsqx(&self->screentexturequalitysettingbutton_5) && !bsqx(&self->screentexturequalitysettingbutton_6) ? (byte)0 : (byte)1;
			b = (((byte)commandDone) != 0);
		}
		return b;
	}

	internal static void bsuh(Iron.KeyBindingsTabContentWindow* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
	}

	internal static void bsuk(Iron.KeyBindingsTabContentWindow* self)
	{
		bvvw(&self->uimappinglist_0);
	}

	/// <summary>
	/// Only screenbutton_5 and screenbutton_7 take their result from bvvx on the mapping list.
	/// Every other window is accepted with true.
	/// </summary>
	internal static bool bsul(Iron.KeyBindingsTabContentWindow* self, Iron.Window* window)
	{
		bool b = true;
		if (atdj(window, (Iron.Window*)&self->screenbutton_5) || atdj(window, (Iron.Window*)&self->screenbutton_7))
		{
			b = bvvx(&self->uimappinglist_0);
		}
		return b;
	}

	internal static void bsum(Iron.KeyBindingsTabContentWindow* self)
	{
		bsrv((Iron.AnchorWindowContainer*)&self->anchorwindowcontainer_0, atdl((Iron.Window*)self));
	}

	internal static void bsus(Iron.UserInterfaceOptionsTabContentWindow* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
	}

	internal static void bsuv(Iron.UserInterfaceOptionsTabContentWindow* self)
	{
		bsrv((Iron.AnchorWindowContainer*)&self->anchorwindowcontainer_0, atdl((Iron.Window*)self));
	}

	internal static void bsvb(Iron.CinematicOptionsTabContentWindow* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
	}

	internal static void bsve(Iron.CinematicOptionsTabContentWindow* self)
	{
		bsrv((Iron.AnchorWindowContainer*)&self->anchorwindowcontainer_0, atdl((Iron.Window*)self));
	}

	internal static void bsvj(Iron.OptionsScreenSharedDef* self)
	{
		bskk(&self->screencheckboxdef_0);
	}

	internal static void bsvm(Iron.OptionsScreen* self)
	{
		// The mods window is handed to bwdt as a tab content window of the tab window.
		bwdt((Iron.TabWindow*)&self->tabwindow_0, (Iron.TabContentWindow*)&self->managemodswindow_0);
	}

	/// <summary>
	/// The screen's own definition goes to bwfk first. The same defs pointer is then passed to
	/// eight child windows in a fixed sequence: each options tab, the saved-games window, the
	/// cinematic tab and, last, the mods window.
	/// </summary>
	internal static void bsvo(Iron.OptionsScreen* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->optionsscreendef_0);
		bsus(&self->userinterfaceoptionstabcontentwindow_0, defs);
		bstj(&self->videooptionstabcontentwindow_0, defs);
		bsse(&self->soundoptionstabcontentwindow_0, defs);
		bstx(&self->effectoptionstabcontentwindow_0, defs);
		bsuh(&self->keybindingstabcontentwindow_0, defs);
		bwlh(&self->managesavegameswindow_0, defs);
		bsvb(&self->cinematicoptionstabcontentwindow_0, defs);
		bwlu(&self->managemodswindow_0, defs);
	}

	internal static void bsvs(Iron.OptionsScreen* self)
	{
		bwli(&self->managesavegameswindow_0);
	}

	internal static void bsvw(Iron.ScreenTextList* self)
	{
		atbz((Iron.TextList*)self);
	}

	/// <summary>
	/// The atch index is mapped to 0 when it equals -1 and to 1 otherwise, so the method is true
	/// whenever atch reports an index. The same -1 test appears in btca, btcb and btdk.
	/// </summary>
	internal static bool bsvz(Iron.ICOPlayerList* self)
	{
		int commandDone = atch((Iron.TextList*)self) == -1 ? 0 : 1;
		return ((byte)commandDone) != 0;
	}

	internal static void bswf(Iron.ICOLoginContentWindow.AddAccountDialogWindow* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
	}

	/// <summary>
	/// The two bytes at offsets 4868 and 4869 of the dialog are cleared; bsye does this as the
	/// first step of its reset.
	/// </summary>
	internal static void bswh(Iron.ICOLoginContentWindow.AddAccountDialogWindow* self)
	{
		*((byte*)self + 4868) = 0;
		*((byte*)self + 4869) = 0;
	}

	/// <summary>
	/// The result starts as buqc's answer. If the child is one of the five entry fields, that
	/// answer is replaced: it becomes true only when the bytes at offsets 4824 and 4825 are both
	/// zero.
	/// </summary>
	internal static bool bswj(Iron.ICOLoginContentWindow.AddAccountDialogWindow* self, Iron.Window* childWindow)
	{
		bool commandDone = buqc((Iron.DialogWindow*)self, childWindow);
		if (atdj(childWindow, (Iron.Window*)&self->screenentrything_0) || atdj(childWindow, (Iron.Window*)&self->screenentrything_1) || atdj(childWindow, (Iron.Window*)&self->screenentrything_2) || atdj(childWindow, (Iron.Window*)&self->screenentrything_3) || atdj(childWindow, (Iron.Window*)&self->screenentrything_4))
		{
			commandDone = *((byte*)self + 4824) == 0 && *((byte*)self + 4825) == 0;
		}
		return commandDone;
	}

	internal static void bswu(Iron.ICOLoginContentWindow.ManageAccountDialogWindow* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
	}

	/// <summary>
	/// The result is buqc's answer unless the child is one of two buttons. screenbutton_5 needs
	/// asmr of entry 0's text above zero and asmt of entries 0 and 1 true; asmt is skipped when the
	/// first test fails. screenbutton_7 needs asmr of entry 2's text above zero.
	/// </summary>
	internal static bool bswv(Iron.ICOLoginContentWindow.ManageAccountDialogWindow* self, Iron.Window* childWindow)
	{
		bool b = buqc((Iron.DialogWindow*)self, childWindow);
		if (atdj(childWindow, (Iron.Window*)&self->screenbutton_5))
		{
			b = asmr(bwbh(&self->screenentrything_0)) > 0 && asmt(bwbh(&self->screenentrything_0), bwbh(&self->screenentrything_1));
		}
		else if (atdj(childWindow, (Iron.Window*)&self->screenbutton_7))
		{
			b = asmr(bwbh(&self->screenentrything_2)) > 0;
		}
		return b;
	}

	internal static void bsxe(Iron.ICOLoginContentWindow.AddPlayerDialogWindow* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
	}

	internal static bool bsxf(Iron.ICOLoginContentWindow.AddPlayerDialogWindow* self)
	{
		return asmr(bwbh(&self->screenentrything_0)) > 0;
	}

	internal static void bsxp(Iron.ICOLoginContentWindow.RemovePlayerDialogWindow* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
	}

	/// <summary>
	/// A pointer is read from byte offset 4868 of the dialog, and the address 11000 bytes past it
	/// is treated as the player list. The result stays false when bsvz finds no index. Otherwise it
	/// is true only when asmv, comparing bswa's result with entry 0's text, returns 0.
	/// </summary>
	internal static bool bsxq(Iron.ICOLoginContentWindow.RemovePlayerDialogWindow* self)
	{
		bool b = false;
		if (bsvz((Iron.ICOPlayerList*)(*(byte**)((byte*)self + 4868) + 11000)))
		{
			b = asmv(bswa((Iron.xe*)(*(byte**)((byte*)self + 4868) + 11000)), bwbh(&self->screenentrything_0)) == 0;
		}
		return b;
	}

	/// <summary>
	/// atdz is given the same four dialogs, each 40 bytes past its field start, that bsya later
	/// passes to ated in the same order.
	/// </summary>
	internal static void bsxz(Iron.ICOLoginContentWindow* self, Iron.Window* parent)
	{
		atdz(parent, (Iron.Window*)((byte*)&self->dialogwindow_1 + 40));
		atdz(parent, (Iron.Window*)((byte*)&self->dialogwindow_3 + 40));
		atdz(parent, (Iron.Window*)((byte*)&self->dialogwindow_4 + 40));
		atdz(parent, (Iron.Window*)((byte*)&self->dialogwindow_5 + 40));
	}

	internal static void bsya(Iron.ICOLoginContentWindow* self, Iron.Window* parent)
	{
		ated(parent, (Iron.Window*)((byte*)&self->dialogwindow_1 + 40));
		ated(parent, (Iron.Window*)((byte*)&self->dialogwindow_3 + 40));
		ated(parent, (Iron.Window*)((byte*)&self->dialogwindow_4 + 40));
		ated(parent, (Iron.Window*)((byte*)&self->dialogwindow_5 + 40));
	}

	/// <summary>
	/// The add-account dialog's two flag bytes are cleared through bswh and the byte at offset 849
	/// of self is cleared. bupo is then called on dialogs 4, 5 and 3 in that order, and bsyq runs
	/// last.
	/// </summary>
	internal static void bsye(Iron.ICOLoginContentWindow* self)
	{
		bswh((Iron.ICOLoginContentWindow.AddAccountDialogWindow*)&self->dialogwindow_1);
		*((byte*)self + 849) = 0;
		bupo((Iron.DialogWindow*)&self->dialogwindow_4);
		bupo((Iron.DialogWindow*)&self->dialogwindow_5);
		bupo((Iron.DialogWindow*)&self->dialogwindow_3);
		bsyq(self);
	}

	internal static void bsyf(Iron.ICOLoginContentWindow* self)
	{
		bsvy(&self->icoplayerlist_0);
	}

	internal static void bsyh(Iron.ICOLoginContentWindow* self, int result)
	{
		bswi((Iron.ICOLoginContentWindow.AddAccountDialogWindow*)&self->dialogwindow_1, result);
	}

	internal static void bsyl(Iron.ICOLoginContentWindow* self)
	{
	}

	/// <summary>
	/// When aswi returns 2, astw is called with 0 on the button at offset 8480 if atej is true for
	/// it. Only when that fails is the button at offset 11420 tried, so at most one is pressed. In
	/// every case the event then goes to atfn, and its answer is returned.
	/// </summary>
	internal static bool bsyo(Iron.ICOLoginContentWindow* self, Iron.KeyboardEventInfo* info)
	{
		if (aswi(info) == 2)
		{
			Iron.ICOLoginContentWindow* firstButton = (Iron.ICOLoginContentWindow*)((byte*)self + 8480);
			if (atej((Iron.Window*)firstButton))
			{
				astw((Iron.Button*)firstButton, 0);
			}
			else
			{
				Iron.ICOLoginContentWindow* secondButton = (Iron.ICOLoginContentWindow*)((byte*)self + 11420);
				if (atej((Iron.Window*)secondButton))
				{
					astw((Iron.Button*)secondButton, 0);
				}
			}
		}
		bool handled = atfn((Iron.Window*)self, info);
		return handled;
	}

	/// <summary>
	/// The login screen methods here each forward to the single content window field. bsyz reaches
	/// it through bsyg, while bsza goes through bsyh and ends in bswi on the add-account dialog.
	/// </summary>
	internal static void bsyw(Iron.ICOLoginScreen* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
		bsyc(&self->icologincontentwindow_0, defs);
	}

	internal static void bsyx(Iron.ICOLoginScreen* self)
	{
		bsyd(&self->icologincontentwindow_0);
	}

	internal static void bsyy(Iron.ICOLoginScreen* self)
	{
		bsye(&self->icologincontentwindow_0);
	}

	internal static void bsyz(Iron.ICOLoginScreen* self, int result)
	{
		bsyg(&self->icologincontentwindow_0, result);
	}

	internal static void bsza(Iron.ICOLoginScreen* self, int result)
	{
		bsyh(&self->icologincontentwindow_0, result);
	}

	internal static void bszb(Iron.ICOLoginScreen* self)
	{
		bsyf(&self->icologincontentwindow_0);
	}

	/// <summary>
	/// The bool is written into the first byte of self, and the same pointer is returned so the
	/// call can be used inside an expression.
	/// </summary>
	internal static Iron.ICOPlayerInfoDialogWindow.CanJoinGame* bszf(Iron.ICOPlayerInfoDialogWindow.CanJoinGame* self, bool value)
	{
		*(bool*)self = value;
		return self;
	}

	internal static void bszi(Iron.ICOChatReceivedList* self)
	{
		atbz((Iron.TextList*)self);
	}

	internal static void bszn(Iron.ICOChatReceivedList* self, Iron.Archive* archive)
	{
		bwca((Iron.ScreenTextList*)self, archive);
	}

	internal static bool btaa(Iron.ICOFriendsOnlyButton* self)
	{
		// The button counts as true only while the int at byte offset 2604 is zero.
		return *(int*)((byte*)self + 2604) == 0;
	}

	internal static void btaj(Iron.ICOCustomGameInfoWindow.ValueAreas* self)
	{
	}

	internal static void btal(Iron.ICOCustomGameInfoWindow* self, Iron.ICOCustomGameInfo* info)
	{
		// Only the pointer is stored, so the info object must stay valid for as long as this
		// window reads it.
		self->icocustomgameinfo_0 = info;
	}

	internal static void btav(Iron.ICOChatContentWindow.ChangeChannelDialogWindow* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
	}

	internal static bool btax(Iron.ICOChatContentWindow.ChangeChannelDialogWindow* self)
	{
		return asmr(bwbh(&self->screenentrything_0)) > 0;
	}

	internal static void btbc(Iron.ICOChatContentWindow.ChangeChannelDialogWindow* self, Iron.TextList* textList)
	{
		// The entry field is filled with whatever atci returns for the given list.
		bwbi((Iron.ScreenTextEntry*)&self->screentextentry_0, atci(textList));
	}

	internal static void btbp(Iron.ICOChatContentWindow* self, Iron.Window* parent)
	{
		atdz(parent, (Iron.Window*)((byte*)&self->dialogwindow_0 + 40));
		atdz(parent, (Iron.Window*)((byte*)&self->dialogwindow_1 + 40));
	}

	internal static void btbq(Iron.ICOChatContentWindow* self, Iron.Window* parent)
	{
		ated(parent, (Iron.Window*)((byte*)&self->dialogwindow_0 + 40));
		ated(parent, (Iron.Window*)((byte*)&self->dialogwindow_1 + 40));
	}

	internal static void btbr(Iron.ICOChatContentWindow* self, char* playerName)
	{
		bwmu((Iron.ICOChatTextEntry*)&self->icochattextentry_0, playerName);
	}

	internal static void btbs(Iron.ICOChatContentWindow* self, char* message, Iron.Color color)
	{
		bszm((Iron.ICOChatReceivedList*)&self->icochatreceivedlist_0, message, color);
	}

	/// <summary>
	/// The one channel string is passed to both the received-chat list and the change-channel
	/// dialog.
	/// </summary>
	internal static void btbt(Iron.ICOChatContentWindow* self, char* chatChannel)
	{
		bszk((Iron.ICOChatReceivedList*)&self->icochatreceivedlist_0, chatChannel);
		btaw((Iron.ICOChatContentWindow.ChangeChannelDialogWindow*)&self->dialogwindow_0, chatChannel);
	}

	internal static void btbu(Iron.ICOChatContentWindow* self, char* chatChannel)
	{
	}

	/// <summary>
	/// Every message is added to the received list through bszj. For type 6 only, playerName is
	/// also passed to bwmv on the chat text entry.
	/// </summary>
	internal static void btbw(Iron.ICOChatContentWindow* self, char* playerName, char* message, int type)
	{
		bszj((Iron.ICOChatReceivedList*)&self->icochatreceivedlist_0, playerName, message, type);
		if (type == 6)
		{
			bwmv((Iron.ICOChatTextEntry*)&self->icochattextentry_0, playerName);
		}
	}

	internal static void btbx(Iron.ICOChatContentWindow* self, Iron.ICOPlayerInfo* playerInfo)
	{
		bumv((Iron.ICOPlayerInfoDialogWindow*)&self->dialogwindow_1, playerInfo);
	}

	/// <summary>
	/// screenbutton_9 and every unmatched window are accepted. screenbutton_11 is accepted only
	/// when atch on the sort list does not return -1.
	/// </summary>
	internal static bool btca(Iron.ICOChatContentWindow* self, Iron.Window* childWindow)
	{
		bool b = true;
		if (atdj(childWindow, (Iron.Window*)&self->screenbutton_9))
		{
			b = true;
		}
		else if (atdj(childWindow, (Iron.Window*)&self->screenbutton_11))
		{
			b = atch((Iron.TextList*)&self->sortlist_0) != -1;
		}
		return b;
	}

	/// <summary>
	/// screenbutton_6 leads to bupn on dialog 0 and screenbutton_8 to the player info dialog. Any
	/// other button causes no call.
	/// </summary>
	internal static void btcb(Iron.ICOChatContentWindow* self, Iron.ScreenButton* screenButton, int pressType)
	{
		if (screenButton == (Iron.ScreenButton*)&self->screenbutton_6)
		{
			bupn((Iron.DialogWindow*)&self->dialogwindow_0);
		}
		else if (screenButton == (Iron.ScreenButton*)&self->screenbutton_8)
		{
			// When a row is selected, the int at offset 8 of the selected item is passed to the
			// player info dialog.
			int index = atch((Iron.TextList*)&self->mylist_3);
			if (index != -1)
			{
				// bylr is reached only with an index other than -1, so it is never asked for the
				// -1 row.
				Iron.TextListItem* cur = bylr((Iron.xe*)&self->mylist_3, index);
				bumu((Iron.ICOPlayerInfoDialogWindow*)&self->dialogwindow_1, *(int*)((byte*)cur + 8));
			}
		}
	}

	internal static Iron.Color* btcd(Iron.ICOChatContentWindow* self, Iron.Color* result, Iron.ScreenLabel* label)
	{
		// The colour is written into the caller's result buffer through ates, which is called on
		// the window 848 bytes before self. The same buffer pointer is returned.
		ates((Iron.Window*)((byte*)self - 848), result);
		return result;
	}

	internal static bool btcg(Iron.ICOChatContentWindow* self)
	{
		return false;
	}

	internal static void btch(Iron.ICOChatContentWindow* self)
	{
		bwbq((Iron.ScreenTextEntry*)&self->icochattextentry_0);
	}

	internal static void btcm(Iron.ICOManageFriendsContentWindow.AddFriendDialogWindow* self, Iron.WindowDefs* defs)
	{
		bwfk(defs, (Iron.WindowDef*)&self->screencheckboxdef_0);
	}

	internal static bool btcn(Iron.ICOManageFriendsContentWindow.AddFriendDialogWindow* self)
	{
		return asmr(bwbh(&self->screenentrything_0)) > 0;
	}

	internal static void btcy(Iron.ICOManageFriendsContentWindow* self, Iron.Window* parent)
	{
		atdz(parent, (Iron.Window*)((byte*)&self->dialogwindow_0 + 40));
	}

	internal static void btcz(Iron.ICOManageFriendsContentWindow* self, Iron.Window* parent)
	{
		ated(parent, (Iron.Window*)((byte*)&self->dialogwindow_0 + 40));
	}

	internal static void btda(Iron.ICOManageFriendsContentWindow* self)
	{
		// This method and btdb both end in btdc. The friend info arguments and flag of btdb are
		// not passed on.
		btdc(self);
	}

	internal static void btdb(Iron.ICOManageFriendsContentWindow* self, Iron.ICOPlayerInfo* oldFriendInfo, Iron.ICOPlayerInfo* newFriendInfo, bool isOnPlayerSelected)
	{
		btdc(self);
	}

	internal static void btdh(Iron.ICOManageFriendsContentWindow* self, Iron.TextList* textList)
	{
		// The method acts only for the list located 828 bytes into self. For that list, btdl is
		// called on the address 848 bytes before self.
		if (textList == (Iron.TextList*)((byte*)self + 828))
		{
			btdl((Iron.ICOManageFriendsContentWindow*)((byte*)self - 848));
		}
	}

	internal static void btdi(Iron.ICOManageFriendsContentWindow* self, Iron.Point* cursorCoord)
	{
		atfr((Iron.Window*)self, cursorCoord);
	}

	internal static Iron.ICOPlayerInfo* btdj(Iron.ICOManageFriendsContentWindow* self)
	{
		return &self->icoplayerinfo_0;
	}

	internal static char* btdk(Iron.ICOManageFriendsContentWindow* self)
	{
		// null is returned when the friend list has no index, that is when atch gives -1.
		char* name = null;
		if (atch((Iron.TextList*)&self->mylist_0) != -1)
		{
			// For the current index, the char pointer stored 8 bytes into the item returned by
			// aoms is read and returned as is.
			name = *(char**)((byte*)aoms((Iron.xe*)&self->mylist_0, atch((Iron.TextList*)&self->mylist_0)) + 8);
		}
		return name;
	}

	internal static void btdp(Iron.ICOHostNewGameContentWindow* self, Iron.WindowDefs* defs)
	{
		// The name-and-password window sits 848 bytes into self and the galaxy setup window 12408
		// bytes in. This method and btdq each pass defs to both, in the same order.
		bvws((Iron.GameNameAndPasswordEntryWindow*)((byte*)self + 848), defs);
		buvz((Iron.GalaxySetupWindow*)((byte*)self + 12408), defs);
	}

	internal static void btdq(Iron.ICOHostNewGameContentWindow* self, Iron.WindowDefs* defs)
	{
		bvwt((Iron.GameNameAndPasswordEntryWindow*)((byte*)self + 848), defs);
		buwa((Iron.GalaxySetupWindow*)((byte*)self + 12408), defs);
	}

	internal static void btdr(Iron.ICOHostNewGameContentWindow* self, Iron.Window* parent)
	{
		buwb((Iron.GalaxySetupWindow*)((byte*)self + 12408), parent);
	}

	internal static void btds(Iron.ICOHostNewGameContentWindow* self, Iron.Window* parent)
	{
		buwc((Iron.GalaxySetupWindow*)((byte*)self + 12408), parent);
	}

	internal static void btdw(Iron.ICOHostNewGameContentWindow* self)
	{
		// The galaxy setup window is handled before the name-and-password window.
		buwf((Iron.GalaxySetupWindow*)((byte*)self + 12408));
		bvwz((Iron.GameNameAndPasswordEntryWindow*)((byte*)self + 848));
	}

	internal static void btef(Iron.ICOHostSavedGameContentWindow* self, Iron.WindowDefs* defs)
	{
		// Three subwindows are reached by byte offset: name-and-password at 860, save type at
		// 17216 and galaxy info at 23328. btef and bteg visit them in the same order.
		bvws((Iron.GameNameAndPasswordEntryWindow*)((byte*)self + 860), defs);
		bweo((Iron.SelectGameSaveTypeWindow*)((byte*)self + 17216), defs);
		buuu((Iron.GalaxyInfoWindow*)((byte*)self + 23328), defs);
	}

	internal static void bteg(Iron.ICOHostSavedGameContentWindow* self, Iron.WindowDefs* defs)
	{
		bvwt((Iron.GameNameAndPasswordEntryWindow*)((byte*)self + 860), defs);
		bwep((Iron.SelectGameSaveTypeWindow*)((byte*)self + 17216), defs);
		buuv((Iron.GalaxyInfoWindow*)((byte*)self + 23328), defs);
	}

	internal static void btek(Iron.ICOHostSavedGameContentWindow* self)
	{
		// The file list is refreshed through bter before bvwz runs on the name-and-password
		// window.
		bter(self);
		bvwz((Iron.GameNameAndPasswordEntryWindow*)((byte*)self + 860));
	}

	internal static void bten(Iron.ICOHostSavedGameContentWindow* self, Iron.SelectGameSaveTypeWindow* window)
	{
		// The save-type notification arrives with a pointer that bten moves back 848 bytes before
		// calling bter. The refresh therefore runs on that shifted address.
		bter((Iron.ICOHostSavedGameContentWindow*)((byte*)self - 848));
	}

	internal static void btep(Iron.ICOHostSavedGameContentWindow* self, Iron.FileNameListWindow* fileNameListWindow)
	{
		buuz((Iron.GalaxyInfoWindow*)&self->galaxyinfowindow_0, fileNameListWindow);
	}

	internal static void bter(Iron.ICOHostSavedGameContentWindow* self)
	{
		// The file list window is rebuilt from bweq of the save-type window, with true always
		// passed as the third argument.
		buqz((Iron.FileNameListWindow*)&self->filenamelistwindow_1, bweq(&self->selectgamesavetypewindow_2), true);
	}

	internal static void btew(Iron.ICOJoinGameContentWindow* self, Iron.WindowDefs* defs)
	{
		// Only the password dialog receives defs here, through bulz in this method and buma in
		// btex.
		bulz((Iron.EnterPasswordDialogWindow*)&self->enterpassworddialogwindow_1, defs);
	}

	internal static void btex(Iron.ICOJoinGameContentWindow* self, Iron.WindowDefs* defs)
	{
		buma((Iron.EnterPasswordDialogWindow*)&self->enterpassworddialogwindow_1, defs);
	}

	internal static void btey(Iron.ICOJoinGameContentWindow* self, Iron.Window* parent)
	{
	}

	internal static void btez(Iron.ICOJoinGameContentWindow* self, Iron.Window* parent)
	{
	}

	internal static void btfa(Iron.ICOJoinGameContentWindow* self, char* gameName)
	{
		bwbi((Iron.ScreenTextEntry*)&self->screentextentry_0, gameName);
	}

	internal static Iron.Color* btfd(Iron.ICOJoinGameContentWindow* self, Iron.Color* result, Iron.ScreenLabel* label)
	{
		// This works like btcd: ates on the window 848 bytes before self fills the caller's colour
		// buffer, and that buffer is returned.
		ates((Iron.Window*)((byte*)self - 848), result);
		return result;
	}

	internal static void btfg(Iron.ICOJoinGameContentWindow* self)
	{
		btfs(self);
	}
}
