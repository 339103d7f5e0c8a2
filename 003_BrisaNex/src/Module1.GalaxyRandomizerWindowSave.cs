partial class Module1
{

    /// <summary>
    /// Forwards self, viewed as a ScreenWindow, and archive to bwcg.
    /// </summary>
    internal static unsafe void bwje(Iron.GalaxyRandomizerWindow* self, Iron.Archive* archive)
    {
        bwcg((Iron.ScreenWindow*)self, archive);
    }
}
