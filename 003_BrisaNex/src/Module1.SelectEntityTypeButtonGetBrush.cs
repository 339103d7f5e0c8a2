/*
 * Resolves the button's brush reference at offset 1648 through asuh.
 */
using System;

partial class Module1
{
    internal static unsafe Iron.Brush* bwhr(Iron.GalaxyRandomizerWindow.SelectEntityTypeButton* self)
    {
        return asuh((Iron.BrushRef*)((nint)self + 1648L)); // brush
    }
}
