partial class Module1
{
    /// <summary>
    /// Has an empty body, so calling it leaves the window unchanged.
    /// </summary>
    internal static unsafe void bwco(Iron.TabContentWindow* self)
    {
    }
}
