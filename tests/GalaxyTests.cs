/*
 * Covers the galaxy editor's model and views. A GalaxyTemplate is saved, loaded, built from a
 * random scenario by seed, and edited through connections, removals, player renames and flips; it
 * is also fed broken files. GalaxyFormTests and GalaxyCanvasTests then drive the form and the
 * canvas through private fields and protected click and mouse handlers. Both work on the template
 * returned by GalaxyCanvas.GetGalaxyTemplate, and tests run one at a time under the assembly-wide
 * setting.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalaxyForge;
using Ironclad.Archive;
using Ironclad.Galaxy;
using Xunit;

namespace Tests
{
    public class GalaxyTests
    {
        // A new template holds one star with two home planets, chained by two connections, and two players.
        [Fact]
        public void SavedGalaxyLoadsBackEqual()
        {
            GalaxyTemplate template = new GalaxyTemplate();
            // Added after the default star, this star is Stars[1]; its first planet is the Random
            // one owned by NewPlayer1.
            GalaxyStar starB = template.AddStar("Yellow", new Point(400, 150));
            GalaxyPlanet planet = template.AddPlanet("Random", new Point(420, 170), starB);
            planet.Owner = "NewPlayer1";
            template.AddPlanet("Terran", new Point(380, 120), starB);
            // Connects the default star's second planet to the new planet, forming the single
            // interstar connection asserted below.
            template.AddConnection(template.Stars[0].Planets[1], planet);
            template.AddTemplate("Militia");
            template.Players[1].TeamIndex = 1;
            template.IsBrowsable = false;
            template.BrowseDescription = "Two stars";
            // 0.53 is stored slightly under the fraction, so it must be rounded back to 53.
            template.ArtifactDensity = 53;
            template.PlanetBonusDensity = 53;
            template.HomePlanetsArtifact = 7;
            template.RecommendedGameTypes = new GalaxyScenarioGameType[] { new GalaxyScenarioGameType { Name = "1v1" } };
            // Saving, loading into a fresh template and saving again must give identical text, so
            // everything written is read back and nothing extra is added.
            string file = Path.GetTempFileName(), again = Path.GetTempFileName();
            template.Save(file);

            GalaxyTemplate loaded = new GalaxyTemplate();
            loaded.Load(file);
            loaded.Save(again);

            Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
            Assert.Equal(2, loaded.Stars[1].Connections.Count);
            Assert.Single(loaded.InterstarConnections);
            Assert.Equal("NewPlayer1", loaded.Stars[1].Planets[0].Owner);
            Assert.Equal(1, loaded.Players[1].TeamIndex);
            Assert.Equal("Militia", loaded.Templates[0].Name);
            Assert.Equal(53, loaded.ArtifactDensity);
        }

        [Fact]
        public void PlayerCannotTakeAnotherPlayersName()
        {
            GalaxyTemplate template = new GalaxyTemplate();
            GalaxyPlayer player = template.Players[1];

            // Renaming to another player's name throws and leaves the old name in place.
            Assert.Throws<ArgumentException>(() => player.DesignName = "NewPlayer0");
            Assert.Equal("NewPlayer1", player.DesignName);
            // After the rename, Stars[0].Planets[1] reports Red as its owner, so a rename reaches
            // the planets the player owns.
            template.RemovePlayer(template.Players[0]);
            player.DesignName = "Red";
            Assert.Equal("Red", template.Stars[0].Planets[1].Owner);
        }

        [Fact]
        public void RandomGalaxyOpensAsTheSameStarsAndPlanetsForTheSameSeed()
        {
            // A random scenario of 3 stars with 4 planets each, in a 600 by 400 galaxy at 1 pixel
            // per unit, with one player.
            GalaxyScenario random = new GalaxyScenario { IsRandom = true, RandomStarCount = 3, RandomPlanetsPerStar = 4, RandomStarRadius = 50, GalaxyWidth = 600, GalaxyHeight = 400, PixelsPerGalaxyUnit = 1 };
            random.AddPlayer(new GalaxyScenarioPlayer { DesignName = "P0" });
            string file = Path.GetTempFileName(), saved = Path.GetTempFileName();
            using (FileArchive archive = new FileArchive(file, FileArchiveParams.Write))
            {
                random.WriteContents(archive);
            }

            string[] galaxies = new string[3];
            int[] seeds = { 7, 7, 8 };
            for (int i = 0; i < 3; i++)
            {
                GalaxyTemplate template = new GalaxyTemplate();
                // The seed is set before Load, which generates the stars and planets from it: both
                // runs with seed 7 must save identical galaxies, and seed 8 a different one.
                template.RandomSeed = seeds[i];
                template.Load(file);
                Assert.Equal(3, template.Stars.Count);
                Assert.Equal(4, template.Stars[2].Planets.Count);
                // Player P0 owns the first planet of the first star.
                Assert.Equal("P0", template.Stars[0].Planets[0].Owner);
                template.Save(saved);
                galaxies[i] = File.ReadAllText(saved);
            }
            Assert.Equal(galaxies[0], galaxies[1]);
            Assert.NotEqual(galaxies[0], galaxies[2]);
        }

        [Fact]
        public void RefusedConnectionIsNotAdded()
        {
            GalaxyTemplate template = new GalaxyTemplate();
            GalaxyStar star = template.Stars[0];
            GalaxyPlanet planet = star.Planets[0];
            int count = template.Entities.Count;

            // A planet cannot connect to itself, and in the default template it is already
            // connected to its own star.
            Assert.Equal(GalaxyTemplate.CanAddConnection.NoAsDuplicateEndPoints, template.GetCanAddConnection(planet, planet));
            Assert.Equal(GalaxyTemplate.CanAddConnection.NoAsAlreadyExists, template.GetCanAddConnection(planet, star));
            // Both refused additions leave the entity count unchanged.
            template.AddConnection(planet, planet);
            template.AddConnection(planet, star);
            Assert.Equal(count, template.Entities.Count);
        }

        [Fact]
        public void RemovingAStarRemovesItsPlanetsAndConnections()
        {
            GalaxyTemplate template = new GalaxyTemplate();
            GalaxyStar starA = template.Stars[0];
            GalaxyStar starB = template.AddStar("Yellow", new Point(400, 150));
            template.AddConnection(starA.Planets[0], starB);

            // Removing star A takes its planets and its connection to star B with it, leaving star
            // B as the only entity and the only positioned entity.
            template.RemoveEntity(starA);

            Assert.Equal(new GalaxyEntity[] { starB }, template.Entities);
            Assert.Equal(new GalaxyPosEntity[] { starB }, template.PosEntities);
            Assert.Empty(template.InterstarConnections);
        }

        // The default galaxy is 300 wide; a star at X 400 with the default radius of 100 widens it to 500.
        [Fact]
        public void FlipMirrorsStarsAcrossTheWidthAndPlanetsAboutTheirStar()
        {
            GalaxyTemplate template = new GalaxyTemplate();
            GalaxyStar star = template.AddStar("Yellow", new Point(400, 150));
            GalaxyPlanet planet = template.AddPlanet("Terran", new Point(420, 170), star);
            Point[] before = template.PosEntities.Select(entity => entity.Position).ToArray();

            // With the width at 500, the star at X 400 moves to 100, and the planet 20 to its
            // right at 420 ends 20 to its left at 80, with Y unchanged. Flipping again restores
            // every position.
            template.FlipMap();
            Assert.Equal(new Point((int)template.GalaxyWidth - 400, 150), star.Position);
            Assert.Equal(new Point(star.Position.X - 20, 170), planet.Position);
            template.FlipMap();
            Assert.Equal(before, template.PosEntities.Select(entity => entity.Position));
        }

        [Fact]
        public void GalaxyFileThatCannotBeReadThrowsAndTheGalaxyGoesOnReportingChanges()
        {
            GalaxyTemplate template = new GalaxyTemplate();
            template.AddConnection(template.Stars[0].Planets[0], template.AddStar("Yellow", new Point(400, 150)));
            string file = Path.GetTempFileName(), broken = Path.GetTempFileName(), again = Path.GetTempFileName();
            template.Save(file);
            string[] lines = File.ReadAllLines(file);

            // A file without its galaxyWidth line is rejected with InvalidDataException, and the
            // template keeps its previous content: saving it again reproduces the original file.
            File.WriteAllLines(broken, lines.Where(line => !line.StartsWith("galaxyWidth ")));
            Assert.Throws<InvalidDataException>(() => template.Load(broken));
            template.Save(again);
            Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));

            // A connection naming star index 5 when only stars 0 and 1 exist throws
            // ArgumentOutOfRangeException.
            File.WriteAllLines(broken, lines.Select(line => line == "starIndexB 1" ? "starIndexB 5" : line));
            Assert.Throws<ArgumentOutOfRangeException>(() => template.Load(broken));
            // After the failed loads, the template still raises both change events when a star
            // moves.
            int templateChanges = 0, entityChanges = 0;
            template.onTemplateChanged += delegate { ++templateChanges; };
            template.onEntityChanged += delegate { ++entityChanges; };
            template.Stars[1].Position = new Point(300, 150);
            Assert.NotEqual(0, templateChanges);
            Assert.NotEqual(0, entityChanges);
        }
    }

    public class GalaxyFormTests
    {
        /// <summary>
        /// Reads a private instance field of the form by name.
        /// </summary>
        static T Field<T>(FormMain main, string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        static void Click(Control control)
        {
            // Calls the protected OnClick, which raises Click just as a user click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        // The Item Templates tab: the planet's check box and checked list set its items, and a
        // rename reaches the planets that use the template.
        [Fact]
        public void ItemTemplatesTabSetsAPlanetsItemsAndRenamesTemplates()
        {
            FormMain main = new FormMain();
            GalaxyTemplate template = GalaxyCanvas.GetGalaxyTemplate();
            CheckBox useDefault = Field<CheckBox>(main, "checkBoxUseDefaultTemplate");
            CheckedListBox planetTemplates = Field<CheckedListBox>(main, "checkedListBoxPlanetTemplates");
            template.AddTemplate("Militia");
            template.AddTemplate("Pirates");
            template.SelectedEntity = template.Stars[0].Planets[0];
            // The click clears the default-template box for this planet, as the assert on Checked
            // shows, so the planet's own checked list applies.
            Click(useDefault);
            // Checking both templates and then unchecking Pirates leaves Militia as the planet's
            // only sub-template.
            planetTemplates.SetItemChecked(0, true);
            planetTemplates.SetItemChecked(1, true);
            planetTemplates.SetItemChecked(1, false);
            // Renaming template 0, Militia, to Guards also renames it in the planet's
            // sub-templates.
            Field<ListBox>(main, "listBoxTemplates").SelectedIndex = 0;
            Field<TextBox>(main, "textBoxTemplateName").Text = "Guards";
            Click(Field<Button>(main, "buttonRenameTemplate"));

            // The save-and-load round trip and reselecting the planet make the form show what was
            // read back.
            string file = Path.GetTempFileName();
            template.Save(file);
            template.Load(file);
            template.SelectedEntity = template.Stars[0].Planets[0];

            Assert.Equal(new[] { "Guards" }, template.Stars[0].Planets[0].ItemsTemplate.SubTemplates);
            Assert.False(useDefault.Checked);
            Assert.Equal(new[] { "Guards" }, planetTemplates.CheckedItems.Cast<string>());
            main.Dispose();
        }
    }

    public class GalaxyCanvasTests
    {
        // The canvas as the form holds it, with its mouse handlers reachable; the zoom is 2 pixels per unit.
        class Canvas : GalaxyCanvas
        {
            /// <summary>
            /// Mouse down at (x, y), an optional move to moveToX on the same row, then mouse up
            /// where the pointer ended.
            /// </summary>
            public void Mouse(MouseButtons button, int x, int y, int moveToX = -1)
            {
                OnMouseDown(new MouseEventArgs(button, 1, x, y, 0));
                if (moveToX >= 0)
                    OnMouseMove(new MouseEventArgs(button, 0, moveToX, y, 0));
                OnMouseUp(new MouseEventArgs(button, 1, moveToX >= 0 ? moveToX : x, y, 0));
            }
        }

        [Fact]
        public void ClicksAddAStarAndAPlanetWhereClicked()
        {
            Canvas canvas = new Canvas();
            GalaxyTemplate template = GalaxyCanvas.GetGalaxyTemplate();
            canvas.CreationType = CreationType.STAR;
            // At 2 pixels per unit, the click at (600, 400) puts the star at (300, 200), and the
            // planet click at (640, 400) lands at (320, 200) as a planet of that new star.
            canvas.Mouse(MouseButtons.Left, 600, 400);
            canvas.CreationType = CreationType.PLANET;
            canvas.Mouse(MouseButtons.Left, 640, 400);

            Assert.Equal(new Point(300, 200), template.Stars[1].Position);
            Assert.Equal(new Point(320, 200), template.Stars[1].Planets[0].Position);
        }

        [Fact]
        public void RightClickConnectsABodyToTheSelectedOne()
        {
            Canvas canvas = new Canvas();
            GalaxyStar star = GalaxyCanvas.GetGalaxyTemplate().Stars[0];
            // The default star sits at unit (150, 150), pixel (300, 300), as the drag assert
            // shows. The left click at pixel (460, 300), unit (230, 150), selects a body, and the
            // right click on the star connects the two; the assert finds that body to be the
            // star's second planet.
            canvas.Mouse(MouseButtons.Left, 460, 300);
            canvas.Mouse(MouseButtons.Right, 300, 300);

            Assert.True(star.HasEquivalentConnection(star, star.Planets[1]));
        }

        [Fact]
        public void DraggingAStarMovesItWithItsPlanets()
        {
            Canvas canvas = new Canvas();
            GalaxyStar star = GalaxyCanvas.GetGalaxyTemplate().Stars[0];
            // Dragging 100 pixels right moves the star 50 units, from (150, 150) to (200, 150),
            // and moves its first planet by the same amount, to (120, 150).
            canvas.Mouse(MouseButtons.Left, 300, 300, 400);

            Assert.Equal(new Point(200, 150), star.Position);
            Assert.Equal(new Point(120, 150), star.Planets[0].Position);
        }
    }
}
