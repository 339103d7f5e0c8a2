/*
 * Returns true for any cursorCoord, without reading it or self.
 */
using System.Runtime.InteropServices;

partial class Module1
{

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwed(Iron.TabWindow* self, Iron.Point* cursorCoord)
    {
        return true;
    }
}
