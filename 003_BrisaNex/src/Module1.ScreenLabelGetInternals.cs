/*
 * Picks the internals to use: the override pointer stored at offset 148 when it is nonzero,
 * otherwise the label's own internals embedded at offset 124.
 */
using System;

partial class Module1
{


    internal static unsafe Iron.ScreenLabelInternals* bvzm(Iron.ScreenLabel* self)
    {
        nint internals;
        var overrideInternals = (uint)(*(int*)((nint)self + 148L));
        if (overrideInternals != 0)
        {
            internals = (int)overrideInternals;
        }
        else
        {
            internals = (nint)self + 124;
        }
        return (Iron.ScreenLabelInternals*)internals;
    }
}
