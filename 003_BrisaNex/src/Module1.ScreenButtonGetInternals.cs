/*
 * Picks the internals to use: the override pointer stored at offset 1116 when it is nonzero,
 * otherwise the button's own internals embedded at offset 648.
 */
using System;

partial class Module1
{


    internal static unsafe Iron.ScreenButtonInternals* bvyu(Iron.ScreenButton* self)
    {
        nint internals;
        var overrideInternals = (uint)(*(int*)((nint)self + 1116L));
        if (overrideInternals != 0)
        {
            internals = (int)overrideInternals;
        }
        else
        {
            internals = (nint)self + 648;
        }
        return (Iron.ScreenButtonInternals*)internals;
    }
}
