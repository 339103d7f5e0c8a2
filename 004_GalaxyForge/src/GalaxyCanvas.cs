using System;
using System.Windows.Forms;

namespace GalaxyForge
{
    //The control that shows the galaxy and edits it with the mouse
    public class GalaxyCanvas : ScrollableControl
    {
        public GalaxyCanvas()
        {
            galaxyTemplate = new GalaxyTemplate();
        }

        /// <summary>
        /// The template of the last canvas made; the drop-down editors read the players from it.
        /// </summary>
        public static GalaxyTemplate GetGalaxyTemplate()
        {
            return galaxyTemplate;
        }

        private static GalaxyTemplate galaxyTemplate;
    }
}
