/*
 * Takes file i from the list at offset 4 and applies its references through bwfd.
 */
using System;

partial class Module1
{
    internal static unsafe void bwfn(Iron.WindowDefs* self, int i)
    {
        var windowDefFile = bzrk((Iron.pe*)((nint)self + 4L), i);
        bwfd(windowDefFile);
    }
}
