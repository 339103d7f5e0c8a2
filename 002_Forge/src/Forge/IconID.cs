namespace Forge
{
    /*-------------------------------------------------------------------------------------------*/
    /** \brief Identifiers for all the image strips in Forge's shared ImageList. */
    public enum IconID : int
    {
        /// <summary>
        /// Values are implicit and sequential from 0 and index the image strips in order, so insert
        /// or reorder only together with the image list.
        /// </summary>
        Settings, ///< Displayed in Options tab in tabbed dialogs.
        New, ///< Displayed as description image in import and new dialogs.
        Open, ///< Displayed as description image in open dialogs.
        Save, ///< Displayed as description image in save dialogs.
        Properties, ///< Displayed as description image in properties dialogs.
        Folder, ///< Displayed throughout file dialogs to represent folders.
        Copy, ///< Displayed throughout copy dialogs.
        Remove, ///< Displayed throughout remove dialogs.
        Reload, //< Displayed throughout reload dialogs.

        /// <summary>
        /// Icons for particle editing follow the generic dialog icons in the same sequence.
        /// </summary>
        NewParticleEmitter,
        NewParticleAffector,
        ResetParticleSimulation,

        ParticleEmitterPoint,
        ParticleEmitterRing,
        ParticleEmitterSphere,

        ParticleAffectorColorOscillator,
        ParticleAffectorDrag,
        ParticleAffectorFade,
        ParticleAffectorJitter,
        ParticleAffectorKillParticlesNearPoint,
        ParticleAffectorLinearBoundedInflate,
        ParticleAffectorLinearForceInDirection,
        ParticleAffectorLinearForceToPoint,
        ParticleAffectorLinearInflate,
        ParticleAffectorRotateAboutAxis,
        ParticleAffectorSizeOscillator,
        ManageAttachedParticleEmitters,
        ParticleForge, // <+ Intended icon for the Particle :: Forge program.
    }
}
