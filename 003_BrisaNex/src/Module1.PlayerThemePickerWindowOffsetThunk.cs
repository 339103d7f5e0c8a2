/*
 * Converts a pointer to the window part at offset 40 back to the picker start, then calls bvue.
 */
using System;

partial class Module1
{
    internal static unsafe void bvuj(Iron.PlayerThemePickerWindow* self)
    {
        bvue((Iron.PlayerThemePickerWindow*)((nint)self - 40L));
    }
}
