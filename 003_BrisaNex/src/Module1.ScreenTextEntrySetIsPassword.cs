/*
 * Passes isPassword to aszz for the TextEntry embedded at offset 656.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    internal static unsafe void bwbl(Iron.ScreenTextEntry* self, [MarshalAs(UnmanagedType.U1)] bool isPassword)
    {
        aszz((Iron.TextEntry*)((nint)self + 656L), isPassword);
    }
}
