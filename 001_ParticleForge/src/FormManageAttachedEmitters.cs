/*
 * Lets the user choose which of a definition's emitters feed one affector, through a checked list
 * built once from the definition's emitters in order. An item starts checked when its name is
 * among the affector's attached emitter names. Each check change goes straight to the affector: a
 * check attaches the emitter at that list position, and an uncheck looks the name up among the
 * attached names and detaches that entry. Close is both accept and cancel, and nothing here undoes
 * changes already made.
 */
using System;
using System.Windows.Forms;
using BrisaNex;

namespace ParticleForge
{
    /// <summary>
    /// Lists the definition's emitters, checked where attached to the affector; checking or
    /// unchecking attaches or detaches at once.
    /// </summary>
    public class FormManageAttachedEmitters : Form
    {
        private ParticleSimulation.Definition definition;
        private ParticleAffector affector;
        private CheckedListBox listEmitters = new CheckedListBox();

        public FormManageAttachedEmitters( ParticleSimulation.Definition definition, ParticleAffector affector )
        {
            this.definition = definition;
            this.affector = affector;
            for ( int i = 0; i < definition.ParticleEmitters.Count; i++ )
            {
                string name = definition.ParticleEmitters[ i ].Name;
                // List positions match the definition.ParticleEmitters indices, which is what lets
                // ListEmittersItemCheck attach by e.Index.
                listEmitters.Items.Add( name, Array.IndexOf( affector.AttachedEmitterNames, name ) >= 0 );
            }
            listEmitters.CheckOnClick = true;
            listEmitters.Dock = DockStyle.Fill;
            listEmitters.ItemCheck += new ItemCheckEventHandler( ListEmittersItemCheck );

            Button buttonClose = new Button();
            buttonClose.Text = "Close";
            buttonClose.Dock = DockStyle.Bottom;
            buttonClose.DialogResult = DialogResult.OK;
            // Added before the button so the Bottom-docked button is laid out first and the list
            // fills what is left.
            Controls.Add( listEmitters );
            Controls.Add( buttonClose );
            AcceptButton = buttonClose;
            CancelButton = buttonClose;
            ClientSize = new System.Drawing.Size( 260, 300 );
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Attached Emitters - " + affector.Name;
        }

        private void ListEmittersItemCheck( object sender, ItemCheckEventArgs e )
        {
            // ItemCheck fires before the item's state changes, so e.NewValue, not the item's
            // current state, tells which way the click goes.
            if ( e.NewValue == CheckState.Checked )
                affector.AttachEmitter( definition.ParticleEmitters[ e.Index ] );
            else
            {
                // Emitters that share a name share one entry, which the first of them detaches.
                int index = Array.IndexOf( affector.AttachedEmitterNames, listEmitters.Items[ e.Index ] );
                // A name not among the attached names gives -1, and nothing is detached.
                if ( index >= 0 )
                    affector.DetachEmitter( index );
            }
        }
    }
}
