/*
 * Passes callback to atad for the TextEntry embedded at offset 656.
 */
using System;

partial class Module1
{
    internal static unsafe void bwbj(Iron.ScreenTextEntry* self, Iron.TextEntryCallback* callback)
    {
        atad((Iron.TextEntry*)((nint)self + 656L), callback);
    }
}
