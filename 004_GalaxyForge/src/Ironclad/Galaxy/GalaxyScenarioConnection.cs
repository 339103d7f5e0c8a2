using Ironclad.Archive;

namespace Ironclad.Galaxy
{
    /// <summary>
    /// A connection between two bodies of one star, by index in the star's planet list; -1 is the
    /// star itself.
    /// </summary>
    public class GalaxyScenarioConnection : Archivable
    {
        public int PlanetIndexA;
        public int PlanetIndexB;

        protected internal override void ArchiveContents(FileArchive archive)
        {
            archive.Value("planetIndexA", ref PlanetIndexA);
            archive.Value("planetIndexB", ref PlanetIndexB);
        }
    }
}
