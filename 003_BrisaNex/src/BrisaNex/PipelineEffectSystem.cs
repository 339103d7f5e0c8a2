using Iron;

namespace BrisaNex
{
    /// <summary>
    /// Has no members; construction does nothing.
    /// </summary>
    public class PipelineEffectSystem
    {
        public PipelineEffectSystem()
        {

        }
    }
}
