using System;
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace GalaxyForge
{    
    //Base class for listbox editors
    class EntityTypeEditor : UITypeEditor
    {
        //Internal ListBox Control That Will Be Shown
        class SelectionControl : ListBox
        {
            private IWindowsFormsEditorService service;

            public SelectionControl(IWindowsFormsEditorService service)
            {
                this.service = service;
                Click += new EventHandler(SelectionControl_Click);
                Height = 300;
            }

            private void SelectionControl_Click(object sender, EventArgs e)
            {
                service.CloseDropDown();
            }
        }

        /// <summary>
        /// Tells the property grid to show a drop-down arrow for this property.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        //Called to retrieve the value to edit
        public override object EditValue(ITypeDescriptorContext context,
            IServiceProvider provider, object value)
        {
            object result = value;
            IWindowsFormsEditorService service =
                (IWindowsFormsEditorService)provider.GetService(
                typeof(IWindowsFormsEditorService));
            if (service != null)
            {
                SelectionControl control = new SelectionControl(service);
                foreach (string item in Items)
                {
                    control.Items.Add(item);
                }
                // If the current value is not in the list, nothing is selected.
                control.SelectedItem = value;
                // Blocks until the list is clicked or the drop-down closes, and clicking closes it
                // through SelectionControl_Click.
                service.DropDownControl(control);
                // Closing without a click keeps the current selection, or the current value when
                // nothing is selected, so the value stays the same.
                if (control.SelectedItem != null)
                    result = control.SelectedItem;
            }
            return result;
        }

        /// <summary>
        /// With the empty default, the drop-down shows no choices, so subclasses supply the list.
        /// </summary>
        protected virtual string[] Items { get { return new string[] { }; } }
    }

    //Item editor for planet types
    class PlanetTypeEditor : EntityTypeEditor
    {
        protected override string[] Items
        {
            get { return Ironclad.Galaxy.GalaxyScenarioDef.PlanetNames; }
        }
    }

    //Item editor for star types
    class StarTypeEditor : EntityTypeEditor
    {
        protected override string[] Items
        {
            get { return Ironclad.Galaxy.GalaxyScenarioDef.StarNames; }
        }
    }

    //Item editor for race names
    class PlayerRaceNameEditor : EntityTypeEditor
    {
        protected override string[] Items
        {
            get { return Ironclad.Galaxy.GalaxyScenarioDef.PlayerTypes; }
        }
    }

    //Item editor for player names
    class PlayerNameEditor : EntityTypeEditor
    {
        protected override string[] Items
        {
            get
            {                
                // Player names come from the static canvas template, not from the entity being
                // edited.
                List<GalaxyPlayer> players = GalaxyCanvas.GetGalaxyTemplate().Players;
                string[] names = new string[players.Count];
                for (int i = 0; i < players.Count; i++)
                {
                    names[i] = players[i].DesignName;
                }

                return names;
            }
        }
    }
}
