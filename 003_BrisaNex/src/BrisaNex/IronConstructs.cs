namespace BrisaNex
{
    /// <summary>
    /// Creates native engine objects for the wrappers.
    /// </summary>
    public static class IronConstructs
    {
        /// <summary>
        /// The owner is not used: a controller here belongs to no game entity.
        /// </summary>
        public static unsafe Iron.CameraController* ConstructCameraController(void* owner, Iron.GalaxyCamera* camera)
        {
            return Iron.CameraController.Construct(camera);
        }

        public static unsafe Iron.GalaxyCamera* ConstructGalaxyCamera()
        {
            Iron.GalaxyCamera* camera = Iron.Native.Alloc<Iron.GalaxyCamera>();
            camera->m_Basis.m_orientation = Iron.Matrix33.Identity();
            return camera;
        }

        public static unsafe Iron.Matrix44* ConstructMatrix44()
        {
            return Iron.Native.Alloc<Iron.Matrix44>();
        }

        public static unsafe Iron.Timer* ConstructTimer()
        {
            Iron.Timer* timer = Iron.Native.Alloc<Iron.Timer>();
            timer->Reset();
            return timer;
        }
    }
}
