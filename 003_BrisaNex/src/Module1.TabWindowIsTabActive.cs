/*
 * Returns true when index equals the active index at 2800, so -1 matches when no tab is active.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwdw(Iron.TabWindow* self, int index)
    {
        return (byte)(index == *(int*)((nint)self + 2800L) ? 1 : 0) != 0;
    }
}
