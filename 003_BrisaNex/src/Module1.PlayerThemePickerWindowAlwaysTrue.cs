/*
 * Returns true for any theme picker, without reading self.
 */
using System.Runtime.InteropServices;

partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bvug(Iron.PlayerThemePickerWindow* self)
    {
        return true;
    }
}
