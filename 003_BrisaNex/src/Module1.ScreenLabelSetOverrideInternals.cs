/*
 * Sets the pointer at offset 148 that bvzm prefers, and null restores the built-in internals.
 */
using System;

partial class Module1
{
    internal static unsafe void bvzg(Iron.ScreenLabel* self, Iron.ScreenLabelInternals* overrideInternals)
    {
        *(int*)((nint)self + 148L) = (int)overrideInternals;
    }
}
