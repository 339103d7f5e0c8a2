/*
 * Calls atmn on the object 6 bytes into the brush reference at offset 48.
 */
using System;

partial class Module1
{

    internal static unsafe void bvvu(Iron.UIMappingListDef* self)
    {
        Iron.BrushRef* brush = (Iron.BrushRef*)((nint)self + 48L);
        atmn((Iron.li*)((nint)brush + 6L));
    }

}
