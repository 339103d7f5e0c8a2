partial class Module1
{


    /// <summary>
    /// Has an empty body, so cursor input on an item is ignored.
    /// </summary>
    internal static unsafe void bvwc(Iron.UIMappingList* self, int iItem, Iron.Rectangle* itemDrawArea, Iron.Point* cursorCoord, int cursorInput)
    {
    }
}
