/*
 * Calls aten on the TextEntry embedded at offset 656, treated as a window.
 */
using System;

partial class Module1
{
    internal static unsafe void bwbq(Iron.ScreenTextEntry* self)
    {
        aten((Iron.Window*)((nint)self + 656L));
    }
}
