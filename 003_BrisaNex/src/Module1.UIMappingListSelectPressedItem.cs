/*
 * Stores iItem as the selected index at offset 616, which bvvy and bvvx read.
 */
using System;

partial class Module1
{
    internal static unsafe void bvwd(Iron.UIMappingList* self, int iItem, Iron.Rectangle* itemDrawArea, Iron.Point* cursorCoord, int cursorInput)
    {
        *(int*)((nint)self + 616) = iItem;
    }
}
