/*
 * Holds the editable model of one galaxy map: its display and game settings, players, stars,
 * planets, connections and planet-item templates. It converts that model to and from a
 * GalaxyScenario, which is written to or read from a FileArchive. Edits go through AddStar,
 * AddPlanet, AddConnection, RemoveEntity and the player and template methods, which keep the
 * shared entities, posEntities and stars lists in step and raise onTemplateChanged through
 * OnChanged. Adding a star or planet calls FixupGalaxy so stars stay inside the galaxy bounds.
 * Load sets both ignore flags, rebuilds everything through Reset(false) and the CopyFrom steps,
 * then clears the flags and raises every change type at once; Save builds a fresh scenario through
 * the CopyTo steps.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Ironclad.Galaxy;
using Ironclad.Archive;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace GalaxyForge
{
    /// <summary>
    /// The Players, Stars, Entities, PosEntities, Templates and InterstarConnections properties
    /// hand out the live lists, so a caller that changes them directly gets no change events and no
    /// FixupGalaxy call.
    /// </summary>
    public class GalaxyTemplate
    {
        #region constructor
        /// <summary>
        /// randomSeed is set only here, so Reset leaves it alone and it keeps counting up across
        /// loads. The flags are cleared before Reset so its change notifications and FixupGalaxy
        /// calls are not suppressed, although no handler can be subscribed yet during construction.
        /// </summary>
        public GalaxyTemplate()
        {
            this.randomSeed = 1;
            this.ignoreGalaxyChanges = false;
            this.ignoreEntityChanges = false;

            this.Reset(true);
        }
        /// <summary>
        /// Restores every setting to its default and replaces all six lists with new empty ones.
        /// With addStartingStar it also builds a small playable layout of one star, two players and
        /// two home planets. Load passes false so the file alone decides the contents.
        /// </summary>
        public void Reset(bool addStartingStar)
        {
            this.lastUsedFileName = "";

            this.isBrowsable = true;
            this.randomizeStartingSpots = true;
            this.browsePictureName = "";
            this.browseDescription = "TODO - Add Description Here.";
            this.galaxyWidth = 300;
            this.galaxyHeight = 300;
            this.metersPerGalaxyUnit = 25000;
            this.pixelsPerGalaxyUnit = 2.0f;
            this.defaultStarRadius = 100;
            this.defaultPlayerStartingCredits = 3000;
            this.defaultPlayerStartingMetal = 800;
            this.defaultPlayerStartingCrystal = 250;
            // Both name counters go back to zero, so the next names generated are Star0 and
            // Planet0 again.
            this.nextStarNameUniqueId = 0;
            this.nextPlanetNameUniqueId = 0;

            // Fresh list objects are made rather than clearing the old ones, so any list reference
            // a caller read earlier through a property no longer belongs to this template.
            this.players = new List<GalaxyPlayer>();
            this.stars = new List<GalaxyStar>();
            this.posEntities = new List<GalaxyPosEntity>();
            this.entities = new List<GalaxyEntity>();
            this.templates = new List<GalaxyScenarioPlanetItemsTemplate>();
            this.interstarConnections = new List<GalaxyConnection>();

            // The selection is cleared before the starting planets are added, so the first
            // planet's connection is chosen by GetClosestPosEntity and not by a leftover
            // selection.
            this.selectedEntity = null;
            this.isFirstCapitalShipIsFlagship = true;
            this.artifactDensity = 15;
            this.planetBonusDensity = 40;
            // An empty array rather than null, so readers of RecommendedGameTypes can enumerate it
            // without a null check.
            this.recommendedGameTypes = new GalaxyScenarioGameType[0];
            this.nextPlanetTypeToAdd = "Terran";

            this.homePlanetPopulation = 3;
            this.homePlanetCivilianModules = 1;
            this.homePlanetTacticalModules = 0;
            this.homePlanetHome = 1;
            this.homePlanetArtifact = 10;
            this.homePlanetInfrastructure = 2;

            this.homePlanetQuickStartPopulation = 3;
            this.homePlanetQuickStartCivilianModules = 3;
            this.homePlanetQuickStartTacticalModules = 3;
            this.homePlanetQuickStartHome = 1;
            this.homePlanetQuickStartArtifact = 10;
            this.homePlanetQuickStartInfrastructure = 3;

            // Raised before the starting star is built; AddStar, AddPlayer and AddPlanet below
            // raise their own Entities and Players events afterwards.
            this.OnAllChanged();

            // The starting star takes its type from the first entry of
            // GalaxyScenarioDef.StarNames, so with an empty table no starting layout is built at
            // all.
            if ((addStartingStar) &&
                (GalaxyScenarioDef.StarNames.Length > 0))
            {
                // With the default 300 by 300 galaxy the star lands at (150, 150), and the int
                // casts drop any fraction of an odd or fractional width.
                GalaxyStar starNew = this.AddStar(
                    GalaxyScenarioDef.StarNames[0],
                    new Point((int)this.GalaxyWidth / 2, (int)this.GalaxyHeight / 2));
                // With the default radius of 100 this gives 80, so the two home planets sit at
                // (70, 150) and (230, 150), mirrored on the star's horizontal line.
                int planetDistance = (int)(starNew.Radius * 0.8);

                // The player is added before the planet whose Owner names it, so the owner refers
                // to an existing design name.
                this.AddPlayer("NewPlayer0", "NewPlayer0");
                GalaxyPlanet planetNew0 = this.AddPlanet(
                    "TerranHome",
                    new Point(starNew.Position.X - planetDistance, starNew.Position.Y), 
                    starNew);
                planetNew0.IsHomePlanet = true;
                planetNew0.Owner = "NewPlayer0";

                // When planetNew0 reports starNew as its Star, AddPlanet for the second planet
                // finds it still selected and connects the new planet to it instead of searching
                // for the closest entity.
                this.AddPlayer("NewPlayer1", "NewPlayer1");
                GalaxyPlanet planetNew1 = this.AddPlanet(
                    "TerranHome",
                    new Point(starNew.Position.X + planetDistance, starNew.Position.Y), 
                    starNew);
                planetNew1.IsHomePlanet = true;
                planetNew1.Owner = "NewPlayer1";
            }
        }
        #endregion

        #region change events
        /// <summary>
        /// Raised only from OnChanged, and nothing is raised while ignoreGalaxyChanges is set.
        /// </summary>
        public event GalaxyTemplateChangedEventHandler onTemplateChanged;
        /// <summary>
        /// Raised from HandleEntityChanged, and nothing is raised while ignoreEntityChanges is set.
        /// </summary>
        public event GalaxyEntityChangedEventHandler onEntityChanged;
        /// <summary>
        /// Raised from HandlePlayerChanged without checking either ignore flag, so player changes
        /// are reported even during Load.
        /// </summary>
        public event GalaxyPlayerChangedEventHandler onPlayerChanged;
        #endregion

        #region members
        /// <summary>
        /// While true, OnChanged sends nothing and FixupGalaxy returns at once. Only Load sets it,
        /// for the duration of its rebuild.
        /// </summary>
        private bool ignoreGalaxyChanges;
        /// <summary>
        /// While true, HandleEntityChanged neither forwards events nor triggers FixupGalaxy. It is
        /// set during Load and while FixupGalaxy moves stars itself.
        /// </summary>
        private bool ignoreEntityChanges;

        /// <summary>
        /// Starts at 1 and goes up by one after each randomized load.
        /// </summary>
        private int randomSeed;
        /// <summary>
        /// Updated by Save and Load only after their work has finished, and cleared by Reset.
        /// </summary>
        private string lastUsedFileName;

        private bool isBrowsable;
        private bool randomizeStartingSpots;
        private string browsePictureName;
        private string browseDescription;
        /// <summary>
        /// FixupGalaxy writes this field directly rather than through GalaxyWidth, so it can raise
        /// a single Dimensions event of its own after both sizes are settled.
        /// </summary>
        private float galaxyWidth;
        private float galaxyHeight;
        private float metersPerGalaxyUnit;
        /// <summary>
        /// Kept at 0.2 or more by the PixelsPerGalaxyUnit setter. Reset and the field initializer
        /// bypass the setter with in-range values.
        /// </summary>
        private float pixelsPerGalaxyUnit;
        private float defaultStarRadius;
        private int defaultPlayerStartingCredits;
        private int defaultPlayerStartingMetal;
        private int defaultPlayerStartingCrystal;

        /// <summary>
        /// These six levels map to fixed slots in the scenario's level arrays.
        /// CopyPropertiesToScenario and CopyPropertiesFromScenario use the same slot for each one:
        /// 0 population, 1 civilian, 2 tactical, 3 home, 4 artifact and 5 infrastructure.
        /// </summary>
        private int homePlanetPopulation;
        private int homePlanetCivilianModules;
        private int homePlanetTacticalModules;
        private int homePlanetHome;
        private int homePlanetArtifact;
        private int homePlanetInfrastructure;

        /// <summary>
        /// The quick-start levels use the same six slot numbers, but in the scenario's separate
        /// quick-start array.
        /// </summary>
        private int homePlanetQuickStartPopulation;
        private int homePlanetQuickStartCivilianModules;
        private int homePlanetQuickStartTacticalModules;
        private int homePlanetQuickStartHome;
        private int homePlanetQuickStartArtifact;
        private int homePlanetQuickStartInfrastructure;

        /// <summary>
        /// Each AddStar or AddPlanet bumps its counter. Removing an entity does not lower it, so
        /// generated names are not handed out twice within one session.
        /// </summary>
        private int nextStarNameUniqueId;
        private int nextPlanetNameUniqueId;

        private List<GalaxyPlayer> players;
        /// <summary>
        /// Only stars, in insertion order. CopyStarsToScenario and CopyStarsFromScenario use
        /// positions in this list as the star indexes of inter-star connections.
        /// </summary>
        private List<GalaxyStar> stars;
        /// <summary>
        /// Stars and planets, which are the entities with a position. FlipMap walks this list.
        /// </summary>
        private List<GalaxyPosEntity> posEntities;
        /// <summary>
        /// Every entity. Stars and planets are appended at the end, while connections are inserted
        /// at the front.
        /// </summary>
        private List<GalaxyEntity> entities;
        private List<GalaxyScenarioPlanetItemsTemplate> templates;
        private List<GalaxyConnection> interstarConnections;

        private GalaxyEntity selectedEntity;
        private bool isFirstCapitalShipIsFlagship;
        /// <summary>
        /// Held as a whole percentage and turned into a fraction only when saved.
        /// </summary>
        private int artifactDensity;
        private int planetBonusDensity;
        private GalaxyScenarioGameType[] recommendedGameTypes;
        private string nextPlanetTypeToAdd;

        /// <summary>
        /// Lower limits applied by FixupGalaxy. This class never assigns them, so they stay at zero
        /// unless set from outside.
        /// </summary>
        public int MinGalaxyWidth;
        public int MinGalaxyHeight;
        #endregion

        #region public properties

        #region values from the scenario file...

        // miscelaneous...
        [Browsable(false)]
        public string LastUsedFileName
        {
            get
            {
                return this.lastUsedFileName;
            }
        }
        /// <summary>
        /// Read only by Load, and only when the file turns out to be a random scenario.
        /// </summary>
        [Category("Edit"),
         DisplayName("Random Seed"),
         Description("This value only applies if you open " +
                     "a randomized galaxy file. For example if you opened " +
                     "a galaxy file that was generated by the in-game map designer.")]
        public int RandomSeed
        {
            get
            {
                return this.randomSeed;
            }
            set
            {
                this.randomSeed = value;
            }
        }

        // Display...
        [Category("Display"),
         DisplayName("Is Browsable"),
         Description("Controls if this map will show up in the in-game galaxy " +
                    "list. This should only be needed for making maps that will " +
                    "only be used by the Front End.")]
        public bool IsBrowsable
        {
            get
            {
                return this.isBrowsable;
            }
            set
            {
                this.isBrowsable = value;
            }
        }
        [Category("Display"),
         DisplayName("Browse Picture"),
         Description("The in-game picture that is displayed when the user selects the map.")]
        public string BrowsePictureName
        {
            get
            {
                return this.browsePictureName;
            }
            // Raises MinorProperty, unlike most other setters in this class, which raise nothing.
            set
            {
                this.browsePictureName = value;
                this.OnChanged(GalaxyTemplateChangeType.MinorProperty);
            }
        }
        [Category("Display"),
         DisplayName("Browse Description"),
         Description("The in-game description that is displayed when the user selects the map. " +
                     "Descriptions of the format IDS<xxx> will attempt to load the descrption " +
                     "from the localized strings file.")]
        public string BrowseDescription
        {
            get
            {
                return this.browseDescription;
            }
            set
            {
                this.browseDescription = value;
                this.OnChanged(GalaxyTemplateChangeType.MinorProperty);
            }
        }

        // Map parameters...
        [Category("Edit"),
         DisplayName("Scroll Width")]
        public float GalaxyWidth
        {
            get
            {
                return this.galaxyWidth;
            }
            // Raises a Dimensions event but does not call FixupGalaxy. A width smaller than the
            // star extents therefore stays until the next FixupGalaxy call grows it again.
            set
            {
                this.galaxyWidth = value;
                this.OnChanged(GalaxyTemplateChangeType.Dimensions);
            }
        }
        [Category("Edit"),
         DisplayName("Scroll Height")]
        public float GalaxyHeight
        {
            get
            {
                return this.galaxyHeight;
            }
            set
            {
                this.galaxyHeight = value;
                this.OnChanged(GalaxyTemplateChangeType.Dimensions);
            }
        }

        // Defaults...
        [Category("Defaults"),
         DisplayName("New Star Radius"),
         Description("Radius of new stars.")]
        public float DefaultStarRadius
        {
            get
            {
                return this.defaultStarRadius;
            }
            // Read only when AddStar creates a star, so changing it does not resize stars that
            // already exist.
            set
            {
                this.defaultStarRadius = value;
            }
        }
        [Category("Defaults"),
         DisplayName("New Player Starting Credits"),
         Description("Starting credits of new players.")]
        public int DefaultPlayerStartingCredits
        {
            get
            {
                return this.defaultPlayerStartingCredits;
            }
            set
            {
                this.defaultPlayerStartingCredits = value;
            }
        }
        [Category("Defaults"),
         DisplayName("New Player Starting Metal"),
         Description("Starting metal of new players.")]
        public int DefaultPlayerStartingMetal
        {
            get
            {
                return this.defaultPlayerStartingMetal;
            }
            set
            {
                this.defaultPlayerStartingMetal = value;
            }
        }
        [Category("Defaults"),
         DisplayName("New Player Starting Crystal"),
         Description("Starting crystal of new players.")]
        public int DefaultPlayerStartingCrystal
        {
            get
            {
                return this.defaultPlayerStartingCrystal;
            }
            set
            {
                this.defaultPlayerStartingCrystal = value;
            }
        }


        // Home planets...
        [Category("Home Planet"),
         DisplayName("Infrastructure")]
        public int HomePlanetsInfrastructure
        {
            get
            {
                return this.homePlanetInfrastructure;
            }
            set
            {
                this.homePlanetInfrastructure = value;
            }
        }
        [Category("Home Planet"),
         DisplayName("Exploration")]
        public int HomePlanetsArtifact
        {
            get
            {
                return this.homePlanetArtifact;
            }
            set
            {
                this.homePlanetArtifact = value;
            }
        }
        /// <summary>
        /// Hidden from the property grid but still saved and loaded in slot 3.
        /// </summary>
        [Category("Home Planet"),
         Browsable(false)]
        public int HomePlanetsHome
        {
            get
            {
                return this.homePlanetHome;
            }
            set
            {
                this.homePlanetHome = value;
            }
        }
        [Category("Home Planet"),
         DisplayName("Tactical")]
        public int HomePlanetsTacticalModules
        {
            get
            {
                return this.homePlanetTacticalModules;
            }
            set
            {
                this.homePlanetTacticalModules = value;
            }
        }
        [Category("Home Planet"),
         DisplayName("Logistical")]
        public int HomePlanetsCivilianModules
        {
            get
            {
                return this.homePlanetCivilianModules;
            }
            set
            {
                this.homePlanetCivilianModules = value;
            }
        }
        [Category("Home Planet"),
         DisplayName("Population")]
        public int HomePlanetsPopulation
        {
            get
            {
                return this.homePlanetPopulation;
            }
            set
            {
                this.homePlanetPopulation = value;
            }
        }



        /// <summary>
        /// Hidden from the property grid but still saved and loaded in slot 3 of the quick-start
        /// levels.
        /// </summary>
        [Category("Home Planet"),
         Browsable(false)]
        public int HomePlanetsQuickStartHome
        {
            get
            {
                return this.homePlanetQuickStartHome;
            }
            set
            {
                this.homePlanetQuickStartHome = value;
            }
        }
        [Category("Home Planet"),
         DisplayName("QuickStart Population")]
        public int HomePlanetsQuickStartPopulation
        {
            get
            {
                return this.homePlanetQuickStartPopulation;
            }
            set
            {
                this.homePlanetQuickStartPopulation = value;
            }
        }
        [Category("Home Planet"),
         DisplayName("QuickStart Infrastructure")]
        public int HomePlanetsQuickStartInfrastructure
        {
            get
            {
                return this.homePlanetQuickStartInfrastructure;
            }
            set
            {
                this.homePlanetQuickStartInfrastructure = value;
            }
        }
        [Category("Home Planet"),
         DisplayName("QuickStart TacticalModules")]
        public int HomePlanetsQuickStartTacticalModules
        {
            get
            {
                return this.homePlanetQuickStartTacticalModules;
            }
            set
            {
                this.homePlanetQuickStartTacticalModules = value;
            }
        }
        [Category("Home Planet"),
         DisplayName("QuickStart CivilianModules")]
        public int HomePlanetsQuickStartCivilianModules
        {
            get
            {
                return this.homePlanetQuickStartCivilianModules;
            }
            set
            {
                this.homePlanetQuickStartCivilianModules = value;
            }
        }
        [Category("Home Planet"),
         DisplayName("QuickStart Artifacts")]
        public int HomePlanetsQuickStartArtifacts
        {
            get
            {
                return this.homePlanetQuickStartArtifact;
            }
            set
            {
                this.homePlanetQuickStartArtifact = value;
            }
        }


        // Galaxy Parameters...
        [Category("Galaxy"),
         DisplayName("Is First Capital Ship Free"),
         Description("Is the first capital ship built by players free to build?")]
        public bool IsFirstCapitalShipIsFlagship
        {
            get
            {
                return this.isFirstCapitalShipIsFlagship;
            }
            set
            {
                this.isFirstCapitalShipIsFlagship = value;
            }
        }
        [Category("Galaxy"),
         DisplayName("Planet Artifact Density"),
         Description("Value from 0-100. Controls what percentage of planets will have artifacts on them.")]
        public int ArtifactDensity
        {
            get
            {
                return this.artifactDensity;
            }
            set
            {
                this.artifactDensity = value;
            }
        }
        [Category("Galaxy"),
         DisplayName("Planet Bonus Density"),
         Description("Value from 0-100. Controls what percentage of planets will have planet bonuses on them.")]
        public int PlanetBonusDensity
        {
            get
            {
                return this.planetBonusDensity;
            }
            set
            {
                this.planetBonusDensity = value;
            }
        }
        [Category("Galaxy"),
         DisplayName("Scale"),
         Description("Controls how big the galaxy. Large values will spread out your galaxy.")]
        public float MetersPerGalaxyUnit
        {
            get
            {
                return this.metersPerGalaxyUnit;
            }
            set
            {
                this.metersPerGalaxyUnit = value;
            }
        }

        /// <summary>
        /// A fixed upper bound of 10 used by GetBoundedTeamIndex. It does not depend on how many
        /// players exist.
        /// </summary>
        [Browsable(false)]
        [Category("Galaxy")]
        public int MaxPossibleHumanPlayerCount
        {
            get
            {
                return 10;
            }
        }
        [Category("Galaxy"),
         DisplayName("Players"),
         Description("How many players are setup for this galaxy. Use the Players dialog to edit players.")]
        public int MaxHumanPlayerCount
        {
            // Read-only because it is simply the number of entries in players. It changes only
            // through AddPlayer and RemovePlayer.
            get
            {
                return this.players.Count;
            }
        }
        [Category("Galaxy"),
         DisplayName("RandomizePositions"),
         Description("Randomize the starting positions of players.")]
        public bool RandomizeStartingPositions
        {
            get
            {
                return this.randomizeStartingSpots;
            }
            set
            {
                this.randomizeStartingSpots = value;
            }
        }
        [Category("Galaxy"),
         DisplayName("Recommended Players"),
         Description("Shows what player combinations are desired for this galaxy.")]
        public GalaxyScenarioGameType[] RecommendedGameTypes
        {
            get
            {
                return this.recommendedGameTypes;
            }
            // Stores the array reference it is given, so later edits to that array show up here
            // too.
            set
            {
                this.recommendedGameTypes = value;
            }
        }

        // Planet Defaults...
        [Category("Defaults"),
         Editor(typeof(PlanetTypeEditor), typeof(UITypeEditor)),
         DisplayName("New Planet Type"),
         Description("What type of planet will be created when a new planet is added.")]
        public string NextPlanet
        {
            get
            {
                return this.nextPlanetTypeToAdd;
            }
            set
            {
                this.nextPlanetTypeToAdd = value;
            }
        }
        #endregion

        #region values that are only used in galaxy templates (can be ignored by game engine)...

        /// <summary>
        /// Saved to and loaded from the scenario, so generated star names carry on from where the
        /// file left off.
        /// </summary>
        [Browsable(false)]
        public int NextStarNameUniqueId
        {
            get
            {
                return this.nextStarNameUniqueId;
            }
            set
            {
                this.nextStarNameUniqueId = value;
            }
        }
        [Browsable(false)]
        public int NextPlanetNameUniqueId
        {
            get
            {
                return this.nextPlanetNameUniqueId;
            }
            set
            {
                this.nextPlanetNameUniqueId = value;
            }
        }
        [Browsable(false)]
        public List<GalaxyScenarioPlanetItemsTemplate> Templates
        {
            get
            {
                return this.templates;
            }
        }
        [Browsable(false)]
        public List<GalaxyConnection> InterstarConnections
        {
            get
            {
                return this.interstarConnections;
            }
        }

        /// <summary>
        /// Walks each star's Planets collection rather than the entities list, and compares owners
        /// by design name.
        /// </summary>
        public int GetPlayerPlanetCount(string owner)
        {
            int returnValue = 0;
            foreach (GalaxyStar star in this.stars)
            {
                foreach (GalaxyPlanet planet in star.Planets)
                {
                    if (planet.Owner == owner)
                    {
                        returnValue++;
                    }
                }
            }
            return returnValue;
        }

        // Some extra logic is needed to keep the value in bounds.
        public int GetBoundedTeamIndex(int value)
        {
            // Clamps the value into -1 up to MaxPossibleHumanPlayerCount - 1. For example, -5
            // becomes -1, 12 becomes 9, and 3 stays 3.
            int returnValue = value;
            if (value < -1)
            {
                returnValue = -1;
            }
            else if (value >= this.MaxPossibleHumanPlayerCount)
            {
                returnValue = this.MaxPossibleHumanPlayerCount - 1;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the first player with this design name, or null if there is none.
        /// </summary>
        public GalaxyPlayer GetPlayer(string name)
        {
            foreach (GalaxyPlayer player in this.players)
            {
                if (player.DesignName == name)
                {
                    return player;
                }
            }
            return null;
        }
        /// <summary>
        /// Shared by the public overload and by CopyPlayersFromScenario, so both raise a Players
        /// event, although that event is suppressed during Load.
        /// </summary>
        private void AddPlayer(GalaxyPlayer player)
        {
            this.players.Add(player);
            this.OnChanged(GalaxyTemplateChangeType.Players); 
        }
        /// <summary>
        /// Accepts any names and does not check for a design name that is already in use.
        /// </summary>
        public void AddPlayer(string designName, string inGameName)
        {
            GalaxyPlayer playerNew = new GalaxyPlayer(this, designName, inGameName);
            this.AddPlayer(playerNew);
        }

        /// <summary>
        /// Every entity is told the removed player's design name so it can drop its references to
        /// that player. Home-planet flags on that player's planets are cleared only by
        /// RemovePlayerHomePlanet.
        /// </summary>
        public void RemovePlayer(GalaxyPlayer player)
        {
            this.players.Remove(player);
            foreach (GalaxyEntity entity in this.entities)
            {
                entity.HandlePlayerRemoved(player.DesignName);
            }
            this.OnChanged(GalaxyTemplateChangeType.Players); 
        }
        /// <summary>
        /// Clears only the home flag; the planet keeps its owner. No change event is raised.
        /// </summary>
        public void RemovePlayerHomePlanet(string name)
        {
            foreach (GalaxyStar star in this.stars)
            {
                foreach (GalaxyPlanet planet in star.Planets)
                {
                    if ((planet.Owner == name) && (planet.IsHomePlanet))
                    {
                        planet.IsHomePlanet = false;
                    }
                }
            }
        }

        // This controls how big things are drawn.
        [Category("Edit"),
         DisplayName("Zoom Level")]
        public float PixelsPerGalaxyUnit
        {
            get
            {
                return this.pixelsPerGalaxyUnit;
            }
            set
            {
                // The value is stored first and then raised to the floor. For example, 0.05
                // becomes 0.2 and 3.5 stays 3.5. No change event is raised here.
                this.pixelsPerGalaxyUnit = value;
                this.pixelsPerGalaxyUnit = Math.Max(0.2f, this.pixelsPerGalaxyUnit);
            }
        }
        [Browsable(false)]
        public List<GalaxyPlayer> Players
        {
            get
            {
                return this.players;
            }
        }

        /// <summary>
        /// Unlike GetPlayer, this keeps scanning to the end, so when two players share a design
        /// name it returns the last one.
        /// </summary>
        public GalaxyPlayer GetPlayerByName(string name)
        {
            GalaxyPlayer returnValue = null;
            foreach (GalaxyPlayer player in this.players)
            {
                if (player.DesignName == name)
                {
                    returnValue = player;
                }
            }
            return returnValue;
        }
        [Browsable(false)]
        public List<GalaxyEntity> Entities
        {
            get
            {
                return this.entities;
            }
        }
        [Browsable(false)]
        public List<GalaxyPosEntity> PosEntities
        {
            get
            {
                return this.posEntities;
            }
        }
        [Browsable(false)]
        public List<GalaxyStar> Stars
        {
            get
            {
                return this.stars;
            }
        }

        [Browsable(false)]
        public GalaxyEntity SelectedEntity
        {
            get
            {
                return this.selectedEntity;
            }
            set
            {
                // The event fires on every assignment, even when the same entity is assigned
                // again.
                this.selectedEntity = value;
                this.OnChanged(GalaxyTemplateChangeType.SelectedEntity); 
            }
        }
        /// <summary>
        /// Renames only the first template with the old name, then tells every entity, so entities
        /// that refer to the old name follow the rename.
        /// </summary>
        public void HandleTemplateNameChanged(string old, string newName)
        {
            foreach (GalaxyScenarioPlanetItemsTemplate template in this.templates)
            {
                if (template.Name == old)
                {
                    template.Name = newName;
                    break;
                }
            }

            foreach (GalaxyEntity entity in this.entities)
            {
                entity.HandleTemplateNameChanged(old, newName);
            }
        }
        /// <summary>
        /// The break is required, because removing an item from templates while the foreach goes on
        /// would make the next step of the enumeration throw.
        /// </summary>
        public void HandleTemplateRemoved(string name)
        {
            foreach (GalaxyScenarioPlanetItemsTemplate template in this.templates)
            {
                if (template.Name == name)
                {
                    this.templates.Remove(template);
                    break;
                }
            }

            foreach (GalaxyEntity entity in this.entities)
            {
                entity.HandleTemplateRemoved(name);
            }
        }

        public bool HasEntity(GalaxyEntity entity)
        {
            return this.entities.Contains(entity);
        }
        /// <summary>
        /// The entity's own hook runs before it joins the lists. FixupGalaxy then runs so a star
        /// placed near or past an edge shifts inward or grows the galaxy, and the Entities event
        /// comes last so listeners see the final bounds.
        /// </summary>
        private void AddStar(GalaxyStar star)
        {
            star.HandleAddedToGalaxyTemplate();
            this.entities.Add(star);
            this.posEntities.Add(star);
            this.stars.Add(star);
            this.FixupGalaxy();
            this.OnChanged(GalaxyTemplateChangeType.Entities); 
        }
        /// <summary>
        /// Generates the design name from the counter, for example Star0 and then Star1. The new
        /// star takes the current default radius.
        /// </summary>
        public GalaxyStar AddStar(string type, Point pos)
        {
            string nameNew = "Star" + this.nextStarNameUniqueId.ToString();
            this.nextStarNameUniqueId++;

            GalaxyStar starNew = new GalaxyStar(this);
            starNew.DesignName = nameNew;
            starNew.Type = type;
            starNew.Position = pos;
            starNew.Radius = this.defaultStarRadius;

            this.AddStar(starNew);
            return starNew;
        }

        /// <summary>
        /// The planet joins entities and posEntities but not stars. FixupGalaxy runs here too,
        /// though it only measures stars.
        /// </summary>
        private void AddPlanet(GalaxyPlanet planet)
        {
            planet.HandleAddedToGalaxyTemplate();
            this.entities.Add(planet);
            this.posEntities.Add(planet);
            this.FixupGalaxy();
            this.OnChanged(GalaxyTemplateChangeType.Entities); 
        }

        /// <summary>
        /// The connection target is chosen from the selection as it was before this call, because
        /// SelectedEntity is reassigned only at the end. Adding several planets to one star in a
        /// row therefore chains each to the previous one.
        /// </summary>
        public GalaxyPlanet AddPlanet(string type, Point pos, GalaxyStar star)
        {
            string nameNew = "Planet" + this.nextPlanetNameUniqueId.ToString();
            this.nextPlanetNameUniqueId++;

            GalaxyPlanet planetNew = new GalaxyPlanet(this, star);
            planetNew.DesignName = nameNew;
            planetNew.Type = type;
            planetNew.Position = pos;

            this.AddPlanet(planetNew);

            GalaxyPosEntity closestEntity = null;
            // If the selected entity is a positioned entity belonging to this star, it is used;
            // otherwise the closest positioned entity of the star is looked up.
            if ((this.selectedEntity != null) && (this.selectedEntity.Star == star) &&
                (this.selectedEntity is GalaxyPosEntity))
            {
                closestEntity = (GalaxyPosEntity)this.selectedEntity;
            }
            else
            {
                closestEntity = star.GetClosestPosEntity(planetNew);
            }
            // The new planet is connected to the selected body of its star, or else to the closest one.
            this.AddConnection(closestEntity, planetNew);

            // Selecting the new planet is what makes the next AddPlanet on the same star connect
            // to it.
            this.SelectedEntity = planetNew;

            return planetNew;
        }

        /// <summary>
        /// Result of GetCanAddConnection; only Yes allows AddConnection to create anything.
        /// </summary>
        public enum CanAddConnection
        {
            Yes,
            NoAsDuplicateEndPoints,
            NoAsAlreadyExists
        }
        /// <summary>
        /// Identical end points are rejected first. Whether an equivalent connection already exists
        /// is decided by endPointA's star alone.
        /// </summary>
        public CanAddConnection GetCanAddConnection(GalaxyPosEntity endPointA, GalaxyPosEntity endPointB)
        {
            CanAddConnection returnValue = CanAddConnection.Yes;
            if (endPointA == endPointB)
            {
                returnValue = CanAddConnection.NoAsDuplicateEndPoints;
            }
            else if (endPointA.Star.HasEquivalentConnection(endPointA, endPointB))
            {
                returnValue = CanAddConnection.NoAsAlreadyExists;
            }
            return returnValue;
        }
        /// <summary>
        /// Connections go to index 0 of entities, so any walk over entities in order meets every
        /// connection before the stars and planets added after them.
        /// </summary>
        private void AddConnection(GalaxyConnection connection)
        {
            connection.HandleAddedToGalaxyTemplate();
            this.entities.Insert(0, connection);
            this.OnChanged(GalaxyTemplateChangeType.Entities); 
        }

        /// <summary>
        /// Builds a connection between endPointA's star and endPointB's star, which are the same
        /// star for a planet-to-planet or planet-to-star link. When GetCanAddConnection returns
        /// anything but Yes, nothing is created and nothing is reported.
        /// </summary>
        public void AddConnection(GalaxyPosEntity endPointA, GalaxyPosEntity endPointB)
        {
            if (this.GetCanAddConnection(
                    endPointA,
                    endPointB) == CanAddConnection.Yes)
            {
                GalaxyConnection connectionNew = new GalaxyConnection(
                                                     this,
                                                     endPointA,
                                                     endPointB,
                                                     endPointA.Star,
                                                     endPointB.Star);
                this.AddConnection(connectionNew);
            }
        }
        /// <summary>
        /// Stars are mirrored across the galaxy width first: with a width of 300, a star at x 70
        /// moves to 230. Every other positioned entity is then reflected across its star's updated
        /// x, so its x becomes twice the star's x minus its own. Y values are left unchanged.
        /// </summary>
        public void FlipMap()
        {
            foreach (GalaxyStar star in this.stars)
            {
                star.Position = new Point(-star.Position.X + (int)this.GalaxyWidth, star.Position.Y);
            }

            foreach (GalaxyPosEntity posEntity in this.posEntities)
            {
                if (posEntity.GetType() != typeof(GalaxyStar))
                {
                    Point starPos = posEntity.Star.Position;
                    int diff = starPos.X - posEntity.Position.X;
                    posEntity.Position = new Point(posEntity.Star.Position.X + diff, posEntity.Position.Y);
                }
            }
        }

        public void RemoveEntity(GalaxyEntity entity)
        {
            // Need to remove every reference. This is a little ugly.
            // Inter-star connections are kept by neither star, so those that end at the entity
            // go first.
            foreach (GalaxyConnection connection in this.interstarConnections.ToArray())
            {
                // The cast yields null for entities that have no position, such as connections. A
                // copy of the list is walked so the list may change during the recursive removals.
                if (connection.HasEndPoint(entity as GalaxyPosEntity))
                {
                    this.RemoveEntity(connection);
                }
            }
            // The entity's own hook runs before it leaves the lists, then it is removed from each
            // list that holds it.
            entity.HandleRemovedFromGalaxyTemplate();
            this.entities.Remove(entity);
            if (entity is GalaxyPosEntity)
            {
                this.posEntities.Remove((GalaxyPosEntity)entity);
            }
            // An exact type check, so only objects whose type is exactly GalaxyStar leave the
            // stars list.
            if (entity.GetType() == typeof(GalaxyStar))
            {
                this.stars.Remove((GalaxyStar)entity);
            }

            // Cleared through the property so listeners get a SelectedEntity event as well as the
            // Entities event below.
            if (this.SelectedEntity == entity)
            {
                this.SelectedEntity = null;
            }
            this.OnChanged(GalaxyTemplateChangeType.Entities);
        }

        public void EditEntity(GalaxyEntity entity)
        {
            Type entityType = entity.GetType();
        }

        /// <summary>
        /// Adds a template with this name even if one already exists, and raises no event.
        /// </summary>
        public void AddTemplate(string name)
        {
            GalaxyScenarioPlanetItemsTemplate newTemplate = new GalaxyScenarioPlanetItemsTemplate();
            newTemplate.Name = name;
            this.templates.Add(newTemplate);
        }
        /// <summary>
        /// Removes only the first template with this name. Unlike HandleTemplateRemoved, it does
        /// not tell entities that refer to it.
        /// </summary>
        public void RemoveTemplate(string name)
        {
            foreach (GalaxyScenarioPlanetItemsTemplate template in this.templates)
            {
                if (template.Name == name)
                {
                    this.templates.Remove(template);
                    break;
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Writes every setting into the scenario. The percentage densities become fractions: 15
        /// becomes 0.15 and 40 becomes 0.4.
        /// </summary>
        private void CopyPropertiesToScenario(GalaxyScenario scenario)
        {
            scenario.IsBrowsable = this.IsBrowsable;
            scenario.RandomizeStartingPositions = this.RandomizeStartingPositions;
            scenario.BrowsePictureName = this.BrowsePictureName;
            scenario.BrowseDescription = this.BrowseDescription;
            scenario.GalaxyWidth = this.GalaxyWidth;
            scenario.GalaxyHeight = this.GalaxyHeight;
            scenario.IsFirstCapitalShipIsFlagship = this.IsFirstCapitalShipIsFlagship;
            scenario.PlanetArtifactDensity = (float)(this.ArtifactDensity/100.0);
            scenario.PlanetBonusDensity = (float)(this.PlanetBonusDensity/100.0);
            scenario.MetersPerGalaxyUnit = this.MetersPerGalaxyUnit;
            scenario.PixelsPerGalaxyUnit = this.PixelsPerGalaxyUnit;
            scenario.NextStarNameUniqueId = this.NextStarNameUniqueId;
            scenario.NextPlanetNameUniqueId = this.NextPlanetNameUniqueId;
            scenario.RecommendedGameTypes = this.RecommendedGameTypes;

            // The slot numbers here must match those read back in CopyPropertiesFromScenario, or
            // values would load into the wrong levels.
            scenario.SetNormalStartingHomePlanetLevel(4, this.HomePlanetsArtifact);
            scenario.SetNormalStartingHomePlanetLevel(1, this.HomePlanetsCivilianModules);
            scenario.SetNormalStartingHomePlanetLevel(2, this.HomePlanetsTacticalModules);
            scenario.SetNormalStartingHomePlanetLevel(5, this.HomePlanetsInfrastructure);
            scenario.SetNormalStartingHomePlanetLevel(3, this.HomePlanetsHome);
            scenario.SetNormalStartingHomePlanetLevel(0, this.HomePlanetsPopulation);

            scenario.SetQuickStartingHomePlanetLevel(4, this.HomePlanetsQuickStartArtifacts);
            scenario.SetQuickStartingHomePlanetLevel(1, this.HomePlanetsQuickStartCivilianModules);
            scenario.SetQuickStartingHomePlanetLevel(2, this.HomePlanetsQuickStartTacticalModules);
            scenario.SetQuickStartingHomePlanetLevel(5, this.HomePlanetsQuickStartInfrastructure);
            scenario.SetQuickStartingHomePlanetLevel(3, this.HomePlanetsQuickStartHome);
            scenario.SetQuickStartingHomePlanetLevel(0, this.HomePlanetsQuickStartPopulation);

            // The array holds the same template objects as templates, not copies, so the scenario
            // and this template share them until the file is written.
            GalaxyScenarioPlanetItemsTemplate[] templatesToSave = new GalaxyScenarioPlanetItemsTemplate[this.templates.Count];
            for (int i = 0; i < this.templates.Count; i++)
            {
                templatesToSave[i] = this.templates[i];
            }
            scenario.Templates = templatesToSave;
        }

        /// <summary>
        /// Values go through the property setters, so PixelsPerGalaxyUnit is raised to at least 0.2
        /// and setters that raise events do so, though those events are suppressed while Load runs
        /// this.
        /// </summary>
        private void CopyPropertiesFromScenario(GalaxyScenario scenario)
        {
            this.IsBrowsable = scenario.IsBrowsable;
            this.RandomizeStartingPositions = scenario.RandomizeStartingPositions;
            this.BrowsePictureName = scenario.BrowsePictureName;
            this.BrowseDescription = scenario.BrowseDescription;
            this.GalaxyWidth = scenario.GalaxyWidth;
            this.GalaxyHeight = scenario.GalaxyHeight;
            this.IsFirstCapitalShipIsFlagship = scenario.IsFirstCapitalShipIsFlagship;
            // Rounded to the nearest percentage, as a stored float can lie slightly under the
            // exact fraction: 0.53 times 100 gives 52.99999, which comes back as 53.
            this.ArtifactDensity = (int)Math.Round(scenario.PlanetArtifactDensity*100);
            this.PlanetBonusDensity = (int)Math.Round(scenario.PlanetBonusDensity*100);
            this.MetersPerGalaxyUnit = scenario.MetersPerGalaxyUnit;
            this.PixelsPerGalaxyUnit = scenario.PixelsPerGalaxyUnit;
            this.NextStarNameUniqueId = scenario.NextStarNameUniqueId;
            this.NextPlanetNameUniqueId = scenario.NextPlanetNameUniqueId;
            this.RecommendedGameTypes = scenario.RecommendedGameTypes;

            // Reads slots 0 to 5, so both level arrays in the scenario must hold at least six
            // entries.
            this.HomePlanetsArtifact = scenario.NormalStartingHomePlanetLevels[4];
            this.HomePlanetsCivilianModules = scenario.NormalStartingHomePlanetLevels[1];
            this.HomePlanetsTacticalModules = scenario.NormalStartingHomePlanetLevels[2];
            this.HomePlanetsInfrastructure = scenario.NormalStartingHomePlanetLevels[5];
            this.HomePlanetsHome = scenario.NormalStartingHomePlanetLevels[3];
            this.HomePlanetsPopulation = scenario.NormalStartingHomePlanetLevels[0];

            this.HomePlanetsQuickStartArtifacts = scenario.QuickStartingHomePlanetLevels[4];
            this.HomePlanetsQuickStartCivilianModules = scenario.QuickStartingHomePlanetLevels[1];
            this.HomePlanetsQuickStartTacticalModules = scenario.QuickStartingHomePlanetLevels[2];
            this.HomePlanetsQuickStartInfrastructure = scenario.QuickStartingHomePlanetLevels[5];
            this.HomePlanetsQuickStartHome = scenario.QuickStartingHomePlanetLevels[3];
            this.HomePlanetsQuickStartPopulation = scenario.QuickStartingHomePlanetLevels[0];
        }

        /// <summary>
        /// Players are written in list order, and CopyPlayersFromScenario adds them back in the
        /// same order.
        /// </summary>
        private void CopyPlayersToScenario(GalaxyScenario scenario)
        {
            foreach (GalaxyPlayer player in this.players)
            {
                scenario.AddPlayer(GalaxyPlayer.ToScenario(player));
            }
        }
        private void CopyPlayersFromScenario(GalaxyScenario scenario)
        {
            foreach (GalaxyScenarioPlayer playerNew in scenario.Players)
            {
                this.AddPlayer(GalaxyPlayer.FromScenario(this, playerNew));
            }
        }

        /// <summary>
        /// Each star is written with its own planets and intra-star connections. Inter-star
        /// connections are written separately as pairs of positions in the stars list, which is
        /// also the order the stars themselves are written in.
        /// </summary>
        private void CopyStarsToScenario(GalaxyScenario scenario)
        {
            // First save the actual stars...
            foreach (GalaxyStar star in this.stars)
            {
                GalaxyScenarioStar newStar = GalaxyStar.ToScenario(star);
                foreach (GalaxyPlanet planet in star.Planets)
                {
                    newStar.AddPlanet(GalaxyPlanet.ToScenario(planet));
                }
                foreach (GalaxyConnection connection in star.Connections)
                {
                    newStar.AddConnection(GalaxyConnection.ToScenario(connection));
                }
                scenario.AddStar(newStar);
            }
            // Now save the inter-star connections...
            foreach (GalaxyConnection connection in this.InterstarConnections)
            {
                scenario.AddInterStarConnection(GalaxyConnection.ToScenarioInterstar(
                    connection,
                    this.stars.IndexOf((GalaxyStar)connection.StarA),
                    this.stars.IndexOf((GalaxyStar)connection.StarB)));
            }
        }
        /// <summary>
        /// The stored star indexes resolve correctly because Reset emptied stars and this loop adds
        /// the stars in file order. Star i of the file therefore becomes this.stars[i].
        /// </summary>
        private void CopyStarsFromScenario(GalaxyScenario scenario)
        {
            GalaxyStar starNew;
            foreach (GalaxyScenarioStar star in scenario.Stars)
            {
                starNew = GalaxyStar.FromScenario(this, star);
                this.AddStar(starNew);
                foreach (GalaxyScenarioPlanet planet in star.Planets)
                {
                    this.AddPlanet(GalaxyPlanet.FromScenario(this, starNew, planet));
                }
                foreach (GalaxyScenarioConnection connection in star.Connections)
                {
                    // Both ends get the same star, because connections stored under a star lie
                    // within that star.
                    this.AddConnection(GalaxyConnection.FromScenario(this, starNew, starNew, connection));
                }
            }

            // Now load the inter-star connections...
            foreach (GalaxyScenarioInterStarConnection connection in scenario.InterStarConnections)
            {
                this.AddConnection(GalaxyConnection.FromScenarioInterstar(
                    this,
                    this.stars[connection.StarIndexA],
                    this.stars[connection.StarIndexB],
                    connection));
            }
        }
        /// <summary>
        /// Appends the scenario's template objects themselves. Load runs Reset first, so no
        /// templates are left over to duplicate.
        /// </summary>
        private void CopyTemplatesFromScenario(GalaxyScenario scenario)
        {
            foreach (GalaxyScenarioPlanetItemsTemplate template in scenario.Templates)
            {
                this.templates.Add(template);
            }
        }
        #region save galaxy
        /// <summary>
        /// Builds a new scenario from the current state and writes it. The file name is remembered
        /// only after the write returns.
        /// </summary>
        public void Save(string fileName)
        {
            GalaxyScenario scenarioToSave = new GalaxyScenario();

            this.CopyPropertiesToScenario(scenarioToSave);
            this.CopyPlayersToScenario(scenarioToSave);
            this.CopyStarsToScenario(scenarioToSave);

            // The using block disposes the archive even when WriteContents throws. In that case
            // lastUsedFileName keeps its earlier value.
            using (FileArchive archive = new FileArchive(fileName, (FileArchiveParams)0))
            {
                ((Archivable)scenarioToSave).WriteContents(archive);
            }

            this.lastUsedFileName = fileName;
        }
        #endregion

        #region load galaxy
        /// <summary>
        /// Reads the whole file before touching this template, so a read failure leaves the current
        /// galaxy as it was.
        /// </summary>
        public void Load(string fileName)
        {
            GalaxyScenario scenarioToLoad = new GalaxyScenario();
            using (FileArchive archive = new FileArchive(fileName, (FileArchiveParams)2))
            {
                ((Archivable)scenarioToLoad).ReadContents(archive);
            }

            // A random scenario is turned into a concrete layout with the current seed. The seed
            // then goes up by one, so the next random file is randomized with a different seed.
            if (scenarioToLoad.IsRandom)
            {
                scenarioToLoad.Randomize(this.randomSeed);
                this.randomSeed++;
            }

            // Handle the loaded data...
            this.ignoreGalaxyChanges = true;
            this.ignoreEntityChanges = true;

            // Both flags stay set across the whole rebuild. Reset, the setters and the Add methods
            // therefore raise no template or entity events, and FixupGalaxy does nothing until
            // loading ends.
            try
            {
                this.Reset(false);
                this.CopyPropertiesFromScenario(scenarioToLoad);
                this.CopyPlayersFromScenario(scenarioToLoad);
                this.CopyStarsFromScenario(scenarioToLoad);
                this.CopyTemplatesFromScenario(scenarioToLoad);
            }
            finally
            {
                // Also when a step above throws, so the template goes on reporting changes and
                // fixing bounds with what was read before the throw, under no file name.
                this.ignoreGalaxyChanges = false;
                this.ignoreEntityChanges = false;

                this.OnAllChanged();
            }

            // Reached only when every step succeeded, because an exception from the try block
            // leaves the method before this line.
            this.lastUsedFileName = fileName;
        }
        #endregion

        #region Callbacks...
        /// <summary>
        /// Raises one onTemplateChanged per value of GalaxyTemplateChangeType, so listeners refresh
        /// everything. Any value added to that enum is included automatically.
        /// </summary>
        protected void OnAllChanged()
        {
            foreach (GalaxyTemplateChangeType type in Enum.GetValues(typeof(GalaxyTemplateChangeType)))
            {
                this.OnChanged(type);
            }
        }

        /// <summary>
        /// Callers must go through this method so ignoreGalaxyChanges is respected; with no
        /// subscribers it does nothing.
        /// </summary>
        protected void OnChanged(GalaxyTemplateChangeType changeType)
        {
            if (!this.ignoreGalaxyChanges &&
                (this.onTemplateChanged != null))
            {
                this.onTemplateChanged(this, changeType);
            }
        }

        /// <summary>
        /// Only forwards the rename to every entity. The player object's own name is not changed
        /// here.
        /// </summary>
        public void HandlePlayerNameChanged(string oldName, string newName)
        {
            foreach (GalaxyEntity entity in this.entities)
            {
                entity.HandlePlayerNameChanged(oldName, newName);
            }
        }

        /// <summary>
        /// A position change of an exact GalaxyStar runs FixupGalaxy before listeners are told, so
        /// they see the corrected bounds. FixupGalaxy sets ignoreEntityChanges while it moves
        /// stars, so the moves it makes itself do not come back through here.
        /// </summary>
        public void HandleEntityChanged(
            GalaxyEntity entity,
            GalaxyEntityChangeType changeType)
        {
            if (!this.ignoreEntityChanges)
            {
                if ((changeType == GalaxyEntityChangeType.Position) &&
                    (entity.GetType() == typeof(GalaxyStar)))
                {
                    this.FixupGalaxy();
                }

                if (this.onEntityChanged != null)
                {
                    this.onEntityChanged(entity, changeType);
                }
            }
        }

        /// <summary>
        /// Forwards to onPlayerChanged if anyone is subscribed, with no ignore flag checked.
        /// </summary>
        public void HandlePlayerChanged(GalaxyPlayer player, GalaxyPlayerChangeType changeType)
        {
            if (this.onPlayerChanged != null)
            {
                this.onPlayerChanged(player, changeType);
            }
        }
        #endregion

        // After the galaxy size changes, we have to re-position
        // all the stars/planets/etc. so that they stay within
        // the bounds of the galaxy.
        public void FixupGalaxy()
        {
            // Does nothing while Load is running; Load raises Dimensions through OnAllChanged when
            // it finishes instead.
            if (!ignoreGalaxyChanges)
            {
                // Set so the star moves below do not re-enter FixupGalaxy through
                // HandleEntityChanged.
                this.ignoreEntityChanges = true;

                // Fixup in-game galaxy size...
                foreach (GalaxyStar star in this.stars)
                {
                    // Make sure all the stars fit unless we need to move the stars in positive direction...
                    int shiftedAmountX = -(int)Math.Min(0, Math.Floor(star.Position.X - star.Radius));
                    int shiftedAmountY = -(int)Math.Min(0, Math.Floor(star.Position.Y - star.Radius));
                    Size shiftedAmount = new Size(shiftedAmountX, shiftedAmountY);

                    // Only a star reaching past the left or top edge moves, and only by as much as
                    // it overflows. For example, x 30 with radius 100 gives floor(-70), a shift of
                    // 70 and a new x of 100, while x 200 gives 100, so min with 0 leaves it
                    // unmoved.
                    star.Position += shiftedAmount;
                }

                // The sizes start from the current values and can only grow. A star at x 350 with
                // radius 100 reaches 450, so the width becomes 450; a galaxy larger than its stars
                // is never shrunk here.
                float newWidth = this.galaxyWidth;
                float newHeight = this.galaxyHeight;
                foreach (GalaxyStar star in this.stars)
                {
                    newWidth = Math.Max(newWidth, (int)Math.Ceiling(star.Position.X + star.Radius));
                    newHeight = Math.Max(newHeight, (int)Math.Ceiling(star.Position.Y + star.Radius));
                }
                // The public minimums are applied last, so they can raise the size above what the
                // stars alone need.
                this.galaxyWidth = Math.Max(MinGalaxyWidth, newWidth);
                this.galaxyHeight = Math.Max(MinGalaxyHeight, newHeight);

                this.OnChanged(GalaxyTemplateChangeType.Dimensions);

                // The flag is reset to false rather than to its earlier value. This is only
                // reached when ignoreGalaxyChanges is false, which means Load is not running.
                this.ignoreEntityChanges = false;
            }
        }
    }
}
