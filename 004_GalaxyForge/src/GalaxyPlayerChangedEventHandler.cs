/*
 * Signature of listeners told that a player changed and how, including refused renames.
 */
namespace GalaxyForge
{
    public delegate void GalaxyPlayerChangedEventHandler(GalaxyPlayer player, GalaxyPlayerChangeType changeType);
}
