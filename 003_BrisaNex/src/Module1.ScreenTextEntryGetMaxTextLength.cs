/*
 * Reads the maximum length from the TextEntry embedded at offset 656 through aszs.
 */
using System;

partial class Module1
{

    internal static unsafe int bwbo(Iron.ScreenTextEntry* self)
    {
        return aszs((Iron.TextEntry*)((nint)self + 656L));
    }
}
