/*
 * Reads the value of the embedded scroll bar at offset 656 through asxs.
 */
using System;

partial class Module1
{

    internal static unsafe int bwav(Iron.ScreenScrollBar* self)
    {
        return asxs((Iron.ScrollBar*)((nint)self + 656L));
    }
}
