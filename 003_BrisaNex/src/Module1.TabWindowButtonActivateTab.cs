/*
 * Makes the tab whose index is stored at offset 8 active in the tab window at offset 4, through
 * bwdt.
 */
using System;

partial class Module1
{
    internal static unsafe void bwdh(Iron.TabWindowButton* self, Iron.ScreenButton* button, int pressType)
    {
        bwdt(
            (Iron.TabWindow*)(*(int*)((nint)self + 4L)),
            *(int*)((nint)self + 8L));
    }
}
