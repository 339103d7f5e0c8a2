using Ironclad.Archive;

namespace Ironclad.Galaxy
{
    /// <summary>
    /// A player combination recommended for the galaxy, such as "2v2".
    /// </summary>
    public class GalaxyScenarioGameType : Archivable
    {
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string name = "";

        public override string ToString() { return name; }

        protected internal override void ArchiveContents(FileArchive archive)
        {
            archive.Value("gameType", ref name);
        }
    }
}
