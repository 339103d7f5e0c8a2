/*
 * Resolves the button's brush reference at offset 1124 to a brush through asuh.
 */
using System;

partial class Module1
{
    internal static unsafe Iron.Brush* bvyy(Iron.FixedIconAndTextScreenButton* self)
    {
        return asuh((Iron.BrushRef*)((nint)self + 1124L)); // brush
    }
}
