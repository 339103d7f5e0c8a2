/*
 * Passes the window part of the theme picker (at 860, window at 900) and then of the name dialog
 * (at 13764, window at 13804) to atdz with parent.
 */
using System;

partial class Module1
{
    internal static unsafe void bwgy(Iron.PlayerSetupContentWindow* self, Iron.Window* parent)
    {
        Iron.PlayerSetupContentWindow* nameDialogWindow;
        Iron.PlayerSetupContentWindow* themePickerWindow;
        // Tests the child's own address, so a zero address gives a null window rather than that
        // address plus 40.
        if ((nint)self + 860 != 0)
        {
            themePickerWindow = (Iron.PlayerSetupContentWindow*)((nint)self + 900L);
        }
        else
        {
            themePickerWindow = null;
        }
        atdz(parent, (Iron.Window*)themePickerWindow);
        if ((nint)self + 13764 != 0)
        {
            nameDialogWindow = (Iron.PlayerSetupContentWindow*)((nint)self + 13804L);
        }
        else
        {
            nameDialogWindow = null;
        }
        atdz(parent, (Iron.Window*)nameDialogWindow);
    }
}
