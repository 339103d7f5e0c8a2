/*
 * Passes text to aszo for the TextEntry embedded at offset 656.
 */
using System;

partial class Module1
{
    internal static unsafe void bwbi(Iron.ScreenTextEntry* self, char* text)
    {
        aszo((Iron.TextEntry*)((nint)self + 656L), text);
    }
}
