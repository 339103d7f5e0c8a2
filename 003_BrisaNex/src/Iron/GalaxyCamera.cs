using System;

namespace Iron
{
    /// <summary>
    /// A camera: its basis, the viewport it draws into and the view-projection transform cached at
    /// its last update.
    /// </summary>
    public struct GalaxyCamera
    {
        public GalaxyBasis m_Basis;
        public Viewport m_Viewport;
        public Matrix44 m_CachedViewProjectionTransform;

        public void UpdateCachedViewProjectionTransform()
        {
            float aspect = m_Viewport.Height > 0 ? ( float )m_Viewport.Width / m_Viewport.Height : 1;
            m_CachedViewProjectionTransform = Matrix44.Multiply( Matrix44.View( m_Basis ), Matrix44.Perspective( ( float )Math.PI / 4, aspect, 0.1f, 100000 ) );
        }
    }

    /// <summary>
    /// Orbits a camera about a target point: angles from the mouse, distance from the wheel.
    /// </summary>
    public unsafe struct CameraController
    {
        GalaxyCamera* m_Camera;
        Vector3 m_Target;
        float m_Yaw, m_Pitch, m_Roll, m_DistanceToTarget, m_MinDistanceToTarget;

        // Each zoom step moves the camera this fraction of the way to the target.
        const float ZoomStep = 0.1f;

        public static CameraController* Construct( GalaxyCamera* camera )
        {
            CameraController* controller = Native.Alloc<CameraController>();
            controller->m_Camera = camera;
            return controller;
        }

        public void Initialize()
        {
            m_Target = new Vector3( 0, 0, 0 );
        }

        /// <summary>
        /// Looks at the target from straight in front; resetDistance also restores the distance.
        /// </summary>
        public void SetDefaults( bool resetDistance )
        {
            m_Yaw = m_Pitch = m_Roll = 0;
            if ( resetDistance )
                m_DistanceToTarget = 10;
        }

        public GalaxyCamera* GetCamera()
        {
            return m_Camera;
        }

        public void SetDistanceToTarget( float distanceToTarget )
        {
            m_DistanceToTarget = distanceToTarget;
        }

        public void SetMinDistanceToTarget( float minDistanceToTarget )
        {
            m_MinDistanceToTarget = minDistanceToTarget;
        }

        /// <summary>
        /// Zooming in stops at the minimum distance.
        /// </summary>
        public void Zoom( bool zoomIn, float zoomSpeedScalar )
        {
            m_DistanceToTarget = Math.Max( m_MinDistanceToTarget, m_DistanceToTarget * ( zoomIn ? 1 - ZoomStep * zoomSpeedScalar : 1 / ( 1 - ZoomStep * zoomSpeedScalar ) ) );
        }

        public void Zoom( bool zoomIn )
        {
            Zoom( zoomIn, 1 );
        }

        public void RotateX( float value ) { m_Yaw += value; }
        public void RotateY( float value ) { m_Pitch = Math.Max( -1.55f, Math.Min( 1.55f, m_Pitch + value ) ); }
        public void RotateZ( float value ) { m_Roll += value; }
        public void StrafeX( float value ) { m_Target = m_Target + m_Camera->m_Basis.m_orientation.right * value; }
        public void StrafeY( float value ) { m_Target = m_Target + m_Camera->m_Basis.m_orientation.up * value; }

        /// <summary>
        /// Places the camera on its orbit and refreshes its cached view-projection transform.
        /// </summary>
        public void Update()
        {
            Vector3 toCamera = new Vector3( ( float )( Math.Sin( m_Yaw ) * Math.Cos( m_Pitch ) ), ( float )Math.Sin( m_Pitch ), ( float )( -Math.Cos( m_Yaw ) * Math.Cos( m_Pitch ) ) );
            Vector3 forward = toCamera * -1;
            Vector3 up = new Vector3( 0, 1, 0 ).Rotated( forward, m_Roll );
            m_Camera->m_Basis.m_position = m_Target + toCamera * m_DistanceToTarget;
            m_Camera->m_Basis.m_orientation = Matrix33.FromForwardUp( forward, up );
            m_Camera->UpdateCachedViewProjectionTransform();
        }
    }
}
