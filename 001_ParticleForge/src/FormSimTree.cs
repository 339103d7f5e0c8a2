/*
 * Shows the simulation as a tree whose nodes each carry a TreeNodeContext tag: the node's kind,
 * the emitter and affector indices it stands for, and the object the property grid edits. The
 * whole tree is rebuilt from main's definition on every change, and the selection is restored by
 * matching kind and indices, not node identity. Right-clicks and double-clicks select the node
 * first, then hand over to main, whose menus and handlers read SelectedNodeContext. Main must be
 * set before the tree is rebuilt or a node is selected, since both paths call into it.
 */
using System;
using System.Windows.Forms;
using BrisaNex;

namespace ParticleForge
{
    /// <summary>
    /// Tree of the view settings, the definition, its emitters and affectors and each affector's
    /// attached emitters, over a property grid showing the selected node's object. Menus and
    /// double-clicks are handed to FormMain.
    /// </summary>
    public class FormSimTree : FormCustomMdiChild
    {
        /// <summary>
        /// The kind of node decides which context menu FormMain supplies and whether the label can
        /// be edited.
        /// </summary>
        public enum TreeNodeContextType
        {
            ViewSettings,
            Definition,
            RootEmitter,
            RootAffector,
            Emitter,
            Affector,
            AttachedEmitter,
        }

        /// <summary>
        /// For an AttachedEmitter, AffectorIndex is the affector and EmitterIndex the position in
        /// its attached list.
        /// </summary>
        public class TreeNodeContext
        {
            public TreeNodeContextType Type;
            /// <summary>
            /// -1 where it does not apply; for Emitter nodes, the index into
            /// definition.ParticleEmitters.
            /// </summary>
            public int EmitterIndex = -1;
            /// <summary>
            /// -1 where it does not apply; for Affector and AttachedEmitter nodes, the index into
            /// definition.ParticleAffectors.
            /// </summary>
            public int AffectorIndex = -1;
            /// <summary>
            /// What the property grid shows; null for the two folder nodes and for attached emitter
            /// nodes, which leaves the grid empty.
            /// </summary>
            public object Target;
        }

        private FormMain main;
        private TreeView treeView = new TreeView();
        private PropertyGrid propertyGrid = new PropertyGrid();

        public FormSimTree()
        {
            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            treeView.Dock = DockStyle.Fill;
            // Keeps the selected node highlighted while focus is in the property grid or a menu.
            treeView.HideSelection = false;
            // Which nodes may actually be renamed is decided in TreeViewBeforeLabelEdit.
            treeView.LabelEdit = true;
            propertyGrid.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add( treeView );
            split.Panel2.Controls.Add( propertyGrid );
            Controls.Add( split );
            ClientSize = new System.Drawing.Size( 280, 500 );
            split.SplitterDistance = 200;
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Text = "Simulation";

            treeView.AfterSelect += new TreeViewEventHandler( TreeViewAfterSelect );
            treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler( TreeViewNodeMouseClick );
            treeView.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler( TreeViewNodeMouseDoubleClick );
            treeView.BeforeLabelEdit += new NodeLabelEditEventHandler( TreeViewBeforeLabelEdit );
            treeView.AfterLabelEdit += new NodeLabelEditEventHandler( TreeViewAfterLabelEdit );
        }

        public FormMain Main
        {
            set { main = value; }
        }

        /// <summary>
        /// With nothing selected this is the view settings node's context.
        /// </summary>
        public TreeNodeContext SelectedNodeContext
        {
            // A new TreeNodeContext has Type at its default value, ViewSettings, and both indices
            // at -1, the same values the view settings node is created with.
            get { return treeView.SelectedNode != null ? ( TreeNodeContext )treeView.SelectedNode.Tag : new TreeNodeContext(); }
        }

        /// <summary>
        /// Rebuilds the whole tree and selects again the node at the same place.
        /// </summary>
        public void OnParticleSimulationDefinitionChange()
        {
            // Taken before Clear empties the tree; only its kind and indices are used for matching
            // afterwards.
            TreeNodeContext selected = SelectedNodeContext;
            ParticleSimulation.Definition definition = main.ParticleSimulationDefinition;

            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            // The view settings node is always the first root, which makes it the fallback
            // selection below.
            treeView.Nodes.Add( CreateNode( "View Settings", TreeNodeContextType.ViewSettings, -1, -1, main.ViewSettings ) );
            TreeNode definitionNode = CreateNode( "Simulation", TreeNodeContextType.Definition, -1, -1, definition );
            TreeNode emittersNode = CreateNode( "Emitters", TreeNodeContextType.RootEmitter, -1, -1, null );
            // Nodes follow list order, so index i names the same emitter as
            // definition.ParticleEmitters[i].
            for ( int i = 0; i < definition.ParticleEmitters.Count; i++ )
            {
                ParticleEmitter emitter = definition.ParticleEmitters[ i ];
                emittersNode.Nodes.Add( CreateNode( emitter.Name, TreeNodeContextType.Emitter, i, -1, emitter ) );
            }
            TreeNode affectorsNode = CreateNode( "Affectors", TreeNodeContextType.RootAffector, -1, -1, null );
            for ( int i = 0; i < definition.ParticleAffectors.Count; i++ )
            {
                ParticleAffector affector = definition.ParticleAffectors[ i ];
                TreeNode affectorNode = CreateNode( affector.Name, TreeNodeContextType.Affector, -1, i, affector );
                string[] attachedEmitterNames = affector.AttachedEmitterNames;
                for ( int j = 0; j < attachedEmitterNames.Length; j++ )
                    affectorNode.Nodes.Add( CreateNode( attachedEmitterNames[ j ], TreeNodeContextType.AttachedEmitter, j, i, null ) );
                affectorsNode.Nodes.Add( affectorNode );
            }
            definitionNode.Nodes.Add( emittersNode );
            definitionNode.Nodes.Add( affectorsNode );
            treeView.Nodes.Add( definitionNode );
            // BeginUpdate and EndUpdate hold off redrawing until the tree is complete.
            treeView.ExpandAll();
            treeView.EndUpdate();

            // Example: if the third emitter (Emitter, 2, -1) was selected and an emitter was
            // removed so only two remain, no node matches and the view settings node is selected.
            // Setting SelectedNode on the emptied-then-refilled tree fires AfterSelect, which
            // refreshes the grid and notifies main.
            treeView.SelectedNode = FindNode( treeView.Nodes, selected ) ?? treeView.Nodes[ 0 ];
        }

        private static TreeNode CreateNode( string text, TreeNodeContextType type, int emitterIndex, int affectorIndex, object target )
        {
            TreeNodeContext context = new TreeNodeContext();
            context.Type = type;
            context.EmitterIndex = emitterIndex;
            context.AffectorIndex = affectorIndex;
            context.Target = target;
            TreeNode node = new TreeNode( text );
            node.Tag = context;
            return node;
        }

        private static TreeNode FindNode( TreeNodeCollection nodes, TreeNodeContext context )
        {
            // Searches depth first in tree order and returns the first node whose kind and both
            // indices match; Target is not compared.
            foreach ( TreeNode node in nodes )
            {
                TreeNodeContext nodeContext = ( TreeNodeContext )node.Tag;
                if ( nodeContext.Type == context.Type && nodeContext.EmitterIndex == context.EmitterIndex && nodeContext.AffectorIndex == context.AffectorIndex )
                    return node;
                TreeNode found = FindNode( node.Nodes, context );
                if ( found != null )
                    return found;
            }
            return null;
        }

        private void TreeViewAfterSelect( object sender, TreeViewEventArgs e )
        {
            // The handler reads SelectedNodeContext rather than e.Node; the two agree here because
            // AfterSelect follows the change.
            propertyGrid.SelectedObject = SelectedNodeContext.Target;
            main.OnSimTreeSelectionChange();
        }

        private void TreeViewNodeMouseClick( object sender, TreeNodeMouseClickEventArgs e )
        {
            // Other buttons are left to the tree's own selection handling.
            if ( e.Button != MouseButtons.Right )
                return;
            // Select first: the menu handlers act on SelectedNodeContext.
            treeView.SelectedNode = e.Node;
            ContextMenuStrip contextMenu = null;
            switch ( SelectedNodeContext.Type )
            {
                case TreeNodeContextType.RootEmitter: contextMenu = main.CreateRootEmitterNodeContextMenuStrip(); break;
                case TreeNodeContextType.RootAffector: contextMenu = main.CreateRootAffectorNodeContextMenuStrip(); break;
                case TreeNodeContextType.Emitter: contextMenu = main.CreateEmitterNodeContextMenuStrip(); break;
                case TreeNodeContextType.Affector: contextMenu = main.CreateAffectorNodeContextMenuStrip(); break;
                case TreeNodeContextType.AttachedEmitter: contextMenu = main.CreateAttachedEmitterNodeContextMenuStrip(); break;
            }
            // View settings and definition nodes get no menu, so contextMenu stays null and
            // nothing is shown.
            if ( contextMenu != null )
                contextMenu.Show( treeView, e.Location );
        }

        private void TreeViewNodeMouseDoubleClick( object sender, TreeNodeMouseClickEventArgs e )
        {
            // The node is selected first so main's handler sees it through SelectedNodeContext.
            treeView.SelectedNode = e.Node;
            main.OnSimTreeDoubleClick();
        }

        private void TreeViewBeforeLabelEdit( object sender, NodeLabelEditEventArgs e )
        {
            TreeNodeContextType type = ( ( TreeNodeContext )e.Node.Tag ).Type;
            // Only emitters and affectors can be renamed; the settings, definition, folder and
            // attached emitter labels stay fixed.
            e.CancelEdit = type != TreeNodeContextType.Emitter && type != TreeNodeContextType.Affector;
        }

        /// <summary>
        /// The new name goes through the object's Name, whose rename handler rebuilds the tree, so
        /// the edited node itself is left unchanged.
        /// </summary>
        private void TreeViewAfterLabelEdit( object sender, NodeLabelEditEventArgs e )
        {
            // The tree's own label change is always cancelled. An empty label, or a null one when
            // the edit is abandoned, ends here with the old text kept.
            e.CancelEdit = true;
            if ( String.IsNullOrEmpty( e.Label ) )
                return;
            // The target is read now, before the deferred rename runs.
            object target = ( ( TreeNodeContext )e.Node.Tag ).Target;
            // Deferred through BeginInvoke so the tree is not rebuilt while its own edit event is
            // still running.
            BeginInvoke( new MethodInvoker( delegate
            {
                // Only emitter and affector nodes get past BeforeLabelEdit, so target is one of
                // the two.
                if ( target is ParticleEmitter )
                    ( ( ParticleEmitter )target ).Name = e.Label;
                else
                    ( ( ParticleAffector )target ).Name = e.Label;
            } ) );
        }
    }
}
