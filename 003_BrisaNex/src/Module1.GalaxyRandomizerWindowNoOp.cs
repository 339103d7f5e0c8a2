partial class Module1
{
    /// <summary>
    /// Has an empty body, so calling it leaves the galaxy randomizer window unchanged.
    /// </summary>
    internal static unsafe void bwjg(Iron.GalaxyRandomizerWindow* self)
    {
    }
}
