/*
 * Registers the rename dialog's definition, found 156 bytes into the dialog, with defs through
 * bwfk. A null dialog passes a null definition.
 */
using System;

partial class Module1
{

    internal static unsafe void bwhz(Iron.GalaxyRandomizerWindow.RenameFileDialogWindow* self, Iron.WindowDefs* defs)
    {
        Iron.GalaxyRandomizerWindow.RenameFileDialogWindow* def;
        if (self != null)
        {
            def = (Iron.GalaxyRandomizerWindow.RenameFileDialogWindow*)((nint)self + 156L);
        }
        else
        {
            def = null;
        }
        bwfk(defs, (Iron.WindowDef*)def);
    }
}
