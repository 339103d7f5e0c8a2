/*
 * Checks four editor helpers: a form's bounds saved to an XML file and restored, a recent-files
 * menu kept in the registry, polling files for changed write times, and the text control's
 * handling of typed keys. Private and protected members are reached by reflection. Each test uses
 * a name made unique with a new Guid and removes the files or registry keys it creates in a
 * finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Forge;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class ForgeTests
    {
        [Fact]
        public void FormPositionIsSavedAndRestored()
        {
            string name = "FormPositioning.Test" + Guid.NewGuid().ToString("N");
            // The path as FormPositioning builds it: Application.CompanyName depends on the calling assembly.
            string file = ((XmlSerializeParams)typeof(FormPositioning).GetMethod("GetXmlSerializeParams",
                BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { name })).FilePath;
            try
            {
                using (Form saved = new Form())
                {
                    saved.SetBounds(40, 50, 320, 240);
                    FormPositioning.Save(saved, name);
                    Assert.True(File.Exists(file));
                }
                using (Form loaded = new Form())
                {
                    // Load restores the saved bounds and sets StartPosition to Manual, which keeps
                    // WinForms from choosing the location itself when the form is shown.
                    FormPositioning.Load(loaded, name);
                    Assert.Equal(FormStartPosition.Manual, loaded.StartPosition);
                    Assert.Equal(new System.Drawing.Rectangle(40, 50, 320, 240), loaded.Bounds);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RecentFilesSurviveANewMenuAndAClickHandsBackTheFile()
        {
            string key = "ForgeTestsMRU" + Guid.NewGuid().ToString("N");
            try
            {
                // Adding a.particle a second time makes no new entry, so the menu rebuilt from the
                // key shows 2 items.
                MruStripMenu first = new MruStripMenu(new ToolStripMenuItem(), delegate { }, key);
                first.AddFile("a.particle");
                first.AddFile("b.particle");
                first.AddFile("a.particle");
                first.SaveToRegistry();

                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                string clicked = null;
                int clickedNumber = -1;
                // A second menu on the same registry key rebuilds its entries from what the first
                // saved; its handler receives the entry's number and file name.
                new MruStripMenu(menuItem, delegate (int number, string fileName) { clickedNumber = number; clicked = fileName; }, key);

                Assert.Equal(2, menuItem.DropDownItems.Count);
                // The file added last comes first, so entry 1 is b.particle and its number is 1.
                menuItem.DropDownItems[1].PerformClick();
                Assert.Equal("b.particle", clicked);
                Assert.Equal(1, clickedNumber);
            }
            finally
            {
                // Passing false lets cleanup pass when the key was never created.
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }

        [Fact]
        public void WatchedFileChangeIsReportedOnce()
        {
            string file = Path.GetTempFileName(), other = Path.GetTempFileName();
            try
            {
                WatchedFiles watched = new WatchedFiles();
                int calls = 0;
                string reported = null;
                watched.Add(file, delegate (string fileName) { ++calls; reported = fileName; });

                // Setting the write time a minute ahead makes it differ from the time recorded by
                // Add.
                File.SetLastWriteTime(file, DateTime.Now.AddMinutes(1));
                watched.CheckForChanges();
                // The second check sees no new change, so the callback runs only once.
                watched.CheckForChanges();

                Assert.Equal(1, calls);
                Assert.Equal(file, reported);
                Assert.Equal(file, watched.LastChangedFileName);

                // A callback may clear the list; a second file that changed in the same check is
                // then passed over.
                WatchedFiles cleared = new WatchedFiles();
                int clears = 0;
                cleared.Add(file, delegate { ++clears; cleared.Clear(); });
                cleared.Add(other, delegate { ++clears; cleared.Clear(); });
                File.SetLastWriteTime(file, DateTime.Now.AddMinutes(2));
                File.SetLastWriteTime(other, DateTime.Now.AddMinutes(2));
                cleared.CheckForChanges();
                Assert.Equal(1, clears);
            }
            finally
            {
                File.Delete(file);
                File.Delete(other);
            }
        }

        // Keys reach the control as the message loop hands them on: a key down goes to
        // ProcessCmdKey and, when that leaves it, to OnKeyDown; a typed char goes to OnKeyPress.
        static void Press(TextControl text, Keys keyData)
        {
            // Invoke writes ProcessCmdKey's ref Message through the array; its bool result says
            // whether the key was consumed.
            object[] args = { new Message(), keyData };
            if (!(bool)typeof(TextControl).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(text, args))
                typeof(TextControl).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(text, new object[] { new KeyEventArgs(keyData) });
        }

        static void Type(TextControl text, string chars)
        {
            foreach (char c in chars)
                typeof(TextControl).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(text, new object[] { new KeyPressEventArgs(c) });
        }

        [Fact]
        public void TextControlTakesTypedKeysAtTheCaret()
        {
            using (Form form = new Form())
            {
                TextControl text = new TextControl();
                text.Dock = DockStyle.Fill;
                text.AddLines(new[] { "ab" });
                form.Controls.Add(text);
                form.Show();
                // Focus succeeds only on a shown control, so the form is shown first.
                Assert.True(text.Focus());

                Type(text, "xy");
                Press(text, Keys.Return);
                Type(text, "cd");
                Press(text, Keys.Back);
                Press(text, Keys.Left | Keys.Shift);

                Assert.Equal(new[] { "xy", "cab" }, Enumerable.Range(0, text.Lines.Count).Select(i => text.Lines[i].Text));
                Assert.Equal(new TextControl.CharCoordinate(0, 1), text.Caret);
                Assert.Equal(new TextControl.CharCoordinate(0, 1), text.SelectBegin);
                Assert.Equal(new TextControl.CharCoordinate(1, 1), text.SelectEnd);
            }

            // Text that starts with blank lines keeps them.
            TextControl blank = new TextControl();
            // A control that was never shown accepts lines too.
            blank.AddLines(new[] { "", "", "x" });
            Assert.Equal(new[] { "", "", "x" }, Enumerable.Range(0, blank.Lines.Count).Select(i => blank.Lines[i].Text));
        }
    }
}
