/*
 * Registers the window definition at offset 152 with defs through bwfk.
 */
using System;

partial class Module1
{

    internal static unsafe void bwep(Iron.SelectGameSaveTypeWindow* self, Iron.WindowDefs* defs)
    {
        bwfk(defs, (Iron.WindowDef*)((nint)self + 152L));
    }
}
