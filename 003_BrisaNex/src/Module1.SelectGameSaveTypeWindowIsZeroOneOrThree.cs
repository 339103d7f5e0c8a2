/*
 * Returns true when the int at offset 144 is 0, 1 or 3. Negatives are rejected first, and 2 or
 * anything above 3 fails.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwew(Iron.SelectGameSaveTypeWindow* self)
    {
        int saveType;
        var result = false;
        saveType = *(int*)((nint)self + 144L);
        if (saveType >= 0)
        {
            if (saveType <= 1 || saveType == 3)
            {
                result = true;
            }
        }
        return result;
    }
}
