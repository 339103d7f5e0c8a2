/*
 * Stores the def pointer as a 32-bit int at offset 112 of the button.
 */
using System;

partial class Module1
{
    internal static unsafe void bvut(Iron.PlayerThemeButton* self, Iron.PlayerThemeButtonDef* def)
    {
        *(int*)((nint)self + 112L) = (int)def;
    }
}
