/*
 * Loads the star, planet and player type names once, on first use of the class, from a text file
 * in the program's base directory. Each line is split into a label and a name, and lines with any
 * other label are skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ironclad.Galaxy
{
    /// <summary>
    /// The type names a galaxy may use, read from GalaxyScenarioDef.txt beside the program: one
    /// "starName", "planetName" or "playerType" line per name.
    /// </summary>
    public static class GalaxyScenarioDef
    {
        public static readonly string[] StarNames;
        public static readonly string[] PlanetNames;
        public static readonly string[] PlayerTypes;

        static GalaxyScenarioDef()
        {
            List<string> stars = new List<string>(), planets = new List<string>(), players = new List<string>();
            // If the file cannot be read, the exception surfaces as a TypeInitializationException
            // on any use of the class.
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GalaxyScenarioDef.txt")))
            {
                // A count of 2 keeps spaces inside the name: "planetName Terran Home" gives the
                // label planetName and the name "Terran Home".
                string[] labelAndName = line.Split(new char[] { ' ' }, 2);
                if (labelAndName[0] == "starName") stars.Add(labelAndName[1]);
                if (labelAndName[0] == "planetName") planets.Add(labelAndName[1]);
                if (labelAndName[0] == "playerType") players.Add(labelAndName[1]);
            }
            StarNames = stars.ToArray();
            PlanetNames = planets.ToArray();
            PlayerTypes = players.ToArray();
        }
    }
}
