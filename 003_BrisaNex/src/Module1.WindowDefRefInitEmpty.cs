/*
 * Zeroes both the def slot and the window slot, then returns self.
 */
using System;

partial class Module1
{
    internal static unsafe Iron.WindowDefs.WindowDefRef* bwey(Iron.WindowDefs.WindowDefRef* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4L) = 0;
        return self;
    }
}
