/*
 * Passes the window part of each dialog to ated with parent, in the same order bwiz uses: the
 * rename dialog at 52772 (window at 52812), then the entity-type dialog at 60544 (window at
 * 60584).
 */
using System;

partial class Module1
{

    internal static unsafe void bwja(Iron.GalaxyRandomizerWindow* self, Iron.Window* parent)
    {
        Iron.GalaxyRandomizerWindow* entityTypeDialogWindow;
        Iron.GalaxyRandomizerWindow* renameDialogWindow;
        // A zero dialog address maps to a null window rather than to that address plus 40.
        if ((nint)self + 52772 != 0)
        {
            renameDialogWindow = (Iron.GalaxyRandomizerWindow*)((nint)self + 52812L);
        }
        else
        {
            renameDialogWindow = null;
        }
        ated(parent, (Iron.Window*)renameDialogWindow);
        if ((nint)self + 60544 != 0)
        {
            entityTypeDialogWindow = (Iron.GalaxyRandomizerWindow*)((nint)self + 60584L);
        }
        else
        {
            entityTypeDialogWindow = null;
        }
        ated(parent, (Iron.Window*)entityTypeDialogWindow);
    }
}
