/*
 * Loads the rename dialog at offset 52772 with atci's result for the text list at 852, then passes
 * that dialog to bupn.
 */
using System;

partial class Module1
{
    internal static unsafe void bwjn(Iron.GalaxyRandomizerWindow* self)
    {
        var renameDialog = (Iron.GalaxyRandomizerWindow*)((nint)self + 52772L);
        bwia((Iron.GalaxyRandomizerWindow.RenameFileDialogWindow*)renameDialog, atci((Iron.TextList*)((nint)self + 852L)));
        bupn((Iron.DialogWindow*)renameDialog);
    }
}
