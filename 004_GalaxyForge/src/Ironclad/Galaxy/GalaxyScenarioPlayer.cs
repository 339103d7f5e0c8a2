/*
 * Holds the scenario file's player record, which GalaxyPlayer converts to and from. Its seven
 * fields are archived in declaration order, one labelled line each.
 */
using Ironclad.Archive;

namespace Ironclad.Galaxy
{
    public class GalaxyScenarioPlayer : Archivable
    {
        public string DesignName = "";
        public string InGameName = "";
        public string RaceName = "";
        /// <summary>
        /// Defaults to 0 here, whereas a new GalaxyPlayer starts at -1, meaning no team.
        /// </summary>
        public int TeamIndex;
        public int StartingCredits;
        public int StartingMetal;
        public int StartingCrystal;

        protected internal override void ArchiveContents(FileArchive archive)
        {
            archive.Value("designName", ref DesignName);
            archive.Value("inGameName", ref InGameName);
            archive.Value("raceName", ref RaceName);
            archive.Value("teamIndex", ref TeamIndex);
            archive.Value("startingCredits", ref StartingCredits);
            archive.Value("startingMetal", ref StartingMetal);
            archive.Value("startingCrystal", ref StartingCrystal);
        }
    }
}
