/*
 * Writes fileName into the text entry at offset 4884, the same entry bwic later reads.
 */
using System;

partial class Module1
{
    internal static unsafe void bwia(Iron.GalaxyRandomizerWindow.RenameFileDialogWindow* self, char* fileName)
    {
        bwbi((Iron.ScreenTextEntry*)((nint)self + 4884L), fileName);
    }
}
