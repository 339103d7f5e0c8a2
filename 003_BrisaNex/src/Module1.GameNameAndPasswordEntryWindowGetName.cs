/*
 * Returns the text of the name entry at offset 140 through bwbh.
 */
using System;

partial class Module1
{

    internal static unsafe char* bvwv(Iron.GameNameAndPasswordEntryWindow* self)
    {
        return bwbh((Iron.ScreenTextEntry*)((nint)self + 140L));
    }
}
