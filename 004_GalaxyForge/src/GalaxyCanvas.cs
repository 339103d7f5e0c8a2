using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalaxyForge
{
    //The control that paints the galaxy and edits it with the mouse
    public class GalaxyCanvas : ScrollableControl
    {
        public GalaxyCanvas()
        {
            galaxyTemplate = new GalaxyTemplate();
            galaxyTemplate.onTemplateChanged += new GalaxyTemplateChangedEventHandler(HandleTemplateChanged);
            galaxyTemplate.onEntityChanged += new GalaxyEntityChangedEventHandler(HandleEntityChanged);
            BackColor = Color.Black;
            DoubleBuffered = true;
            AutoScroll = true;
            RefreshView();
        }

        /// <summary>
        /// The template of the last canvas made; the drop-down editors read the players from it.
        /// </summary>
        public static GalaxyTemplate GetGalaxyTemplate()
        {
            return galaxyTemplate;
        }

        /// <summary>
        /// What a left click places; with NONE a left click selects a body and drags it.
        /// </summary>
        public CreationType CreationType
        {
            get { return creationType; }
            set { creationType = value; }
        }

        public Point GalaxyPosToPixelPoint(Point pos)
        {
            float zoom = galaxyTemplate.PixelsPerGalaxyUnit;
            return new Point((int)(pos.X * zoom) + AutoScrollPosition.X, (int)(pos.Y * zoom) + AutoScrollPosition.Y);
        }

        public Point PixelPointToGalaxyPos(Point pixel)
        {
            float zoom = galaxyTemplate.PixelsPerGalaxyUnit;
            return new Point((int)((pixel.X - AutoScrollPosition.X) / zoom), (int)((pixel.Y - AutoScrollPosition.Y) / zoom));
        }

        //Sizes the scroll area to the galaxy at the current zoom and repaints
        public void RefreshView()
        {
            float zoom = galaxyTemplate.PixelsPerGalaxyUnit;
            AutoScrollMinSize = new Size((int)(galaxyTemplate.GalaxyWidth * zoom), (int)(galaxyTemplate.GalaxyHeight * zoom));
            Invalidate();
        }

        /// <summary>
        /// Paints the galaxy's edge, then every entity's areas, then every entity; connections
        /// lead the entity list, so they lie under the bodies.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            ConvertGalaxyEntityPosToPixelPoint convert = new ConvertGalaxyEntityPosToPixelPoint(GalaxyPosToPixelPoint);
            Point corner = convert(new Point((int)galaxyTemplate.GalaxyWidth, (int)galaxyTemplate.GalaxyHeight));
            pe.Graphics.DrawRectangle(Pens.DimGray, Rectangle.FromLTRB(AutoScrollPosition.X, AutoScrollPosition.Y, corner.X, corner.Y));
            foreach (GalaxyEntity entity in galaxyTemplate.Entities)
            {
                entity.PaintAreas(pe, convert);
            }
            foreach (GalaxyEntity entity in galaxyTemplate.Entities)
            {
                entity.Paint(pe, convert);
            }
        }

        /// <summary>
        /// Left click: places a star, or a planet of the galaxy's "New Planet Type" in the nearest
        /// star, or (with NONE) selects the body under the mouse and starts dragging it. Right
        /// click on a body connects it to the selected one.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A scrollable control takes no focus of its own, and the menu keys need one.
            Focus();
            Point pos = PixelPointToGalaxyPos(e.Location);
            GalaxyPosEntity entity = GetPosEntityAt(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                if (entity != null && galaxyTemplate.SelectedEntity is GalaxyPosEntity)
                {
                    Connect((GalaxyPosEntity)galaxyTemplate.SelectedEntity, entity);
                }
            }
            else if (creationType == CreationType.STAR)
            {
                galaxyTemplate.SelectedEntity = galaxyTemplate.AddStar(Ironclad.Galaxy.GalaxyScenarioDef.StarNames[0], pos);
            }
            else if (creationType == CreationType.PLANET)
            {
                GalaxyStar nearestStar = null;
                foreach (GalaxyStar star in galaxyTemplate.Stars)
                {
                    if (nearestStar == null || GalaxyPosEntity.GetDistance(star.Position, pos) < GalaxyPosEntity.GetDistance(nearestStar.Position, pos))
                    {
                        nearestStar = star;
                    }
                }
                if (nearestStar != null)
                {
                    galaxyTemplate.AddPlanet(galaxyTemplate.NextPlanet, pos, nearestStar);
                }
            }
            else
            {
                galaxyTemplate.SelectedEntity = entity;
                draggedEntity = entity;
                if (entity != null)
                {
                    dragOffset = new Size(entity.Position.X - pos.X, entity.Position.Y - pos.Y);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (draggedEntity != null && e.Button == MouseButtons.Left)
            {
                draggedEntity.Position = PixelPointToGalaxyPos(e.Location) + dragOffset;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            draggedEntity = null;
        }

        //The topmost body whose selectable rectangle holds the pixel; bodies added later are painted on top
        private GalaxyPosEntity GetPosEntityAt(Point pixel)
        {
            for (int i = galaxyTemplate.PosEntities.Count - 1; i >= 0; i--)
            {
                if (galaxyTemplate.PosEntities[i].GetSelectablePixelRectangle(GalaxyPosToPixelPoint).Contains(pixel))
                {
                    return galaxyTemplate.PosEntities[i];
                }
            }
            return null;
        }

        private void Connect(GalaxyPosEntity endPointA, GalaxyPosEntity endPointB)
        {
            GalaxyTemplate.CanAddConnection canAdd = galaxyTemplate.GetCanAddConnection(endPointA, endPointB);
            if (canAdd == GalaxyTemplate.CanAddConnection.Yes)
            {
                galaxyTemplate.AddConnection(endPointA, endPointB);
            }
            else
            {
                MessageBox.Show(canAdd == GalaxyTemplate.CanAddConnection.NoAsDuplicateEndPoints
                    ? "A body cannot be connected to itself." : "These two bodies are already connected.", "No connection added");
            }
        }

        private void HandleTemplateChanged(GalaxyTemplate template, GalaxyTemplateChangeType changeType)
        {
            RefreshView();
        }

        private void HandleEntityChanged(GalaxyEntity entity, GalaxyEntityChangeType changeType)
        {
            Invalidate();
        }

        private static GalaxyTemplate galaxyTemplate;
        private CreationType creationType;
        private GalaxyPosEntity draggedEntity;
        private Size dragOffset;
    }
}
