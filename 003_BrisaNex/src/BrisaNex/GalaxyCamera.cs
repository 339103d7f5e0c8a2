/*
 * Wraps a native galaxy camera that IronConstructs creates, and hands out views of its basis,
 * viewport and cached view-projection. Setting the viewport recomputes the cached transform, so
 * the transforms read afterwards match the new viewport.
 */
namespace BrisaNex
{
    public class GalaxyCamera
    {
        unsafe Iron.GalaxyCamera* m_UnmanagedCamera;

        public unsafe GalaxyCamera()
        {
            m_UnmanagedCamera = IronConstructs.ConstructGalaxyCamera();
        }

        public unsafe GalaxyBasis Basis
        {
            // Wraps the address of the camera's own basis field, not a copy of it.
            get { return new GalaxyBasis(&(*m_UnmanagedCamera).m_Basis); }
        }

        public unsafe Viewport Viewport
        {
            get
            {
                return new Viewport(&(*m_UnmanagedCamera).m_Viewport);
            }
            set
            {
                // The native viewport struct is copied into the camera by value.
                m_UnmanagedCamera->m_Viewport = *value.UnmanagedViewport;
                // Without this recompute, the cached view-projection would still reflect the old
                // viewport.
                m_UnmanagedCamera->UpdateCachedViewProjectionTransform();
            }
        }

        /// <summary>
        /// The transform from the space of world to the screen, through this camera's cached
        /// view-projection.
        /// </summary>
        public unsafe Matrix44 CreateWorldViewProjectionTransform(GalaxyBasis world)
        {
            // An owned matrix, so its native memory is freed with the returned object.
            Matrix44 transform = new Matrix44();
            *transform.UnmanagedMatrix44 = Iron.Matrix44.Multiply(Iron.Matrix44.World(*world.UnmanagedGalaxyBasis), m_UnmanagedCamera->m_CachedViewProjectionTransform);
            return transform;
        }

        public unsafe Matrix44 GetCachedViewProjectionTransform()
        {
            // Points into the camera's cached field, so an earlier view sees later viewport
            // updates.
            return new Matrix44(&(*m_UnmanagedCamera).m_CachedViewProjectionTransform);
        }

        public unsafe Iron.GalaxyCamera* UnmanagedCamera
        {
            get { return m_UnmanagedCamera; }
        }
    }
}
