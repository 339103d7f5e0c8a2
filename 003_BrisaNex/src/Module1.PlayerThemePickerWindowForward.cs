partial class Module1
{
    /// <summary>
    /// Forwards self unchanged to bvue, while bvuj reaches bvue from the offset-40 address.
    /// </summary>
    internal static unsafe void bvui(Iron.PlayerThemePickerWindow* self)
    {
        bvue(self);
    }
}
