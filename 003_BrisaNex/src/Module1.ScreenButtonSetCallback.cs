/*
 * Stores the callback pointer as a 32-bit int at offset 644.
 */
using System;

partial class Module1
{
    internal static unsafe void bvyi(Iron.ScreenButton* self, Iron.ScreenButtonCallback* callback)
    {
        *(int*)((nint)self + 644L) = (int)callback;
    }
}
