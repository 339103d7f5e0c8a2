/// <summary>
/// The engine functions the wrappers call.
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// The emitter's name.
    /// </summary>
    internal static sbyte* ParticleEmitter_GetName( Iron.ParticleEmitter* emitter )
    {
        return emitter->name.GetBuffer();
    }

    internal static sbyte* GetStringBuffer( Iron.gl* s )
    {
        return s->GetBuffer();
    }

    /// <summary>
    /// Texture name slot 0 (primary) or 1 (secondary) of an emitter.
    /// </summary>
    internal static Iron.gl* RendableObjectArr_GetTextureName( Iron.RendableObjectArr* textures, int slot )
    {
        return &textures->primary + slot;
    }

    internal static void ParticleEmitter_SetBillboardAnchor( Iron.ParticleEmitter* emitter, int anchor )
    {
        emitter->billboardAnchor = anchor;
    }
}
