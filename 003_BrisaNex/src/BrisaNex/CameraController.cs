namespace BrisaNex
{
    public class CameraController
    {
        unsafe Iron.CameraController* m_UnmanagedCameraController;

        /// <summary>
        /// Construction order is fixed: create with a null first argument and this camera, then
        /// Initialize, then SetDefaults(true).
        /// </summary>
        public unsafe CameraController(GalaxyCamera camera)
        {
            m_UnmanagedCameraController = IronConstructs.ConstructCameraController(null, camera.UnmanagedCamera);

            m_UnmanagedCameraController->Initialize();

            m_UnmanagedCameraController->SetDefaults(true);
        }

        /// <summary>
        /// Reads the cached view-projection transform of the camera the controller holds. Call
        /// Update first to reflect recent moves.
        /// </summary>
        public unsafe Matrix44 CameraViewProjectionTransform
        {
            get { return new Matrix44(&(*m_UnmanagedCameraController).GetCamera()->m_CachedViewProjectionTransform); }
        }

        /// <summary>
        /// Write-only; the value goes straight to the native controller.
        /// </summary>
        public unsafe float DistanceToTarget
        {
            set
            {
                m_UnmanagedCameraController->SetDistanceToTarget(value);
            }
        }

        /// <summary>
        /// Write-only; the native controller keeps it, and Zoom goes no nearer the target.
        /// </summary>
        public unsafe float MinDistanceToTarget
        {
            set
            {
                m_UnmanagedCameraController->SetMinDistanceToTarget(value);
            }
        }

        public unsafe void Update()
        {
            m_UnmanagedCameraController->Update();
        }

        // Zoom the camera in or out by the specified amount
        public unsafe void Zoom(bool zoomIn, float zoomSpeedScalar)
        {
            m_UnmanagedCameraController->Zoom(zoomIn, zoomSpeedScalar);
        }

        // Zoom the camera in or out by the default amount
        public unsafe void Zoom(bool zoomIn)
        {
            m_UnmanagedCameraController->Zoom(zoomIn);
        }

        // Rotate the model X degrees in the X axis
        public unsafe void RotateX(float rotateValue)
        {
            m_UnmanagedCameraController->RotateX(rotateValue);
        }

        // Rotate the model X degrees in the Y axis
        public unsafe void RotateY(float rotateValue)
        {
            m_UnmanagedCameraController->RotateY(rotateValue);
        }
        
        // Rotate the model X degrees in the Z axis
        public unsafe void RotateZ(float rotateValue)
        {
            m_UnmanagedCameraController->RotateZ(rotateValue);
        }

        // Strafe the model X degrees in the X axis
        public unsafe void StrafeX(float value)
        {
            m_UnmanagedCameraController->StrafeX(value);
        }
 
        // Strafe the model X degrees in the Y axis
        public unsafe void StrafeY(float value)
        {
            m_UnmanagedCameraController->StrafeY(value);
        }
    }
}
