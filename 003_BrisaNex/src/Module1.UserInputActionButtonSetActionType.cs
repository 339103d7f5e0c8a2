/*
 * Overwrites the action type at offset 576, which bvxd resets to zero.
 */
using System;

partial class Module1
{
    internal static unsafe void bvxf(Iron.UserInputActionButton* self, int actionType)
    {
        *(int*)((nint)self + 576L) = actionType;
    }
}
