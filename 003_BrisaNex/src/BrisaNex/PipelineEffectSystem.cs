using Iron;

namespace BrisaNex
{
    /// <summary>
    /// The pipeline effects the engine draws with, one per PipelineEffectID.
    /// </summary>
    public class PipelineEffectSystem
    {
        public PipelineEffectSystem()
        {
        }

        public static void ReloadAllPipelineEffects()
        {
            Iron.PipelineEffectSystem.ReloadAll();
        }

        public static unsafe PipelineEffect GetPipelineEffect(PipelineEffectID id)
        {
            return new PipelineEffect(Iron.PipelineEffectSystem.Get(PipelineEffectIDConvert.ToUnmanaged(id)));
        }

        /// <summary>
        /// Sets the view-projection transform that draws without their own transform use.
        /// </summary>
        public static unsafe void SetupDefaultStates(Matrix44 viewProjection)
        {
            D3D9.SetTransform(*viewProjection.UnmanagedMatrix44);
        }
    }
}
