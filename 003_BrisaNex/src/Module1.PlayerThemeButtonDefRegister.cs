partial class Module1
{

    /// <summary>
    /// Registers the definition itself, starting at offset zero, with defs through bwfk.
    /// </summary>
    internal static unsafe void bvup(Iron.PlayerThemeButtonDef* self, Iron.WindowDefs* defs)
    {
        bwfk(defs, (Iron.WindowDef*)self);
    }
}
