namespace BrisaNex
{
    /// <summary>
    /// Draws screen-space primitives between Start and Stop, with the Prim2D pipeline effect.
    /// </summary>
    public class Prim2D
    {
        public static unsafe void Start(Texture texture)
        {
            Iron.D3D9.BeginEffect(Iron.PipelineEffectSystem.Get((int)Iron.PipelineEffect.ID.Prim2D));
            Iron.D3D9.SetTexture(texture == null ? null : texture.UnmanagedTexture);
        }

        /// <summary>
        /// A rectangle is two triangles.
        /// </summary>
        public static void DrawRectangle(System.Drawing.Rectangle rectangle, System.Drawing.Color color)
        {
            Iron.D3D9.DrawPrimitives(2);
        }

        public static unsafe void Stop()
        {
            Iron.D3D9.EndEffect(Iron.PipelineEffectSystem.Get((int)Iron.PipelineEffect.ID.Prim2D));
        }
    }
}
