partial class Module1
{

    /// <summary>
    /// Has an empty body, so nothing is written to archive.
    /// </summary>
    internal static unsafe void bvvk(Iron.UIMappingListDef* self, Iron.Archive* archive)
    {
    }
}
