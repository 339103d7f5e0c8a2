/*
 * Loads icons named by IconID values from a ForgeIcons folder under the working directory and
 * caches each one by file name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Forge
{
    public class Icons
    {
        public static Icon GetIcon(IconID iconID)
        {
            // The enum member's name becomes the file name, so a member named Save maps to
            // Save.ico.
            String fileName = String.Format("{0}.ico", iconID.ToString());
            return GetIcon(fileName);
        }

        public static Image GetImage(IconID iconID)
        {
            // Each call creates a new Bitmap from the cached icon.
            return GetIcon(iconID).ToBitmap();
        }

        private static Icon GetIcon(String fileName)
        {
            Icon icon = null;
            if (!iconsCache.ContainsKey(fileName))
            {
                String fullName = PathPrefix + fileName;

                try
                {
                    icon = new Icon(fullName);
                }
                catch
                {
                    Console.WriteLine("ItemIcon not found: {0}", fullName);

                    // A failed load caches a 1x1 blank icon, so callers never get null and the
                    // missing file is not tried again.
                    Icon blank = Icon.FromHandle(new Bitmap(1, 1).GetHicon());
                    icon = blank;
                }
                iconsCache.Add(fileName, icon);
            }
            else
            {
                icon = iconsCache[fileName];
            }
            return icon;
        }

        private static Dictionary<String, Icon> iconsCache = new Dictionary<string, Icon>();

        private const String PathPrefix = ".\\ForgeIcons\\";
    }
}
