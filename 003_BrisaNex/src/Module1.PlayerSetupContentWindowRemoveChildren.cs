/*
 * Passes the window parts of the theme picker (window at 900) and the name dialog (window at
 * 13804) to ated with parent, in the same order as bwgy.
 */
using System;


partial class Module1
{

    internal static unsafe void bwgz(Iron.PlayerSetupContentWindow* self, Iron.Window* parent)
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
        ated(parent, (Iron.Window*)themePickerWindow);
        if ((nint)self + 13764 != 0)
        {
            nameDialogWindow = (Iron.PlayerSetupContentWindow*)((nint)self + 13804L);
        }
        else
        {
            nameDialogWindow = null;
        }
        ated(parent, (Iron.Window*)nameDialogWindow);
    }
}
