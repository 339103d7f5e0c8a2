/*
 * Returns true when asmr, applied to the text of the entry at offset 4880, gives more than zero.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwfu(Iron.PlayerSetupContentWindow.ChangePlayerNameDialogWindow* self)
    {
        return (byte)(asmr(bwbh((Iron.ScreenTextEntry*)((nint)self + 4880L))) > 0 ? 1 : 0) != 0;
    }
}
