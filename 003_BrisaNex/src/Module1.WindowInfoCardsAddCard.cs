/*
 * Passes windowInfoCard to bxfx for the list at offset 4.
 */
using System;

partial class Module1
{
    internal static unsafe void bvxx(Iron.WindowInfoCards* self, Iron.WindowInfoCard* windowInfoCard)
    {
        bxfx((Iron.wx*)((nint)self + 4L), windowInfoCard);
    }
}
