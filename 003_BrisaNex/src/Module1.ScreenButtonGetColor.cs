partial class Module1
{
    /// <summary>
    /// Fills result through ates for the button's window and returns that same pointer.
    /// </summary>
    internal static unsafe Iron.Color* bvym(Iron.ScreenButton* self, Iron.Color* result)
    {
        ates((Iron.Window*)self, result);
        return result;
    }
}
