/*
 * Returns true for any tab content window, without reading self.
 */
using System.Runtime.InteropServices;

partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwcl(Iron.TabContentWindow* self)
    {
        return true;
    }
}
