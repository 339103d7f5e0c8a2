/*
 * Returns true when the int at offset 144 is 0, 1 or 2. The unsigned cast turns negatives into
 * huge values, so -1 fails.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwex(Iron.SelectGameSaveTypeWindow* self)
    {
        bool result = false;
        if ((uint)(*(int*)((nint)self + 144L)) <= 2)
        {
            result = true;
        }
        return result;
    }
}
