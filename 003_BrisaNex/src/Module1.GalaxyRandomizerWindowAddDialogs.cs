/*
 * Passes the window part of each of two dialogs to atdz with parent: first the rename dialog at
 * 52772, whose window lies at 52812, then the entity-type dialog at 60544, whose window lies at
 * 60584.
 */
using System;

partial class Module1
{
    internal static unsafe void bwiz(Iron.GalaxyRandomizerWindow* self, Iron.Window* parent)
    {
        Iron.GalaxyRandomizerWindow* entityTypeDialogWindow;
        Iron.GalaxyRandomizerWindow* renameDialogWindow;
        // The check tests the dialog's own address, so a zero address yields a null window rather
        // than that address plus 40.
        if ((nint)self + 52772 != 0)
        {
            renameDialogWindow = (Iron.GalaxyRandomizerWindow*)((nint)self + 52812L);
        }
        else
        {
            renameDialogWindow = null;
        }
        atdz(parent, (Iron.Window*)renameDialogWindow);
        if ((nint)self + 60544 != 0)
        {
            entityTypeDialogWindow = (Iron.GalaxyRandomizerWindow*)((nint)self + 60584L);
        }
        else
        {
            entityTypeDialogWindow = null;
        }
        atdz(parent, (Iron.Window*)entityTypeDialogWindow);
    }
}
