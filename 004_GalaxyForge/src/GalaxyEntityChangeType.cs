/*
 * Names which aspect of a galaxy entity changed, for entity change listeners.
 */
namespace GalaxyForge
{
    public enum GalaxyEntityChangeType
    {
        Position,
        Name,
        Type,
        Owner,
        Radius,
        Items,
        MinorProperty
    }
}
