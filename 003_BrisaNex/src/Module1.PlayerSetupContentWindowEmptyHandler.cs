partial class Module1
{
    /// <summary>
    /// Has an empty body, so calling it leaves the player setup window unchanged.
    /// </summary>
    internal static unsafe void bwhf(Iron.PlayerSetupContentWindow* self)
    {
    }
}
