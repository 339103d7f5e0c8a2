/*
 * Stores _hasRefArea at offset 4, sets the int at 24 to -1 and sets the ints at 28 and 32 to zero.
 * Other bytes stay as they were.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{

    internal static unsafe void bvyc(Iron.ScreenButtonInternals* self, [MarshalAs(UnmanagedType.U1)] bool _hasRefArea)
    {
        *(bool*)((nint)self + 4L) = _hasRefArea; // _hasRefArea
        *(int*)((nint)self + 24L) = -1;
        *(int*)((nint)self + 28L) = 0;
        *(int*)((nint)self + 32L) = 0;
    }
}
