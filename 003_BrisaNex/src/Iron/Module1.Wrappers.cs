/// <summary>
/// The engine functions the wrappers call by their native names.
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// The emitter's name.
    /// </summary>
    internal static sbyte* bpkz( Iron.ParticleEmitter* emitter )
    {
        return emitter->name.GetBuffer();
    }

    internal static sbyte* bylb( Iron.gl* s )
    {
        return s->GetBuffer();
    }

    /// <summary>
    /// Texture name slot 0 (primary) or 1 (secondary) of an emitter.
    /// </summary>
    internal static Iron.gl* bpuv( Iron.RendableObjectArr* textures, int slot )
    {
        return &textures->primary + slot;
    }

    internal static void bplh( Iron.ParticleEmitter* emitter, int anchor )
    {
        emitter->billboardAnchor = anchor;
    }
}
