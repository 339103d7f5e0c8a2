/*
 * Returns the int stored at offset 148 of the window.
 */
using System;

partial class Module1
{

    internal static unsafe int bweq(Iron.SelectGameSaveTypeWindow* self)
    {
        return *(int*)((nint)self + 148L);
    }
}
