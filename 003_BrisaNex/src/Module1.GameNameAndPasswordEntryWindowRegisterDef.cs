/*
 * Registers the window definition at offset 136 with defs through bwfk.
 */
using System;

partial class Module1
{

    internal static unsafe void bvwt(Iron.GameNameAndPasswordEntryWindow* self, Iron.WindowDefs* defs)
    {
        bwfk(defs, (Iron.WindowDef*)((nint)self + 136L));
    }
}
