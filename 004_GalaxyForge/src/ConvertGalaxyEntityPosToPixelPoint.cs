using System.Drawing;

namespace GalaxyForge
{
    /// <summary>
    /// Maps a position in galaxy units to the pixel point where the canvas draws it.
    /// </summary>
    public delegate Point ConvertGalaxyEntityPosToPixelPoint(Point pos);
}
