using System;
using System.IO;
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
                MruStripMenu first = new MruStripMenu(new ToolStripMenuItem(), delegate { }, key);
                first.AddFile("a.particle");
                first.AddFile("b.particle");
                first.AddFile("a.particle");
                first.SaveToRegistry();

                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                string clicked = null;
                int clickedNumber = -1;
                new MruStripMenu(menuItem, delegate (int number, string fileName) { clickedNumber = number; clicked = fileName; }, key);

                Assert.Equal(2, menuItem.DropDownItems.Count);
                menuItem.DropDownItems[1].PerformClick();
                Assert.Equal("b.particle", clicked);
                Assert.Equal(1, clickedNumber);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }

        [Fact]
        public void WatchedFileChangeIsReportedOnce()
        {
            string file = Path.GetTempFileName();
            try
            {
                WatchedFiles watched = new WatchedFiles();
                int calls = 0;
                string reported = null;
                watched.Add(file, delegate (string fileName) { ++calls; reported = fileName; });

                File.SetLastWriteTime(file, DateTime.Now.AddMinutes(1));
                watched.CheckForChanges();
                watched.CheckForChanges();

                Assert.Equal(1, calls);
                Assert.Equal(file, reported);
                Assert.Equal(file, watched.LastChangedFileName);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
