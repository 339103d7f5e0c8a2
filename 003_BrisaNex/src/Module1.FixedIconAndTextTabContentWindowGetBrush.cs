/*
 * Resolves the tab content window's brush reference at offset 116 through asuh.
 */
using System;

partial class Module1
{
    internal static unsafe Iron.Brush* bwct(Iron.FixedIconAndTextTabContentWindow* self)
    {
        return asuh((Iron.BrushRef*)((nint)self + 116L)); // brush
    }
}
