/*
 * Holds an items template as a name plus sub-template names, archived as templateName, then
 * subTemplateCount, then one subTemplate line per name.
 */
using System.Collections.Generic;
using Ironclad.Archive;

namespace Ironclad.Galaxy
{
    /// <summary>
    /// A named set of starting items for planets, built from the named sub-templates.
    /// </summary>
    public class GalaxyScenarioPlanetItemsTemplate : Archivable
    {
        public string Name = "";
        public string[] SubTemplates = new string[0];

        /// <summary>
        /// Duplicates are accepted.
        /// </summary>
        public void AddSubTemplate(string name) { GalaxyScenario.Append(ref SubTemplates, name); }

        public void RemoveSubTemplate(string name)
        {
            List<string> names = new List<string>(SubTemplates);
            // Removes only the first match; an absent name leaves the list as it was.
            names.Remove(name);
            SubTemplates = names.ToArray();
        }

        protected internal override void ArchiveContents(FileArchive archive)
        {
            archive.Value("templateName", ref Name);
            archive.Values("subTemplate", ref SubTemplates);
        }
    }
}
