/*
 * Registers the window's own definition at offset 156 with defs. The rename dialog and the
 * entity-type dialog then register theirs through bwhz and bwik.
 */
using System;

partial class Module1
{

    internal static unsafe void bwjc(Iron.GalaxyRandomizerWindow* self, Iron.WindowDefs* defs)
    {
        bwfk(defs, (Iron.WindowDef*)((nint)self + 156));
        bwhz(
            (Iron.GalaxyRandomizerWindow.RenameFileDialogWindow*)((nint)self + 52772L),
            (Iron.WindowDefs*)defs);
        bwik(
            (Iron.GalaxyRandomizerWindow.SelectEntityTypeDialogWindow*)((nint)self + 60544L),
            (Iron.WindowDefs*)defs);
    }
}
