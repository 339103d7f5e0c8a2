/*
 * Names which part of the galaxy template changed, for template change listeners.
 */
namespace GalaxyForge
{
    public enum GalaxyTemplateChangeType
    {
        MinorProperty,
        Dimensions,
        Players,
        Entities,
        SelectedEntity
    }
}
