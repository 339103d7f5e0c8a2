/*
 * Holds one planet as the scenario file stores it. ArchiveContents names every field in a fixed
 * order that serves both writing and reading, so adding or reordering a call changes the file
 * layout, and older files then fail with a label mismatch. The items template is archived inline
 * at the end.
 */
using System.Drawing;
using Ironclad.Archive;

namespace Ironclad.Galaxy
{
    public class GalaxyScenarioPlanet : Archivable
    {
        /// <summary>
        /// Written as "x y" on a single line.
        /// </summary>
        public Point Pos;
        public string Type = "";
        /// <summary>
        /// Holds a player's design name, which is how Randomize fills it for home planets; it
        /// starts empty.
        /// </summary>
        public string Owner = "";
        public bool IsHomePlanet;
        public int NormalStartUpgradeLevelForPopulation;
        public int NormalStartUpgradeLevelForCivilianModules;
        public int NormalStartUpgradeLevelForTacticalModules;
        public int NormalStartUpgradeLevelForArtifacts;
        public int NormalStartUpgradeLevelForInfrastructure;
        public int QuickStartUpgradeLevelForPopulation;
        public int QuickStartUpgradeLevelForCivilianModules;
        public int QuickStartUpgradeLevelForTacticalModules;
        public int QuickStartUpgradeLevelForArtifacts;
        public int QuickStartUpgradeLevelForInfrastructure;
        public string DesignName = "";
        public string InGameName = "";
        /// <summary>
        /// Defaults to 1, whereas a star's spawn probability defaults to 0.
        /// </summary>
        public float SpawnProbability = 1;
        public bool UseDefaultTemplate = true;
        public GalaxyScenarioPlanetItemsTemplate ItemsTemplate = new GalaxyScenarioPlanetItemsTemplate();

        protected internal override void ArchiveContents(FileArchive archive)
        {
            // The order of these calls is the file format; keep writing and reading in step by
            // editing only this list.
            archive.Value("pos", ref Pos);
            archive.Value("type", ref Type);
            archive.Value("owner", ref Owner);
            archive.Value("isHomePlanet", ref IsHomePlanet);
            archive.Value("normalStartUpgradeLevelForPopulation", ref NormalStartUpgradeLevelForPopulation);
            archive.Value("normalStartUpgradeLevelForCivilianModules", ref NormalStartUpgradeLevelForCivilianModules);
            archive.Value("normalStartUpgradeLevelForTacticalModules", ref NormalStartUpgradeLevelForTacticalModules);
            archive.Value("normalStartUpgradeLevelForArtifacts", ref NormalStartUpgradeLevelForArtifacts);
            archive.Value("normalStartUpgradeLevelForInfrastructure", ref NormalStartUpgradeLevelForInfrastructure);
            archive.Value("quickStartUpgradeLevelForPopulation", ref QuickStartUpgradeLevelForPopulation);
            archive.Value("quickStartUpgradeLevelForCivilianModules", ref QuickStartUpgradeLevelForCivilianModules);
            archive.Value("quickStartUpgradeLevelForTacticalModules", ref QuickStartUpgradeLevelForTacticalModules);
            archive.Value("quickStartUpgradeLevelForArtifacts", ref QuickStartUpgradeLevelForArtifacts);
            archive.Value("quickStartUpgradeLevelForInfrastructure", ref QuickStartUpgradeLevelForInfrastructure);
            archive.Value("designName", ref DesignName);
            archive.Value("inGameName", ref InGameName);
            archive.Value("spawnProbability", ref SpawnProbability);
            archive.Value("useDefaultTemplate", ref UseDefaultTemplate);
            // Writes the templateName and subTemplate lines straight after useDefaultTemplate,
            // with no count line of its own. They are written even when UseDefaultTemplate is
            // true.
            ItemsTemplate.ArchiveContents(archive);
        }
    }
}
