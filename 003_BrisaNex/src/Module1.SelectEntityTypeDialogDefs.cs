/*
 * Registers the entity-type dialog's definition, found 156 bytes into the dialog, with defs
 * through bwfk. A null dialog passes a null definition.
 */
using System;

partial class Module1
{


    internal static unsafe void bwik(Iron.GalaxyRandomizerWindow.SelectEntityTypeDialogWindow* self, Iron.WindowDefs* defs)
    {
        Iron.GalaxyRandomizerWindow.SelectEntityTypeDialogWindow* def;
        if (self != null)
        {
            def = (Iron.GalaxyRandomizerWindow.SelectEntityTypeDialogWindow*)((nint)self + 156L);
        }
        else
        {
            def = null;
        }
        bwfk(defs, (Iron.WindowDef*)def);
    }
}
