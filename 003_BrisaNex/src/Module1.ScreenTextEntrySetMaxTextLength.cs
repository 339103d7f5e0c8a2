/*
 * Passes maxTextLength to aszt for the TextEntry at offset 656.
 */
using System;

partial class Module1
{
    internal static unsafe void bwbn(Iron.ScreenTextEntry* self, int maxTextLength)
    {
        aszt((Iron.TextEntry*)((nint)self + 656L), maxTextLength);
    }
}
