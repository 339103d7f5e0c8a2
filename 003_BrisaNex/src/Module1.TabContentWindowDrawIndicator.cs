partial class Module1
{
    /// <summary>
    /// Has an empty body: draws nothing and ignores indicatorArea.
    /// </summary>
    internal static unsafe void bwcq(Iron.TabContentWindow* self, Iron.Rectangle* indicatorArea)
    {
    }
}
