/*
 * Stores actionID at 136 and setting at 572, and resets the action type at 576 to zero.
 */
using System;

partial class Module1
{
    internal static unsafe void bvxd(Iron.UserInputActionButton* self, int actionID, int setting)
    {
        *(int*)((nint)self + 136L) = actionID;
        *(int*)((nint)self + 572L) = setting;
        *(int*)((nint)self + 576L) = 0;
    }
}
