/*
 * Declares a delegate type that takes one PointF and returns a PointF.
 */
using System.Drawing;

namespace GalaxyForge
{
    public delegate PointF ConvertGalaxyEntityPosToPixelPointF(PointF pos);
}
