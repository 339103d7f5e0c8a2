/*
 * If a tab is active, passes that tab's entry from the list at 2780 to bwdb, and does nothing when
 * the index is -1.
 */
using System;

partial class Module1
{
    internal static unsafe void bwds(Iron.TabWindow* self)
    {
        int activeIndex = *(int*)((nint)self + 2800L);
        if (activeIndex != -1)
        {
            bwdb(*(int*)bzrt((Iron.ww*)((nint)self + 2780L), activeIndex));
        }
    }
}
