/*
 * Models a star that owns the lists of its planets and its connections. Moving the star shifts
 * every planet by the same offset. Removing the star from the template removes all its planets and
 * connections through the template, and removing a planet also removes each connection that ends
 * at it. Planets are addressed by list index, with -1 standing for the star itself. Save
 * conversion covers only the star's own fields. Painting draws the icon plus a border circle
 * scaled from Radius by the template's pixels per galaxy unit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalaxyForge
{
    //Represents a star in the galaxy
    public class GalaxyStar : GalaxyPosEntity
    {
        /// <summary>
        /// Copies only the star's own fields; planets and connections are not included.
        /// </summary>
        public static Ironclad.Galaxy.GalaxyScenarioStar ToScenario(GalaxyStar star)
        {
            Ironclad.Galaxy.GalaxyScenarioStar scenarioStar = new Ironclad.Galaxy.GalaxyScenarioStar();
            scenarioStar.Type = star.Type;
            scenarioStar.Pos = star.Position;
            scenarioStar.Radius = star.Radius;
            scenarioStar.SpawnProbability = star.SpawnProbability;
            scenarioStar.DesignName = star.DesignName;
            scenarioStar.InGameName = star.InGameName;            
            return scenarioStar;
        }

        public static GalaxyStar FromScenario(GalaxyTemplate galaxyTemplate, 
            Ironclad.Galaxy.GalaxyScenarioStar scenarioStar)
        {
            GalaxyStar star = new GalaxyStar(galaxyTemplate);
            star.Type = scenarioStar.Type;
            // Set while the planet list is still empty, so no planets are shifted.
            star.Position = (Point)scenarioStar.Pos;
            star.Radius = scenarioStar.Radius;
            star.SpawnProbability = scenarioStar.SpawnProbability;
            star.DesignName = scenarioStar.DesignName;
            star.InGameName = scenarioStar.InGameName;
            return star;
        }        

        public GalaxyStar(GalaxyTemplate _galaxyTemplate)
            : base(_galaxyTemplate)
        {
            type = Ironclad.Galaxy.GalaxyScenarioDef.StarNames[0];
            radius = 0;            
            spawnProbability = 1;
            planets = new List<GalaxyPlanet>();
            connections = new List<GalaxyConnection>();
        }

        [System.ComponentModel.Category("Properties")]
        public override Point Position
        {
            set
            {
                // The delta is taken before base.Position changes. Example: moving from (100,100)
                // to (130,90) gives (30,-10), so a planet at (120,110) moves to (150,100); each
                // planet reports its own Position change.
                Point delta = Point.Subtract(value, new Size(Position));
                foreach (GalaxyPlanet planet in planets)
                {
                    planet.Position = Point.Add(planet.Position, new Size(delta));
                }
                // The base setter ignores an unchanged point and otherwise reports the star's
                // move.
                base.Position = value;
            }
        }        

        [System.ComponentModel.Description("This controls the type of star that shows up in game")]
        [System.ComponentModel.Editor(typeof(StarTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Category("Properties")]
        public string Type
        {
            get { return type; }
            set
            {
                type = value;
                OnChanged(GalaxyEntityChangeType.Type);
            }
        }        

        [System.ComponentModel.Description("The distance to the edge of the system for this particular star")]
        [System.ComponentModel.Category("Properties")]
        public float Radius
        {
            get { return radius; }
            set
            {
                radius = value;
                OnChanged(GalaxyEntityChangeType.Radius);
            }
        }

        [System.ComponentModel.Description("Controls the chance that this star will actually exist when the map is played.  This can be used to add some variation to the maps.  (A value of 0.0 is 'never' and 1.0 is 'always').")]
        [System.ComponentModel.Category("Advanced")]
        public float SpawnProbability
        {
            get { return spawnProbability; }
            set
            {
                // Clamped to 0..1 and, unlike the planet's setter, notifies even when unchanged.
                spawnProbability = value;
                spawnProbability = Math.Max(spawnProbability, 0);
                spawnProbability = Math.Min(spawnProbability, 1);
                OnChanged(GalaxyEntityChangeType.MinorProperty);
            }
        }

        [System.ComponentModel.Browsable(false)]
        public List<GalaxyPlanet> Planets { get { return planets; } }
        private List<GalaxyPlanet> planets;        
        
        public void AddPlanet(GalaxyPlanet planet)
        {
            // There is no duplicate check, so adding a planet twice lists it twice.
            planets.Add(planet);
        }

        public void RemovePlanet(GalaxyPlanet planet)
        {
            planets.Remove(planet);
            GalaxyConnection connection;
            // Searching again after each removal avoids enumerating connections while removal may
            // change that list. The loop ends only when no listed connection has the planet as an
            // endpoint.
            while ((connection = GetFirstConnectionWithEndPoint(planet)) != null)
            {
                GalaxyTemplate.RemoveEntity(connection);
            }
        }

        public int GetIndexFromPosEntity(GalaxyPosEntity entity)
        {
            // -1 stands for the star itself and a planet gives its list index. With planets [A,
            // B], B gives 1. An entity that is not in the list also gives -1.
            int index = -1;
            if (entity != this)
            {
                index = planets.IndexOf(entity as GalaxyPlanet);
            }
            return index;
        }

        public GalaxyPosEntity GetPosEntityFromIndex(int index)
        {
            // Inverse of GetIndexFromPosEntity: -1 maps back to the star, and any other index must
            // lie within the planet list.
            GalaxyPosEntity entity = this;
            if (index != -1)
            {
                entity = planets[index];
            }
            return entity;
        }
        
        [System.ComponentModel.Browsable(false)]
        public List<GalaxyConnection> Connections { get { return connections; } }
        private List<GalaxyConnection> connections;

        public void AddConnection(GalaxyConnection connection)
        {
            connections.Add(connection);
        }

        public void RemoveConnection(GalaxyConnection connection)
        {
            connections.Remove(connection);
        }

        public GalaxyPosEntity GetClosestPosEntity(GalaxyPosEntity posEntity)
        {
            // Starts from the star, so the star is returned unless another planet is strictly
            // closer. posEntity itself is skipped; if it is the star, its distance of 0 is never
            // beaten.
            GalaxyPosEntity closestEntity = this;
            float closestDistance;
            float otherDistance;
            foreach (GalaxyPlanet planet in planets)
            {
                if (planet != posEntity)
                {
                    closestDistance = GetDistance(posEntity, closestEntity);
                    otherDistance = GetDistance(posEntity, planet);
                    if (otherDistance < closestDistance)
                    {
                        closestEntity = planet;
                    }
                }
            }

            return closestEntity;
        } 

        public bool HasEquivalentConnection(GalaxyPosEntity endPointA, GalaxyPosEntity endPointB)
        {
            bool result = false;
            foreach (GalaxyConnection connection in connections)
            {
                // Endpoint order does not matter, so (A,B) matches a connection stored as (B,A).
                if (connection.HasEndPoint(endPointA) && connection.HasEndPoint(endPointB))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        public override void HandleRemovedFromGalaxyTemplate() 
        {
            // Children are removed first, while GalaxyTemplate is still set for RemoveEntity; the
            // base call then clears it.
            RemoveAllPlanetsAndConnections();
            base.HandleRemovedFromGalaxyTemplate();            
        }
        public override GalaxyStar Star { get { return this; } }
        public override void PaintAreas(PaintEventArgs pe, ConvertGalaxyEntityPosToPixelPoint convertToPixelPoint)
        {
            Rectangle rect = GetSelectablePixelRectangle(convertToPixelPoint);
        }
        public override void Paint(PaintEventArgs pe, ConvertGalaxyEntityPosToPixelPoint convertToPixelPoint)
        {
            Rectangle rect = GetSelectablePixelRectangle(convertToPixelPoint);
            string fileName = ".\\icons\\" + Type + ".gif";
            string defaultFileName = ".\\icons\\DefaultStar.gif";
            Render(pe, rect, fileName, defaultFileName, "", Brushes.Yellow);

            //Draw the star's border circle
            Pen pen = new Pen(ColorTranslator.FromWin32(0x404040), 2);
            // Radius is in galaxy units. Radius 50 at 2 pixels per unit draws a circle of
            // 100-pixel radius around the icon centre.
            float radius = Radius * GalaxyTemplate.PixelsPerGalaxyUnit;
            Point center = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
            pe.Graphics.DrawEllipse(pen, center.X - radius, center.Y - radius, radius * 2, radius * 2);
        }

        private void RemoveAllPlanetsAndConnections()
        {
            // Snapshots are taken and the lists cleared before calling RemoveEntity, so nothing
            // enumerates a list that the removal callbacks may change.
            GalaxyPlanet[] planetsToRemove = planets.ToArray();
            planets.Clear();
            foreach (GalaxyPlanet planet in planetsToRemove)
            {
                GalaxyTemplate.RemoveEntity(planet);
            }

            // Taken after the planet loop, so it holds only the connections still listed at that
            // point.
            GalaxyConnection[] connectionsToRemove = connections.ToArray();
            connections.Clear();
            foreach (GalaxyConnection connection in connectionsToRemove)
            {
                GalaxyTemplate.RemoveEntity(connection);
            }
        }

        private GalaxyConnection GetFirstConnectionWithEndPoint(GalaxyPosEntity endPoint)
        {
            // Stays null when no connection touches endPoint.
            GalaxyConnection result = null;
            foreach (GalaxyConnection connection in connections)
            {
                if (connection.HasEndPoint(endPoint))
                {
                    result = connection;
                    break;
                }
            }
            return result;
        }

        private string type;
        /// <summary>
        /// Defaults to 0, so a new star's border circle has no size.
        /// </summary>
        private float radius;
        private float spawnProbability;
    }
}
