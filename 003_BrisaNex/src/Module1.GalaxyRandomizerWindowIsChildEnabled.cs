/*
 * Decides whether a child window of the galaxy randomizer window is enabled by comparing it with
 * fixed child addresses in turn, and the first match decides. The child at 1268 follows a stored
 * flag. Eight children follow whether one of four text lists has a selection, two are always
 * disabled, and any window not listed is enabled.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwji(Iron.GalaxyRandomizerWindow* self, Iron.Window* window)
    {
        // Stays true for any window that matches none of the children below.
        var result = true;
        // This child follows the byte flag at offset 52044, and any nonzero value enables it.
        if (atdj(window, (Iron.Window*)((nint)self + 1268L)))
        {
            result = *(byte*)((nint)self + 52044L) != 0;
        }
        else if (atdj(window, (Iron.Window*)((nint)self + 4972L)))
        {
            int hasSelection;
            // atch returning -1 is treated as no selection in the list at 848. Any other value,
            // such as 3, enables this child, and -1 disables it.
            if (atch((Iron.TextList*)((nint)self + 848L)) == -1)
            {
                hasSelection = 0;
            }
            else
            {
                hasSelection = 1;
            }
            result = (byte)hasSelection != 0;
        }
        else if (atdj(window, (Iron.Window*)((nint)self + 6824L)))
        {
            // The same list at 848 also governs the children at 6824, 8676, 10528 and 15956.
            int hasSelection;
            if (atch((Iron.TextList*)((nint)self + 848L)) == -1)
            {
                hasSelection = 0;
            }
            else
            {
                hasSelection = 1;
            }
            result = (byte)hasSelection != 0;
        }
        else if (atdj(window, (Iron.Window*)((nint)self + 8676L)))
        {
            int hasSelection;
            if (atch((Iron.TextList*)((nint)self + 848L)) == -1)
            {
                hasSelection = 0;
            }
            else
            {
                hasSelection = 1;
            }
            result = (byte)hasSelection != 0;
        }
        else if (atdj(window, (Iron.Window*)((nint)self + 10528L)))
        {
            int hasSelection;
            if (atch((Iron.TextList*)((nint)self + 848L)) == -1)
            {
                hasSelection = 0;
            }
            else
            {
                hasSelection = 1;
            }
            result = (byte)hasSelection != 0;
        }
        else if (atdj(window, (Iron.Window*)((nint)self + 15956L)))
        {
            int hasSelection;
            if (atch((Iron.TextList*)((nint)self + 848L)) == -1)
            {
                hasSelection = 0;
            }
            else
            {
                hasSelection = 1;
            }
            result = (byte)hasSelection != 0;
        }
        else if (atdj(window, (Iron.Window*)((nint)self + 17808L)))
        {
            int hasSelection;
            // The child at 17808 depends on its own list at 15536 instead.
            if (atch((Iron.TextList*)((nint)self + 15536L)) == -1)
            {
                hasSelection = 0;
            }
            else
            {
                hasSelection = 1;
            }
            result = (byte)hasSelection != 0;
        }
        else if (atdj(window, (Iron.Window*)((nint)self + 30372L)))
        {
            int hasSelection;
            // Likewise, the child at 30372 follows the list at 28100.
            if (atch((Iron.TextList*)((nint)self + 28100L)) == -1)
            {
                hasSelection = 0;
            }
            else
            {
                hasSelection = 1;
            }
            result = (byte)hasSelection != 0;
        }
        else if (atdj(window, (Iron.Window*)((nint)self + 37672L)))
        {
            int hasSelection;
            // The child at 37672 follows the list at 35400.
            if (atch((Iron.TextList*)((nint)self + 35400L)) == -1)
            {
                hasSelection = 0;
            }
            else
            {
                hasSelection = 1;
            }
            result = (byte)hasSelection != 0;
        }
        else if (atdj(window, (Iron.Window*)((nint)self + 14716L)) || atdj(window, (Iron.Window*)((nint)self + 14564L)))
        {
            // The children at 14716 and 14564 are disabled regardless of any list selection.
            result = false;
        }
        return result;
    }
}
