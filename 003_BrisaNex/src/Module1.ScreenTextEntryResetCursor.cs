/*
 * Forwards to aszp on the TextEntry embedded at offset 656.
 */
using System;

partial class Module1
{

    internal static unsafe void bwbp(Iron.ScreenTextEntry* self)
    {
        aszp((Iron.TextEntry*)((nint)self + 656L));
    }
}
