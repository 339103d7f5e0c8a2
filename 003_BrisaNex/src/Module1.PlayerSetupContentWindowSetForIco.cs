/*
 * Passes the inverse of isForIco to ateg for the window at offset 11032, so true sends false.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    internal static unsafe void bwhc(Iron.PlayerSetupContentWindow* self, [MarshalAs(UnmanagedType.U1)] bool isForIco)
    {
        byte enabled = (byte)(!isForIco ? 1 : 0);
        ateg((Iron.Window*)((nint)self + 11032L), enabled != 0);
    }
}
