namespace Ironclad.Archive
{
    /// <summary>
    /// A record kept in a FileArchive. ArchiveContents names each field once, in file order, and
    /// the archive writes or reads it depending on how it was opened, so what is written is what
    /// is read back.
    /// </summary>
    public abstract class Archivable
    {
        public void WriteContents(FileArchive archive) { ArchiveContents(archive); }
        public void ReadContents(FileArchive archive) { ArchiveContents(archive); }
        protected internal abstract void ArchiveContents(FileArchive archive);
    }
}
