/*
 * Returns the address of the scroll bar embedded at offset 656.
 */
using System;

partial class Module1
{

    internal static unsafe Iron.ScrollBar* bwba(Iron.ScreenScrollBar* self)
    {
        return (Iron.ScrollBar*)((nint)self + 656L);
    }
}
