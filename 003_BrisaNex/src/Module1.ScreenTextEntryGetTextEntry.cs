/*
 * Returns the address of the TextEntry embedded at offset 656.
 */
using System;

partial class Module1
{

    internal static unsafe Iron.TextEntry* bwbr(Iron.ScreenTextEntry* self)
    {
        return (Iron.TextEntry*)((nint)self + 656L); // TextEntry
    }
}
