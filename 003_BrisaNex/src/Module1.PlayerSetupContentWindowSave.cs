partial class Module1
{

    /// <summary>
    /// Forwards self, viewed as a FixedIconAndTextTabContentWindow, and archive to bwcv.
    /// </summary>
    internal static unsafe void bwhd(Iron.PlayerSetupContentWindow* self, Iron.Archive* archive)
    {
        bwcv((Iron.FixedIconAndTextTabContentWindow*)self, archive);
    }
}
