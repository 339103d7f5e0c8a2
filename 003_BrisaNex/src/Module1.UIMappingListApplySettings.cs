/*
 * Passes the ints at offsets 388, 392 and 396 to bxgj, bxgk and bxgl in turn, then calls bxgy.
 */
using System;

partial class Module1
{
    internal static unsafe void bvwk(Iron.UIMappingList* self)
    {
        bxgj((Iron.xb*)self, *(int*)((nint)self + 388));
        bxgk((Iron.xb*)self, *(int*)((nint)self + 392));
        bxgl((Iron.xb*)self, *(int*)((nint)self + 396));
        bxgy((Iron.xb*)self);
    }

}
