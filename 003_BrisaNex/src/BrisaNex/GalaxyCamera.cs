namespace BrisaNex
{
    /// <summary>
    /// Owns the creation of the native camera. Basis and Viewport return wrappers built on
    /// addresses of its fields.
    /// </summary>
    public class GalaxyCamera
    {
        unsafe Iron.GalaxyCamera* m_UnmanagedCamera;

        public unsafe GalaxyCamera()
        {
            m_UnmanagedCamera = IronConstructs.ConstructGalaxyCamera();
        }

        public unsafe GalaxyBasis Basis
        {
            get { return new GalaxyBasis(&(*m_UnmanagedCamera).m_Basis); }
        }

        public unsafe Viewport Viewport
        {
            get
            {
                return new Viewport(&(*m_UnmanagedCamera).m_Viewport);
            }
        }

        /// <summary>
        /// Wraps the address of the cached view-projection field, so the wrapper reflects the
        /// camera's current cached value.
        /// </summary>
        public unsafe Matrix44 GetCachedViewProjectionTransform()
        {
            return new Matrix44(&(*m_UnmanagedCamera).m_CachedViewProjectionTransform);
        }

        /// <summary>
        /// Passed to CameraController so the controller drives this camera.
        /// </summary>
        public unsafe Iron.GalaxyCamera* UnmanagedCamera
        {
            get { return m_UnmanagedCamera; }
        }
    }
}
