partial class Module1
{
    /// <summary>
    /// Has an empty body: draws nothing for any item.
    /// </summary>
    internal static unsafe void bvwe(Iron.UIMappingList* self, int iItem, Iron.Rectangle* itemDrawArea, Iron.Point* cursorCoord)
    {
    }
}
