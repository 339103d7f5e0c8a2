using Ironclad.Archive;

namespace Ironclad.Galaxy
{
    /// <summary>
    /// A connection between bodies of two stars: the stars by index in the scenario's star list,
    /// and each body by index in its own star's planet list (-1 is the star itself).
    /// </summary>
    public class GalaxyScenarioInterStarConnection : GalaxyScenarioConnection
    {
        public int StarIndexA;
        public int StarIndexB;

        protected internal override void ArchiveContents(FileArchive archive)
        {
            archive.Value("starIndexA", ref StarIndexA);
            archive.Value("starIndexB", ref StarIndexB);
            base.ArchiveContents(archive);
        }
    }
}
