using System;
using System.Drawing;
using Ironclad.Archive;

namespace Ironclad.Galaxy
{
    /// <summary>
    /// A galaxy as its file holds it. A random galaxy (IsRandom) holds its settings, players and
    /// the Random* counts instead of stars; Randomize turns it into a concrete one.
    /// </summary>
    public class GalaxyScenario : Archivable
    {
        public bool IsBrowsable;
        public bool RandomizeStartingPositions;
        public string BrowsePictureName = "";
        public string BrowseDescription = "";
        public float GalaxyWidth;
        public float GalaxyHeight;
        public bool IsFirstCapitalShipIsFlagship;
        public float PlanetArtifactDensity;
        public float PlanetBonusDensity;
        public float MetersPerGalaxyUnit;
        public float PixelsPerGalaxyUnit;
        public int NextStarNameUniqueId;
        public int NextPlanetNameUniqueId;
        public GalaxyScenarioGameType[] RecommendedGameTypes = new GalaxyScenarioGameType[0];
        // By index: 0 population, 1 civilian modules, 2 tactical modules, 3 home, 4 artifact,
        // 5 infrastructure.
        public int[] NormalStartingHomePlanetLevels = new int[6];
        public int[] QuickStartingHomePlanetLevels = new int[6];
        public GalaxyScenarioPlanetItemsTemplate[] Templates = new GalaxyScenarioPlanetItemsTemplate[0];
        public GalaxyScenarioPlayer[] Players = new GalaxyScenarioPlayer[0];
        public GalaxyScenarioStar[] Stars = new GalaxyScenarioStar[0];
        public GalaxyScenarioInterStarConnection[] InterStarConnections = new GalaxyScenarioInterStarConnection[0];

        public bool IsRandom;
        public int RandomStarCount;
        public int RandomPlanetsPerStar;
        public float RandomStarRadius;

        public void SetNormalStartingHomePlanetLevel(int index, int level) { NormalStartingHomePlanetLevels[index] = level; }
        public void SetQuickStartingHomePlanetLevel(int index, int level) { QuickStartingHomePlanetLevels[index] = level; }
        public void AddPlayer(GalaxyScenarioPlayer player) { Append(ref Players, player); }
        public void AddStar(GalaxyScenarioStar star) { Append(ref Stars, star); }
        public void AddInterStarConnection(GalaxyScenarioInterStarConnection connection) { Append(ref InterStarConnections, connection); }

        internal static void Append<T>(ref T[] items, T item)
        {
            Array.Resize(ref items, items.Length + 1);
            items[items.Length - 1] = item;
        }

        /// <summary>
        /// Builds RandomStarCount stars of RandomStarRadius at random places in the galaxy, each
        /// with RandomPlanetsPerStar planets of random types inside its radius. Within a star the
        /// connections run star, planet 0, planet 1 and so on; each star connects to the one
        /// before it. Player i gets the first planet of star i as its home. Everything is drawn
        /// from one Random of the seed, so the same file and seed give the same galaxy.
        /// </summary>
        public void Randomize(int seed)
        {
            Random random = new Random(seed);
            string[] starNames = GalaxyScenarioDef.StarNames, planetNames = GalaxyScenarioDef.PlanetNames;
            for (int s = 0; s < RandomStarCount; s++)
            {
                GalaxyScenarioStar star = new GalaxyScenarioStar();
                star.Type = starNames[random.Next(starNames.Length)];
                // The star and its radius lie inside the galaxy where it is wide and high enough.
                star.Pos = new Point((int)RandomStarRadius + random.Next(Math.Max(1, (int)(GalaxyWidth - 2 * RandomStarRadius))),
                    (int)RandomStarRadius + random.Next(Math.Max(1, (int)(GalaxyHeight - 2 * RandomStarRadius))));
                star.Radius = RandomStarRadius;
                star.SpawnProbability = 1;
                star.DesignName = "Star" + NextStarNameUniqueId++;
                for (int p = 0; p < RandomPlanetsPerStar; p++)
                {
                    GalaxyScenarioPlanet planet = new GalaxyScenarioPlanet();
                    double angle = random.NextDouble() * 2 * Math.PI, distance = random.NextDouble() * RandomStarRadius;
                    planet.Pos = new Point(star.Pos.X + (int)(Math.Cos(angle) * distance), star.Pos.Y + (int)(Math.Sin(angle) * distance));
                    planet.Type = planetNames[random.Next(planetNames.Length)];
                    planet.DesignName = "Planet" + NextPlanetNameUniqueId++;
                    star.AddPlanet(planet);
                    star.AddConnection(new GalaxyScenarioConnection { PlanetIndexA = p - 1, PlanetIndexB = p });
                }
                if (s > 0)
                    AddInterStarConnection(new GalaxyScenarioInterStarConnection { StarIndexA = s - 1, StarIndexB = s, PlanetIndexA = -1, PlanetIndexB = -1 });
                AddStar(star);
            }
            for (int i = 0; i < Players.Length && i < Stars.Length && RandomPlanetsPerStar > 0; i++)
            {
                GalaxyScenarioPlanet home = Stars[i].Planets[0];
                home.Type = "TerranHome";
                home.Owner = Players[i].DesignName;
                home.IsHomePlanet = true;
            }
            IsRandom = false;
        }

        protected internal override void ArchiveContents(FileArchive archive)
        {
            archive.Value("isRandom", ref IsRandom);
            archive.Value("randomStarCount", ref RandomStarCount);
            archive.Value("randomPlanetsPerStar", ref RandomPlanetsPerStar);
            archive.Value("randomStarRadius", ref RandomStarRadius);
            archive.Value("isBrowsable", ref IsBrowsable);
            archive.Value("randomizeStartingPositions", ref RandomizeStartingPositions);
            archive.Value("browsePictureName", ref BrowsePictureName);
            archive.Value("browseDescription", ref BrowseDescription);
            archive.Value("galaxyWidth", ref GalaxyWidth);
            archive.Value("galaxyHeight", ref GalaxyHeight);
            archive.Value("isFirstCapitalShipIsFlagship", ref IsFirstCapitalShipIsFlagship);
            archive.Value("planetArtifactDensity", ref PlanetArtifactDensity);
            archive.Value("planetBonusDensity", ref PlanetBonusDensity);
            archive.Value("metersPerGalaxyUnit", ref MetersPerGalaxyUnit);
            archive.Value("pixelsPerGalaxyUnit", ref PixelsPerGalaxyUnit);
            archive.Value("nextStarNameUniqueId", ref NextStarNameUniqueId);
            archive.Value("nextPlanetNameUniqueId", ref NextPlanetNameUniqueId);
            archive.Values("normalStartingHomePlanetLevel", ref NormalStartingHomePlanetLevels);
            archive.Values("quickStartingHomePlanetLevel", ref QuickStartingHomePlanetLevels);
            archive.Records("recommendedGameType", ref RecommendedGameTypes);
            archive.Records("template", ref Templates);
            archive.Records("player", ref Players);
            archive.Records("star", ref Stars);
            archive.Records("interStarConnection", ref InterStarConnections);
        }
    }
}
