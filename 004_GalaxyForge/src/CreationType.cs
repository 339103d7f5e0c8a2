/*
 * Lists creation kinds; NONE comes first, so it is the default, zero.
 */
namespace GalaxyForge
{
    public enum CreationType
    {
        NONE,
        STAR,
        PLANET,
        ENTITY,
        ASTEROID,
    }
}
