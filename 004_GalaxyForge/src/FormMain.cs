/*
 * Runs the editor's main window: a canvas on the left and tabs of property grids and lists on the
 * right, all working on the one GalaxyTemplate that the canvas owns. Menus, buttons and lists call
 * the template's methods. The template answers through its template, entity and player change
 * events, and the handlers here then refresh the grids, rebuild the lists and repaint.
 * RefreshLists is the one place that rebuilds the player list, the item-template lists and the
 * selected planet's controls from the template, so every change that touches them ends by calling
 * it. The Mode menu items choose what a left click on the canvas adds.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace GalaxyForge
{
#region class FormMain

public class FormMain : Form
{
    public FormMain()
    {
        // The canvas built here creates the template and stores it in GalaxyCanvas's static field,
        // so this call must come before GetGalaxyTemplate reads that field.
        InitializeComponent();

        galaxyTemplate = GalaxyCanvas.GetGalaxyTemplate();
        // The form subscribes to the canvas's own template, so both the canvas and this form react
        // to the same change events.
        galaxyTemplate.onTemplateChanged +=new GalaxyTemplateChangedEventHandler( HandleTemplateChanged );
        galaxyTemplate.onEntityChanged +=new GalaxyEntityChangedEventHandler( HandleEntityChanged );
        galaxyTemplate.onPlayerChanged +=new GalaxyPlayerChangedEventHandler( HandlePlayerChanged );
        propertyGridGalaxy.SelectedObject = galaxyTemplate;
        RefreshLists();

        // Add menu handlers
        menuItemNew.Click +=new EventHandler( MenuItemNewClickEventHandler );
        menuItemNew.ShortcutKeys = Keys.Control | Keys.N;
        menuItemOpen.Click +=new EventHandler( MenuItemOpenClickEventHandler );
        menuItemOpen.ShortcutKeys = Keys.Control | Keys.O;
        menuItemSave.Click +=new EventHandler( MenuItemSaveClickEventHandler );
        menuItemSave.ShortcutKeys = Keys.Control | Keys.S;
        menuItemSaveAs.Click +=new EventHandler( MenuItemSaveAsClickEventHandler );
        menuItemExit.Click +=new EventHandler( MenuItemExitClickEventHandler );
        menuItemDelete.Click +=new EventHandler( MenuItemDeleteClickEventHandler );
        menuItemFlip.Click +=new EventHandler( MenuItemFlipClickEventHandler );
        menuItemSelect.Click +=new EventHandler( MenuItemModeClickEventHandler );
        menuItemAddStar.Click +=new EventHandler( MenuItemModeClickEventHandler );
        menuItemAddPlanet.Click +=new EventHandler( MenuItemModeClickEventHandler );

        buttonAddPlayer.Click +=new EventHandler( ButtonAddPlayerClickEventHandler );
        buttonRemovePlayer.Click +=new EventHandler( ButtonRemovePlayerClickEventHandler );
        listBoxPlayers.SelectedIndexChanged +=new EventHandler( ListBoxPlayersSelectedIndexChangedEventHandler );
        buttonAddTemplate.Click +=new EventHandler( ButtonAddTemplateClickEventHandler );
        buttonRemoveTemplate.Click +=new EventHandler( ButtonRemoveTemplateClickEventHandler );
        buttonRenameTemplate.Click +=new EventHandler( ButtonRenameTemplateClickEventHandler );
        checkBoxUseDefaultTemplate.Click +=new EventHandler( CheckBoxUseDefaultTemplateClickEventHandler );
        // The zoom raises no template change, so the canvas is refit after every galaxy edit.
        propertyGridGalaxy.PropertyValueChanged +=new PropertyValueChangedEventHandler( PropertyGridGalaxyPropertyValueChangedEventHandler );
    }

    #region Template Change Handlers
    private void HandleTemplateChanged( GalaxyTemplate template, GalaxyTemplateChangeType changeType )
    {
        // A selection change moves to the Selected tab only when something is selected. It also
        // rebuilds the lists, because the planet check box and the checked list follow the
        // selected planet.
        if ( changeType == GalaxyTemplateChangeType.SelectedEntity )
        {
            propertyGridEntity.SelectedObject = galaxyTemplate.SelectedEntity;
            if ( galaxyTemplate.SelectedEntity != null )
                tabControl.SelectedTab = tabPageEntity;
            RefreshLists();
        }
        else
        {
            // Any other change shows the template's new values in the galaxy grid and rebuilds the
            // lists.
            propertyGridGalaxy.Refresh();
            RefreshLists();
        }
    }
    private void HandleEntityChanged( GalaxyEntity entity, GalaxyEntityChangeType changeType )
    {
        // Only the entity grid is refreshed here; the canvas repaints on the same event through
        // its own handler.
        propertyGridEntity.Refresh();
    }
    private void HandlePlayerChanged( GalaxyPlayer player, GalaxyPlayerChangeType changeType )
    {
        // A refused rename keeps the old name, and the message gives the player by its DesignName.
        if ( changeType == GalaxyPlayerChangeType.NameRefused )
            MessageBox.Show( "Another player already has that name, so " + player.DesignName + " keeps its name.", "Players" );
        // A rename moves the planets' owners silently, so their captions are painted again.
        RefreshLists();
        canvas.Invalidate();
    }
    private void RefreshLists()
    {
        // The selection is held by reference and set again after the refill, so the same player
        // stays selected. A removed player is not found, so the list ends with nothing selected
        // and the player grid goes empty.
        object selectedPlayer = listBoxPlayers.SelectedItem;
        listBoxPlayers.Items.Clear();
        foreach ( GalaxyPlayer player in galaxyTemplate.Players )
            listBoxPlayers.Items.Add( player );
        listBoxPlayers.SelectedItem = selectedPlayer;
        propertyGridPlayer.SelectedObject = listBoxPlayers.SelectedItem;

        // The check box and the checked list show the selected planet's items, and are off
        // when no planet is selected.
        GalaxyPlanet planet = galaxyTemplate.SelectedEntity as GalaxyPlanet;
        checkBoxUseDefaultTemplate.Enabled = checkedListBoxPlanetTemplates.Enabled = planet != null;
        // Setting Checked from code raises no Click, so this writes nothing back to the planet.
        checkBoxUseDefaultTemplate.Checked = planet != null && planet.UseDefaultTemplate;
        // The list's handler is attached here, once the list is filled, so checking the planet's
        // own sub-templates while filling adds none of them again.
        checkedListBoxPlanetTemplates.ItemCheck -=new ItemCheckEventHandler( CheckedListBoxPlanetTemplatesItemCheckEventHandler );
        listBoxTemplates.Items.Clear();
        checkedListBoxPlanetTemplates.Items.Clear();
        foreach ( Ironclad.Galaxy.GalaxyScenarioPlanetItemsTemplate template in galaxyTemplate.Templates )
        {
            listBoxTemplates.Items.Add( template.Name );
            // An item starts checked when its name is in the planet's SubTemplates; with no planet
            // selected, every item is unchecked.
            checkedListBoxPlanetTemplates.Items.Add( template.Name, planet != null && Array.IndexOf( planet.ItemsTemplate.SubTemplates, template.Name ) >= 0 );
        }
        checkedListBoxPlanetTemplates.ItemCheck +=new ItemCheckEventHandler( CheckedListBoxPlanetTemplatesItemCheckEventHandler );
    }
    #endregion

    #region Main Menu Handlers
    private void MenuItemNewClickEventHandler( object sender, EventArgs e )
    {
        // The template is reset in place, so the form and the canvas keep their subscriptions to
        // the same object.
        galaxyTemplate.Reset( true );
    }
    /// <summary>
    /// A randomized galaxy file opens settled by the galaxy's Random Seed.
    /// </summary>
    private void MenuItemOpenClickEventHandler( object sender, EventArgs e )
    {
        OpenFileDialog dlg = new OpenFileDialog();
        dlg.Filter = "Galaxy File (*.galaxy)|*.galaxy";
        dlg.Title = "Open Galaxy";
        if ( dlg.ShowDialog() == DialogResult.OK )
        {
            // A file that cannot be read leaves the galaxy as it was, or as far as it was read
            // when the fault shows only while copying it in; the program goes on either way.
            try
            {
                galaxyTemplate.Load( dlg.FileName );
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, "Open Galaxy" );
            }
        }
        // The dialog is disposed whether or not a file was chosen, and after any load error has
        // been shown.
        dlg.Dispose();
    }
    private void MenuItemSaveClickEventHandler( object sender, EventArgs e )
    {
        // If no file has been opened or saved yet, Save asks for a name in the same way as Save
        // As.
        if ( galaxyTemplate.LastUsedFileName == "" )
            MenuItemSaveAsClickEventHandler( sender, e );
        else
            galaxyTemplate.Save( galaxyTemplate.LastUsedFileName );
    }
    private void MenuItemSaveAsClickEventHandler( object sender, EventArgs e )
    {
        SaveFileDialog dlg = new SaveFileDialog();
        dlg.AddExtension = true;
        // The dialog opens on the last file used, and AddExtension adds .galaxy to a name typed
        // without it.
        dlg.FileName = galaxyTemplate.LastUsedFileName;
        dlg.Filter = "Galaxy File (*.galaxy)|*.galaxy";
        dlg.OverwritePrompt = true;
        dlg.Title = "Save Galaxy";
        if ( dlg.ShowDialog() == DialogResult.OK )
            galaxyTemplate.Save( dlg.FileName );
        dlg.Dispose();
    }
    private void MenuItemExitClickEventHandler( object sender, EventArgs e )
    {
        Close();
    }
    private void MenuItemDeleteClickEventHandler( object sender, EventArgs e )
    {
        // Delete does nothing when nothing is selected.
        if ( galaxyTemplate.SelectedEntity != null )
            galaxyTemplate.RemoveEntity( galaxyTemplate.SelectedEntity );
    }
    private void MenuItemFlipClickEventHandler( object sender, EventArgs e )
    {
        galaxyTemplate.FlipMap();
    }
    private void MenuItemModeClickEventHandler( object sender, EventArgs e )
    {
        // The three Mode items act as one choice. Only they use this handler, so the clicked item
        // is checked, the other two are cleared, and exactly one stays checked.
        menuItemSelect.Checked = sender == menuItemSelect;
        menuItemAddStar.Checked = sender == menuItemAddStar;
        menuItemAddPlanet.Checked = sender == menuItemAddPlanet;
        // Select and Move maps to NONE, which the canvas treats as select and drag.
        canvas.CreationType = menuItemAddStar.Checked ? CreationType.STAR : menuItemAddPlanet.Checked ? CreationType.PLANET : CreationType.NONE;
    }
    #endregion

    #region Players And Templates Handlers
    private void ButtonAddPlayerClickEventHandler( object sender, EventArgs e )
    {
        // New players are named NewPlayer<n>, with the first n not in use.
        int n = 0;
        // With NewPlayer0 and NewPlayer1 taken, the loop stops at n = 2 and adds NewPlayer2. If
        // NewPlayer0 is free, it is used first.
        while ( galaxyTemplate.GetPlayer( "NewPlayer" + n ) != null )
            n++;
        galaxyTemplate.AddPlayer( "NewPlayer" + n, "NewPlayer" + n );
    }
    private void ButtonRemovePlayerClickEventHandler( object sender, EventArgs e )
    {
        // The list holds the GalaxyPlayer objects themselves, so the selected item casts straight
        // back.
        if ( listBoxPlayers.SelectedItem != null )
            galaxyTemplate.RemovePlayer( ( GalaxyPlayer )listBoxPlayers.SelectedItem );
    }
    private void ListBoxPlayersSelectedIndexChangedEventHandler( object sender, EventArgs e )
    {
        // The chosen player is edited directly in the player grid.
        propertyGridPlayer.SelectedObject = listBoxPlayers.SelectedItem;
    }
    private void ButtonAddTemplateClickEventHandler( object sender, EventArgs e )
    {
        galaxyTemplate.AddTemplate( textBoxTemplateName.Text );
        // The lists are rebuilt so that both template lists show the name that was added.
        RefreshLists();
    }
    private void ButtonRemoveTemplateClickEventHandler( object sender, EventArgs e )
    {
        if ( listBoxTemplates.SelectedItem != null )
            galaxyTemplate.HandleTemplateRemoved( ( string )listBoxTemplates.SelectedItem );
        RefreshLists();
    }
    private void ButtonRenameTemplateClickEventHandler( object sender, EventArgs e )
    {
        // The planets that use the template are given the new name too.
        if ( listBoxTemplates.SelectedItem != null )
            galaxyTemplate.HandleTemplateNameChanged( ( string )listBoxTemplates.SelectedItem, textBoxTemplateName.Text );
        RefreshLists();
    }
    /// <summary>
    /// The cast below needs the selection to be a planet, and RefreshLists enables the box only
    /// then. Click is used, not a state change event, so the Checked set in RefreshLists writes
    /// nothing back.
    /// </summary>
    private void CheckBoxUseDefaultTemplateClickEventHandler( object sender, EventArgs e )
    {
        ( ( GalaxyPlanet )galaxyTemplate.SelectedEntity ).UseDefaultTemplate = checkBoxUseDefaultTemplate.Checked;
    }
    private void CheckedListBoxPlanetTemplatesItemCheckEventHandler( object sender, ItemCheckEventArgs e )
    {
        // ItemCheck fires before the item's state changes, so NewValue decides whether the
        // sub-template is added or removed. The cast to a planet holds because the list is enabled
        // only when a planet is selected.
        GalaxyPlanet planet = ( GalaxyPlanet )galaxyTemplate.SelectedEntity;
        string name = ( string )checkedListBoxPlanetTemplates.Items[e.Index];
        if ( e.NewValue == CheckState.Checked )
            planet.ItemsTemplate.AddSubTemplate( name );
        else
            planet.ItemsTemplate.RemoveSubTemplate( name );
    }
    private void PropertyGridGalaxyPropertyValueChangedEventHandler( object s, PropertyValueChangedEventArgs e )
    {
        // RefreshView sizes the scroll area to the galaxy size times PixelsPerGalaxyUnit and then
        // repaints. For example, a width of 1000 at 0.5 gives 500 pixels.
        canvas.RefreshView();
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Builds every control in code. The canvas comes first, and with it the template that the
    /// constructor reads afterwards.
    /// </summary>
    private void InitializeComponent()
    {
        this.canvas = new GalaxyCanvas();
        this.mainMenu = new MenuStrip();
        this.menuItemFile = new ToolStripMenuItem( "&File" );
        this.menuItemNew = new ToolStripMenuItem( "&New" );
        this.menuItemOpen = new ToolStripMenuItem( "&Open..." );
        this.menuItemSave = new ToolStripMenuItem( "&Save" );
        this.menuItemSaveAs = new ToolStripMenuItem( "Save &As..." );
        this.menuItemExit = new ToolStripMenuItem( "E&xit" );
        this.menuItemEdit = new ToolStripMenuItem( "&Edit" );
        this.menuItemDelete = new ToolStripMenuItem( "&Delete Selected" );
        this.menuItemFlip = new ToolStripMenuItem( "&Flip Map" );
        this.menuItemMode = new ToolStripMenuItem( "&Mode" );
        this.menuItemSelect = new ToolStripMenuItem( "&Select and Move" );
        this.menuItemAddStar = new ToolStripMenuItem( "Add S&tar" );
        this.menuItemAddPlanet = new ToolStripMenuItem( "Add &Planet" );
        this.splitContainer = new SplitContainer();
        this.tabControl = new TabControl();
        this.tabPageGalaxy = new TabPage( "Galaxy" );
        this.tabPageEntity = new TabPage( "Selected" );
        this.tabPagePlayers = new TabPage( "Players" );
        this.tabPageTemplates = new TabPage( "Item Templates" );
        this.propertyGridGalaxy = new PropertyGrid();
        this.propertyGridEntity = new PropertyGrid();
        this.propertyGridPlayer = new PropertyGrid();
        this.listBoxPlayers = new ListBox();
        this.buttonAddPlayer = new Button();
        this.buttonRemovePlayer = new Button();
        this.listBoxTemplates = new ListBox();
        this.textBoxTemplateName = new TextBox();
        this.buttonAddTemplate = new Button();
        this.buttonRemoveTemplate = new Button();
        this.buttonRenameTemplate = new Button();
        this.checkBoxUseDefaultTemplate = new CheckBox();
        this.checkedListBoxPlanetTemplates = new CheckedListBox();
        this.statusStrip = new StatusStrip();
        // 
        // mainMenu
        // 
        this.menuItemFile.DropDownItems.AddRange( new ToolStripItem[] {
            this.menuItemNew, this.menuItemOpen, this.menuItemSave, this.menuItemSaveAs, new ToolStripSeparator(), this.menuItemExit} );
        this.menuItemEdit.DropDownItems.AddRange( new ToolStripItem[] { this.menuItemDelete, this.menuItemFlip } );
        this.menuItemMode.DropDownItems.AddRange( new ToolStripItem[] { this.menuItemSelect, this.menuItemAddStar, this.menuItemAddPlanet } );
        this.menuItemSelect.Checked = true;
        this.mainMenu.Items.AddRange( new ToolStripItem[] { this.menuItemFile, this.menuItemEdit, this.menuItemMode } );
        // 
        // statusStrip
        // 
        this.statusStrip.Items.Add( "Left-click: select and drag, or add in the Mode chosen. Right-click a body: connect it to the selected one." );
        // 
        // propertyGrids, lists and buttons
        // 
        this.propertyGridGalaxy.Dock = DockStyle.Fill;
        this.tabPageGalaxy.Controls.Add( this.propertyGridGalaxy );
        this.propertyGridEntity.Dock = DockStyle.Fill;
        this.tabPageEntity.Controls.Add( this.propertyGridEntity );
        this.listBoxPlayers.Dock = DockStyle.Top;
        this.buttonAddPlayer.Text = "Add Player";
        this.buttonAddPlayer.Dock = DockStyle.Top;
        this.buttonRemovePlayer.Text = "Remove Player";
        this.buttonRemovePlayer.Dock = DockStyle.Top;
        this.propertyGridPlayer.Dock = DockStyle.Fill;
        // Docking runs from the last control added to the first, so the fill goes in first.
        this.tabPagePlayers.Controls.AddRange( new Control[] { this.propertyGridPlayer, this.buttonRemovePlayer, this.buttonAddPlayer, this.listBoxPlayers } );
        this.listBoxTemplates.Dock = DockStyle.Fill;
        this.textBoxTemplateName.Dock = DockStyle.Top;
        this.buttonAddTemplate.Text = "Add Template Named Above";
        this.buttonAddTemplate.Dock = DockStyle.Top;
        this.buttonRemoveTemplate.Text = "Remove Selected Template";
        this.buttonRemoveTemplate.Dock = DockStyle.Bottom;
        this.buttonRenameTemplate.Text = "Rename Selected Template To Name Above";
        this.buttonRenameTemplate.Dock = DockStyle.Top;
        this.checkBoxUseDefaultTemplate.Text = "Selected Planet: Use Default Template";
        this.checkBoxUseDefaultTemplate.Dock = DockStyle.Bottom;
        this.checkedListBoxPlanetTemplates.CheckOnClick = true;
        this.checkedListBoxPlanetTemplates.Dock = DockStyle.Bottom;
        this.tabPageTemplates.Controls.AddRange( new Control[] { this.listBoxTemplates, this.buttonRemoveTemplate, this.checkBoxUseDefaultTemplate,
            this.checkedListBoxPlanetTemplates, this.buttonRenameTemplate, this.buttonAddTemplate, this.textBoxTemplateName } );
        this.tabControl.TabPages.AddRange( new TabPage[] { this.tabPageGalaxy, this.tabPageEntity, this.tabPagePlayers, this.tabPageTemplates } );
        this.tabControl.Dock = DockStyle.Fill;
        // 
        // splitContainer
        // 
        this.splitContainer.Dock = DockStyle.Fill;
        this.canvas.Dock = DockStyle.Fill;
        this.splitContainer.Panel1.Controls.Add( this.canvas );
        this.splitContainer.Panel2.Controls.Add( this.tabControl );
        // 
        // FormMain
        // 
        this.ClientSize = new Size( 1000, 700 );
        this.splitContainer.Size = this.ClientSize;
        this.splitContainer.SplitterDistance = 640;
        this.Controls.Add( this.splitContainer );
        this.Controls.Add( this.statusStrip );
        this.Controls.Add( this.mainMenu );
        this.MainMenuStrip = this.mainMenu;
        this.Text = "Galaxy Forge";
    }
    #endregion

    /// <summary>
    /// Windows Forms needs a single-threaded apartment for the file dialogs and the other COM-based
    /// parts it uses.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.Run( new FormMain() );
    }

    #region Local Data References
    /// <summary>
    /// This is the same object as the canvas's static template. It is assigned only in the
    /// constructor, so New and Open change it through its own methods.
    /// </summary>
    private GalaxyTemplate galaxyTemplate;
    private GalaxyCanvas canvas;

    // Menus
    private MenuStrip mainMenu;
    private ToolStripMenuItem menuItemFile;
    private ToolStripMenuItem menuItemNew;
    private ToolStripMenuItem menuItemOpen;
    private ToolStripMenuItem menuItemSave;
    private ToolStripMenuItem menuItemSaveAs;
    private ToolStripMenuItem menuItemExit;
    private ToolStripMenuItem menuItemEdit;
    private ToolStripMenuItem menuItemDelete;
    private ToolStripMenuItem menuItemFlip;
    private ToolStripMenuItem menuItemMode;
    private ToolStripMenuItem menuItemSelect;
    private ToolStripMenuItem menuItemAddStar;
    private ToolStripMenuItem menuItemAddPlanet;

    private SplitContainer splitContainer;
    private TabControl tabControl;
    private TabPage tabPageGalaxy;
    private TabPage tabPageEntity;
    private TabPage tabPagePlayers;
    private TabPage tabPageTemplates;
    private PropertyGrid propertyGridGalaxy;
    private PropertyGrid propertyGridEntity;
    private PropertyGrid propertyGridPlayer;
    private ListBox listBoxPlayers;
    private Button buttonAddPlayer;
    private Button buttonRemovePlayer;
    private ListBox listBoxTemplates;
    private TextBox textBoxTemplateName;
    private Button buttonAddTemplate;
    private Button buttonRemoveTemplate;
    private Button buttonRenameTemplate;
    private CheckBox checkBoxUseDefaultTemplate;
    private CheckedListBox checkedListBoxPlanetTemplates;
    private StatusStrip statusStrip;
    #endregion
}
#endregion

}
