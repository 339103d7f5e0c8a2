/*
 * Returns the active tab index at offset 2800, where -1 means no tab is active.
 */
using System;

partial class Module1
{

    internal static unsafe int bwdv(Iron.TabWindow* self)
    {
        return *(int*)((nint)self + 2800L);
    }
}
