/*
 * Models a connection between two bodies and converts it to and from the scenario records used in
 * galaxy files. The ends are kept as bodies together with the stars that hold them. The scenario
 * form stores each end as its index in its star's planet list, plus star indices for a connection
 * between stars. Whether starA and starB are the same star decides which list holds the connection
 * when it is added or removed, which scenario record it becomes, and its paint colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalaxyForge
{
    //Represents a connection between two bodies, within one star or between two stars
    public class GalaxyConnection : GalaxyEntity
    {
        /// <summary>
        /// For a connection inside one star, starA and starB are the same, so both indices are read
        /// from that star.
        /// </summary>
        public static Ironclad.Galaxy.GalaxyScenarioConnection ToScenario(GalaxyConnection connection)
        {
            Ironclad.Galaxy.GalaxyScenarioConnection scenarioConnection = new Ironclad.Galaxy.GalaxyScenarioConnection();
            scenarioConnection.PlanetIndexA = connection.starA.GetIndexFromPosEntity(connection.endPointA);
            scenarioConnection.PlanetIndexB = connection.starB.GetIndexFromPosEntity(connection.endPointB);
            return scenarioConnection;
        }

        /// <summary>
        /// The star indices come from the caller, which knows the order of the template's stars;
        /// only the planet indices are found here.
        /// </summary>
        public static Ironclad.Galaxy.GalaxyScenarioInterStarConnection ToScenarioInterstar(GalaxyConnection connection, int starIndexA, int starIndexB)
        {
            Ironclad.Galaxy.GalaxyScenarioInterStarConnection scenarioConnection = new Ironclad.Galaxy.GalaxyScenarioInterStarConnection();
            scenarioConnection.StarIndexA = starIndexA;
            scenarioConnection.StarIndexB = starIndexB;
            scenarioConnection.PlanetIndexA = connection.starA.GetIndexFromPosEntity(connection.endPointA);
            scenarioConnection.PlanetIndexB = connection.starB.GetIndexFromPosEntity(connection.endPointB);
            return scenarioConnection;
        }

        /// <summary>
        /// The end points are looked up in the stars' planet lists, so the planets must be added
        /// before their connections.
        /// </summary>
        public static GalaxyConnection FromScenario(GalaxyTemplate galaxyTemplate, GalaxyStar starA, GalaxyStar starB, Ironclad.Galaxy.GalaxyScenarioConnection scenarioConnection)
        {
            // Each index is looked up in its own star, so for a connection inside one star the
            // caller passes the same star twice.
            return new GalaxyConnection(galaxyTemplate,
                starA.GetPosEntityFromIndex(scenarioConnection.PlanetIndexA),
                starB.GetPosEntityFromIndex(scenarioConnection.PlanetIndexB),
                starA, starB);
        }

        public static GalaxyConnection FromScenarioInterstar(GalaxyTemplate galaxyTemplate, GalaxyStar starA, GalaxyStar starB, Ironclad.Galaxy.GalaxyScenarioInterStarConnection scenarioConnection)
        {
            // The star indices of the inter-star record are not read here. The caller has already
            // resolved them to starA and starB, and the shared lookup does the rest.
            return FromScenario(galaxyTemplate, starA, starB, scenarioConnection);
        }

        public GalaxyConnection(GalaxyTemplate _galaxyTemplate, GalaxyPosEntity _endPointA, GalaxyPosEntity _endPointB, GalaxyStar _starA, GalaxyStar _starB)
            : base(_galaxyTemplate)
        {
            endPointA = _endPointA;
            endPointB = _endPointB;
            starA = _starA;
            starB = _starB;
        }

        /// <summary>
        /// Hidden from the property grid, which shows the selected entity's browsable properties.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public GalaxyStar StarA { get { return starA; } }
        [System.ComponentModel.Browsable(false)]
        public GalaxyStar StarB { get { return starB; } }
        /// <summary>
        /// Star reports starA, so a connection between two stars counts as belonging to its first
        /// star.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override GalaxyStar Star { get { return starA; } }

        public bool HasEndPoint(GalaxyPosEntity endPoint)
        {
            // The order of the two ends does not matter.
            return endPointA == endPoint || endPointB == endPoint;
        }

        /// <summary>
        /// A connection inside one star is kept by that star; one between two stars by the
        /// template's inter-star list.
        /// </summary>
        public override void HandleAddedToGalaxyTemplate()
        {
            if (starA == starB)
                starA.AddConnection(this);
            else
                GalaxyTemplate.InterstarConnections.Add(this);
        }

        /// <summary>
        /// Removal uses the same test as adding to pick the list, and only then lets the base class
        /// finish.
        /// </summary>
        public override void HandleRemovedFromGalaxyTemplate()
        {
            if (starA == starB)
                starA.RemoveConnection(this);
            else
                GalaxyTemplate.InterstarConnections.Remove(this);
            base.HandleRemovedFromGalaxyTemplate();
        }

        public override void Paint(PaintEventArgs pe, ConvertGalaxyEntityPosToPixelPoint convertToPixelPoint)
        {
            // Blue marks a connection inside one star and orange one between stars. The line joins
            // the ends' current positions, so it follows a body while it is dragged.
            Pen pen = new Pen(starA == starB ? Color.SteelBlue : Color.Orange, 2);
            pe.Graphics.DrawLine(pen, convertToPixelPoint(endPointA.Position), convertToPixelPoint(endPointB.Position));
        }

        /// <summary>
        /// Each end lies in the star stored beside it, and the scenario conversion uses that star's
        /// index lookups.
        /// </summary>
        private GalaxyPosEntity endPointA;
        private GalaxyPosEntity endPointB;
        private GalaxyStar starA;
        private GalaxyStar starB;
    }
}
