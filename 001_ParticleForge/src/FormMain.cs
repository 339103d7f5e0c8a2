/*
 * Main window of a particle-simulation editor: an MDI container that hosts a viewport window and a
 * simulation tree window and owns the one simulation definition being edited. Main shows the form,
 * starts the engine on the viewport's window, then runs the message loop while a frame timer calls
 * RunFrame for fixed-step updates and a render. Most edits (new, open, copy, remove, and the
 * rename and change callbacks wired in StartUpEngine) end in OnParticleSimulationDefinitionChange,
 * which resets the preview, rebuilds the tree and rebuilds the list of watched shader and texture
 * files. A second timer polls those files, reloads effects or textures when one changes, and shows
 * the last reload in the status bar. The definition, the pause flag and savedTime are shared
 * between the menu handlers and RunFrame.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BrisaNex;
using Forge;

#endregion

#region namespace ParticleForge

namespace ParticleForge
{
#region class FormMain

/// <summary>
/// State that the handlers share lives in the fields at the end of the class: the current
/// definition, the pause flag read by RunFrame, the savedTime clock and the watched-file list.
/// </summary>
public class FormMain : Form
{
    // Windows defined constructors
    public FormMain()
    {
        Icon = Forge.Icons.GetIcon( IconID.ParticleForge );

        // InitializeComponent creates the menu items, the status label and the file-watch timer,
        // and it turns on IsMdiContainer. It has to run before the child windows are parented and
        // before the menu items are wired below.
        InitializeComponent();

        // Create new viewport window
        formViewport = new FormViewport();
        // Setting MdiParent requires this form to already be an MDI container, which
        // InitializeComponent has just made it.
        formViewport.MdiParent = this;
        formViewport.Visible = true;
        // Main gives the viewport a reference back to this form.
        formViewport.Main = this;

        // Create new sim tree view window
        formSimTree = new FormSimTree();
        formSimTree.MdiParent = this;
        formSimTree.Visible = true;
        // The tree window gets the same back reference as the viewport.
        formSimTree.Main = this;

        // Add menu handlers
        menuItemExit.Click +=new EventHandler( MenuItemExitClickEventHandler );
        // Click handlers, shortcuts and images are attached here in code. Ctrl+N, Ctrl+O, Ctrl+S,
        // Ctrl+P, Ctrl+Z and F5 map to new, open, save, pause, single step and reset.
        menuItemNewSimulation.Click +=new EventHandler( MenuItemNewSimulationClickEventHandler );
        menuItemNewSimulation.ShortcutKeys = Keys.Control | Keys.N;
        menuItemNewSimulation.Image = Forge.Icons.GetImage( IconID.New );
        menuItemOpenSimulation.Click +=new EventHandler( MenuItemOpenSimulationClickEventHandler );
        menuItemOpenSimulation.ShortcutKeys = Keys.Control | Keys.O;
        menuItemOpenSimulation.Image = Forge.Icons.GetImage( IconID.Open );
        menuItemSaveSimulation.Click +=new EventHandler( MenuItemSaveSimulationClickEventHandler );
        menuItemSaveSimulation.ShortcutKeys = Keys.Control | Keys.S;
        menuItemSaveSimulation.Image = Forge.Icons.GetImage( IconID.Save );
        menuItemPauseSimulation.Click +=new EventHandler( MenuItemPauseSimulationClickEventHandler );
        menuItemPauseSimulation.ShortcutKeys = Keys.Control | Keys.P;
        // Single Step is disabled by the designer and is enabled again only by the IsPaused setter
        // while the simulation is paused.
        menuItemSingleStepSimulation.Click +=new EventHandler( MenuItemSingleStepSimulationClickEventHandler );
        menuItemSingleStepSimulation.ShortcutKeys = Keys.Control | Keys.Z;
        menuItemResetSimulation.Click +=new EventHandler( MenuItemResetSimulationClickEventHandler );
        menuItemResetSimulation.ShortcutKeys = Keys.F5;
        menuItemResetSimulation.Image = Forge.Icons.GetImage( IconID.ResetParticleSimulation );

        // Create MRU Menu Handlers
        mruMenu = new MruStripMenu( this.menuItemMRU, new MruStripMenu.ClickedHandler( this.MRUMenuClick ), FormMain.registryEntryName );

        // Set pause state
        IsPaused = false;

        // The restored bounds are final: legacy auto-scaling at first show would widen them again
        // wherever the font measures other than the designer's 5x13 base (as under Mono).
        AutoScale = formViewport.AutoScale = formSimTree.AutoScale = false;

        // Load form position last used for this form
        Forge.FormPositioning.Load( this, "FormPositioning.Main" );
        // Each child window is restored under its own key, and those keys match the ones that
        // OnClosing writes.
        Forge.FormPositioning.Load( formViewport, "FormPositioning.Viewport" );
        Forge.FormPositioning.Load( formSimTree, "FormPositioning.SimTree" );
    }

    /// <summary>
    /// Runs as the main window closes. It stores the view settings, if the engine got far enough to
    /// load them, and then the bounds of all three windows. The close is not cancelled here.
    /// </summary>
    protected override void OnClosing( CancelEventArgs e )
    {
		// viewSettings stays null when StartUpEngine failed or never ran, and the save is skipped
		// in that case.
		if ( viewSettings != null )
            viewSettings.Save();

        // Save Form Window Position to Registry
        Forge.FormPositioning.Save( this, "FormPositioning.Main" );
        Forge.FormPositioning.Save( formViewport, "FormPositioning.Viewport" );
        Forge.FormPositioning.Save( formSimTree, "FormPositioning.SimTree" );
    }
    /// <summary>
    /// CreateNewSimulation swaps this field for a new object on new, open, drop or a recent-file
    /// click. A reference taken earlier then points at a definition that has been shut down.
    /// </summary>
    public BrisaNex.ParticleSimulation.Definition ParticleSimulationDefinition
    {
        get { return particleSimulationDefinition; }
    }
	/// <summary>
	/// Null until StartUpEngine succeeds.
	/// </summary>
	public ViewSettings ViewSettings
	{
		get { return viewSettings; }
	}
	
    //
    // Tree view access functions
    //

    public void OnSimTreeSelectionChange()
    {
    }

    /// <summary>
    /// Double-clicking an affector node opens the attached-emitters dialog modally for that
    /// affector. Any other node type does nothing.
    /// </summary>
    public void OnSimTreeDoubleClick()
    {
        // Show attached emitters
        FormSimTree.TreeNodeContext nodeContext = formSimTree.SelectedNodeContext;
        if( nodeContext.Type == FormSimTree.TreeNodeContextType.Affector )
        {
            // AffectorIndex indexes ParticleAffectors of the current definition. This is the same
            // dialog that menuItemAttachedEmitters_Click opens.
            FormManageAttachedEmitters formManageAttachedEmitters = new FormManageAttachedEmitters( particleSimulationDefinition, particleSimulationDefinition.ParticleAffectors[ nodeContext.AffectorIndex ] );
            formManageAttachedEmitters.ShowDialog();
        }
    }


    //
    // Context menu access functions
    //

    public ContextMenuStrip CreateRootEmitterNodeContextMenuStrip()
    {
        // New menu
        ContextMenuStrip contextMenu = new ContextMenuStrip();
        // If the definition refuses another emitter, the menu holds only a disabled Max Emitters
        // item in place of the New entries.
        if( ParticleSimulationDefinition.CanAddEmitter() == false )
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem( "Max Emitters" );
            menuItem.Enabled = false;
            contextMenu.Items.Add( menuItem );
        }
        else
        {
            // Each entry goes through a small handler to OnNewEmitter with its emitter type.
            // OnNewEmitter checks the limit again before adding.
            contextMenu.Items.Add( new ToolStripMenuItem( "New Point", Forge.Icons.GetImage( IconID.ParticleEmitterPoint ), new EventHandler( this.menuItemNewPointEmitter_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New Sphere", Forge.Icons.GetImage( IconID.ParticleEmitterSphere ), new EventHandler( this.menuItemNewSphereEmitter_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New Ring", Forge.Icons.GetImage( IconID.ParticleEmitterRing ), new EventHandler( this.menuItemNewRingEmitter_Click ) ) );
        }

        // A new ContextMenuStrip is built on every call, so the enabled states match the
        // definition at the moment the menu is requested.
        return contextMenu;
    }

    public ContextMenuStrip CreateRootAffectorNodeContextMenuStrip()
    {
        // New menu
        ContextMenuStrip contextMenu = new ContextMenuStrip();
        
        // This is the affector counterpart of the emitter root menu: either a disabled Max
        // Affectors item or the list of New entries.
        if( ParticleSimulationDefinition.CanAddAffector() == false )
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem( "Max Affectors" );
            menuItem.Enabled = false;
            contextMenu.Items.Add( menuItem );
        }
        else
        {
            // Eleven affector types are offered. Each item's handler passes its matching
            // ParticleAffectorType to OnNewAffector.
            contextMenu.Items.Add( new ToolStripMenuItem( "New LinearForceInDirection", Forge.Icons.GetImage( IconID.ParticleAffectorLinearForceInDirection ), new EventHandler( this.menuItemNewLinearForceInDirectionAffector_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New LinearForceToPoint", Forge.Icons.GetImage( IconID.ParticleAffectorLinearForceToPoint ), new EventHandler( this.menuItemNewLinearForceToPointAffector_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New LinearInflate", Forge.Icons.GetImage( IconID.ParticleAffectorLinearInflate ), new EventHandler( this.menuItemNewLinearInflateAffector_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New Fade", Forge.Icons.GetImage( IconID.ParticleAffectorFade ), new EventHandler( this.menuItemNewFadeAffector_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New RotateAboutAxis", Forge.Icons.GetImage( IconID.ParticleAffectorRotateAboutAxis ), new EventHandler( this.menuItemNewRotateAboutAxisAffector_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New KillParticlesNearPoint", Forge.Icons.GetImage( IconID.ParticleAffectorKillParticlesNearPoint ), new EventHandler( this.menuItemNewKillParticlesNearPointAffector_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New LinearBoundedInflate", Forge.Icons.GetImage( IconID.ParticleAffectorLinearBoundedInflate ), new EventHandler( this.menuItemNewLinearBoundedInflateAffector_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New ColorOscillator", Forge.Icons.GetImage( IconID.ParticleAffectorColorOscillator ), new EventHandler( this.menuItemNewColorOscillatorAffector_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New Drag", Forge.Icons.GetImage( IconID.ParticleAffectorDrag ), new EventHandler( this.menuItemNewDragAffector_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New Jitter", Forge.Icons.GetImage( IconID.ParticleAffectorJitter ), new EventHandler( this.menuItemNewJitterAffector_Click ) ) );
            contextMenu.Items.Add( new ToolStripMenuItem( "New SizeOscillator", Forge.Icons.GetImage( IconID.ParticleAffectorSizeOscillator ), new EventHandler( this.menuItemNewSizeOscillatorAffector_Click ) ) );
        }

        return contextMenu;     
    }

    /// <summary>
    /// Menu for a single emitter node. Copy is greyed out when the definition is at its emitter
    /// limit, while Remove is always enabled.
    /// </summary>
    public ContextMenuStrip CreateEmitterNodeContextMenuStrip()
    {
        // New menu
        ContextMenuStrip contextMenu = new ContextMenuStrip();

        ToolStripMenuItem duplicateMenuItem = new ToolStripMenuItem( "Copy", Forge.Icons.GetImage( IconID.Copy ), new EventHandler( this.menuItemDuplicate_Click ) );
        // For example, at the emitter limit CanAddEmitter is false, so Copy shows but cannot be
        // clicked.
        duplicateMenuItem.Enabled = particleSimulationDefinition.CanAddEmitter();
        contextMenu.Items.Add( duplicateMenuItem );

        ToolStripMenuItem deleteMenuItem = new ToolStripMenuItem( "Remove", Forge.Icons.GetImage( IconID.Remove ), new EventHandler( this.menuItemDelete_Click ) );
        contextMenu.Items.Add( deleteMenuItem );

        return contextMenu;     
    }

    /// <summary>
    /// Menu for a single affector node. Copy is disabled at the affector limit, Remove is always
    /// enabled, and a separator comes before the attached-emitters entry.
    /// </summary>
    public ContextMenuStrip CreateAffectorNodeContextMenuStrip()
    {
        // New menu
        ContextMenuStrip contextMenu = new ContextMenuStrip();

        ToolStripMenuItem duplicateMenuItem = new ToolStripMenuItem( "Copy", Forge.Icons.GetImage( IconID.Copy ), new EventHandler( this.menuItemDuplicate_Click ) );
        duplicateMenuItem.Enabled = particleSimulationDefinition.CanAddAffector();
        contextMenu.Items.Add( duplicateMenuItem );
        
        ToolStripMenuItem deleteMenuItem = new ToolStripMenuItem( "Remove", Forge.Icons.GetImage( IconID.Remove ), new EventHandler( this.menuItemDelete_Click ) );
        contextMenu.Items.Add( deleteMenuItem );

        contextMenu.Items.Add( new ToolStripSeparator() );

        // This opens the same dialog as double-clicking the affector node.
        ToolStripMenuItem attachedEmittersMenuItem = new ToolStripMenuItem( "Attached Emitters...", Forge.Icons.GetImage( IconID.ManageAttachedParticleEmitters ), new EventHandler( this.menuItemAttachedEmitters_Click ) );
        contextMenu.Items.Add( attachedEmittersMenuItem );

        return contextMenu;     
    }

    /// <summary>
    /// An attached-emitter node only offers Remove. That reaches the AttachedEmitter branch of
    /// menuItemDelete_Click, which detaches the emitter rather than deleting it.
    /// </summary>
    public ContextMenuStrip CreateAttachedEmitterNodeContextMenuStrip()
    {
        // New menu
        ContextMenuStrip contextMenu = new ContextMenuStrip();

        // Delete attached emitter
        ToolStripMenuItem deleteMenuItem = new ToolStripMenuItem( "Remove", Forge.Icons.GetImage( IconID.Remove ), new EventHandler( this.menuItemDelete_Click ) );
        contextMenu.Items.Add( deleteMenuItem );

        return contextMenu;     
    }

    #region Dispose

    protected override void Dispose( bool disposing )
    {
        base.Dispose( disposing );
    }
    #endregion


    /// <summary>
    /// Configures the engine and starts it on the viewport's window, then creates the first
    /// simulation. Returns whether the engine started. Main calls it once, after the form is shown.
    /// </summary>
    private bool StartUpEngine()
    {
        // The engine starts at the viewport's current pixel size.
        BrisaNex.Core.StartUpParams startUpParams = new BrisaNex.Core.StartUpParams( false, formViewport.Width, formViewport.Height );
        startUpParams.Direct3D = true;
        startUpParams.FontSystem = true;
        // Of the subsystems set here, only Settings is switched off.
        startUpParams.Settings = false;
		startUpParams.PipelineEffectSystem = true;
        startUpParams.Prim2D = true;
        startUpParams.Prim3D = true;
        startUpParams.TextureSystem = true;

		// The engine's render and resize delegates point at the viewport form's methods.
		Core.RenderHandler = new Core.RenderDelegate( formViewport.Direct3DRender );
		Core.ResizeHandler = new Core.ResizeDelegate( formViewport.Direct3DResize );

        // Assign rename handlers for emitter and affector
        ParticleEmitter.RenameHandler = new ParticleEmitter.RenameDelegate( this.HandleRename_Emitter );
        // These delegates are static, so every emitter and affector reports to this one form. Each
        // handler ends in OnParticleSimulationDefinitionChange. They are assigned before
        // Core.StartUp and before the first definition exists.
        ParticleEmitter.OnInternalsChanged = new ParticleEmitter.OnInternalsChangedDelegate( this.Emitter_OnInternalsChanged );
        ParticleAffector.RenameHandler = new ParticleAffector.RenameDelegate( this.HandleRename_Affector );
        ParticleAffector.AttachedEmittersChanged = new ParticleAffector.AttachedEmittersChangedDelegate( this.particleAffector_AttachedEmittersChanged );

        // Core System Needs these flags to be set for the Particle Forge
        TextureSystem.CheckFullFileNamePathFirst = true;
        // Texture loading tries full file paths first and ignores the texture quality setting.
        TextureSystem.UseTextureQualitySetting = false;

        // Let's get this baby started up!!
        bool bStarted = Core.StartUp( startUpParams, formViewport.Handle );

        // View settings and a blank definition are created only after a successful start. On
        // failure viewSettings and particleSimulationDefinition stay null, and Main closes the
        // form.
        if ( bStarted )
        {
			// Load all view settings
			viewSettings = ParticleForge.ViewSettings.Load();
			
			// Create a new basic particle simulation
            CreateNewSimulation( "" );
			
            // Closing the viewport window stops rendering through StopDirect3DRendering.
            formViewport.Closed +=new EventHandler( this.StopDirect3DRendering );
            // CreateNewSimulation calls StartUp only when it replaces an existing definition, so
            // the first definition is started here through the viewport's property.
            formViewport.ParticleSimulationDefinition.StartUp();
        }
        return bStarted;
    }

    private void StopDirect3DRendering( object sender, EventArgs e )
    {
        BrisaNex.Direct3D.StopRendering();
    }

    /// <summary>
    /// Shuts down the viewport's definition, if there is one, and then the engine core. Main calls
    /// this after the message loop ends, and also after a failed start.
    /// </summary>
    private void ShutDownEngine()
    {
        // The definition can still be null here if the engine never started.
        if ( formViewport.ParticleSimulationDefinition != null )
            formViewport.ParticleSimulationDefinition.ShutDown( );

        BrisaNex.Core.ShutDown();
    }

    /// <summary>
    /// Central refresh after any change to the definition. It resets the preview, rebuilds the
    /// tree, and then rebuilds the watch list so that any texture the engine has loaded since the
    /// last refresh is watched as well.
    /// </summary>
    private void OnParticleSimulationDefinitionChange()
    {
        // Reset simulation preview and update sim tree!
        formViewport.ResetSimulationPreview();
        formSimTree.OnParticleSimulationDefinitionChange();

        // Build the list of watched files
        BuildWatchedFiles();
    }

    /// <summary>
    /// Replaces the current definition with a blank one when fileName is empty, or with one loaded
    /// from fileName. When replacing, the old definition's preview is released and the old
    /// definition is shut down before the new one is created and started.
    /// </summary>
    private void CreateNewSimulation( string fileName )
    {
        // bReplacing is false only on the first call, from StartUpEngine, which starts that first
        // definition itself.
        bool bReplacing = particleSimulationDefinition != null;
        if ( bReplacing )
        {
            formViewport.ReleaseSimulationPreview();
            particleSimulationDefinition.ShutDown();
        }

        // Only an empty string selects a blank definition. Any other value, null included, goes to
        // LoadDefinition.
        if ( fileName == "" )
        {
            particleSimulationDefinition = new BrisaNex.ParticleSimulation.Definition();
        }
        else
        {
            particleSimulationDefinition = BrisaNex.ParticleSimulationDefinitionSystem.LoadDefinition( fileName );
        }

        if ( bReplacing )
            particleSimulationDefinition.StartUp();

        // Update sim tree, viewport and interface
        OnParticleSimulationDefinitionChange();
        formViewport.ResetSimulationPreview();
    }

    #region Main Menu Handlers
    /// <summary>
    /// Closing the form ends Application.Run in Main, which then shuts down the engine.
    /// </summary>
    private void MenuItemExitClickEventHandler( object sender, EventArgs e )
    {
        Close();
    }
    /// <summary>
    /// Returns true when the current definition may be discarded: at once if it has no emitters and
    /// no affectors, otherwise only if the user answers Yes. For example, 0 emitters and 2
    /// affectors asks, while 0 and 0 does not.
    /// </summary>
    private bool DoOverwriteCheck()
    {
        bool        bOverwrite = true;
        // Emptiness is the only test, so edits to an empty definition do not raise the warning.
        bool        bEditedSimulation = particleSimulationDefinition.ParticleEmitters.Count > 0 || particleSimulationDefinition.ParticleAffectors.Count > 0;
        if ( bEditedSimulation )
        {
            DialogResult result = MessageBox.Show( "This action will cause any changes to the existing particle simulation to be lost, do you wish to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning );
            bOverwrite = result == DialogResult.Yes;
        }
        return bOverwrite;
    }
    private void MenuItemNewSimulationClickEventHandler( object sender, EventArgs e )
    {
        if ( DoOverwriteCheck() )
            CreateNewSimulation( "" );
    }
    /// <summary>
    /// The dialog starts on the current definition's name. A chosen file replaces the definition,
    /// is added to the recent-files list, and the list is then written to the registry.
    /// </summary>
    private void MenuItemOpenSimulationClickEventHandler( object sender, EventArgs e )
    {
        if ( DoOverwriteCheck() )
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.AddExtension = true;
            dlg.FileName = formViewport.ParticleSimulationDefinition.Name;
            dlg.Filter = "Particle Simulation File (*.particle)|*.particle";
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            dlg.Title = "Open Particle Simulation";
            dlg.ValidateNames = true;
            // Cancel leaves the definition and the recent-files list untouched.
            if ( dlg.ShowDialog() == DialogResult.OK )
            {
                CreateNewSimulation( dlg.FileName );
                mruMenu.AddFile( dlg.FileName );
                mruMenu.SaveToRegistry();
            }

            dlg.Dispose();
        }
    }
    /// <summary>
    /// Saves the viewport's definition under the chosen name, and the dialog prompts before
    /// overwriting an existing file. No overwrite check is made because nothing in the editor is
    /// discarded.
    /// </summary>
    private void MenuItemSaveSimulationClickEventHandler( object sender, EventArgs e )
    {
        // Setup save dialog
        SaveFileDialog dlg = new SaveFileDialog();
        dlg.AddExtension = true;
        dlg.FileName = formViewport.ParticleSimulationDefinition.Name;
        dlg.Filter = "Particle Simulation File (*.particle)|*.particle";
        dlg.OverwritePrompt = true;
        dlg.RestoreDirectory = true;
        dlg.Title = "Save Particle Simulation";
        dlg.ValidateNames = true;

        // Show save dialog and save if filename selected
        if ( dlg.ShowDialog() == DialogResult.OK )
        {
            bool bSaved = BrisaNex.ParticleSimulationDefinitionSystem.SaveDefinition( formViewport.ParticleSimulationDefinition, dlg.FileName );
            // A failed save only shows a message box. The tree is refreshed whether the save
            // worked or not.
            if ( bSaved == false )
            {
                MessageBox.Show( String.Format( "Failed to save {0}", dlg.FileName ) );
            }

            // Update sim tree, viewport and interface
            OnParticleSimulationDefinitionChange();
        }

        // Finished with dialog so clean up
        dlg.Dispose();
    }
    /// <summary>
    /// The setter keeps the menu check mark, and Single Step enabled only while paused, in step
    /// with the flag. The main loop reads the field directly.
    /// </summary>
    private bool IsPaused
    {
        get{ return isPaused; }
        set
        {
            isPaused = value;
            menuItemPauseSimulation.Checked = isPaused;
            menuItemSingleStepSimulation.Enabled = isPaused;
        }
    }
    /// <summary>
    /// Toggling through the property keeps the menu check mark and Single Step in step with the
    /// flag.
    /// </summary>
    private void MenuItemPauseSimulationClickEventHandler( object sender, EventArgs e )
    {
        IsPaused = !IsPaused;
    }
    /// <summary>
    /// Runs one tick by hand, as RunFrame does, but steps by GetGameTimeUpdatePerTick rather than
    /// by the elapsed time that RunFrame passes. The menu item is enabled only while paused.
    /// </summary>
    private void MenuItemSingleStepSimulationClickEventHandler( object sender, EventArgs e )
    {
        // Update simulation by one frame
        BrisaNex.ParticleSimulationSystem.Update( BrisaNex.TimeSystem.GetGameTimeUpdatePerTick() );
        // Advance game time so that effects like emitters get updated also...
        BrisaNex.TimeSystem.AdvanceGameTimeTick();
    }
    /// <summary>
    /// Restarts the preview without touching the definition.
    /// </summary>
    private void MenuItemResetSimulationClickEventHandler( object sender, EventArgs e )
    {
        formViewport.ResetSimulationPreview();
    }

    /// <summary>
    /// Opens a recent file the way Open does, after the same overwrite check. It then adds the file
    /// to the list again and saves the list to the registry.
    /// </summary>
    private void MRUMenuClick( int number, string fileName )
    {
        // Try to open simulation as normal
        if ( this.DoOverwriteCheck() )
        {
            this.CreateNewSimulation( fileName );
            this.mruMenu.AddFile( fileName );
            this.mruMenu.SaveToRegistry();
        }
    }
    #endregion

    #region Context Menu Handlers
    /// <summary>
    /// Adds an emitter of the given type if the definition allows one more, and does nothing at the
    /// limit. The preview is released before the definition changes and is rebuilt afterwards by
    /// the refresh.
    /// </summary>
    private void OnNewEmitter( BrisaNex.ParticleEmitterType emitterType )
    {
        // Check can add emitter
        if ( particleSimulationDefinition.CanAddEmitter() == true )
        {
            // Release simulation preview
            formViewport.ReleaseSimulationPreview();
        
            // Add new emitter and give it a unique name
            BrisaNex.ParticleEmitter  newEmitter;
            newEmitter = particleSimulationDefinition.AddEmitter( emitterType );
            // The default name gets a "(new) " prefix and a counter. For example, a default name X
            // becomes "(new) X-1", or "(new) X-2" if "(new) X-1" is already taken.
            newEmitter.Name = CreateUniqueEmitterName( "(new) " + newEmitter.Name );

            // Update sim tree, viewport and interface
            OnParticleSimulationDefinitionChange();
        }
    }
    /// <summary>
    /// Affector counterpart of OnNewEmitter, with the same limit check, preview release, "(new)"
    /// naming and refresh.
    /// </summary>
    private void OnNewAffector( BrisaNex.ParticleAffectorType AffectorType )
    {
        // Check can add Affector
        if ( particleSimulationDefinition.CanAddAffector() == true )
        {
            // Release simulation preview
            formViewport.ReleaseSimulationPreview();
        
            // Add new Affector and give it a unique name
            BrisaNex.ParticleAffector newAffector;
            newAffector = particleSimulationDefinition.AddAffector( AffectorType );
            newAffector.Name = CreateUniqueAffectorName( "(new) "+newAffector.Name );

            // Update sim tree, viewport and interface
            OnParticleSimulationDefinitionChange();
        }
    }

    /// <summary>
    /// Each of the following handlers maps one context-menu item to its emitter or affector type.
    /// </summary>
    private void menuItemNewPointEmitter_Click(object sender, EventArgs e)
    {
        OnNewEmitter( ParticleEmitterType.Point );
    }

    private void menuItemNewSphereEmitter_Click(object sender, EventArgs e)
    {
        OnNewEmitter( ParticleEmitterType.Sphere );
    }

    private void menuItemNewRingEmitter_Click(object sender, EventArgs e)
    {
        OnNewEmitter( ParticleEmitterType.Ring );
    }

    private void menuItemNewLinearForceInDirectionAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.LinearForceInDirection );
    }

    private void menuItemNewLinearForceToPointAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.LinearForceToPoint );
    }

    private void menuItemNewLinearInflateAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.LinearInflate );
    }

    private void menuItemNewFadeAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.Fade );
    }

    private void menuItemNewRotateAboutAxisAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.RotateAboutAxis );
    }

    private void menuItemNewKillParticlesNearPointAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.KillParticlesNearPoint );
    }

    private void menuItemNewLinearBoundedInflateAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.LinearBoundedInflate );
    }

    private void menuItemNewColorOscillatorAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.ColorOscillator );
    }

    private void menuItemNewDragAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.Drag );
    }

    private void menuItemNewJitterAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.Jitter );
    }

    private void menuItemNewSizeOscillatorAffector_Click(object sender, EventArgs e)
    {
        OnNewAffector( ParticleAffectorType.SizeOscillator );
    }

    /// <summary>
    /// Copies the emitter or affector selected in the tree. A new item of the same Type is added,
    /// Copy takes the fields of the existing item, and then a unique "(copy)" name is set.
    /// </summary>
    private void menuItemDuplicate_Click(object sender, EventArgs e)
    {     
        // Duplicate selected node
        FormSimTree.TreeNodeContext nodeContext = formSimTree.SelectedNodeContext;

        // Duplicate emitter
        if ( nodeContext.Type == FormSimTree.TreeNodeContextType.Emitter )
        {
            // Check can add emitter
            if ( particleSimulationDefinition.CanAddEmitter() == true )
            {
                // Release simulation preview
                formViewport.ReleaseSimulationPreview();
            
                // Add new emitter, give it a unique name and copy fields from existing emitter
                BrisaNex.ParticleEmitter  existingEmitter = particleSimulationDefinition.ParticleEmitters[ nodeContext.EmitterIndex ];
                BrisaNex.ParticleEmitter  newEmitter = particleSimulationDefinition.AddEmitter( existingEmitter.Type );
                // The name is set after Copy, so whatever Copy does to Name, the new item ends up
                // with the unique name.
                newEmitter.Copy( existingEmitter );
                newEmitter.Name = CreateUniqueEmitterName( "(copy) " + existingEmitter.Name );

                // Update sim tree, viewport and interface
                OnParticleSimulationDefinitionChange();
            }
        }

        // Duplicate affector
        if ( nodeContext.Type == FormSimTree.TreeNodeContextType.Affector )
        {
            // Check can add Affector
            if ( particleSimulationDefinition.CanAddAffector() == true )
            {
                // Release simulation preview
                formViewport.ReleaseSimulationPreview();
        
                // Add new Affector, give it a unique name and copy fields from existing Affector
                BrisaNex.ParticleAffector existingAffector = particleSimulationDefinition.ParticleAffectors[ nodeContext.AffectorIndex ];
                // Same sequence as for emitters: add by Type, Copy, then a unique name.
                BrisaNex.ParticleAffector newAffector = particleSimulationDefinition.AddAffector( existingAffector.Type );
                newAffector.Copy( existingAffector );
                newAffector.Name = CreateUniqueAffectorName( "(copy) " + existingAffector.Name );

                // Update sim tree, viewport and interface
                OnParticleSimulationDefinitionChange();
            }
        }
    }

    /// <summary>
    /// Acts on the tree selection. Emitters and affectors are removed by index, with the preview
    /// released first and a refresh afterwards. An attached-emitter node only detaches that emitter
    /// from its affector.
    /// </summary>
    private void menuItemDelete_Click(object sender, EventArgs e)
    {
        // Delete selected node
        FormSimTree.TreeNodeContext nodeContext = formSimTree.SelectedNodeContext;

        // Remove emitter
        if ( nodeContext.Type == FormSimTree.TreeNodeContextType.Emitter )
        {
            // Release simulation preview
            formViewport.ReleaseSimulationPreview();

            // Remove emitter and update interface
            particleSimulationDefinition.RemoveEmitter( particleSimulationDefinition.ParticleEmitters[ nodeContext.EmitterIndex ] );
            OnParticleSimulationDefinitionChange();

        }
        // Remove affector
        if ( nodeContext.Type == FormSimTree.TreeNodeContextType.Affector )
        {
            // Release simulation preview
            formViewport.ReleaseSimulationPreview();

            // Remove Affector and update interface
            particleSimulationDefinition.RemoveAffector( particleSimulationDefinition.ParticleAffectors[ nodeContext.AffectorIndex ] );
            OnParticleSimulationDefinitionChange();
        }
        // Remove attached emitter
        else if( nodeContext.Type == FormSimTree.TreeNodeContextType.AttachedEmitter )
        {
            // For an attached-emitter node, AffectorIndex picks the affector and EmitterIndex is
            // passed to DetachEmitter. No refresh is called in this branch;
            // AttachedEmittersChanged, set in StartUpEngine, leads to one if the affector raises
            // it.
            BrisaNex.ParticleAffector Affector = particleSimulationDefinition.ParticleAffectors[ nodeContext.AffectorIndex ];
            Affector.DetachEmitter( nodeContext.EmitterIndex );
        }
    }

    /// <summary>
    /// Opens the attached-emitters dialog from the context menu. It does nothing unless the
    /// selected node is an affector.
    /// </summary>
    private void menuItemAttachedEmitters_Click(object sender, EventArgs e)
    {
        FormSimTree.TreeNodeContext nodeContext = formSimTree.SelectedNodeContext;
        if ( nodeContext.Type == FormSimTree.TreeNodeContextType.Affector )
        {
            FormManageAttachedEmitters formManageAttachedEmitters = new FormManageAttachedEmitters( particleSimulationDefinition, particleSimulationDefinition.ParticleAffectors[ nodeContext.AffectorIndex ] );
            formManageAttachedEmitters.ShowDialog();
        }
    }
    #endregion

    /// <summary>
    /// Appends -1, -2 and so on to prefix until no emitter has that name, checking every emitter
    /// for each candidate. For example, with emitters named P-1 and P-2, prefix P tries P-1 and P-2
    /// (both taken) and returns P-3. The loop ends because the emitter list is finite.
    /// </summary>
    private string CreateUniqueEmitterName( string prefix )
    {
        int     index = 0;
        bool    uniqueName = false;
        string  newName;

        // Keep finding new names until one is found that doesn't already exist
        do
        {
            index++;
            newName = prefix + "-" + index.ToString();
            // uniqueName is reset for each candidate and cleared by any match. The inner loop does
            // not stop early.
            uniqueName = true;
            for ( int i=0; i<particleSimulationDefinition.ParticleEmitters.Count; i++ )
            {
                if ( particleSimulationDefinition.ParticleEmitters[i].Name == newName )
                    uniqueName = false;
            }
        }
        while ( uniqueName == false );

        // Return new name
        return newName;
    }

    /// <summary>
    /// Same search over affector names only, so an emitter and an affector can share a name.
    /// </summary>
    private string CreateUniqueAffectorName( string prefix )
    {
        int     index = 0;
        bool    uniqueName = false;
        string  newName;

        // Keep finding new names until one is found that doesn't already exist
        do
        {
            index++;
            newName = prefix + "-" + index.ToString();
            uniqueName = true;
            for ( int i=0; i<particleSimulationDefinition.ParticleAffectors.Count; i++ )
            {
                if ( particleSimulationDefinition.ParticleAffectors[i].Name == newName )
                    uniqueName = false;
            }
        }
        while ( uniqueName == false );

        // Return new name
        return newName;
    }


    /// <summary>
    /// Callback from StartUpEngine. A rename, a change inside an emitter, or a change to an
    /// affector's attached emitters each lead to the same full refresh.
    /// </summary>
    private void HandleRename_Emitter()
    {
        OnParticleSimulationDefinitionChange();
    }
    
    private void Emitter_OnInternalsChanged()
    {
        OnParticleSimulationDefinitionChange();
    }
    
    private void HandleRename_Affector()
    {
        OnParticleSimulationDefinitionChange();
    }

    private void particleAffector_AttachedEmittersChanged()
    {
         OnParticleSimulationDefinitionChange();
   }

    /// <summary>
    /// Any change to any watched shader file reloads every pipeline effect, whatever fileName is.
    /// </summary>
    private void OnShaderFileChanged( string fileName )
    {
        // Reload all pipeline effects
        PipelineEffectSystem.ReloadAllPipelineEffects();
    }

    /// <summary>
    /// Any change to any watched texture file reloads all textures.
    /// </summary>
    private void OnTextureFileChanged( string fileName )
    {
        // Reload all textures
        TextureSystem.ReloadTextures();
    }

    /// <summary>
    /// Rebuilds the watch list from scratch. It adds one entry per PipelineEffectID value, keyed by
    /// the file that effect was loaded from, and one entry per texture index from 0 to
    /// GetTextureCount()-1. Clearing first means each call leaves only the current set.
    /// </summary>
    private void BuildWatchedFiles()
    {
        // Clear existing watched files
        watchedFiles.Clear();
    
        // Add shader files to watch
        foreach( int iShaderFx in Enum.GetValues( typeof(BrisaNex.PipelineEffectID) ) )
        {
            // Get current pipeline effect
            PipelineEffect currentPipelineEffect = PipelineEffectSystem.GetPipelineEffect( (PipelineEffectID) iShaderFx );
            
            // Add filename for monitoring
            watchedFiles.Add( currentPipelineEffect.LoadedFileName, new OnWatchedFileChanged( OnShaderFileChanged ) );
        }
        
        // Add texture files to watch
        for ( int i=0; i<TextureSystem.GetTextureCount(); i++ )
        {
            // Get current texture filename
            string fileName = TextureSystem.GetTextureFileName( i );
            
            // Add filename for monitoring
            watchedFiles.Add( fileName, new OnWatchedFileChanged( OnTextureFileChanged ) );            
        }
    }

    #region Windows Forms Designer generated code
    /// <summary>
    /// Designer layout: File and View menus, a status strip, and a timer that is enabled at
    /// creation and calls timer_Tick at the Timer default of 100 ms. AllowDrop together with the
    /// two drag handlers lets a file be dropped onto the window.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormMain ) );
      this.mainMenu = new System.Windows.Forms.MenuStrip();
      this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemNewSimulation = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemOpenSimulation = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemSaveSimulation = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemSeperator0 = new System.Windows.Forms.ToolStripSeparator();
      this.menuItemMRU = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemSeperator1 = new System.Windows.Forms.ToolStripSeparator();
      this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemView = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemResetSimulation = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemPauseSimulation = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemSingleStepSimulation = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemSeperator5 = new System.Windows.Forms.ToolStripSeparator();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.timer = new System.Windows.Forms.Timer( this.components );
      this.mainMenu.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // mainMenu
      // 
      this.mainMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.menuItemView} );
      this.mainMenu.Location = new System.Drawing.Point( 0, 0 );
      this.mainMenu.Name = "mainMenu";
      this.mainMenu.Size = new System.Drawing.Size( 408, 24 );
      this.mainMenu.TabIndex = 1;
      // 
      // menuItemFile
      // 
      this.menuItemFile.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuItemNewSimulation,
            this.menuItemOpenSimulation,
            this.menuItemSaveSimulation,
            this.menuItemSeperator0,
            this.menuItemMRU,
            this.menuItemSeperator1,
            this.menuItemExit} );
      this.menuItemFile.MergeIndex = 0;
      this.menuItemFile.Name = "menuItemFile";
      this.menuItemFile.Size = new System.Drawing.Size( 35, 20 );
      this.menuItemFile.Text = "&File";
      // 
      // menuItemNewSimulation
      // 
      this.menuItemNewSimulation.MergeIndex = 0;
      this.menuItemNewSimulation.Name = "menuItemNewSimulation";
      this.menuItemNewSimulation.Size = new System.Drawing.Size( 143, 22 );
      this.menuItemNewSimulation.Text = "&New...";
      // 
      // menuItemOpenSimulation
      // 
      this.menuItemOpenSimulation.MergeIndex = 1;
      this.menuItemOpenSimulation.Name = "menuItemOpenSimulation";
      this.menuItemOpenSimulation.Size = new System.Drawing.Size( 143, 22 );
      this.menuItemOpenSimulation.Text = "&Open...";
      // 
      // menuItemSaveSimulation
      // 
      this.menuItemSaveSimulation.MergeIndex = 2;
      this.menuItemSaveSimulation.Name = "menuItemSaveSimulation";
      this.menuItemSaveSimulation.Size = new System.Drawing.Size( 143, 22 );
      this.menuItemSaveSimulation.Text = "&Save...";
      // 
      // menuItemSeperator0
      // 
      this.menuItemSeperator0.MergeIndex = 3;
      this.menuItemSeperator0.Name = "menuItemSeperator0";
      this.menuItemSeperator0.Size = new System.Drawing.Size( 140, 6 );
      // 
      // menuItemMRU
      // 
      this.menuItemMRU.MergeIndex = 4;
      this.menuItemMRU.Name = "menuItemMRU";
      this.menuItemMRU.Size = new System.Drawing.Size( 143, 22 );
      this.menuItemMRU.Text = "Recent Files";
      // 
      // menuItemSeperator1
      // 
      this.menuItemSeperator1.MergeIndex = 5;
      this.menuItemSeperator1.Name = "menuItemSeperator1";
      this.menuItemSeperator1.Size = new System.Drawing.Size( 140, 6 );
      // 
      // menuItemExit
      // 
      this.menuItemExit.MergeIndex = 8;
      this.menuItemExit.Name = "menuItemExit";
      this.menuItemExit.Size = new System.Drawing.Size( 143, 22 );
      this.menuItemExit.Text = "E&xit";
      // 
      // menuItemView
      // 
      this.menuItemView.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuItemResetSimulation,
            this.menuItemPauseSimulation,
            this.menuItemSingleStepSimulation,
            this.menuItemSeperator5} );
      this.menuItemView.MergeIndex = 2;
      this.menuItemView.Name = "menuItemView";
      this.menuItemView.Size = new System.Drawing.Size( 41, 20 );
      this.menuItemView.Text = "&View";
      // 
      // menuItemResetSimulation
      // 
      this.menuItemResetSimulation.MergeIndex = 0;
      this.menuItemResetSimulation.Name = "menuItemResetSimulation";
      this.menuItemResetSimulation.Size = new System.Drawing.Size( 138, 22 );
      this.menuItemResetSimulation.Text = "&Reset";
      // 
      // menuItemPauseSimulation
      // 
      this.menuItemPauseSimulation.MergeIndex = 1;
      this.menuItemPauseSimulation.Name = "menuItemPauseSimulation";
      this.menuItemPauseSimulation.Size = new System.Drawing.Size( 138, 22 );
      this.menuItemPauseSimulation.Text = "&Pause";
      // 
      // menuItemSingleStepSimulation
      // 
      this.menuItemSingleStepSimulation.Enabled = false;
      this.menuItemSingleStepSimulation.MergeIndex = 2;
      this.menuItemSingleStepSimulation.Name = "menuItemSingleStepSimulation";
      this.menuItemSingleStepSimulation.Size = new System.Drawing.Size( 138, 22 );
      this.menuItemSingleStepSimulation.Text = "&Single Step";
      // 
      // menuItemSeperator5
      // 
      this.menuItemSeperator5.MergeIndex = 3;
      this.menuItemSeperator5.Name = "menuItemSeperator5";
      this.menuItemSeperator5.Size = new System.Drawing.Size( 135, 6 );
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel} );
      this.statusStrip1.Location = new System.Drawing.Point( 0, 272 );
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size( 408, 22 );
      this.statusStrip1.TabIndex = 3;
      this.statusStrip1.Text = "statusStrip";
      // 
      // toolStripStatusLabel
      // 
      this.toolStripStatusLabel.Name = "toolStripStatusLabel";
      this.toolStripStatusLabel.Size = new System.Drawing.Size( 103, 17 );
      this.toolStripStatusLabel.Text = "toolStripStatusLabel";
      // 
      // timer
      // 
      this.timer.Enabled = true;
      this.timer.Tick += new System.EventHandler( this.timer_Tick );
      // 
      // FormMain
      // 
      this.AllowDrop = true;
      this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
      this.ClientSize = new System.Drawing.Size( 408, 294 );
      this.Controls.Add( this.statusStrip1 );
      this.Controls.Add( this.mainMenu );
      this.Icon = ( ( System.Drawing.Icon ) ( resources.GetObject( "$this.Icon" ) ) );
      this.IsMdiContainer = true;
      this.Name = "FormMain";
      this.Text = "Particle Forge";
      this.DragDrop += new System.Windows.Forms.DragEventHandler( this.FormMain_DragDrop );
      this.DragEnter += new System.Windows.Forms.DragEventHandler( this.FormMain_DragEnter );
      this.mainMenu.ResumeLayout( false );
      this.mainMenu.PerformLayout();
      this.statusStrip1.ResumeLayout( false );
      this.statusStrip1.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }
    #endregion

    /// <summary>
    /// Windows Forms needs a single-threaded apartment for drag and drop, which this form accepts.
    /// </summary>
    [STAThread]
    static void Main( string[] args )
    {
        // Initialize static variables
        StaticVariables.Initialize();

        // Launch window
        FormMain formMain = new FormMain( );
        // The form is shown before the engine starts, because StartUpEngine hands the engine the
        // viewport's handle and size.
        formMain.Show();

        // Startup engine
        bool bStarted = formMain.StartUpEngine();
        // After a failed start the form is closed, but the code below still runs, and
        // ShutDownEngine and StaticVariables.Terminate are still called.
        if ( !bStarted )
        {
            MessageBox.Show("Failed to startup Iron engine...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand );
            formMain.Close();
        }
        
        // Load in file passed as argument
        if( args.Length>0 && IsParticleFileName( args[ 0 ] ) )
            formMain.CreateNewSimulation( args[ 0 ] );

        // Main message loop: Application.Run pumps all window messages (menu handlers, drag and
        // drop and the watched-file timer) and the frame timer runs one frame between them. Run
        // returns once the form is closed; a form closed after a failed start is not run.
        if( formMain.Created )
        {
            // The frame timer ticks on the UI thread, so RunFrame never runs at the same time as a
            // menu, drag or watch handler. The anonymous handler captures formMain.
            System.Windows.Forms.Timer frameTimer = new System.Windows.Forms.Timer();
            frameTimer.Interval = 10;
            frameTimer.Tick += delegate { RunFrame( formMain ); };
            frameTimer.Start();
            Application.Run( formMain );
            // The frame timer is released once the loop returns, before the engine is shut down.
            frameTimer.Dispose();
        }

        // Shutdown engine
        formMain.ShutDownEngine();

        // Terminate variables
        StaticVariables.Terminate();
    }

    /// <summary>
    /// One frame of the main loop, called by the frame timer: the simulation's fixed-step updates,
    /// then the render.
    /// </summary>
    private static void RunFrame( FormMain formMain )
    {
        // Get current real time
        float currentRealTime = TimeSystem.GetRealTimeInSeconds();
        
        // Figure out if we need to update simulation - cap ticks to 10 to prevent death spiral!
        int maximumUpdatesPerIteration = 10;
        // Counts the passes made in this frame, paused passes included.
        int methodCallCount = 0;
        // Fixed-step catch-up: each pass uses up one tick of the gap between now and savedTime.
        // With a tick of 0.02 s, a gap of 0.05 s runs two passes and leaves 0.01 s over, and
        // because the test is strict, a gap of exactly 0.04 s runs only one. savedTime advances
        // while paused, so pausing builds up no backlog.
        while( currentRealTime-formMain.savedTime>TimeSystem.GetGameTimeUpdatePerTick() && methodCallCount<maximumUpdatesPerIteration )
        {
            // Advance our save time by amount game time update per tick.
            formMain.savedTime = formMain.savedTime + TimeSystem.GetGameTimeUpdatePerTick();

            // Check if simulation is paused
            if ( !formMain.isPaused )
            {
                // Update simulation by one frame
                float frameTickTime = TimeSystem.GetGameTimeElapsed( TickThrottleConstants.GetParticleSimulationSystemUpdate() );
                // The step passed in is the elapsed game time for the particle update throttle,
                // not the fixed tick. AdvanceGameTimeTick then moves game time on.
                ParticleSimulationSystem.Update( frameTickTime );

                // Advance game time for next update
                TimeSystem.AdvanceGameTimeTick();
            }
            
            methodCallCount++;
        }
        
        // If we had to call this too many times then reset our save time so we don't get sucked into a death vortex…
        if ( methodCallCount == maximumUpdatesPerIteration )
        {
            // Reaching 10 passes drops any backlog by snapping savedTime to now. After a 1 s stall
            // with 0.02 s ticks, only 10 of the 50 owed ticks run, and the simulation continues
            // from the present.
            formMain.savedTime = TimeSystem.GetRealTimeInSeconds();
        }

        // Render selected scene!
        BrisaNex.Direct3D.Render();

        // Put the thread to sleep if the window is minimized so that it doesn't poop out…
		if ( formMain.WindowState == FormWindowState.Minimized )
			System.Threading.Thread.Sleep( 100 );
    }

#region Handle Drag And Drop

    /// <summary>
    /// Polls the watched files on each designer-timer tick, and CheckForChanges runs the callbacks
    /// registered in BuildWatchedFiles. The label names the last reloaded file until 30 seconds
    /// after LastChangedTime: a change 10 s ago is shown, one 31 s ago is cleared.
    /// </summary>
    private void timer_Tick( object sender, System.EventArgs e )
    {
        watchedFiles.CheckForChanges();
        
        if ( watchedFiles.LastChangedTime.AddSeconds( 30 ) > DateTime.Now )
        {
            toolStripStatusLabel.Text = string.Format( "Reloaded {0}", watchedFiles.LastChangedFileName );
        }
        else
        {
            toolStripStatusLabel.Text = "";
        }
    }

    #region Checks that the file has a suitable file extension
    /// <summary>
    /// Compares the extension exactly, so .particle and .PARTICLE pass but mixed case such as
    /// .Particle is rejected.
    /// </summary>
    private static bool IsParticleFileName( string fileName )
    {
        string extension = System.IO.Path.GetExtension( fileName );
        bool result = extension == ".particle" || extension == ".PARTICLE";
        return result;
    }
    #endregion

    
    #region Converts drag event args into filename
    /// <summary>
    /// Converts a DragEventArgs object into a single filename, or returns null
    /// if the dragged object contains no valid filenames.
    /// </summary>
    /// <param name="e">The DragEventArgs object associated with this event.</param>
    /// <returns>The first filename if a single file, or null if no files.</returns>
    private string GetParticleFileNameFromDragEventArgs( DragEventArgs e )
    {
        // Only the first dropped file is considered. If it is not a particle file, null is
        // returned even when later files in the drop are.
        string result = null;
        string[] currentFileNames = (string[])e.Data.GetData( DataFormats.FileDrop );

        if ( currentFileNames.Length > 0 && IsParticleFileName( currentFileNames[ 0 ] ) )
        {
            result = currentFileNames[ 0 ];
        }

        return result;
    }
    #endregion

    #region Handling the drop
    /// <summary>
    /// Handles drag and drop events for particle simulation definition file.
    /// </summary>
    private void FormMain_DragDrop( object sender, System.Windows.Forms.DragEventArgs e )
    {
        // Loads the dropped file straight into the editor. Unlike Open, this shows no overwrite
        // prompt and adds no recent-files entry.
        string particleSimulationDefinitionFileName = GetParticleFileNameFromDragEventArgs( e );
        if ( particleSimulationDefinitionFileName != null )
        {
            CreateNewSimulation( particleSimulationDefinitionFileName );
        }
    }
    #endregion

    #region Handling the drag enter
    /// <summary>
    /// Handles drag enter events for drag and drop.
    /// </summary>
    private void FormMain_DragEnter( object sender, System.Windows.Forms.DragEventArgs e )
    {
        // Effect stays None unless the data is a file drop whose first file is a particle file, so
        // any other drop is refused and DragDrop is not raised for it.
        if ( e.Data.GetDataPresent( DataFormats.FileDrop, false ) == true )
        {
            string particleSimulationDefinitionFileName = GetParticleFileNameFromDragEventArgs( e );
            if ( particleSimulationDefinitionFileName != null )
            {
                e.Effect = DragDropEffects.All;
            }
        }
    }
#endregion
#endregion

    #region Local Data References
    /// <summary>
    /// Registry name under which the recent-files menu stores its list.
    /// </summary>
    static private string   registryEntryName = "ParticleForgeMRU";

    private FormSimTree     formSimTree;
    private FormViewport    formViewport;
    private MruStripMenu    mruMenu;

    // Menus
    private MenuStrip mainMenu;

    private ToolStripMenuItem menuItemFile;
    private ToolStripMenuItem menuItemNewSimulation;
    private ToolStripMenuItem menuItemOpenSimulation;
    private ToolStripMenuItem menuItemSaveSimulation;
    private ToolStripMenuItem menuItemMRU;
    private ToolStripSeparator menuItemSeperator0;
    private ToolStripSeparator menuItemSeperator1;
    private ToolStripMenuItem menuItemExit;

    private ToolStripMenuItem menuItemView;
    private ToolStripMenuItem menuItemResetSimulation;
    private ToolStripMenuItem menuItemPauseSimulation;
    private ToolStripMenuItem menuItemSingleStepSimulation;
    private ToolStripSeparator menuItemSeperator5;

	/// <summary>
	/// Loaded by StartUpEngine and saved in OnClosing.
	/// </summary>
	private ViewSettings    viewSettings;

    // Time
    private float   savedTime;

    // State stuff
    private bool    isPaused;

    // Watching files
    private WatchedFiles    watchedFiles = new WatchedFiles();

    /// <summary>
    /// Null until StartUpEngine succeeds, and replaced by CreateNewSimulation.
    /// </summary>
    private BrisaNex.ParticleSimulation.Definition  particleSimulationDefinition;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel toolStripStatusLabel;
    /// <summary>
    /// Designer timer that drives the file-watch poll in timer_Tick. It is separate from the frame
    /// timer created in Main.
    /// </summary>
    private System.Windows.Forms.Timer timer;
    private IContainer components;
    #endregion
}
#endregion

}

#endregion
