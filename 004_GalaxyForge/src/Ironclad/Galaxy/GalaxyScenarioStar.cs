/*
 * Holds a star with its type, position, radius and names, then its planets and their connections,
 * each list archived as a count line followed by its records.
 */
using System.Drawing;
using Ironclad.Archive;

namespace Ironclad.Galaxy
{
    public class GalaxyScenarioStar : Archivable
    {
        public string Type = "";
        public Point Pos;
        public float Radius;
        /// <summary>
        /// Defaults to 0, unlike a planet's 1; Randomize sets it to 1.
        /// </summary>
        public float SpawnProbability;
        public string DesignName = "";
        public string InGameName = "";
        public GalaxyScenarioPlanet[] Planets = new GalaxyScenarioPlanet[0];
        /// <summary>
        /// Indexes into Planets, with -1 meaning the star itself; Randomize chains the star to
        /// planet 0, planet 0 to planet 1, and so on.
        /// </summary>
        public GalaxyScenarioConnection[] Connections = new GalaxyScenarioConnection[0];

        public void AddPlanet(GalaxyScenarioPlanet planet) { GalaxyScenario.Append(ref Planets, planet); }
        public void AddConnection(GalaxyScenarioConnection connection) { GalaxyScenario.Append(ref Connections, connection); }

        protected internal override void ArchiveContents(FileArchive archive)
        {
            archive.Value("type", ref Type);
            archive.Value("pos", ref Pos);
            archive.Value("radius", ref Radius);
            archive.Value("spawnProbability", ref SpawnProbability);
            archive.Value("designName", ref DesignName);
            archive.Value("inGameName", ref InGameName);
            archive.Records("planet", ref Planets);
            archive.Records("connection", ref Connections);
        }
    }
}
