partial class Module1
{
    /// <summary>
    /// Same body as bvym: fills result through ates and returns the same pointer.
    /// </summary>
    internal static unsafe Iron.Color* bvyn(Iron.ScreenButton* self, Iron.Color* result)
    {
        ates((Iron.Window*)self, result);
        return result;
    }
}
