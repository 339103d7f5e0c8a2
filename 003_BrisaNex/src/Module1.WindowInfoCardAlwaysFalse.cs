/*
 * Returns false for any info card, without reading self.
 */
using System.Runtime.InteropServices;

partial class Module1
{

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bvxt(Iron.WindowInfoCard* self)
    {
        return false;
    }
}
