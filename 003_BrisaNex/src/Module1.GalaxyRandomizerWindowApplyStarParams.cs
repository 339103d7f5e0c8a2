/*
 * Passes the star parameters at 48192 and the object at 52648 to blvt, then calls bwkh.
 */
using System;

partial class Module1
{

    internal static unsafe void bwjr(Iron.GalaxyRandomizerWindow* self)
    {
        blvt(
            (Iron.mj*)((nint)self + 52648L),
            (Iron.GalaxyScenarioRandomizer.StarParams*)((nint)self + 48192L));

        bwkh(self);
    }
}
