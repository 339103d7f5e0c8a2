partial class Module1
{
    /// <summary>
    /// Fills result through ates for the window and returns that same pointer.
    /// </summary>
    internal static unsafe Iron.Color* bwcm(Iron.TabContentWindow* self, Iron.Color* result)
    {
        ates((Iron.Window*)self, result);
        return result;
    }
}
