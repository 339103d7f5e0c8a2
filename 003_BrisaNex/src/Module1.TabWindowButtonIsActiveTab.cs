/*
 * Asks bwdw whether the index at offset 1132 is the active tab of the window stored at 1128.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwdg(Iron.TabWindowButton* self)
    {
        return bwdw((Iron.TabWindow*)(*(int*)((nint)self + 1128L)), *(int*)((nint)self + 1132L));
    }
}
