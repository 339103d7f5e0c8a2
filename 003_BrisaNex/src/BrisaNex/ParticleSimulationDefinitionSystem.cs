namespace BrisaNex
{
    /// <summary>
    /// Has no state or behaviour.
    /// </summary>
    public class ParticleSimulationDefinitionSystem
    {
        public ParticleSimulationDefinitionSystem()
        {
        }
    }
}
