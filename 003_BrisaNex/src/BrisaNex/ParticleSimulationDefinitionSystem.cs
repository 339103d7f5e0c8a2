namespace BrisaNex
{
    /// <summary>
    /// Loads and saves particle simulation definitions (.particle files).
    /// </summary>
    public class ParticleSimulationDefinitionSystem
    {
        public static ParticleSimulation.Definition LoadDefinition(string fileName)
        {
            throw new System.NotImplementedException();
        }

        public static bool SaveDefinition(ParticleSimulation.Definition definition, string fileName)
        {
            throw new System.NotImplementedException();
        }
    }
}
