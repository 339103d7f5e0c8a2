/*
 * Engine-side helpers that work on raw engine pointers: reading an affector's name, detaching one
 * of its emitters by position, and allocating galaxy bases.
 */
namespace BrisaNex
{
    /// <summary>
    /// Engine calls the wrappers make on affectors and bases.
    /// </summary>
    public static class GlobalInterop
    {
        public static unsafe sbyte* affector_getName(Iron.ParticleAffector* affector)
        {
            return affector->name.GetBuffer();
        }

        public static unsafe void ParticleAffector_DetachEmitter(Iron.ParticleAffector* affector, int index)
        {
            Iron.ParticleSimulationSystem.DetachEmitter(affector, index);
        }

        public static unsafe Iron.GalaxyBasis* CreateGalaxyBasis()
        {
            Iron.GalaxyBasis* basis = Iron.Native.Alloc<Iron.GalaxyBasis>();
            // Only the orientation is set here, to identity.
            basis->m_orientation = Iron.Matrix33.Identity();
            return basis;
        }

        public static unsafe Iron.GalaxyBasis* CreateMirroredGalaxyBasis(ref Iron.GalaxyBasis galaxyBasis)
        {
            // Copies the whole given basis by value into newly allocated memory, so the result is
            // separate from galaxyBasis.
            Iron.GalaxyBasis* basis = Iron.Native.Alloc<Iron.GalaxyBasis>();
            *basis = galaxyBasis;
            return basis;
        }
    }
}
