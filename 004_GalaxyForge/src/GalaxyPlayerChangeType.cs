namespace GalaxyForge
{
    public enum GalaxyPlayerChangeType
    {
        Name,
        MinorProperty
    }
}
