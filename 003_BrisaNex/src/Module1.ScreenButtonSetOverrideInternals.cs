/*
 * Sets the pointer at 1116 that bvyu prefers, and null restores the built-in internals.
 */
using System;

partial class Module1
{
    internal static unsafe void bvyj(Iron.ScreenButton* self, Iron.ScreenButtonInternals* overrideInternals)
    {
        *(int*)((nint)self + 1116L) = (int)overrideInternals;
    }
}
