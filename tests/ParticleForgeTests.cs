/*
 * These xUnit tests drive the particle editor's main form through its context menus, its
 * drag-and-drop handlers and its pause, single-step and reset menu items, and they also check the
 * attached-emitters dialog and the saved view settings. Most tests run inside WithProgram, which
 * shows a FormMain and starts its engine through a non-public method. It then hands the test the
 * single FormSimTree child and that child's TreeView, and afterwards shuts the engine down and
 * clears the static handlers on ParticleEmitter and ParticleAffector. Call and Field reach private
 * members by name, so renaming those members makes a test fail when it runs rather than when it
 * builds. Tree nodes are read by position: root node 1 is "Simulation", its child 0 holds emitters
 * and its child 1 holds affectors.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrisaNex;
using ParticleForge;
using Xunit;

namespace Tests
{
    public class ParticleForgeTests
    {
        // Form positions and view settings go to a folder of the tests' own, not the user's (Mono
        // puts application data under XDG_CONFIG_HOME).
        static ParticleForgeTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "ParticleForgeTests"));
        }

        /// <summary>
        /// A name that matches no non-public instance method makes GetMethod return null, and
        /// Invoke then throws; an exception thrown inside the method comes back wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static object Call(FormMain main, string method, params object[] args)
        {
            return typeof(FormMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, args);
        }

        /// <summary>
        /// The field is looked up on the owner's runtime type. The cast throws if the stored value
        /// is not a T.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Starts the program as Main does, hands its tree to the test, then shuts down and lets go
        // of the static handlers the program set.
        static void WithProgram(Action<FormMain, FormSimTree, TreeView> test)
        {
            FormMain main = new FormMain();
            main.Show();
            // The engine is started after Show. The lookup below expects exactly one FormSimTree
            // among the MDI children, and Single throws if there is none or more than one.
            Assert.True((bool)Call(main, "StartUpEngine"));
            FormSimTree simTree = main.MdiChildren.OfType<FormSimTree>().Single();
            try
            {
                // The TreeView is found by position: it is the first control in Panel1 of the
                // SplitContainer that is the tree form's first control.
                test(main, simTree, (TreeView)((SplitContainer)simTree.Controls[0]).Panel1.Controls[0]);
            }
            finally
            {
                Call(main, "ShutDownEngine");
                main.Close();
                // These static handlers outlive the closed form, so they are cleared here; later
                // tests, including ones without a program, then create emitters and affectors with
                // no stale form attached.
                ParticleEmitter.RenameHandler = null;
                ParticleEmitter.OnInternalsChanged = null;
                ParticleAffector.RenameHandler = null;
                ParticleAffector.AttachedEmittersChanged = null;
            }
        }

        /// <summary>
        /// Returns the texts of the node's direct children, in tree order.
        /// </summary>
        static string[] Texts(TreeNode node)
        {
            return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void TreeShowsWhatTheContextMenusAddCopyAndRemove()
        {
            WithProgram((main, simTree, tree) =>
            {
                Assert.Equal(new[] { "View Settings", "Simulation" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Menu items are picked by index. Root emitter item 1 adds a sphere emitter and
                // root affector item 3 adds a fade affector, and each new one is named "(new) "
                // plus its type plus "-1".
                main.CreateRootEmitterNodeContextMenuStrip().Items[1].PerformClick();
                main.CreateRootAffectorNodeContextMenuStrip().Items[3].PerformClick();
                Assert.Equal(new[] { "(new) Sphere-1" }, Texts(tree.Nodes[1].Nodes[0]));
                Assert.Equal(new[] { "(new) Fade-1" }, Texts(tree.Nodes[1].Nodes[1]));

                // Selecting the node sets SelectedNodeContext, and the emitter menu's copy item
                // (item 0) acts on that context.
                tree.SelectedNode = tree.Nodes[1].Nodes[0].Nodes[0];
                Assert.Equal(FormSimTree.TreeNodeContextType.Emitter, simTree.SelectedNodeContext.Type);
                Assert.Equal(0, simTree.SelectedNodeContext.EmitterIndex);
                main.CreateEmitterNodeContextMenuStrip().Items[0].PerformClick();
                // The copy's name is "(copy) " plus the source name plus "-1".
                Assert.Equal(new[] { "(new) Sphere-1", "(copy) (new) Sphere-1-1" }, Texts(tree.Nodes[1].Nodes[0]));

                tree.SelectedNode = tree.Nodes[1].Nodes[1].Nodes[0];
                // Affector item 1 removes the selected affector, which leaves the affector group
                // empty.
                main.CreateAffectorNodeContextMenuStrip().Items[1].PerformClick();
                Assert.Empty(Texts(tree.Nodes[1].Nodes[1]));
            });
        }

        [Fact]
        public void AttachedEmitterShowsUnderItsAffectorAndRemoveDetachesIt()
        {
            WithProgram((main, simTree, tree) =>
            {
                main.CreateRootEmitterNodeContextMenuStrip().Items[0].PerformClick();
                main.CreateRootAffectorNodeContextMenuStrip().Items[8].PerformClick();
                ParticleSimulation.Definition definition = main.ParticleSimulationDefinition;
                // The attach is made on the definition, not through a menu, and the tree still
                // shows it under the affector.
                definition.ParticleAffectors[0].AttachEmitter(definition.ParticleEmitters[0]);
                Assert.Equal(new[] { "(new) Point-1" }, Texts(tree.Nodes[1].Nodes[1].Nodes[0]));

                tree.SelectedNode = tree.Nodes[1].Nodes[1].Nodes[0].Nodes[0];
                Assert.Equal(FormSimTree.TreeNodeContextType.AttachedEmitter, simTree.SelectedNodeContext.Type);
                // Attached-emitter item 0 detaches the emitter: both the affector's name list and
                // its tree node end up empty.
                main.CreateAttachedEmitterNodeContextMenuStrip().Items[0].PerformClick();
                Assert.Empty(definition.ParticleAffectors[0].AttachedEmitterNames);
                Assert.Empty(Texts(tree.Nodes[1].Nodes[1].Nodes[0]));
            });
        }

        [Fact]
        public void DroppedParticleFileOpensInTheTree()
        {
            // The texture name gives the loaded simulation one texture, which is counted below.
            ParticleSimulation.Definition saved = new ParticleSimulation.Definition();
            saved.AddEmitter(ParticleEmitterType.Ring).PrimaryTextureName = new TextureNameType("Dropped.dds");
            string fileName = Path.Combine(Path.GetTempPath(), "Dropped.particle");
            Assert.True(ParticleSimulationDefinitionSystem.SaveDefinition(saved, fileName));

            WithProgram((main, simTree, tree) =>
            {
                // The event carries a FileDrop payload holding one path.
                DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { fileName }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Call(main, "FormMain_DragEnter", main, e);
                Assert.Equal(DragDropEffects.All, e.Effect);
                Call(main, "FormMain_DragDrop", main, e);
                // A loaded emitter keeps its saved name "Ring", with no "(new)" prefix.
                Assert.Equal(new[] { "Ring" }, Texts(tree.Nodes[1].Nodes[0]));
                Assert.Equal(1, TextureSystem.GetTextureCount());

                // A new simulation shuts the dropped one down, which lets go of its texture.
                Call(main, "CreateNewSimulation", "");
                Assert.Equal(0, TextureSystem.GetTextureCount());
            });
        }

        [Fact]
        public void AttachedEmittersDialogAttachesWhatIsCheckedAndDetachesWhatIsNot()
        {
            // The dialog is built on a bare definition, without starting the program.
            ParticleSimulation.Definition definition = new ParticleSimulation.Definition();
            definition.AddEmitter(ParticleEmitterType.Point);
            definition.AddEmitter(ParticleEmitterType.Ring);
            ParticleAffector affector = definition.AddAffector(ParticleAffectorType.Drag);
            using (FormManageAttachedEmitters form = new FormManageAttachedEmitters(definition, affector))
            {
                CheckedListBox list = form.Controls.OfType<CheckedListBox>().Single();
                // Checking item 1, the second emitter (Ring), attaches it at once, before the
                // dialog closes; unchecking it detaches it again.
                list.SetItemChecked(1, true);
                Assert.Equal(new[] { "Ring" }, affector.AttachedEmitterNames);
                list.SetItemChecked(1, false);
                Assert.Empty(affector.AttachedEmitterNames);
            }
        }

        [Fact]
        public void PauseEnablesSingleStepWhichAdvancesOneTickAndResetGoesBackToZero()
        {
            WithProgram((main, simTree, tree) =>
            {
                ToolStripMenuItem pause = Field<ToolStripMenuItem>(main, "menuItemPauseSimulation");
                ToolStripMenuItem singleStep = Field<ToolStripMenuItem>(main, "menuItemSingleStepSimulation");
                ParticleSimulation.Controller controller = Field<ParticleSimulation.Controller>(Field<FormViewport>(main, "formViewport"), "particleSimulationController");
                // Single step stays disabled until the simulation is paused.
                Assert.False(singleStep.Enabled);

                pause.PerformClick();
                Assert.True(pause.Checked);
                Assert.True(singleStep.Enabled);
                singleStep.PerformClick();
                // One step advances the elapsed time by exactly one tick's update.
                Assert.Equal(TimeSystem.GetGameTimeUpdatePerTick(), controller.TotalTimeElapsed);
                Field<ToolStripMenuItem>(main, "menuItemResetSimulation").PerformClick();
                Assert.Equal(0, controller.TotalTimeElapsed);
            });
        }

        [Fact]
        public void ViewSettingsAreSavedAndLoaded()
        {
            // This round trip goes through the temp config folder set in the static constructor.
            ViewSettings settings = ViewSettings.Load();
            settings.BackdropColor = Color.Navy;
            settings.ShowStats = true;
            settings.SphereRadius = 2.5f;
            settings.Save();

            ViewSettings loaded = ViewSettings.Load();
            // ARGB values are compared so that only the colour channels matter, not whether either
            // Color is a named known colour.
            Assert.Equal(Color.Navy.ToArgb(), loaded.BackdropColor.ToArgb());
            Assert.True(loaded.ShowStats);
            Assert.Equal(2.5f, loaded.SphereRadius);
        }
    }
}
