/*
 * Exposes a native drag affector's coefficient to a PropertyGrid, reading and writing the native
 * field directly.
 */
using System.ComponentModel;

namespace BrisaNex
{
    public class ParticleAffector_Drag : ParticleAffector
    {
        unsafe Iron.ParticleAffector_Drag *_unmanagedAffector;

        public unsafe ParticleAffector_Drag(Iron.ParticleAffector_Drag *unmanagedAffector)
            :base((Iron.ParticleAffector*)unmanagedAffector)
        {
            // The same pointer goes to the base as a generic affector.
            _unmanagedAffector = unmanagedAffector;
        }

        [Category("Affector:Drag")]
        [DisplayName("DragCoefficient")]
        [Description("the reduction factor k on velocity in the formula a = -k*v^2/m where a is accel, v is velocity, and m is mass.")]
        public unsafe float DragCoefficient
        {
            get { return ((Iron.ParticleAffector_Drag*)_unmanagedAffector)->DragCoefficient; }
            // No range check here; the value reaches the native affector unchanged.
            set { ((Iron.ParticleAffector_Drag*)_unmanagedAffector)->DragCoefficient = value; }
        }
    }
}
