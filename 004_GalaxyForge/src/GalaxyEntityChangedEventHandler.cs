/*
 * Signature of listeners told that an entity changed, and which aspect.
 */
namespace GalaxyForge
{
    public delegate void GalaxyEntityChangedEventHandler(GalaxyEntity entity, GalaxyEntityChangeType changeType);
}
