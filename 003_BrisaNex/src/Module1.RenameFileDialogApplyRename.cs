/*
 * Passes the int at offset 4868 and the entry text at 4884 to bwjo, and then returns true.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwic(Iron.GalaxyRandomizerWindow.RenameFileDialogWindow* self)
    {
        bwjo(*(int*)((nint)self + 4868L), bwbh((Iron.ScreenTextEntry*)((nint)self + 4884L)));
        return true;
    }
}
