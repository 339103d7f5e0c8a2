partial class Module1
{
    /// <summary>
    /// Passes self to atec, along with the window that bynl returns for self.
    /// </summary>
    internal static unsafe void bwae(Iron.ScreenCheckBox* self)
    {
        atec(bynl((Iron.Window*)self), (Iron.Window*)self);
    }
}
