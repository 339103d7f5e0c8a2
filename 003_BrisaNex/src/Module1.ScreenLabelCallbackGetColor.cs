partial class Module1
{
    /// <summary>
    /// Ignores self and fills result through ates for the label's window.
    /// </summary>
    internal static unsafe Iron.Color* bvzb(Iron.ScreenLabelCallback* self, Iron.Color* result, Iron.ScreenLabel* label)
    {
        ates((Iron.Window*)label, result);
        return result;
    }
}
