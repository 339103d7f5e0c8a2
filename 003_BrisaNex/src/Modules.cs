/*
 * Game objects are handled through raw pointers: each routine reads or writes fields at fixed byte
 * offsets and passes the object pointer on as the first argument. Several overloads only supply a
 * fixed default, such as font ID 17, a second button action of -1 or a trailing 0, and then call
 * the fuller routine. Each player setup button's Configure stores a PlayerItem, which is a window
 * pointer plus a player index. The icon getters follow that PlayerItem to the player's setup slot
 * and use an index from the slot to pick a brush from the def that Configure saved. The
 * UserInputGrid helpers read slot records from an NGrid at +12 and classify a SlotInfo by its
 * first int. The WindowImplForGS getters return definition blocks at fixed offsets, and the scroll
 * bar brush getters index into whichever scroll bar def the style selects.
 */
using System;
using System.Runtime.InteropServices;

using global::Iron;

//
// Modules.cs exports the game's functions with the C#
// 'Module' class syntax (like BASIC). The object's structure
// is always passed as the first parameter.
//
// Extra overloads fill in the game's usual default values
// for the most simple cases.
//

internal partial class Module1
{
    //
    // InfoCardStringInfo
    //
    internal static unsafe int InfoCardStringInfo_IndexOfStringPreceededBy(InfoCardStringInfo *pThis, char *token, char *prefixString)
    {
        // Starts at -1, so a token that does not begin with the prefix reports -1 instead of a
        // parsed number.
        int result = -1;
        // A match only counts when the search lands exactly on the first character of token; a
        // prefix found later in the token is ignored.
        char *position = MWStaticText_Search(token, prefixString);
        if (position == token)
        {
            // Parsing begins MWStaticText_Size(prefixString) characters past the match, so only
            // the text after the prefix is converted to an int.
            result = Util_StrToInt(position + MWStaticText_Size(prefixString));
        }
        return result;
    }

    //
    // MWMessageWindow
    //
    internal static unsafe void MWMessageWindow_Configure(MessageWindow *pThis,  char *title, char *message)
    {
        // Convenience overload that fills in message font ID 17.
        MWMessageWindow_Configure(pThis, title, message, 17);
    }

    /// <summary>
    /// Nothing is written unless BaseWindow_Create succeeds on the window embedded at +40. On
    /// failure the title, message and font stay as they were, and the DialogWindow configure step
    /// is skipped too.
    /// </summary>
    internal static unsafe void MWMessageWindow_Configure(MessageWindow *pThis, char *title, char *message, int messageFontID)
    {
        if (BaseWindow_Create((Window *)((nint)pThis + 40)))
        {
            // The title goes to the string at +4356 and the message to +4868. GetMessageText reads
            // +4868, so these two offsets must stay in step.
            GlString_Set((GlString *)((nint)pThis + 4356), title);
            GlString_Set((GlString *)((nint)pThis + 4868), message);
            *(int *)((nint)pThis + 5380) = messageFontID;
            // Runs only after the title, message and font fields are set, so the dialog
            // configuration sees the new values.
            MWDialogWindow_FromOutside_Configure((DialogWindow *)pThis);
        }
    }

    internal static unsafe void MWMessageWindow_Save(MessageWindow *pThis, Archive *archive)
    {
        // Saving writes only what MWDialogWindow_Save writes for the same pointer; the title,
        // message and font set by Configure are not written separately here.
        MWDialogWindow_Save((DialogWindow *)pThis, archive);   
    }

    internal static unsafe void MWMessageWindow_Load(MessageWindow *pThis, Archive *archive)
    {
        // Mirrors Save, so an archive written by the dialog routine is read back by the matching
        // dialog routine.
        MWDialogWindow_Load((DialogWindow *)pThis, archive);   
    }

    internal static unsafe char *MWMessageWindow_GetMessageText(MessageWindow *pThis)
    {
        // Returns the message string that Configure stored at +4868.
        return GlString_Get((GlString *)((nint)pThis + 4868));
    }

    /// <summary>
    /// Trigger and CanSendMessage always report true, and SendMessageResults does nothing, so a
    /// message window never blocks or handles a message on its own.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool MWMessageWindow_PMMessageManager_Trigger(MessageWindow *pThis)
    {
        return true;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool MWMessageWindow_PMMessageManager_CanSendMessage(MessageWindow *pThis)
    {
        return true;
    }

    internal static unsafe void MWMessageWindow_PMMessageManager_SendMessageResults(MessageWindow *pThis)
    {
    }

    /// <summary>
    /// Sets the window pointer field to 0 and the player index to -1 until Configure replaces them,
    /// then returns the same pointer so the call can be chained.
    /// </summary>
    internal static unsafe PlayerSetupWindow.PlayerItem *MWPlayerSetupWindow_PlayerItem_Ctor(PlayerSetupWindow.PlayerItem *pThis)
    {
        *(int *)pThis = 0;
        *(int *)((nint)pThis + 4) = -1;
        return pThis;
    }

    /// <summary>
    /// The window pointer goes in the int at +0 and the index in the int at +4. GetPlayerSetupSlot
    /// reads that index back.
    /// </summary>
    internal static unsafe void MWPlayerSetupWindow_PlayerItem_Configure(PlayerSetupWindow.PlayerItem *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex)
    {
        *(int *)pThis = (int)playerSetupWindow;
        *(int *)((nint)pThis + 4) = playerIndex;
    }

    internal static unsafe PlayerSetupSlot *MWPlayerSetupWindow_PlayerItem_GetPlayerSetupSlot(PlayerSetupWindow.PlayerItem *pThis)
    {
        // Passes the stored index at +4 to the two-argument overload. If this runs before
        // Configure, the index is the -1 set by the constructor.
        return MWPlayerSetupWindow_PlayerItem_GetPlayerSetupSlot(pThis, *(int *)((nint)pThis + 4));
    }

    /// <summary>
    /// Uses the same three steps as the button Configure routines below: fill the PlayerItem inside
    /// the control, configure the base control from def+4, then keep def in the int just past the
    /// PlayerItem.
    /// </summary>
    internal static unsafe void MWPlayerSetupWindow_NameLabel_Configure(PlayerSetupWindow.NameLabel *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex, PlayerSetupWindow.NameLabel.Def *def)
    {
        // The PlayerItem is at +156 in the label; its two ints occupy +156 and +160, so def is
        // kept right after them at +164.
        MWPlayerSetupWindow_PlayerItem_Configure((PlayerSetupWindow.PlayerItem *)((nint)pThis + 156), playerSetupWindow, playerIndex);
        // The base label is configured from the data that starts 4 bytes into def, not from def
        // itself.
        MWScreenLabel_Configure((ScreenLabel *)pThis, (ScreenLabelInternals *)((nint)def + 4));
        *(int*)((nint)pThis + 164) = (int)def;
    }

    /// <summary>
    /// Builds only the ScreenButton base; the PlayerItem and the def fields stay unset until
    /// Configure runs.
    /// </summary>
    internal static unsafe void MWPlayerSetupWindow_ThemeButton_Ctor(PlayerSetupWindow.ThemeButton *pThis)
    {
        MWScreenButton_Ctor((ScreenButton *)pThis);
    }

    internal static unsafe void MWPlayerSetupWindow_ThemeButton_Configure(PlayerSetupWindow.ThemeButton *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex, PlayerSetupWindow.ThemeButton.Def *_def, PlayerThemePickerWindow *_themePickerWindow)
    {
        // ThemeButton keeps its PlayerItem at +1132, four bytes later than the +1128 the other
        // buttons use. Its def follows at +1140 and the picker window at +1144.
        MWPlayerSetupWindow_PlayerItem_Configure((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1132),  playerSetupWindow, playerIndex);
        MWScreenButton_Configure((ScreenButton *)pThis, (ScreenButtonInternals *)((nint)_def + 4));
        *(int*)((nint)pThis + 1140)= (int)_def;
        *(int*)((nint)pThis + 1144)= (int)_themePickerWindow;
    }

    /// <summary>
    /// Fills both out pointers, each from a separate lookup of the same player's setup slot through
    /// the PlayerItem.
    /// </summary>
    internal static unsafe void MWPlayerSetupWindow_ThemeButton_GetThemeAndColorIndices(PlayerSetupWindow.ThemeButton *pThis, int *themeIndex, int *colorIndex)
    {
        // pThis is the picker callback part at +1128 of the button, so 4 bytes further is the
        // PlayerItem that Configure stores at +1132.
        PlayerSetupWindow.ThemeButton *fourBytesIntoThis = (PlayerSetupWindow.ThemeButton *)((nint)pThis + 4);
        *themeIndex = MWPlayerSetupSlot_GetThemeIndex(MWPlayerSetupWindow_PlayerItem_GetPlayerSetupSlot((PlayerSetupWindow.PlayerItem *)fourBytesIntoThis));
        *colorIndex = MWPlayerSetupSlot_GetColorIndex(MWPlayerSetupWindow_PlayerItem_GetPlayerSetupSlot((PlayerSetupWindow.PlayerItem *)fourBytesIntoThis));
    }

    internal static unsafe void MWPlayerSetupWindow_RaceButton_Ctor(PlayerSetupWindow.RaceButton *pThis)
    {
        MWScreenButton_Ctor((ScreenButton *)pThis);
    }

    internal static unsafe void MWPlayerSetupWindow_RaceButton_Configure(PlayerSetupWindow.RaceButton *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex, PlayerSetupWindow.RaceButton.Def *_def)
    {
        // The buttons other than ThemeButton keep the PlayerItem at +1128 and the def at +1136;
        // their icon getters read the same two offsets back.
        MWPlayerSetupWindow_PlayerItem_Configure((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128), playerSetupWindow, playerIndex);
        MWScreenButton_Configure((ScreenButton *)pThis, (ScreenButtonInternals *)((nint)_def + 4));
        *(int*)((nint)pThis + 1136) = (int)_def;
    }

    //
    // MWPlayerSetupWindow::StatusButton
    //
    internal static unsafe void MWPlayerSetupWindow_StatusButton_Ctor(PlayerSetupWindow.StatusButton *pThis)
    {
        MWScreenButton_Ctor((ScreenButton *)pThis);
    }

    internal static unsafe void MWPlayerSetupWindow_StatusButton_Configure(PlayerSetupWindow.StatusButton *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex, PlayerSetupWindow.StatusButton.Def *_def)
    {
        MWPlayerSetupWindow_PlayerItem_Configure((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128), playerSetupWindow, playerIndex);
        MWScreenButton_Configure((ScreenButton *)pThis, (ScreenButtonInternals *)((nint)_def + 4));
        *(int*)((nint)pThis + 1136) = (int)_def;
    }

    /// <summary>
    /// The returned brush depends on the player's current status, so it is looked up again on every
    /// call rather than stored.
    /// </summary>
    internal static unsafe Brush *MWPlayerSetupWindow_StatusButton_GetIconBrushPtr(PlayerSetupWindow.StatusButton *pThis)
    {
        // The brush stock starts 472 bytes into the def that Configure saved; a def at address
        // 1000 gives a stock at 1472.
        int iconBrushOffset = *(int*)((nint)pThis + 1136) + 472;
        // The player's status icon index, taken from the setup slot, selects the brush within that
        // stock through MWBrushStock_BrushAt.
        return MWBrushRef_BrushPtr(MWBrushStock_BrushAt(iconBrushOffset, MWPlayerSetupSlot_GetStatusIconIndex(MWPlayerSetupWindow_PlayerItem_GetPlayerSetupSlot(((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128))))));
    }

    internal static unsafe void MWPlayerSetupWindow_AIDifficultyButton_Ctor(PlayerSetupWindow.AIDifficultyButton *pThis)
    {
        MWScreenButton_Ctor((ScreenButton *)pThis);
    }

    internal static unsafe void MWPlayerSetupWindow_AIDifficultyButton_Configure(PlayerSetupWindow.AIDifficultyButton *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex, PlayerSetupWindow.AIDifficultyButton.Def *_def)
    {
        MWPlayerSetupWindow_PlayerItem_Configure((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128), playerSetupWindow, playerIndex);
        MWScreenButton_Configure((ScreenButton *)pThis, (ScreenButtonInternals *)((nint)_def + 4));
        *(int*)((nint)pThis + 1136) = (int)_def;
    }

    /// <summary>
    /// Same path as the StatusButton getter, but the AI difficulty icon index selects the brush
    /// through MWBrushStock_DifficultyBrushAt.
    /// </summary>
    internal static unsafe Brush *MWPlayerSetupWindow_AIDifficultyButton_GetIconBrushPtr(PlayerSetupWindow.AIDifficultyButton *pThis)
    {
        int iconBrushOffset = *(int*)((nint)pThis + 1136) + 472;
        return MWBrushRef_BrushPtr(MWBrushStock_DifficultyBrushAt(iconBrushOffset, MWPlayerSetupSlot_GetAIDifficultyIconIndex(MWPlayerSetupWindow_PlayerItem_GetPlayerSetupSlot(((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128))))));
    }

    internal static unsafe void MWPlayerSetupWindow_AIStyleButton_Ctor(PlayerSetupWindow.AIStyleButton *pThis)
    {
        MWScreenButton_Ctor((ScreenButton *)pThis);
    }

    internal static unsafe void MWPlayerSetupWindow_AIStyleButton_Configure(PlayerSetupWindow.AIStyleButton *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex, PlayerSetupWindow.AIStyleButton.Def *_def)
    {
        MWPlayerSetupWindow_PlayerItem_Configure((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128), playerSetupWindow, playerIndex);
        MWScreenButton_Configure((ScreenButton *)pThis, (ScreenButtonInternals *)((nint)_def + 4));
        *(int*)((nint)pThis + 1136) = (int)_def;
    }

    /// <summary>
    /// Same path again, with the AI style icon index and the plain MWBrushStock_BrushAt lookup.
    /// </summary>
    internal static unsafe Brush *MWPlayerSetupWindow_AIStyleButton_GetIconBrushPtr(PlayerSetupWindow.AIStyleButton *pThis)
    {
        int iconBrushOffset = *(int*)((nint)pThis + 1136) + 472;
        return MWBrushRef_BrushPtr(MWBrushStock_BrushAt(iconBrushOffset, MWPlayerSetupSlot_GetAIStyleIconIndex(MWPlayerSetupWindow_PlayerItem_GetPlayerSetupSlot(((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128))))));
    }

    internal static unsafe void MWPlayerSetupWindow_ReadyToStartButton_Ctor(PlayerSetupWindow.ReadyToStartButton *pThis)
    {
        MWScreenButton_Ctor((ScreenButton *)pThis);
    }

    internal static unsafe void MWPlayerSetupWindow_ReadyToStartButton_Configure(PlayerSetupWindow.ReadyToStartButton *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex, PlayerSetupWindow.ReadyToStartButton.Def *_def)
    {
        MWPlayerSetupWindow_PlayerItem_Configure((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128), playerSetupWindow, playerIndex);
        MWScreenButton_Configure((ScreenButton *)pThis, (ScreenButtonInternals *)((nint)_def + 4));
        *(int*)((nint)pThis + 1136) = (int)_def;
    }

    internal static unsafe void MWPlayerSetupWindow_TeamButton_Ctor(PlayerSetupWindow.TeamButton *pThis)
    {
        MWScreenButton_Ctor((ScreenButton *)pThis);
    }

    internal static unsafe void MWPlayerSetupWindow_TeamButton_Configure(PlayerSetupWindow.TeamButton *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex, PlayerSetupWindow.TeamButton.Def *_def)
    {
        MWPlayerSetupWindow_PlayerItem_Configure((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128), playerSetupWindow, playerIndex);
        MWScreenButton_Configure((ScreenButton *)pThis, (ScreenButtonInternals *)((nint)_def + 4));
        *(int*)((nint)pThis + 1136) = (int)_def;
    }

    internal static unsafe Brush *MWPlayerSetupWindow_TeamButton_GetIconBrushPtr(PlayerSetupWindow.TeamButton *pThis)
    {
        // The team brush stock is 984 bytes into the def, not the 472 used by the other icon
        // getters.
        int iconBrushOffset = *(int*)((nint)pThis + 1136) + 984;
        // The team index wraps by the number of brushes in the stock; with 4 brushes, team 5 uses
        // brush 1 and team 3 uses brush 3. The stock must hold at least one brush, because % by
        // zero throws.
        int iconBrushIndex = MWPlayerSetupSlot_GetTeamIndex(MWPlayerSetupWindow_PlayerItem_GetPlayerSetupSlot(((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128)))) % MWBrushStock_BrushCount(iconBrushOffset);
        return MWBrushRef_BrushPtr(MWBrushStock_TeamBrushAt(iconBrushOffset, iconBrushIndex));
    }

    internal static unsafe void MWPlayerSetupWindow_ICOPlayerInfoButton_Ctor(PlayerSetupWindow.ICOPlayerInfoButton *pThis)
    {
        MWScreenButton_Ctor((ScreenButton *)pThis);
    }

    internal static unsafe void MWPlayerSetupWindow_ICOPlayerInfoButton_Configure(PlayerSetupWindow.ICOPlayerInfoButton *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex, PlayerSetupWindow.ICOPlayerInfoButton.Def *_def)
    {
        MWPlayerSetupWindow_PlayerItem_Configure((PlayerSetupWindow.PlayerItem *)((nint)pThis + 1128), playerSetupWindow, playerIndex);
        MWScreenButton_Configure((ScreenButton *)pThis, (ScreenButtonInternals *)((nint)_def + 4));
        *(int*)((nint)pThis + 1136) = (int)_def;
    }

    internal static unsafe Brush *MWPlayerSetupWindow_ICOPlayerInfoButton_GetIconBrushPtr(PlayerSetupWindow.ICOPlayerInfoButton *pThis)
    {
        int iconBrushOffset = *(int*)((nint)pThis + 1136) + 472;
        // No per-player index is used here: the info button always shows the single brush
        // reference at def+472.
        return MWBrushRef_BrushPtr((BrushRef *)iconBrushOffset);
    }

    /// <summary>
    /// Stores the window pointer at +112 and the index at +116, then configures each child control
    /// from its own block inside def. The window pointer and index passed to the children are read
    /// back from those two fields, so they equal the arguments.
    /// </summary>
    internal static unsafe void MWPlayerSetupWindow_PlayerWindowGroup_Configure(PlayerSetupWindow.PlayerWindowGroup *pThis, PlayerSetupWindow *playerSetupWindow, int playerIndex, PlayerSetupWindow.PlayerWindowGroup.Def *def, PlayerThemePickerWindow *themePickerWindow)
    {
        *(int*)((nint)pThis + 112) = (int)playerSetupWindow;
        *(int*)((nint)pThis + 116) = playerIndex;
        // The name label sits at +120 in the group and takes the def block at +4.
        MWPlayerSetupWindow_NameLabel_Configure((PlayerSetupWindow.NameLabel *)((nint)pThis + 120), playerSetupWindow, playerIndex, (PlayerSetupWindow.NameLabel.Def *)((nint)def + 4));
        // The theme button is the only child that also receives the theme picker window.
        MWPlayerSetupWindow_ThemeButton_Configure((PlayerSetupWindow.ThemeButton *)((nint)pThis + 800), (PlayerSetupWindow *)(*(int *)((nint)pThis + 112)), *(int *)((nint)pThis + 116), (PlayerSetupWindow.ThemeButton.Def *)((nint)def + 592), themePickerWindow);
        MWPlayerSetupWindow_RaceButton_Configure((PlayerSetupWindow.RaceButton *)((nint)pThis + 1948), (PlayerSetupWindow *)(*(int *)((nint)pThis + 112)), *(int *)((nint)pThis + 116), (PlayerSetupWindow.RaceButton.Def *)((nint)def + 1064));
        MWPlayerSetupWindow_StatusButton_Configure((PlayerSetupWindow.StatusButton *)((nint)pThis + 3088), (PlayerSetupWindow *)(*(int *)((nint)pThis + 112)), *(int *)((nint)pThis + 116), (PlayerSetupWindow.StatusButton.Def *)((nint)def + 2264));
        // Child buttons sit at +1948, +3088, +4228 and +5368, so each one spans 1140 bytes, which
        // is the +1136 def field plus its int.
        MWPlayerSetupWindow_ReadyToStartButton_Configure((PlayerSetupWindow.ReadyToStartButton *)((nint)pThis + 4228), (PlayerSetupWindow *)(*(int *)((nint)pThis + 112)), *(int *)((nint)pThis + 116), (PlayerSetupWindow.ReadyToStartButton.Def *)((nint)def + 3824));
        MWPlayerSetupWindow_TeamButton_Configure((PlayerSetupWindow.TeamButton *)((nint)pThis + 5368), (PlayerSetupWindow *)(*(int *)((nint)pThis + 112)), *(int *)((nint)pThis + 116), (PlayerSetupWindow.TeamButton.Def *)((nint)def + 4304));
        // AI difficulty comes before AI style at +7648 and the info button at +8788. Their def
        // blocks are at +7456, +8800 and +10360.
        MWPlayerSetupWindow_AIDifficultyButton_Configure((PlayerSetupWindow.AIDifficultyButton *)((nint)pThis + 6508), (PlayerSetupWindow *)(*(int *)((nint)pThis + 112)), *(int *)((nint)pThis + 116), (PlayerSetupWindow.AIDifficultyButton.Def *)((nint)def + 7456));
        MWPlayerSetupWindow_AIStyleButton_Configure((PlayerSetupWindow.AIStyleButton *)((nint)pThis + 7648), (PlayerSetupWindow *)(*(int *)((nint)pThis + 112)), *(int *)((nint)pThis + 116), (PlayerSetupWindow.AIStyleButton.Def *)((nint)def + 8800));
        MWPlayerSetupWindow_ICOPlayerInfoButton_Configure((PlayerSetupWindow.ICOPlayerInfoButton *)((nint)pThis + 8788), (PlayerSetupWindow *)(*(int *)((nint)pThis + 112)), *(int *)((nint)pThis + 116), (PlayerSetupWindow.ICOPlayerInfoButton.Def *)((nint)def + 10360));
    }

    internal static unsafe void MWPlayerSetupWindow_Configure_Def(PlayerSetupWindow.Def *pThis)
    {
        // Only the player window group def at +20 is configured here.
        MWPlayerSetupWindow_PlayerWindowGroup_Configure_Def((PlayerSetupWindow.PlayerWindowGroup.Def *) ((nint)pThis + 20));
    }

    internal static unsafe void MWPlayerSetupWindow_NameLabel_Configure_Def(PlayerSetupWindow.NameLabel.Def  *pThis)
    {
        // Configures the label string that sits 76 bytes into the name label def.
        MWLabelDef_Configure((GlString *) ((nint)pThis + 76));
    }

    internal static unsafe void MWPlayerSetupWindow_AddToWindowListForDrawing(PlayerSetupWindow *pThis, Window *parent)
    {
        // The two sub-windows at +99468 and +105312 are 40 bytes past the theme picker at +99428
        // and the info dialog at +105272 that DefsLink uses. That matches the window at +40 that
        // MWMessageWindow_Configure creates.
        PlayerSetupWindow *subWindow = ((nint)pThis + 99428 != 0) ? (PlayerSetupWindow *)((nint)pThis + 99468) : null;
        // The theme picker's window is added first and the info dialog's second, using the same
        // order in both list builders.
        BaseWindow_AddSubWindowToFrontOfDrawList(parent, (Window *)subWindow);
        subWindow = ((nint)pThis + 105272 != 0) ? (PlayerSetupWindow *)((nint)pThis + 105312) : null;
        BaseWindow_AddSubWindowToFrontOfDrawList(parent, (Window *)subWindow);
    }

    /// <summary>
    /// Adds the same two sub-windows, in the same order, to the back-to-front list instead of the
    /// draw list.
    /// </summary>
    internal static unsafe void MWPlayerSetupWindow_AddToWindowBackToFrontList(PlayerSetupWindow *pThis, Window *parent)
    {
        PlayerSetupWindow *subWindow = ((nint)pThis + 99428 != 0) ? (PlayerSetupWindow *)((nint)pThis + 99468) : null;
        BaseWindow_AddSubWindowToFrontOfBackToFrontList(parent, (Window *)subWindow);
        subWindow = ((nint)pThis + 105272 != 0) ? (PlayerSetupWindow *)((nint)pThis + 105312) : null;
        BaseWindow_AddSubWindowToFrontOfBackToFrontList(parent, (Window *)subWindow);
    }

    internal static unsafe void MWPlayerSetupWindow_DefsLink(PlayerSetupWindow *pThis, WindowDefs *defs)
    {
        // Links the modal dialog def at +125044 first, then the theme picker at +99428 and the
        // player info dialog at +105272.
        MWModalDialogWindow_DefsLink(defs, (WindowDef *)((nint)pThis + 125044));
        MWPlayerThemePickerWindow_DefsLink((PlayerThemePickerWindow *) ((nint)pThis + 99428), defs);
        MWICOPlayerInfoDialogWindow_DefsLink((ICOPlayerInfoDialogWindow *) ((nint)pThis + 105272), defs);
    }

    internal static unsafe void MWPlayerSetupWindow_SetPlayerIndexAndInfoToDisplay(PlayerSetupWindow *pThis, ICOPlayerInfo *playerInfo)
    {
        // Forwards the player info to the embedded info dialog at +105272, the same dialog that
        // DefsLink links.
        MWICOPlayerInfoDialogWindow_SetPlayerIndexAndInfoToDisplay((ICOPlayerInfoDialogWindow *) ((nint)pThis + 105272), playerInfo);
    }

    //
    // MWUserInputGrid
    //

    internal static unsafe void MWUserInputGrid_DTor(UserInputGrid *pThis)
    {
        // Tears down the NGrid at +12, which is the grid that every slot getter below reads.
        NGrid_DTor((NGrid *)((nint)pThis + 12));
    }

    //
    // MWUserInputGrid_AddSlotToInputArea_1button and  MWUserInputGrid::AddSlotToInputArea_2button 
    //

    internal static unsafe void MWUserInputGrid_AddSlotToInputArea_1button(UserInputGrid *pThis, Point *slotPoint, int button0Action, Brush *icon)
    {
        // The one-button form passes -1 as the second action.
        MWUserInputGrid_AddSlotToInputArea(pThis, slotPoint, button0Action, -1, icon);
    }

    internal static unsafe void MWUserInputGrid_AddSlotToInputArea_2button(UserInputGrid *pThis, Point *slotPoint, int button0Action, int button1Action, Brush *icon)
    {
        MWUserInputGrid_AddSlotToInputArea(pThis, slotPoint, button0Action, button1Action, icon);
    }

    internal static unsafe void MWUserInputGrid_AddSlotToInputArea_2button_with_PathType(UserInputGrid *pThis, Point *slotPoint, int button0Action, int button1Action, Brush *icon, int pathType)
    {
        // pathType is written at +68 only when a slot record came back; a null result leaves
        // nothing to write.
        UserInputGrid.SlotInfo *slotInfo = MWUserInputGrid_AddSlotToInputArea(pThis, slotPoint, button0Action, button1Action, icon);
        if (slotInfo != null)
            *(int*)((nint)slotInfo + 68) = pathType;
    }

    //
    // MWUserInputGrid::AddSlotToInputArea_1button_for_capital_ship_ability
    //

    internal static unsafe void MWUserInputGrid_AddSlotToInputArea_1button_for_capital_ship_ability(UserInputGrid *pThis, Point *slotPoint, int button0Action, int button1Action, Entity *pCapitalShipAbility)
    {
        // Nothing is added when the ability is null. Otherwise the slot gets no icon brush, and
        // the ability pointer is written to int index 3 (byte +12) of the new slot.
        if (pCapitalShipAbility != null)
        {
            UserInputGrid.SlotInfo *slotInfo = MWUserInputGrid_AddSlotToInputArea(pThis, slotPoint, button0Action, button1Action, (Brush *)0);
            if (slotInfo != null)
                *((int*)slotInfo + 0x03) = (int)pCapitalShipAbility;
        }
    }

    internal static unsafe void MWUserInputGrid_AddSlotToInputArea_2button_for_capital_ship_ability(UserInputGrid *pThis, Point *slotPoint, int button0Action, Entity *pCapitalShipAbility)
    {
        if (pCapitalShipAbility != null)
        {
            // Here the ability pointer goes to int index 4 (byte +16), not index 3 as in the
            // variant above, and the second action is -1.
            UserInputGrid.SlotInfo *slotInfo = MWUserInputGrid_AddSlotToInputArea(pThis, slotPoint, button0Action, -1, (Brush *)0);
            if (slotInfo != null)
            *((int*)slotInfo + 0x4) = (int)pCapitalShipAbility;
        }
    }

    internal static unsafe void MWUserInputGrid_AddSlotToInputArea_2button_for_upgrade(UserInputGrid *pThis, Point *slotPoint, int button0Action, int button1Action, Entity *upgrade)
    {
        if (upgrade != null)
        {
            // The upgrade pointer goes to int index 10 (byte +40), and a null upgrade adds no
            // slot.
            UserInputGrid.SlotInfo * slotInfo = MWUserInputGrid_AddSlotToInputArea(pThis, slotPoint, button0Action, button1Action, (Brush *)0);
            if (slotInfo != null)
            *((int*)slotInfo + 0x0A) = (int)upgrade;
        }
    }

    internal static unsafe void MWUserInputGrid_AddSlotToInputArea_build_and_launch_dock_planet_module_slots(UserInputGrid *pThis, Point *buildGridPoint0, Point *buildGridPoint1, Point *buildGridPoint2, Point *buildGridPoint3, Point *launchDockGridPoint0, Point *launchDockGridPoint1, Point *launchDockGridPoint2, Point *launchDockGridPoint3)
    {
        // Adds twelve slots. The first four use the build points with paired actions 96–99 and
        // 100–103 and a fifth argument of 0. The next two groups of four reuse the same four
        // launch dock points with single actions 104–107 and 108–111 and fifth arguments 1 and 2,
        // so two slots are placed on each launch dock point.
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, buildGridPoint0, 96, 100, 0, 0);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, buildGridPoint1, 97, 101, 0, 1);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, buildGridPoint2, 98, 102, 0, 2);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, buildGridPoint3, 99, 103, 0, 3);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, launchDockGridPoint0, 104, -1, 1, 0);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, launchDockGridPoint1, 105, -1, 1, 1);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, launchDockGridPoint2, 106, -1, 1, 2);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, launchDockGridPoint3, 107, -1, 1, 3);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, launchDockGridPoint0, 108, -1, 2, 0);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, launchDockGridPoint1, 109, -1, 2, 1);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, launchDockGridPoint2, 110, -1, 2, 2);
        MWUserInputGrid_BuildPlanetModuleSlot_Ctor(pThis, launchDockGridPoint3, 111, -1, 2, 3);
    }

    /// <summary>
    /// Empty destructors, so these slot types release nothing here.
    /// </summary>
    internal static unsafe void MWUserInputGrid_BuildPlanetModuleSlot_DTor(UserInputGrid.BuildPlanetModuleSlot *pThis)
    {
    }

    internal static unsafe void MWUserInputGrid_UpgradeCapitalShipAbilitySlot_DTor(UserInputGrid.UpgradeCapitalShipAbilitySlot *pThis)
    {
    }

    internal static unsafe int MWUserInputGrid_GetStock(UserInputGrid *pThis, Point *slotPoint)
    {
        // Returns the first int of the slot record that NGrid_GetSlot finds for the point.
        return *(int *)NGrid_GetSlot((NGrid *)((nint)pThis + 12), slotPoint);
    }

    internal static unsafe int MWUserInputGrid_GetUserInfo(UserInputGrid *pThis, Point *slotPoint)
    {
        // Returns the second int (+4) of the same slot record.
        return *(int*)((nint)NGrid_GetSlot((NGrid *)((nint)pThis + 12), slotPoint) + 4);
    }

    internal static unsafe Rectangle *MWUserInputGrid_GetRect(UserInputGrid *pThis, Point *slotPoint)
    {
        // Returns a pointer into the slot record, so writes through it change the grid. Byte 52
        // matches ints 13–16, which SlotInfo_Ctor zeroes and ClearUserInfo leaves alone.
        return (Rectangle *)((nint)NGrid_GetSlot((NGrid *)((nint)pThis + 12), slotPoint) + 52);
    }

    internal static unsafe void MWUserInputGrid_SetDefaults(UserInputGrid * pThis, Brush * slotBackdrop, Color * alphaWhite)
    {
        // Fills in 0 for the last argument.
        MWUserInputGrid_SetDefaults(pThis, slotBackdrop, alphaWhite, 0);
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool MWUserInputGrid_SlotInfo_IsFactoryAssignment(UserInputGrid *pThis, UserInputGrid.SlotInfo *slotInfo)
    {
        // Each classifier compares the first int with one fixed code. ClearUserInfo sets that int
        // to -1, so a cleared slot returns false from all of them.
        return *(int*)slotInfo == 65;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool MWUserInputGrid_SlotInfo_IsLaunchShip(UserInputGrid *pThis, UserInputGrid.SlotInfo *slotInfo)
    {
        return *(int*)slotInfo == 70;
    }
    
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool MWUserInputGrid_SlotInfo_IsLaunchShipToSlot2(UserInputGrid *pThis, UserInputGrid.SlotInfo *slotInfo)
    {
        return *(int*)slotInfo == 74;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool MWUserInputGrid_SlotInfo_IsMoveCommandAndMove(UserInputGrid *pThis, UserInputGrid.SlotInfo *slotInfo)
    {
        return *(int*)slotInfo == 118;
    }

    /// <summary>
    /// Returns 0 for code 120, 1 for code 122, and -1 for any other code, including a cleared slot.
    /// </summary>
    internal static unsafe int MWUserInputGrid_SlotInfo_MoveCommandOrMoveFocusSlot(UserInputGrid *pThis, UserInputGrid.SlotInfo *slotInfo)
    {
        int focusSlot = -1;
        if (*(int*)slotInfo == 120)
        {
            focusSlot = 0;
        }
        else if (*(int*)slotInfo == 122)
        {
            focusSlot = 1;
        }
        return focusSlot;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool MWUserInputGrid_SlotInfo_IsExitCube(UserInputGrid *pThis, UserInputGrid.SlotInfo *slotInfo)
    {
        return *(int*)slotInfo == 124;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool MWUserInputGrid_SlotInfo_IsStopCommand(UserInputGrid *pThis, UserInputGrid.SlotInfo *slotInfo)
    {
        return *(int*)slotInfo == 126;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool MWUserInputGrid_SlotInfo_IsBarrackSpawn(UserInputGrid *pThis, UserInputGrid.SlotInfo *slotInfo)
    {
        return *(int*)slotInfo == 71;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool MWUserInputGrid_SlotInfo_IsBarrackCapture(UserInputGrid *pThis, UserInputGrid.SlotInfo *slotInfo)
    {
        return *(int*)slotInfo == 72;
    }

    //
    // MWUserInputGrid::SlotInfo
    //

    internal static unsafe UserInputGrid.SlotInfo *MWUserInputGrid_SlotInfo_Ctor(UserInputGrid.SlotInfo *pThis)
    {
        *((int*)pThis + 13) = 0;
        *((int*)pThis + 14) = 0;
        *((int*)pThis + 15) = 0;
        *((int*)pThis + 16) = 0;
        // The constructor zeroes ints 13–16 and ClearUserInfo sets ints 0–12 and 17, so together
        // they initialize ints 0–17.
        MWUserInputGrid_SlotInfo_ClearUserInfo(pThis);
        return pThis;
    }

    /// <summary>
    /// Sets ints 0, 1, 11, 12 and 17 to -1 and ints 2–10 to 0, which clears the ability pointers at
    /// ints 3 and 4 and the upgrade pointer at int 10. Int 17 is byte +68, where the PathType
    /// variant writes pathType, so a clear resets it to -1. Ints 13–16 are not touched.
    /// </summary>
    internal static unsafe void MWUserInputGrid_SlotInfo_ClearUserInfo(UserInputGrid.SlotInfo *pThis)
    {
                *(int*)pThis = -1;
                *((int*)pThis + 1) = -1;
        *((int*)pThis + 2) = 0;
        *((int*)pThis + 3) = 0;
        *((int*)pThis + 4) = 0;
        *((int*)pThis + 5) = 0;
        *((int*)pThis + 6) = 0;
        *((int*)pThis + 7) = 0;
        *((int*)pThis + 8) = 0;
        *((int*)pThis + 9) = 0;
        *((int*)pThis + 10) = 0;
        *((int*)pThis + 11) = -1;
        *((int*)pThis + 12) = -1;
        *((int*)pThis + 17) = -1;
    }

    //
    // MWTextEntry_TextEntryDef_DTor 
    //
    internal static unsafe void MWTextEntry_TextEntryDef_DTor(TextEntryDef *pThis)
    {
        // The StringRef lives 6 bytes past the BrushRef at +12, which is byte +18 of the def. Only
        // that string is destroyed here.
        BrushRef *brushRef = (BrushRef *)((nint)pThis + 12);
        StringRef_Dtor((StringRef *)((nint)brushRef + 6));            
    }

    //
    // MWScreenButton_Configure_Def
    //
    internal static unsafe void MWScreenButton_Configure_Def(ScreenButtonDef *pThis)
    {
    }

    //
    // MWWindowImplForGS
    //
    internal static unsafe void MWWindowImplForGS_Configure_Additional_Defs(WindowImplForGS *pThis, WindowDefs *windowDefs)
    {
        // Links the modal dialog def at +4 into the window defs.
        MWModalDialogWindow_DefsLink(windowDefs, (WindowDef *)((nint)pThis + 4));
    }

    internal static unsafe TextEntryDef *MWWindowImplForGS_GetTextEntry_Def(WindowImplForGS *pThis)
    {
        // The text entry def is at +8; GetMaxLinesToDisplay reads its second int.
        return (TextEntryDef *)((nint)pThis + 8);
    }

    internal static unsafe TextListDef *MWWindowImplForGS_GetTextList_Def(WindowImplForGS *pThis)
    {
        // The text list def is at +236; the list box, content area and panel width helpers read
        // its ints.
        return (TextListDef *)((nint)pThis + 236);
    }

    internal static unsafe ScreenButtonDef *MWWindowImplForGS_GetMicroChatSendButtonDef(WindowImplForGS *pThis)
    {
        return (ScreenButtonDef *)((nint)pThis + 700);
    }

    internal static unsafe ScrollBarDef *MWWindowImplForGS_GetScrollBarDef(WindowImplForGS *pThis, int style)
    {
        int* x;
        // Style 0 selects the scroll bar def at 0x2D8 (728), and every other style value selects
        // the one at 0x8CC (2252).
        if (style == 0) {
            x = (int *)((nint)pThis + 0x2D8);
        } else {
            x = (int *)((nint)pThis + 0x8CC);
        }
        return (ScrollBarDef *)x;
    }

    internal static unsafe Brush *MWWindowImplForGS_GetActorDragHandleBrushPtr(WindowImplForGS *pThis, int style)
    {
        // The drag handle brush reference is one int (4 bytes) into the selected scroll bar def.
        return MWBrushRef_BrushPtr((BrushRef *)((int*)MWWindowImplForGS_GetScrollBarDef(pThis, style) + 1));
    }

    internal static unsafe Brush *MWWindowImplForGS_GetActorDragThumbBrushPtr(WindowImplForGS *pThis, int style, [MarshalAsAttribute(UnmanagedType.U1)] bool isDraggingThumb)
    {
        ScrollBarDef *scrollBarDef = MWWindowImplForGS_GetScrollBarDef(pThis, style);
        Brush *result;
        if (isDraggingThumb)
        {
            // Offsets count in ints: 0x6D is int 109 (byte 436), used while the thumb is dragged,
            // and 0x37 is int 55 (byte 220), used otherwise.
            result = MWBrushRef_BrushPtr((BrushRef *)((int*)scrollBarDef + 0x6D));
        }
        else 
        {
            result = MWBrushRef_BrushPtr((BrushRef *)((int*)scrollBarDef + 0x37));
        }
        return result;
    }

    internal static unsafe Brush *MWWindowImplForGS_GetListItemBackgroundBrushPtr(WindowImplForGS *pThis, int style, [MarshalAsAttribute(UnmanagedType.U1)] bool isDraggingThumb)
    {
        ScrollBarDef *scrollBarDef = MWWindowImplForGS_GetScrollBarDef(pThis, style);
        Brush *result;
        if (isDraggingThumb)
        {
            // 0xD9 is int 217 (byte 868), used when the flag is set; 0xA3 is int 163 (byte 652),
            // used otherwise.
            result = MWBrushRef_BrushPtr((BrushRef *)((int*)scrollBarDef + 0xD9));
        }
        else 
        {
            result = MWBrushRef_BrushPtr((BrushRef *)((int*)scrollBarDef + 0xA3));
        }
        return result;
    }

    internal static unsafe Brush *MWWindowImplForGS_GetActorDragUpArrowBrushPtr(WindowImplForGS *pThis, int style)
    {
        // 0x10F is int 271, so the up arrow brush reference is at byte 1084 of the scroll bar def.
        return MWBrushRef_BrushPtr((BrushRef *)((int*)MWWindowImplForGS_GetScrollBarDef(pThis, style) + 0x10F));
    }

    internal static unsafe Brush *MWWindowImplForGS_GetActorDragDownArrowBrushPtr(WindowImplForGS *pThis, int style)
    {
        // 0x145 is int 325, so the down arrow brush reference is at byte 1300 of the scroll bar
        // def.
        return MWBrushRef_BrushPtr((BrushRef *)((int*)MWWindowImplForGS_GetScrollBarDef(pThis, style) + 0x145));
    }

    internal static unsafe float MWWindowImplForGS_GetListArrowAlpha(WindowImplForGS *pThis)
    {
        // Always returns full alpha; no definition is read.
        return 1.0f;
    }

    internal static unsafe int MWWindowImplForGS_GetMaxLinesToDisplay(WindowImplForGS *pThis)
    {
        // Reads the second int of the text entry def at +8, which is byte +12 of pThis.
        return *(int *)((int *)MWWindowImplForGS_GetTextEntry_Def(pThis) + 1);
    }

    internal static unsafe Font.RenderOptions *MWWindowImplForGS_GetChatRenderOptions(WindowImplForGS *pThis, Font.RenderOptions *b, TextListItem *textListItem)
    {
        // The byte at +44 of the item sets both values. When it is zero, the left margin is 2 and
        // the spacing 0; otherwise the left margin is 0 and the spacing 1.
        byte isLocalPlayer = *((byte*)textListItem + 44);
        int marginLeftFromRule;
        if (isLocalPlayer == 0)
        {
            marginLeftFromRule = 2;
        }
        else 
        {
            marginLeftFromRule = 0;
        }

        int lineSpacing;
        int marginLeft = marginLeftFromRule;
        int marginTopFromRule;
        if (isLocalPlayer == 0)
        {
            marginTopFromRule = 0;
        }
        else 
        {
            marginTopFromRule = 1;
        }        
        lineSpacing = marginTopFromRule;
        // Fills the caller's options b and returns that same pointer. The first and last option
        // arguments are fixed at 0 and the third at 1.
        Font_SetRenderOptions(b, 0, marginLeft, 1, lineSpacing, 0);
        return b;
    }

    /// <summary>
    /// These three draw routines have empty bodies, so calling them draws nothing.
    /// </summary>
    internal static unsafe void MWWindowImplForGS_DrawInteriorRoutines_Generic_DrawAndConfigureModalDialogWindow(Rectangle *area, float alpha)
    {
    }

    internal static unsafe void MWWindowImplForGS_DrawInteriorRoutines_MP3_PrintToOutput_DrawAndConfigureModalDialogWindow(Window *window)
    {
    }

    internal static unsafe void MWWindowImplForGS_DrawInteriorRoutines_StaticEngineCore_DisplayMicroChatOptions_DrawAndConfigureModalDialogWindow(Rectangle *area, float alpha)
    {
    }

    internal static unsafe void MWWindowImplForGS_ConfigureTextListBox(WindowImplForGS *pThis, TextList *textList)
    {
        TextListDef *textListDef = MWWindowImplForGS_GetTextList_Def(pThis);
        // Alignment comes from int 6 of the text list def, and int 7 sets both the item spacing
        // and the spacing.
        MWTextList_SetAlignment((TextListBase *)textList, *((int *)textListDef + 6));
        MWTextList_SetItemSpacing((TextListBase *)textList, *((int *)textListDef + 7));
        MWTextList_SetSpacing((TextListBase *)textList, *((int *)textListDef + 7));
    }

    internal static unsafe void MWWindowImplForGS_AdjustContentAreaForTextListDef(WindowImplForGS *pThis, Rectangle *contentArea)
    {
        // Insets the rectangle by four def values: def ints 4 and 2 are added to rect ints 0 and
        // 1, and def ints 5 and 3 are subtracted from rect ints 2 and 3. With rect (10,20,300,200)
        // and def ints 2–5 of 5,6,7,8, the result is (17,25,292,194).
        TextListDef *textListDef = MWWindowImplForGS_GetTextList_Def(pThis);
        *(int *)((int*)contentArea + 1) = *((int *)contentArea + 1) + *((int *)textListDef + 2);
        *((int *)contentArea + 3) = *((int *)contentArea + 3) - *((int *)textListDef + 3);
        *(int *)contentArea = *(int *)contentArea + *((int *)textListDef + 4);
        *((int *)contentArea + 2) = *((int *)contentArea + 2) - *((int *)textListDef + 5);
    }

    internal static unsafe int MWWindowImplForGS_GetPanelWidth(WindowImplForGS *pThis)
    {
        // The panel width is int 1 of the text list def.
        return *((int *)MWWindowImplForGS_GetTextList_Def(pThis) + 1);
    }

    //
    // MWPlayerThemePickerWindow
    //
    internal static unsafe void MWPlayerThemePickerWindow_CustomPlayerThemeButton_Ctor(PlayerThemePickerWindow.CustomPlayerThemeButton *pThis)
    {
        MWPlayerThemeButton_Ctor((PlayerThemeButton *)pThis);
    }
    /// <summary>
    /// Stores the picker window at int 0x1F (byte 124) and the theme index at int 0x20 (byte 128).
    /// The color button's Configure uses the same two ints for the color index.
    /// </summary>
    internal static unsafe void MWPlayerThemePickerWindow_CustomPlayerThemeButton_Configure(PlayerThemePickerWindow.CustomPlayerThemeButton *pThis, PlayerThemePickerWindow *playerThemePickerWindow, int themeIndex)
    {
        *(int *)((int*)pThis + 0x1F) = (int)playerThemePickerWindow;
        *((int *)pThis + 0x20) = themeIndex;
    }
    internal static unsafe void MWPlayerThemePickerWindow_CustomPlayerColorButton_Ctor(PlayerThemePickerWindow.CustomPlayerColorButton *pThis)
    {
        MWPlayerThemeButton_Ctor((PlayerThemeButton *)pThis);
    }

    internal static unsafe void MWPlayerThemePickerWindow_CustomPlayerColorButton_Configure(PlayerThemePickerWindow.CustomPlayerColorButton *pThis, PlayerThemePickerWindow *playerThemePickerWindow, int colorIndex)
    {
        *((int *)pThis + 31) = (int)playerThemePickerWindow;
        *((int *)pThis + 32) = colorIndex;
    }

    internal static unsafe void MWPlayerThemePickerWindow_DefsLink(PlayerThemePickerWindow *pThis, WindowDefs *defs)
    {
        PlayerThemePickerWindow *offsetWindow;
        if (pThis != null)
        {
            // The modal dialog def sits 156 bytes into the picker; a null picker passes null to
            // the link call instead.
            offsetWindow = (PlayerThemePickerWindow *)((nint)pThis + 156);
        }
        else 
        {
            offsetWindow = null;
        }
        MWModalDialogWindow_DefsLink(defs, (WindowDef *) offsetWindow);
        // The player theme button def at +4868 is linked after the modal dialog def.
        MWPlayerThemeButtonDef_DefsLink((PlayerThemeButtonDef *)((nint)pThis + 4868), defs);
    }

    /// <summary>
    /// Stores the callback pointer at +5808, replacing any callback set earlier.
    /// </summary>
    internal static unsafe void MWPlayerThemePickerWindow_SetPickerWindowCallback(PlayerThemePickerWindow *pThis, PlayerThemePickerWindowCallback *callback)
    {
        *(int *)((nint)pThis + 5808) = (int)callback;
    }
}
