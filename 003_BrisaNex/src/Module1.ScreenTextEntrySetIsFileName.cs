/*
 * Passes isFileName to aszi for the TextEntry embedded at offset 656.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    internal static unsafe void bwbk(Iron.ScreenTextEntry* self, [MarshalAs(UnmanagedType.U1)] bool isFileName)
    {
        aszi((Iron.TextEntry*)((nint)self + 656L), isFileName);
    }
}
