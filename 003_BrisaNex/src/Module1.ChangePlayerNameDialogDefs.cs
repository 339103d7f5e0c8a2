/*
 * Registers the change-player-name dialog's definition, found 156 bytes into the dialog, with defs
 * through bwfk. A null dialog passes a null definition instead.
 */
using System;

partial class Module1
{
    internal static unsafe void bwfs(Iron.PlayerSetupContentWindow.ChangePlayerNameDialogWindow* self, Iron.WindowDefs* defs)
    {
        Iron.PlayerSetupContentWindow.ChangePlayerNameDialogWindow* def;
        if (self != null)
        {
            def = (Iron.PlayerSetupContentWindow.ChangePlayerNameDialogWindow*)((nint)self + 156L);
        }
        else
        {
            def = null;
        }
        bwfk(defs, (Iron.WindowDef*)def);
    }
}
