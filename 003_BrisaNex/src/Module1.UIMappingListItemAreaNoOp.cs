partial class Module1
{
    /// <summary>
    /// Has an empty body and ignores iItem and itemWidth.
    /// </summary>
    internal static unsafe void bvwh(Iron.UIMappingList* self, int iItem, int itemWidth)
    {
    }
}
