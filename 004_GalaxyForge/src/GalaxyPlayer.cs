/*
 * Links editor players to the scenario file's player records, converting field for field each way,
 * and exposes them to the property grid. Each player keeps a reference to its template, which it
 * uses for name lookups, team bounds, planet counts and change events. The name, race and team
 * setters report to the template through HandlePlayerChanged, while the three resource setters
 * report nothing. A design name change is checked against the template's other players, and the
 * template moves owned planets to the new name before listeners hear of it.
 */
namespace GalaxyForge
{
    //Represents a player of the galaxy; planets refer to it by its design name
    public class GalaxyPlayer
    {
        /// <summary>
        /// Copies all seven fields into a new record. The template reference is not carried over,
        /// because the record has no field for it.
        /// </summary>
        public static Ironclad.Galaxy.GalaxyScenarioPlayer ToScenario(GalaxyPlayer player)
        {
            Ironclad.Galaxy.GalaxyScenarioPlayer scenarioPlayer = new Ironclad.Galaxy.GalaxyScenarioPlayer();
            scenarioPlayer.DesignName = player.designName;
            scenarioPlayer.InGameName = player.inGameName;
            scenarioPlayer.RaceName = player.raceName;
            scenarioPlayer.TeamIndex = player.teamIndex;
            scenarioPlayer.StartingCredits = player.startingCredits;
            scenarioPlayer.StartingMetal = player.startingMetal;
            scenarioPlayer.StartingCrystal = player.startingCrystal;
            return scenarioPlayer;
        }

        /// <summary>
        /// Builds through the constructor, so the template's defaults are applied first and then
        /// overwritten by the record. The design name and team index go straight into fields, so no
        /// uniqueness check, team bounding or change event happens here.
        /// </summary>
        public static GalaxyPlayer FromScenario(GalaxyTemplate galaxyTemplate, Ironclad.Galaxy.GalaxyScenarioPlayer scenarioPlayer)
        {
            GalaxyPlayer player = new GalaxyPlayer(galaxyTemplate, scenarioPlayer.DesignName, scenarioPlayer.InGameName);
            player.raceName = scenarioPlayer.RaceName;
            player.teamIndex = scenarioPlayer.TeamIndex;
            player.startingCredits = scenarioPlayer.StartingCredits;
            player.startingMetal = scenarioPlayer.StartingMetal;
            player.startingCrystal = scenarioPlayer.StartingCrystal;
            return player;
        }

        /// <summary>
        /// A new player starts with the first race, no team (-1) and the template's default
        /// starting resources.
        /// </summary>
        public GalaxyPlayer(GalaxyTemplate _galaxyTemplate, string _designName, string _inGameName)
        {
            galaxyTemplate = _galaxyTemplate;
            designName = _designName;
            inGameName = _inGameName;
            // Needs at least one "playerType" line in GalaxyScenarioDef.txt; with none, this index
            // throws.
            raceName = Ironclad.Galaxy.GalaxyScenarioDef.PlayerTypes[0];
            teamIndex = -1;
            // Defaults are copied once, so later changes to the template's defaults leave this
            // player as it is.
            startingCredits = galaxyTemplate.DefaultPlayerStartingCredits;
            startingMetal = galaxyTemplate.DefaultPlayerStartingMetal;
            startingCrystal = galaxyTemplate.DefaultPlayerStartingCrystal;
        }

        [System.ComponentModel.Category("Name")]
        [System.ComponentModel.Description("Controls the name that is used in GalaxyForge; planets name their owner by it")]
        public string DesignName
        {
            get { return designName; }
            set
            {
                // Owners are kept by name, so a name another player has is refused and the old name
                // stays. Listeners hear of it first, as Mono's property grid drops the exception
                // without showing it.
                GalaxyPlayer other = galaxyTemplate.GetPlayer(value);
                // If the lookup returns this player itself, that is not a clash and the rename
                // goes ahead.
                if (other != null && other != this)
                {
                    // Fires while designName still holds the old value, just before the throw
                    // leaves it unchanged.
                    galaxyTemplate.HandlePlayerChanged(this, GalaxyPlayerChangeType.NameRefused);
                    throw new System.ArgumentException("Another player is already named '" + value + "'.");
                }
                // The planets owned under the old name are moved to the new one.
                string oldName = designName;
                // oldName is captured before this assignment overwrites the field. Because the
                // field is updated first, this player already answers to the new name while the
                // template moves its planets.
                designName = value;
                galaxyTemplate.HandlePlayerNameChanged(oldName, value);
                // Fires only after the planets have been moved, so listeners see owners and names
                // that agree.
                galaxyTemplate.HandlePlayerChanged(this, GalaxyPlayerChangeType.Name);
            }
        }

        [System.ComponentModel.Category("Name")]
        [System.ComponentModel.Description("Controls the name that will show up in the game.")]
        public string InGameName
        {
            get { return inGameName; }
            set
            {
                inGameName = value;
                // Reports the same Name change as DesignName, but does no uniqueness check and
                // moves no planets.
                galaxyTemplate.HandlePlayerChanged(this, GalaxyPlayerChangeType.Name);
            }
        }

        [System.ComponentModel.Category("Properties")]
        [System.ComponentModel.Description("Controls the race the player plays")]
        [System.ComponentModel.Editor(typeof(PlayerRaceNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string RaceName
        {
            get { return raceName; }
            set
            {
                raceName = value;
                galaxyTemplate.HandlePlayerChanged(this, GalaxyPlayerChangeType.MinorProperty);
            }
        }

        [System.ComponentModel.Category("Properties")]
        [System.ComponentModel.Description("Players with the same team index are allies; -1 is no team")]
        public int TeamIndex
        {
            get { return teamIndex; }
            set
            {
                // Stores whatever the template's GetBoundedTeamIndex returns, which may differ
                // from the value that was set.
                teamIndex = galaxyTemplate.GetBoundedTeamIndex(value);
                galaxyTemplate.HandlePlayerChanged(this, GalaxyPlayerChangeType.MinorProperty);
            }
        }

        [System.ComponentModel.Category("Resources")]
        public int StartingCredits
        {
            get { return startingCredits; }
            // Unlike the name, race and team setters, the resource setters fire no change event.
            set { startingCredits = value; }
        }

        [System.ComponentModel.Category("Resources")]
        public int StartingMetal
        {
            get { return startingMetal; }
            set { startingMetal = value; }
        }

        [System.ComponentModel.Category("Resources")]
        public int StartingCrystal
        {
            get { return startingCrystal; }
            set { startingCrystal = value; }
        }

        [System.ComponentModel.Category("Properties")]
        [System.ComponentModel.Description("How many planets this player owns at the start")]
        public int PlanetCount
        {
            // Recounted from the template by the current design name on each read; with no setter,
            // the grid cannot edit it.
            get { return galaxyTemplate.GetPlayerPlanetCount(designName); }
        }

        public override string ToString()
        {
            // The design name is what shows wherever a player is turned into text.
            return designName;
        }

        private GalaxyTemplate galaxyTemplate;
        private string designName;
        private string inGameName;
        private string raceName;
        private int teamIndex;
        private int startingCredits;
        private int startingMetal;
        private int startingCrystal;
    }
}
