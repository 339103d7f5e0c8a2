/*
 * Passes isNumber to aszj for the TextEntry embedded at offset 656.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    internal static unsafe void bwbm(Iron.ScreenTextEntry* self, [MarshalAs(UnmanagedType.U1)] bool isNumber)
    {
        aszj((Iron.TextEntry*)((nint)self + 656L), isNumber);
    }
}
