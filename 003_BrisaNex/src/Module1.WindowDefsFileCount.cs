/*
 * Returns bxdc's result for the file list at offset 4, which bwfn indexes into.
 */
using System;

partial class Module1
{

    internal static unsafe int bwfl(Iron.WindowDefs* self)
    {
        return bxdc((Iron.pe*)((nint)self + 4L));
    }
}
