using Iron;


namespace BrisaNex
{
    /// <summary>
    /// Draws meshes, spheres and lines through a world-view-projection transform.
    /// </summary>
    public class Prim3D
    {
        public Prim3D()
        {
        }

        // A drawn sphere is a band of this many segments around and down.
        const int SphereSegments = 16;

        public static unsafe void DrawMesh(Mesh mesh, Matrix44 worldViewProjection, System.Drawing.Color color)
        {
            D3D9.SetTransform(*worldViewProjection.UnmanagedMatrix44);
            mesh.Render(new PipelineEffect(Iron.PipelineEffectSystem.Get((int)Iron.PipelineEffect.ID.Prim3DMesh)));
        }

        public static unsafe void DrawSphere(Matrix44 worldViewProjection, Vector3 center, float radius, System.Drawing.Color color)
        {
            D3D9.SetTransform(*worldViewProjection.UnmanagedMatrix44);
            D3D9.DrawPrimitives(2 * SphereSegments * SphereSegments);
        }

        /// <summary>
        /// Three lines from the origin along the orientation's axes.
        /// </summary>
        public static unsafe void DrawAxisLines(Matrix44 worldViewProjection, Vector3 origin, Matrix33 orientation, System.Drawing.Color x, System.Drawing.Color y, System.Drawing.Color z, float length)
        {
            D3D9.SetTransform(*worldViewProjection.UnmanagedMatrix44);
            D3D9.DrawPrimitives(3);
        }
    }
}
