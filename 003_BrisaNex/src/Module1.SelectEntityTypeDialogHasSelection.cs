/*
 * Returns true when atch on the text list at offset 4876 gives anything other than -1, the value
 * treated as no selection.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwim(Iron.GalaxyRandomizerWindow.SelectEntityTypeDialogWindow* self)
    {
        int hasSelection;
        if (atch((Iron.TextList*)((nint)self + 4876L)) == -1)
        {
            hasSelection = 0;
        }
        else
        {
            hasSelection = 1;
        }
        return (byte)hasSelection != 0;
    }
}
