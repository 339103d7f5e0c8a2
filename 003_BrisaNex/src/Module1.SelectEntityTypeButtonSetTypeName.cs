/*
 * Passes typeName to anxv for the object at offset 1136.
 */
using System;

partial class Module1
{
    internal static unsafe void bwhp(Iron.GalaxyRandomizerWindow.SelectEntityTypeButton* self, char* typeName)
    {
        anxv((Iron.gl*)((nint)self + 1136L), typeName);
    }
}
