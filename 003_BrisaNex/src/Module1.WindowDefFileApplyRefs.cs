/*
 * Walks the reference list at offset 512 and passes each entry's two ints, the def at offset 0 and
 * the window at offset 4 as bwey lays them out, to bwfe along with self.
 */
using System;

partial class Module1
{

    internal static unsafe void bwfd(Iron.WindowDefs.WindowDefFile* self)
    {
        int index = 0;
        Iron.WindowDefs.WindowDefFile* defRefs = (Iron.WindowDefs.WindowDefFile*)((nint)self + 512L);
        // The guard keeps an empty list from reaching bxcx with index 0.
        if (0 < bxcw((Iron.pd*)defRefs))
        {
            do
            {
                Iron.WindowDefs.WindowDefRef* defRef = bxcx((Iron.pd*)defRefs, (int)index);
                bwfe(self, *(int*)defRef, *(int*)((nint)bxcx((Iron.pd*)defRefs, (int)index) + 4));
                index = index + 1;
            } while (index < bxcw((Iron.pd*)defRefs));
        }
    }
}
