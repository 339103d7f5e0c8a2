/*
 * Returns the action ID stored at offset 136.
 */
using System;

partial class Module1
{

    internal static unsafe int bvxo(Iron.UserInputActionButton* self)
    {
        return *(int*)((nint)self + 136L);
    }
}
