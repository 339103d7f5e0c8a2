namespace Iron
{
    /// <summary>
    /// A placed instance of a particle effect: where it is (its basis) and how long its simulation
    /// has run.
    /// </summary>
    public struct ParticleSimulationController
    {
        public GalaxyBasis m_Basis;
        public EmitterControllers _emitterControllers;
    }

    public struct EmitterControllers
    {
        public float totalElapsed;
    }
}

namespace Iron.Interop
{
    /// <summary>
    /// The controller as the wrapper holds it. The controller comes first, so a pointer to this
    /// struct is a pointer to it; controller_ptr points at it while a simulation runs for it, and
    /// is null otherwise.
    /// </summary>
    public unsafe struct UnmanagedController
    {
        public ParticleSimulationController _controller;
        public ParticleSimulationControllerInstanceData _particleSimulationControllerInstanceData;

        public static UnmanagedController* CreateController( int size, BrisaNex.Vector3 position, BrisaNex.Vector3 forward, BrisaNex.Vector3 up )
        {
            UnmanagedController* controller = ( UnmanagedController* )System.Runtime.InteropServices.Marshal.AllocHGlobal( size );
            *controller = default( UnmanagedController );
            controller->_controller.m_Basis.m_position = *position.UnmanagedVector3;
            controller->_controller.m_Basis.m_orientation = Matrix33.FromForwardUp( *forward.UnmanagedVector3, *up.UnmanagedVector3 );
            return controller;
        }
    }

    public unsafe struct ParticleSimulationControllerInstanceData
    {
        public ParticleSimulationController* controller_ptr;
    }
}
