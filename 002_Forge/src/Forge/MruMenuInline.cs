/*
 * Shows recent-file entries directly in the parent menu of a placeholder item instead of in a
 * submenu. StartIndex and EndIndex locate the entries in the parent's collection, anchored on
 * firstMenuItem, which SetFirstFile replaces and Disable resets to the placeholder.
 */
using System;
using System.Windows.Forms;

namespace Forge
{
    public class MruMenuInline : MruMenu
    {
        /// <summary>
        /// Every constructor sets the shortened-path limit to 128 and anchors on the placeholder
        /// before Init. Without a count, 4 entries are used, and a registry key name given alone
        /// turns loading on.
        /// </summary>
        public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler)
        {
            maxShortenPathLength = 128;
            firstMenuItem = _recentFileMenuItem;
            Init(_recentFileMenuItem, _clickedHandler, null, false, 4);
        }

        public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, Int32 _maxEntries)
        {
            maxShortenPathLength = 128;
            firstMenuItem = _recentFileMenuItem;
            Init(_recentFileMenuItem, _clickedHandler, null, false, _maxEntries);
        }

        public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, String _registryKeyName)
        {
            maxShortenPathLength = 128;
            firstMenuItem = _recentFileMenuItem;
            Init(_recentFileMenuItem, _clickedHandler, _registryKeyName, true, 4);
        }

        public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, String _registryKeyName, Int32 _maxEntries)
        {
            maxShortenPathLength = 128;
            firstMenuItem = _recentFileMenuItem;
            Init(_recentFileMenuItem, _clickedHandler, _registryKeyName, true, _maxEntries);
        }

        public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, String _registryKeyName, Boolean loadFromRegistry)
        {
            maxShortenPathLength = 128;
            firstMenuItem = _recentFileMenuItem;
            Init(_recentFileMenuItem, _clickedHandler, _registryKeyName, loadFromRegistry, 4);
        }

        public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, String _registryKeyName, Boolean loadFromRegistry, Int32 _maxEntries)
        {
            maxShortenPathLength = 128;
            firstMenuItem = _recentFileMenuItem;
            Init(_recentFileMenuItem, _clickedHandler, _registryKeyName, loadFromRegistry, _maxEntries);
        }

        public override Menu.MenuItemCollection MenuItems
        {
            get
            {
                // The entries share the placeholder's parent, so this is that parent's whole item
                // collection, not a separate list.
                return firstMenuItem.Parent.MenuItems;
            }
        }

        public override Int32 StartIndex
        {
            get
            {
                return firstMenuItem.Index;
            }
        }

        public override Int32 EndIndex
        {
            get
            {
                // Derived from the anchor: with the first entry at index 5 and three entries, this
                // gives 8.
                return StartIndex + numEntries;
            }
        }

        protected override void Enable()
        {
            // Removes the placeholder from the parent menu.
            MenuItems.Remove(recentFileMenuItem);
        }

        protected override void SetFirstFile(MenuItem menuItem)
        {
            firstMenuItem = menuItem;
        }

        protected override void Disable()
        {
            // The placeholder is inserted at the first entry's index before that entry is removed.
            // With the first entry at 3, the placeholder takes 3, the entry shifts to 4 and is
            // then removed, so the placeholder ends up where the entry was.
            MenuItems.Add(firstMenuItem.Index, recentFileMenuItem);
            MenuItems.Remove(firstMenuItem);
            firstMenuItem = recentFileMenuItem;
        }

        protected MenuItem firstMenuItem;
    }
}
