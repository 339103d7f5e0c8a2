using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Forge
{
    /// <summary>
    /// Shows the recent files as the drop-down items of the given menu item, newest first, and
    /// keeps them in the registry under HKEY_CURRENT_USER\registryKeyName as File1, File2, ...
    /// The menu item is disabled while the list is empty.
    /// </summary>
    public class MruStripMenu
    {
        /// <summary>
        /// number is the entry's position in the list, 0 for the newest.
        /// </summary>
        public delegate void ClickedHandler(int number, string filename);

        public MruStripMenu(ToolStripMenuItem recentFileMenuItem, ClickedHandler clickedHandler, String registryKeyName)
        {
            this.recentFileMenuItem = recentFileMenuItem;
            this.clickedHandler = clickedHandler;
            this.registryKeyName = registryKeyName;

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(registryKeyName))
            {
                for (int i = 1; key != null && i <= maxEntries; ++i)
                {
                    String fileName = key.GetValue("File" + i) as String;
                    if (fileName != null)
                        files.Add(fileName);
                }
            }
            RefreshMenu();
        }

        /// <summary>
        /// Puts fileName first; an entry already in the list moves up and the oldest past
        /// maxEntries drops off.
        /// </summary>
        public void AddFile(String fileName)
        {
            files.Remove(fileName);
            files.Insert(0, fileName);
            if (files.Count > maxEntries)
                files.RemoveAt(maxEntries);
            RefreshMenu();
        }

        public void SaveToRegistry()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryKeyName))
            {
                for (int i = 0; i < files.Count; ++i)
                    key.SetValue("File" + (i + 1), files[i]);
            }
        }

        /// <summary>
        /// Items read "&1 path", "&2 path", ...; paths longer than maxShortenPathLength keep
        /// their end, where the file name is.
        /// </summary>
        private void RefreshMenu()
        {
            recentFileMenuItem.DropDownItems.Clear();
            for (int i = 0; i < files.Count; ++i)
            {
                int number = i;
                String fileName = files[i];
                String path = fileName.Length <= maxShortenPathLength ? fileName
                    : "..." + fileName.Substring(fileName.Length - maxShortenPathLength + 3);
                String text = "&" + (i + 1) + " " + path.Replace("&", "&&");
                recentFileMenuItem.DropDownItems.Add(text, null, delegate { clickedHandler(number, fileName); });
            }
            recentFileMenuItem.Enabled = files.Count > 0;
        }

        private const int maxEntries = 4;
        private const int maxShortenPathLength = 128;
        private ToolStripMenuItem recentFileMenuItem;
        private ClickedHandler clickedHandler;
        private String registryKeyName;
        private List<String> files = new List<String>();
    }
}
