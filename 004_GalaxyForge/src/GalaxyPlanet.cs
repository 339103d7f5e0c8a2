/*
 * Models a planet that belongs to a star and converts it to and from the scenario save format.
 * FromScenario checks the loaded type against the known planet names and asks the user before
 * replacing an unknown one. Ownership, home-planet status, spawn chance, ten start upgrade levels
 * and an items template are editable in the property grid, with the type and owner picked from
 * drop-down editors. The planet joins its star's list when it is added to the template and leaves
 * it, together with its connections, when it is removed. Renamed or removed players and item
 * templates are followed through the template's handler calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalaxyForge
{
    //Represents a planet in the galaxy
    public class GalaxyPlanet : GalaxyPosEntity
    {
        /// <summary>
        /// Builds the save-format planet by copying every editable field, with the upgrade levels
        /// read straight from the fields. The parent star is not stored in the result.
        /// </summary>
        public static Ironclad.Galaxy.GalaxyScenarioPlanet ToScenario(GalaxyPlanet planet)
        {
            Ironclad.Galaxy.GalaxyScenarioPlanet scenarioPlanet = new Ironclad.Galaxy.GalaxyScenarioPlanet();
            scenarioPlanet.Pos = planet.Position;
            scenarioPlanet.Type = planet.Type;
            scenarioPlanet.Owner = planet.Owner;
            scenarioPlanet.IsHomePlanet = planet.IsHomePlanet;
            scenarioPlanet.NormalStartUpgradeLevelForPopulation = planet.normalStartUpgradeLevelForPopulation;
            scenarioPlanet.NormalStartUpgradeLevelForCivilianModules = planet.normalStartUpgradeLevelForCivilianModules;
            scenarioPlanet.NormalStartUpgradeLevelForTacticalModules = planet.normalStartUpgradeLevelForTacticalModules;
            scenarioPlanet.NormalStartUpgradeLevelForArtifacts = planet.normalStartUpgradeLevelForArtifacts;
            scenarioPlanet.NormalStartUpgradeLevelForInfrastructure = planet.normalStartUpgradeLevelForInfrastructure;
            scenarioPlanet.QuickStartUpgradeLevelForPopulation = planet.quickStartUpgradeLevelForPopulation;
            scenarioPlanet.QuickStartUpgradeLevelForCivilianModules = planet.quickStartUpgradeLevelForCivilianModules;
            scenarioPlanet.QuickStartUpgradeLevelForTacticalModules = planet.quickStartUpgradeLevelForTacticalModules;
            scenarioPlanet.QuickStartUpgradeLevelForArtifacts = planet.quickStartUpgradeLevelForArtifacts;
            scenarioPlanet.QuickStartUpgradeLevelForInfrastructure = planet.quickStartUpgradeLevelForInfrastructure;
            scenarioPlanet.DesignName = planet.DesignName;
            scenarioPlanet.InGameName = planet.InGameName;
            scenarioPlanet.SpawnProbability = planet.SpawnProbability;
            scenarioPlanet.UseDefaultTemplate = planet.UseDefaultTemplate;
            scenarioPlanet.ItemsTemplate = planet.itemsTemplate;
            return scenarioPlanet;
        }  
      
        /// <summary>
        /// Rebuilds a planet for the given star through the public setters, so each notifying
        /// assignment reports its change to the template. The planet is not put into the star's
        /// list here; HandleAddedToGalaxyTemplate does that.
        /// </summary>
        public static GalaxyPlanet FromScenario(GalaxyTemplate galaxyTemplate, GalaxyStar star, Ironclad.Galaxy.GalaxyScenarioPlanet scenarioPlanet)
        {
            GalaxyPlanet planet = new GalaxyPlanet(galaxyTemplate, star);
            planet.DesignName = scenarioPlanet.DesignName;
            planet.InGameName = scenarioPlanet.InGameName;
            planet.Position = (Point)scenarioPlanet.Pos;
            planet.Type = scenarioPlanet.Type;            

            bool found = false;
            // Linear check of the loaded type against the known planet names; the first match ends
            // the search.
            foreach (string icon in Ironclad.Galaxy.GalaxyScenarioDef.PlanetNames)
            {
                if (planet.Type == icon)
                {
                    found = true;
                    break;
                }
            }

            //In case the planet's type is not found
            if (!found)
            {
                // Answering No keeps the unknown type as loaded; only Yes replaces it with
                // 'Random'.
                bool choice = MessageBox.Show("The planet " + planet.DesignName + " has an invalid type ('" + planet.Type + "')."
                    + "  This map may not load properly in the game.  Set this planet type to 'Random'?",
                    "Invalid type", MessageBoxButtons.YesNo) == DialogResult.Yes;
                if (choice)
                {
                    planet.Type = "Random";
                }
            }

            // Owner is set before IsHomePlanet because the home-planet setter passes the current
            // owner to RemovePlayerHomePlanet. In the other order it would receive the default
            // empty owner.
            planet.Owner = scenarioPlanet.Owner;
            planet.IsHomePlanet = scenarioPlanet.IsHomePlanet;
            // These setters raise no change notification, so the ten upgrade levels load silently.
            planet.NormalStartingUpgradeLevelForPopulation = scenarioPlanet.NormalStartUpgradeLevelForPopulation;
            planet.NormalStartingUpgradeLevelForCivilianModules = scenarioPlanet.NormalStartUpgradeLevelForCivilianModules;
            planet.NormalStartingUpgradeLevelForTacticalModules = scenarioPlanet.NormalStartUpgradeLevelForTacticalModules;
            planet.NormalStartingUpgradeLevelForArtifacts = scenarioPlanet.NormalStartUpgradeLevelForArtifacts;
            planet.NormalStartingUpgradeLevelForInfrastructure = scenarioPlanet.NormalStartUpgradeLevelForInfrastructure;
            planet.QuickStartingUpgradeLevelForArtifacts = scenarioPlanet.QuickStartUpgradeLevelForArtifacts;
            planet.QuickStartingUpgradeLevelForCivilianModules = scenarioPlanet.QuickStartUpgradeLevelForCivilianModules;
            planet.QuickStartingUpgradeLevelForInfrastructure = scenarioPlanet.QuickStartUpgradeLevelForInfrastructure;
            planet.QuickStartingUpgradeLevelForPopulation = scenarioPlanet.QuickStartUpgradeLevelForPopulation;
            planet.QuickStartingUpgradeLevelForTacticalModules = scenarioPlanet.QuickStartUpgradeLevelForTacticalModules;
            planet.SpawnProbability = scenarioPlanet.SpawnProbability;
            planet.UseDefaultTemplate = scenarioPlanet.UseDefaultTemplate;
            // Assigned to the field directly because ItemsTemplate has only a getter.
            planet.itemsTemplate = scenarioPlanet.ItemsTemplate;
            return planet;
        }

        /// <summary>
        /// Creates a planet tied to its star but not yet in the star's planet list. Defaults are
        /// the first planet name as type, no owner, not a home planet, all upgrade levels 0, spawn
        /// probability 1 (always spawns) and the default item template on.
        /// </summary>
        public GalaxyPlanet(GalaxyTemplate _galaxyTemplate, GalaxyStar _star)
            : base(_galaxyTemplate)
        {
            star = _star;
            type = Ironclad.Galaxy.GalaxyScenarioDef.PlanetNames[0];
            owner = "";
            isHomePlanet = false;
            normalStartUpgradeLevelForPopulation = 0;
            normalStartUpgradeLevelForCivilianModules = 0;
            normalStartUpgradeLevelForTacticalModules = 0;
            normalStartUpgradeLevelForArtifacts = 0;
            normalStartUpgradeLevelForInfrastructure = 0;
            quickStartUpgradeLevelForPopulation = 0;
            quickStartUpgradeLevelForCivilianModules = 0;
            quickStartUpgradeLevelForTacticalModules = 0;
            quickStartUpgradeLevelForArtifacts = 0;
            quickStartUpgradeLevelForInfrastructure = 0;
            spawnProbability = 1;
            useDefaultTemplate = true;
            itemsTemplate = new Ironclad.Galaxy.GalaxyScenarioPlanetItemsTemplate();
        }

        [System.ComponentModel.Description("This controls the type of planet that shows up in game.  Note that many of the types are just groups - the game will choose when starting the map")]
        [System.ComponentModel.Editor(typeof(PlanetTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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

        [System.ComponentModel.Category("Ownership")]
        [System.ComponentModel.Description("Controls which player owns this at the start.  If you want it to be a home planet don't forget to set the home planet to true.")]
        [System.ComponentModel.Editor(typeof(PlayerNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Owner
        {
            get { return owner; }
            set
            {
                // Only an actual change of owner is reported.
                if (owner != value)
                {
                    owner = value;
                    OnChanged(GalaxyEntityChangeType.Owner);
                }
            }
        }

        [System.ComponentModel.Description("Controls whether or not this is a home planet.  Home planets have their upgrade levels all set to the defaults for the galaxy.")]
        [System.ComponentModel.Category("Ownership")]
        public bool IsHomePlanet
        {
            get { return isHomePlanet; }
            set
            {
                if (isHomePlanet != value)
                {
                    if (value == true) //if we're gonna set this to a home planet, then we may need to remove another
                    {
                        // Runs before isHomePlanet is set, so the template acts while this planet
                        // is not yet flagged. Clearing the flag to false skips this call.
                        GalaxyTemplate.RemovePlayerHomePlanet(owner);
                    }

                    isHomePlanet = value;
                    OnChanged(GalaxyEntityChangeType.MinorProperty);
                }
            }
        }

        [System.ComponentModel.Description("Controls the chance that this planet will actually exist when the map is played.  This can be used to add some variation to the maps.  (A value of 0.0 is 'never' and 1.0 is 'always').")]
        [System.ComponentModel.Category("Advanced")]
        public float SpawnProbability
        {
            get { return spawnProbability; }
            set
            {
                if (spawnProbability != value)
                {
                    spawnProbability = value;
                    // Clamps into 0..1: 1.5 stores 1, and -0.2 stores 0.
                    spawnProbability = Math.Max(spawnProbability, 0);
                    spawnProbability = Math.Min(spawnProbability, 1);
                    OnChanged(GalaxyEntityChangeType.MinorProperty);
                }
            }
        }

        /// <summary>
        /// The normal and quick start upgrade levels below accept any int with no range check and
        /// raise no change notification. ToScenario and FromScenario copy each one to and from the
        /// matching scenario field.
        /// </summary>
        [System.ComponentModel.Description("Controls what level of population upgrade the planet starts with")]
        [System.ComponentModel.Category("Advanced")]
        public int NormalStartingUpgradeLevelForPopulation
        {
            get { return normalStartUpgradeLevelForPopulation; }
            set { normalStartUpgradeLevelForPopulation = value; }
        }

        [System.ComponentModel.Description("Controls what level of civilian module upgrade the planet starts with")]
        [System.ComponentModel.Category("Advanced")]
        public int NormalStartingUpgradeLevelForCivilianModules
        {
            get { return normalStartUpgradeLevelForCivilianModules; }
            set { normalStartUpgradeLevelForCivilianModules = value; }
        }

        [System.ComponentModel.Description("Controls what level of tactical module upgrade the planet starts with")]
        [System.ComponentModel.Category("Advanced")]
        public int NormalStartingUpgradeLevelForTacticalModules
        {
            get { return normalStartUpgradeLevelForTacticalModules; }
            set { normalStartUpgradeLevelForTacticalModules = value; }
        }

        [System.ComponentModel.Description("Controls what level of artifacts upgrade the planet starts with")]
        [System.ComponentModel.Category("Advanced")]
        public int NormalStartingUpgradeLevelForArtifacts
        {
            get { return normalStartUpgradeLevelForArtifacts; }
            set { normalStartUpgradeLevelForArtifacts = value; }
        }

        [System.ComponentModel.Description("Controls what level of infrastructure upgrade the planet starts with")]
        [System.ComponentModel.Category("Advanced")]
        public int NormalStartingUpgradeLevelForInfrastructure
        {
            get { return normalStartUpgradeLevelForInfrastructure; }
            set { normalStartUpgradeLevelForInfrastructure = value; }
        }

        /// <summary>
        /// Quick-start counterparts of the five normal levels above, with the same descriptions.
        /// </summary>
        [System.ComponentModel.Description("Controls what level of population upgrade the planet starts with")]
        [System.ComponentModel.Category("Advanced")]
        public int QuickStartingUpgradeLevelForPopulation
        {
            get { return quickStartUpgradeLevelForPopulation; }
            set { quickStartUpgradeLevelForPopulation = value; }
        }

        [System.ComponentModel.Description("Controls what level of civilian module upgrade the planet starts with")]
        [System.ComponentModel.Category("Advanced")]
        public int QuickStartingUpgradeLevelForCivilianModules
        {
            get { return quickStartUpgradeLevelForCivilianModules; }
            set { quickStartUpgradeLevelForCivilianModules = value; }
        }

        [System.ComponentModel.Description("Controls what level of tactical module upgrade the planet starts with")]
        [System.ComponentModel.Category("Advanced")]
        public int QuickStartingUpgradeLevelForTacticalModules
        {
            get { return quickStartUpgradeLevelForTacticalModules; }
            set { quickStartUpgradeLevelForTacticalModules = value; }
        }

        [System.ComponentModel.Description("Controls what level of artifacts upgrade the planet starts with")]
        [System.ComponentModel.Category("Advanced")]
        public int QuickStartingUpgradeLevelForArtifacts
        {
            get { return quickStartUpgradeLevelForArtifacts; }
            set { quickStartUpgradeLevelForArtifacts = value; }
        }

        [System.ComponentModel.Description("Controls what level of infrastructure upgrade the planet starts with")]
        [System.ComponentModel.Category("Advanced")]
        public int QuickStartingUpgradeLevelForInfrastructure
        {
            get { return quickStartUpgradeLevelForInfrastructure; }
            set { quickStartUpgradeLevelForInfrastructure = value; }
        }

        /// <summary>
        /// Hidden from the property grid, so it is changed in code, as FromScenario does.
        /// </summary>
        [System.ComponentModel.Description("Using the default template will give the player the usual starting items if owned, or local militia will be around the planet if not")]
        [System.ComponentModel.Category("Items")]
        [System.ComponentModel.Browsable(false)]
        public bool UseDefaultTemplate
        {
            get { return useDefaultTemplate; }
            set { useDefaultTemplate = value; }
        }
               

        [System.ComponentModel.Browsable(false)]
        public Ironclad.Galaxy.GalaxyScenarioPlanetItemsTemplate ItemsTemplate
        {
            // Read-only reference; its sub-template list is changed in place, as the template
            // handlers below do.
            get { return itemsTemplate; }
        }

        public void RemoveAllItems()
        {
            OnChanged(GalaxyEntityChangeType.Items);
        }

        public override void HandlePlayerNameChanged(string oldName, string newName)
        {            
            // The owner follows a renamed player through a direct field update, without raising an
            // Owner change.
            if (owner == oldName)
            {
                owner = newName;
            }
        }

        public override void HandlePlayerRemoved(string name)
        {
            // Clearing the owner leaves isHomePlanet as it was; PaintCaption then returns nothing
            // because the owner is empty.
            if (owner == name)
            {
                owner = "";
            }
        }

        /// <summary>
        /// Joining the template puts the planet in its star's list, which lets it move with the
        /// star and have its connections cleaned up.
        /// </summary>
        public override void HandleAddedToGalaxyTemplate() { star.AddPlanet(this); }
        public override void HandleRemovedFromGalaxyTemplate()
        {
            // The star also removes every connection ending at this planet. The star reference is
            // dropped after that, and the template reference last, through the base.
            star.RemovePlanet(this);
            star = null;
            base.HandleRemovedFromGalaxyTemplate();
        }

        public override void HandleTemplateNameChanged(string oldName, string newName)
        {
            // Looks for oldName among the sub-templates. When it is present it is swapped for
            // newName by remove then add; planets without it are left alone.
            bool found = false;
            for (int i = 0; i < ItemsTemplate.SubTemplates.Length; i++)
            {
                if (ItemsTemplate.SubTemplates[i] == oldName)
                {
                    found = true;
                }
            }

            if(found)
            {
                ItemsTemplate.RemoveSubTemplate(oldName);
                ItemsTemplate.AddSubTemplate(newName);
            }
        }

        public override void HandleTemplateRemoved(string name)
        {
            // Removal is attempted whether or not the name is listed.
            ItemsTemplate.RemoveSubTemplate(name);
        }

        [System.ComponentModel.Browsable(false)]
        public override GalaxyStar Star { get { return star; } }

        public override void Paint(PaintEventArgs pe, ConvertGalaxyEntityPosToPixelPoint convertToPixelPoint)
        {
            Rectangle rect = GetSelectablePixelRectangle(convertToPixelPoint);
            // The icon file is chosen by type, relative to the working directory. Type 'Random'
            // looks for .\icons\Random.gif, then DefaultPlanet.gif, then falls back to a gray
            // circle.
            string fileName = ".\\icons\\" + Type + ".gif";
            string defaultFileName = ".\\icons\\DefaultPlanet.gif";            
            Render(pe, rect, fileName, defaultFileName, PaintCaption, Brushes.Gray);
        }

        [System.ComponentModel.Browsable(false)]
        public string PaintCaption
        {
            get
            {
                // Example: owner 'Alpha' with the home flag gives 'Alpha-Home'. No owner gives an
                // empty caption, which Render does not draw.
                string caption = "";
                if (owner != "")
                {
                    caption = owner;
                    if (isHomePlanet)
                    {
                        caption += "-Home";
                    }
                }
                return caption;
            }
        }

        private string type;                
        private GalaxyStar star;
        /// <summary>
        /// Player design name, or empty when unowned; the player handlers match it by string.
        /// </summary>
        private string owner;
        private bool isHomePlanet;

        private bool useDefaultTemplate;        
        private int normalStartUpgradeLevelForPopulation;
        private int normalStartUpgradeLevelForCivilianModules;
        private int normalStartUpgradeLevelForTacticalModules;
        private int normalStartUpgradeLevelForArtifacts;
        private int normalStartUpgradeLevelForInfrastructure;
        private int quickStartUpgradeLevelForPopulation;
        private int quickStartUpgradeLevelForCivilianModules;
        private int quickStartUpgradeLevelForTacticalModules;
        private int quickStartUpgradeLevelForArtifacts;
        private int quickStartUpgradeLevelForInfrastructure;
        /// <summary>
        /// Kept within 0..1 by the setter.
        /// </summary>
        private float spawnProbability;        
        /// <summary>
        /// Created empty by the constructor and replaced as a whole by FromScenario.
        /// </summary>
        private Ironclad.Galaxy.GalaxyScenarioPlanetItemsTemplate itemsTemplate;
    }
}
