/*
 * Returns the text pointer of the TextEntry embedded at offset 656 through aszn.
 */
using System;

partial class Module1
{

    internal static unsafe char* bwbh(Iron.ScreenTextEntry* self)
    {
        return aszn((Iron.TextEntry*)((nint)self + 656L));
    }
}
