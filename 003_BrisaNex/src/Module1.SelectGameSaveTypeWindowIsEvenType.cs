/*
 * Returns true only when the int at offset 144 is 0, 2 or 4. Every other value, including 6 and
 * negatives, gives false.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwev(Iron.SelectGameSaveTypeWindow* self)
    {
        int saveType;
        bool result = false;
        saveType = *(int*)((nint)self + 144L);
        switch (saveType)
        {
            case 0:
            case 2:
            case 4:
                {
                    result = true;
                    break;
                }
        }
        return result;
    }
}
