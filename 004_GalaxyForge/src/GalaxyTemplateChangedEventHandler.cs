/*
 * Signature of listeners told that the template changed, and which part.
 */
namespace GalaxyForge
{
    public delegate void GalaxyTemplateChangedEventHandler(GalaxyTemplate template, GalaxyTemplateChangeType changeType);
}
