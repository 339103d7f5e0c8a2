partial class Module1
{
    /// <summary>
    /// Same body as bwcm: fills result through ates and returns the same pointer.
    /// </summary>
    internal static unsafe Iron.Color* bwcn(Iron.TabContentWindow* self, Iron.Color* result)
    {
        ates((Iron.Window*)self, result);
        return result;
    }
}
