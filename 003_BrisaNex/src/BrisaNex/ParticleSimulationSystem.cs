/*
 * A static facade over the native particle system. Each method forwards to its native counterpart,
 * unwrapping definitions, controllers and cameras to their pointers. A simulation is created from
 * a definition plus a controller and released through the controller alone. The enums below are
 * cast to int when emitters and affectors are added and cast back when they are wrapped, so
 * reordering them changes the integers passed to native code.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using Iron.Interop;
using Iron;

namespace BrisaNex
{
	///<summary>
	/// Runs the particle simulations: one per controller, each from its definition.
	///</summary>
    public class ParticleSimulationSystem
    {
        /// <summary>
        /// Does nothing; no statistics are drawn here.
        /// </summary>
        public static void RenderStatistics()
        {

        }

        /// <summary>
        /// Nothing to start: each simulation is made when it is created.
        /// </summary>
        public static void StartUp()
        {
        }

        public static void ShutDown()
        {
            // Shuts down the whole native system, unlike a definition's own ShutDown, which
            // affects only that definition.
            Iron.ParticleSimulationSystem.ShutDown();
        }

        public static unsafe void CreateParticleSimulation(ParticleSimulation.Definition definition, ParticleSimulation.Controller controller)
        {
            Iron.ParticleSimulationSystem.CreateSimulation(definition.UnmanagedDefinition, controller.UnmanagedController);
        }

        public static unsafe void ReleaseParticleSimulation(ParticleSimulation.Controller controller)
        {
            // Only the controller is needed to release a simulation; the definition is not passed.
            Iron.ParticleSimulationSystem.ReleaseSimulation(controller.UnmanagedController);
        }

        public static void Update(float timeElapsed)
        {
            Iron.ParticleSimulationSystem.Update(timeElapsed);
        }

        public static unsafe void Render(GalaxyCamera camera)
        {
            Iron.ParticleSimulationSystem.Render(camera.UnmanagedCamera);
        }

        public static int GetParticleCount()
        {
            return Iron.ParticleSimulationSystem.GetParticleCount();
        }
    }

    /// <summary>
    /// The order fixes the default integer values, with ParticleDirection as 0.
    /// </summary>
    public enum MeshParticleRotationAxisType
    {
        ParticleDirection,
        Specified,
        Random
    }
    public enum ParticleFacing
    {
        /// <summary>
        /// Billboard faces camera
        /// </summary>
        Camera,
        /// <summary>
        /// Billboard perpendicular with particle direction
        /// </summary>
        ParticleDirection_Perpendicular,
        /// <summary>
        /// Billboard parallel with particle direction
        /// </summary>
        ParticleDirection_Parallel
    }
    public enum FontID
    {
        Debugger = 0,
        ListItem,
        ListItemSmall,
        WindowTitle,
        ButtonLabel,
        HudIconNumberOverlay,
        InfoCardCapitalShipLevel,
        InfoCardStandard,
        PlanetNameMainView,
        PlanetNameEmpireWindow,
        ResearchTreeName,
        NetworkConnectionStatus,
        NotificationPlayer,
        NotificationUser,
        Label,
        AssetAndResourceAmount,
        TextEntry,
        ScuttleInfo,
        StatisticsNumber,
        Tutorial,
        EntityGroupHeader,
        PlaybackWindowTime,
        PlayerName,
        EntityName,
        RaceName,
        SlotStatus,
        PlayerTeam,
        VictoryPoint,
        VictoryPointWindowMutualInfoTitle
    }
    public enum FontRenderOptions
    {
        CenterJustifiedSingleLineNotClippedWithDropShadow
    }
    public enum BillboardAnchor
    {
        Center,
        CenterLeft,
        CenterRight,
        TopLeft,
        TopCenter,
        TopRight,
        BottomRight,
        BottomCenter,
        BottomLeft,
    }

    /// <summary>
    /// Default values run from ColorOscillator 0 to SizeOscillator 10, matching the cases in the
    /// affector Wrap switch.
    /// </summary>
    public enum ParticleAffectorType
    {
        ColorOscillator,
        Drag,
        Fade,
        Jitter,
        KillParticlesNearPoint,
        LinearBoundedInflate,
        LinearForceInDirection,
        LinearForceToPoint,
        LinearInflate,
        RotateAboutAxis,
		SizeOscillator
	}

    /// <summary>
    /// Cast to int when adding emitters: Point 0, Sphere 1 and Ring 2.
    /// </summary>
    public enum ParticleEmitterType
    {
        Point,
        Sphere,
        Ring
    }
    
}
