/*
 * Hands overrideArea to atdk for the button's window, then clears the byte at offset 1120.
 */
using System;

partial class Module1
{

    internal static unsafe void bvyk(Iron.ScreenButton* self, Iron.Rectangle* overrideArea)
    {
        atdk((Iron.Window*)self, overrideArea);
        *(sbyte*)((nint)self + 1120L) = 0;
    }
}
