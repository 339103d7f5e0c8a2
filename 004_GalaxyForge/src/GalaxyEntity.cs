/*
 * Defines the base objects a galaxy map is built from and how they report edits. GalaxyEntity
 * holds a back-reference to its GalaxyTemplate, sends every change notification through OnChanged
 * to the template's HandleEntityChanged while attached, and offers virtual hooks for the
 * template's add, remove, player, template-rename and paint events. GalaxyPosEntity adds a
 * position, a design name and an in-game name whose setters notify, plus distance helpers. Its
 * Render method draws an icon centred on a pixel rectangle and records the drawn size.
 * GetSelectablePixelRectangle then reuses that size, so hit-testing follows whatever was painted
 * last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalaxyForge
{
    //Represents some entity in the galaxy
    public class GalaxyEntity
    {
        /// <summary>
        /// Stores the owning template; the entity reports changes to it and reads the current
        /// selection from it.
        /// </summary>
        public GalaxyEntity(GalaxyTemplate _galaxyTemplate)
        {
            galaxyTemplate = _galaxyTemplate;
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsSelected
        {
            // Compares by reference with the template's SelectedEntity, so at most one entity
            // reads as selected at a time.
            get { return GalaxyTemplate.SelectedEntity == this; }
        }

        [System.ComponentModel.Browsable(false)]
        public GalaxyTemplate GalaxyTemplate
        {
            get { return galaxyTemplate; }
        }
        /// <summary>
        /// Set by the constructor and cleared to null on removal; while it is null, OnChanged sends
        /// nothing.
        /// </summary>
        private GalaxyTemplate galaxyTemplate;

        //Handlers When The Template Changes
        public virtual void HandleAddedToGalaxyTemplate() { }
        /// <summary>
        /// Dropping the template reference detaches the entity, so later property changes are no
        /// longer reported. The overrides in the planet and star classes call this last, after
        /// cleanup that still needs the template.
        /// </summary>
        public virtual void HandleRemovedFromGalaxyTemplate() { galaxyTemplate = null; }        
        public virtual void HandlePlayerNameChanged(string oldName, string newName) { }
        public virtual void HandlePlayerRemoved(string name) { }

        //Retrieves the parent star, or the star for itself
        [System.ComponentModel.Browsable(false)]
        public virtual GalaxyStar Star { get { return null; } }

        public virtual void PaintAreas(PaintEventArgs pe, ConvertGalaxyEntityPosToPixelPoint convertToPixelPoint) { }
        public virtual void Paint(PaintEventArgs pe, ConvertGalaxyEntityPosToPixelPoint convertToPixelPoint) { }

        public virtual void HandleTemplateNameChanged(string oldName, string newName) { }
        public virtual void HandleTemplateRemoved(string name) { }       

        /// <summary>
        /// Every notifying setter ends here, and the template receives both the entity and the kind
        /// of change.
        /// </summary>
        protected void OnChanged(GalaxyEntityChangeType changeType)
        {
            if (galaxyTemplate != null)
            {
                galaxyTemplate.HandleEntityChanged(this, changeType);
            }
        }
    }

    //Represents an entity that has a position
    public class GalaxyPosEntity : GalaxyEntity
    {
        /// <summary>
        /// Straight-line distance between the two entities' positions, in the same units as
        /// Position.
        /// </summary>
        public static float GetDistance(GalaxyPosEntity a, GalaxyPosEntity b)
        {
            return GetDistance(a.Position, b.Position);
        }

        public static float GetDistance(Point a, Point b)
        {
            // Example: a=(3,4) and b=(0,0) give delta (3,4) and distance sqrt(9+16)=5.
            Point delta = Point.Subtract(a, new Size(b));
            float distance = (float)System.Math.Sqrt(System.Math.Pow(delta.X, 2) + System.Math.Pow(delta.Y, 2));
            return distance;
        }

        public GalaxyPosEntity(GalaxyTemplate _galaxyTemplate) 
            : base(_galaxyTemplate)
        {
            // Names start empty; an empty in-game name is what InGameNameIsRandom reports as
            // random.
            designName = "";
            inGameName = "";
            pos = new Point();
            // Hit-test size in pixels until the first Render records the drawn icon's width.
            lastKnownSelectionSize = 20;
        }

        [System.ComponentModel.Description("Controls where the entity is located in the galaxy")]
        public virtual Point Position
        {
            get { return pos; }
            set
            {
                // Assigning the same point does nothing, so no Position change is reported.
                if (pos != value)
                {
                    pos = value;
                    OnChanged(GalaxyEntityChangeType.Position);
                }
            }
        }

        [System.ComponentModel.Category("Name")]
        [System.ComponentModel.Description("Controls the name that is used in GalaxyForge")]
        public string DesignName
        {
            get { return designName; }
            set
            {
                // Unlike Position, both name setters notify even when the value is unchanged.
                designName = value;
                OnChanged(GalaxyEntityChangeType.Name);
            }
        }

        [System.ComponentModel.Category("Name")]
        [System.ComponentModel.Browsable(false)]
        public bool InGameNameIsRandom
        {
            // True only for the empty string.
            get { return inGameName == ""; }
        }

        [System.ComponentModel.Category("Name")]
        [System.ComponentModel.Description("Controls the name that will show up in the game.")]
        public string InGameName
        {
            get { return inGameName; }
            set
            {
                inGameName = value;
                OnChanged(GalaxyEntityChangeType.Name);
            }
        }

        //Renders an icon
        public void Render(PaintEventArgs pe, Rectangle rect,
            string fileName, string defaultFileName, string caption, Brush defaultBrush)
        {
            // The icon is centred on rect: the file image if it exists, else the default image,
            // else a circle of the last known size. Example: rect (10,20,20,20) and a 32x32 image
            // give iconRect (4,14,32,32).
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            
            //Draw Image
            Rectangle iconRect;
            if (System.IO.File.Exists(fileName))
            {
                Bitmap image = new Bitmap(fileName);
                iconRect = new Rectangle(
                    rect.X - image.Width / 2 + rect.Width / 2,
                    rect.Y - image.Height / 2 + rect.Height / 2,
                    image.Width, image.Height);
                pe.Graphics.DrawImage(image, iconRect);
                // Disposing right after drawing releases the image file between paints.
                image.Dispose();
            }            
            else if (System.IO.File.Exists(defaultFileName))
            {
                Bitmap image = new Bitmap(defaultFileName);
                iconRect = new Rectangle(
                    rect.X - image.Width / 2 + rect.Width / 2,
                    rect.Y - image.Height / 2 + rect.Height / 2,
                    image.Width, image.Height);
                pe.Graphics.DrawImage(image, iconRect);
                image.Dispose();
            }
            else
            {
                //default to a circle
                iconRect = new Rectangle(
                    rect.X - lastKnownSelectionSize / 2 + rect.Width / 2,
                    rect.Y - lastKnownSelectionSize / 2 + rect.Height / 2,
                    lastKnownSelectionSize, lastKnownSelectionSize);
                pe.Graphics.FillEllipse(defaultBrush, iconRect);
            }
            // Remembering the drawn width makes the next GetSelectablePixelRectangle match this
            // icon, so clicks land on what was last painted. A 32-pixel image changes it from 20
            // to 32.
            lastKnownSelectionSize = iconRect.Width;

            //Draw Selection Circle
            if (IsSelected)
            {
                Pen pen = new Pen(Color.White, 3);
                pe.Graphics.DrawEllipse(pen, iconRect);
            }
               
            //Draw Caption
            if (caption != "")
            {
                Font font = new Font("Arial", 10);
                // The caption is left-aligned with the icon and placed one font height plus 4
                // pixels above its top edge.
                pe.Graphics.DrawString(caption, font, Brushes.White, iconRect.Left, iconRect.Top - font.Height - 4);
            }
        }

        public virtual Rectangle GetSelectablePixelRectangle(ConvertGalaxyEntityPosToPixelPoint convertToPixelPoint)
        {
            Size selectionSize = new Size(lastKnownSelectionSize, lastKnownSelectionSize);
            // The square is centred on the entity's pixel position. With size 20 and pixel
            // (100,50) it spans (90,40) to (110,60).
            Point pixel = convertToPixelPoint(Position);
            Rectangle rectangle = new Rectangle(pixel - new Size(selectionSize.Width / 2, selectionSize.Height / 2), selectionSize);
            return rectangle;
        }        

        public override string ToString()
        {
            // Returns the design name, so any list or property view that calls ToString shows it.
            return designName;
        }

        private string designName;
        private string inGameName;
        private Point pos;
        protected int lastKnownSelectionSize;
    }    
}
