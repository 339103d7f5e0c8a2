partial class Module1
{
    /// <summary>
    /// Passes self, viewed as its ScreenButton, to brsl.
    /// </summary>
    internal static unsafe void bwcz(Iron.TabWindowButton* self)
    {
        brsl((Iron.ScreenButton*)self);
    }
}
