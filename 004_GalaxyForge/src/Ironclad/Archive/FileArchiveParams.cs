namespace Ironclad.Archive
{
    /// <summary>
    /// How a FileArchive opens its file: Write (0) creates it, Read (2) reads it.
    /// </summary>
    public enum FileArchiveParams
    {
        Write = 0,
        Read = 2
    }
}
