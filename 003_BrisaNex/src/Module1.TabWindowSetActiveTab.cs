/*
 * Switches the active tab. The previous tab's entry goes to bwda, the new index is stored at 2800,
 * and the new tab's entry is passed to aten and then bwdb. An index of -1 only deactivates the
 * previous tab.
 */
using System;

partial class Module1
{
    internal static unsafe void bwdt(Iron.TabWindow* self, int index)
    {
        Iron.TabWindow* tabs;
        int previousIndex = *(int*)((nint)self + 2800L);
        if (previousIndex != -1)
        {
            bwda(*(int*)bzrt((Iron.ww*)((nint)self + 2780L), previousIndex));
        }
        *(int*)((nint)self + 2800L) = index;
        if (index != -1)
        {
            tabs = (Iron.TabWindow*)((nint)self + 2780L);
            aten((Iron.Window*)(*(int*)bzrt((Iron.ww*)tabs, index))); // window
            bwdb(*(int*)bzrt((Iron.ww*)tabs, *(int*)((nint)self + 2800L)));
        }
    }
}
