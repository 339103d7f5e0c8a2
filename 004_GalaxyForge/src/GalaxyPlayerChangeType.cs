namespace GalaxyForge
{
    public enum GalaxyPlayerChangeType
    {
        Name,
        MinorProperty,
        // A new design name was refused because another player has it; the name is unchanged.
        NameRefused
    }
}
