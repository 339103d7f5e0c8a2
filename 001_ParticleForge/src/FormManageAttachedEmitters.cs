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
        private ParticleAffector affector;
        private CheckedListBox listEmitters = new CheckedListBox();

        public FormManageAttachedEmitters( ParticleSimulation.Definition definition, ParticleAffector affector )
        {
            this.affector = affector;
            for ( int i = 0; i < definition.ParticleEmitters.Count; i++ )
            {
                string name = definition.ParticleEmitters[ i ].Name;
                listEmitters.Items.Add( name, FindAttached( name ) >= 0 );
            }
            listEmitters.CheckOnClick = true;
            listEmitters.Dock = DockStyle.Fill;
            listEmitters.ItemCheck += new ItemCheckEventHandler( ListEmittersItemCheck );

            Button buttonClose = new Button();
            buttonClose.Text = "Close";
            buttonClose.Dock = DockStyle.Bottom;
            buttonClose.DialogResult = DialogResult.OK;
            Controls.Add( listEmitters );
            Controls.Add( buttonClose );
            AcceptButton = buttonClose;
            CancelButton = buttonClose;
            ClientSize = new System.Drawing.Size( 260, 300 );
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Attached Emitters - " + affector.Name;
        }

        private int FindAttached( string name )
        {
            for ( int i = 0; i < affector.AttachedEmitterCount; i++ )
            {
                if ( affector.GetAttachedEmitterName( i ) == name )
                    return i;
            }
            return -1;
        }

        private void ListEmittersItemCheck( object sender, ItemCheckEventArgs e )
        {
            string name = ( string )listEmitters.Items[ e.Index ];
            if ( e.NewValue == CheckState.Checked )
                affector.AttachEmitter( name );
            else
                affector.DetachEmitter( FindAttached( name ) );
        }
    }
}
