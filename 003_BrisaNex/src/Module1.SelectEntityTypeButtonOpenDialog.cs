/*
 * Takes the owner window pointer at offset 4 and prepares the owner's dialog at 60544 through
 * bwil. bwil gets the int at 8 and bwhl's result for that int and aneb of offset 12, and the
 * dialog is then passed to bupn.
 */
using System;

partial class Module1
{
    internal static unsafe void bwhs(Iron.GalaxyRandomizerWindow.SelectEntityTypeButton* self, Iron.ScreenButton* screenButton, int pressType)
    {
        bwil((Iron.GalaxyRandomizerWindow.SelectEntityTypeDialogWindow*)(*(int*)((nint)self + 4L) + 60544L), *(int*)((nint)self + 8L), bwhl(*(int*)((nint)self + 8L), aneb((Iron.gl*)((nint)self + 12L))));
        bupn((Iron.DialogWindow*)(*(int*)((nint)self + 4L) + 60544L));// selectEntityTypeDialogWindow
    }
}
