partial class Module1
{
    /// <summary>
    /// Calls bwgh, bwgi and then bwgj on the same window, in that order.
    /// </summary>
    internal static unsafe void bwgg(Iron.PlayerSetupContentWindow.BigNameAndIconWindow* self, Iron.Point* cursorCoord)
    {
        bwgh(self);
        bwgi(self);
        bwgj(self);
    }
}
