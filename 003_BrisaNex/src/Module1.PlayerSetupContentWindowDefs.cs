/*
 * Registers the window's definition at offset 856, then lets the theme picker at 860 and the name
 * dialog at 13764 register theirs through bvuc and bwfs.
 */
using System;

partial class Module1
{

    internal static unsafe void bwhb(Iron.PlayerSetupContentWindow* self, Iron.WindowDefs* defs)
    {
        bwfk(defs, (Iron.WindowDef*)((nint)self + 856L));
        bvuc(
            (Iron.PlayerThemePickerWindow*)((nint)self + 860L),
            (Iron.WindowDefs*)defs);
        bwfs(
            (Iron.PlayerSetupContentWindow.ChangePlayerNameDialogWindow*)((nint)self + 13764L),
            (Iron.WindowDefs*)defs);
    }
}
