/*
 * Returns the text of the password entry at offset 3028 through bwbh.
 */
using System;

partial class Module1
{
    internal static unsafe char* bvww(Iron.GameNameAndPasswordEntryWindow* self)
    {
        return bwbh((Iron.ScreenTextEntry*)((nint)self + 3028L));
    }
}
