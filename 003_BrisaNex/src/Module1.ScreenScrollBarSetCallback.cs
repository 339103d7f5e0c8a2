/*
 * Stores the callback pointer as a 32-bit int at offset 832.
 */
using System;

partial class Module1
{

    internal static unsafe void bwat(Iron.ScreenScrollBar* self, Iron.ScreenScrollBarCallback* callback)
    {
        *(int*)((nint)self + 832L) = (int)callback;
    }
}
