/*
 * Lists selection kinds; NONE comes first, so it is the default, zero.
 */
namespace GalaxyForge
{
    public enum SelectedType
    {
        NONE,
        EVENT,
        CONDITION,
        ACTION
    }
}
