/*
 * Accepts every colorIndex, returning true without reading self or the index.
 */
using System.Runtime.InteropServices;

partial class Module1
{

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwhi(Iron.PlayerSetupContentWindow* self, int colorIndex)
    {
        return true;
    }
}
