/*
 * Maps each PipelineEffect.ID to a natively allocated record holding the full path of
 * PipelineEffect/(member name).fx. StartUp allocates one record per enum member and has the device
 * compile them all. Get looks records up by integer ID, ReloadAll recompiles from the stored
 * paths, and ShutDown frees every record.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Iron
{
    /// <summary>
    /// A pipeline effect: the effect file it was loaded from; the compiled effect is the device's.
    /// </summary>
    public struct PipelineEffect
    {
        /// <summary>
        /// Holds the absolute effect file path, which ReloadAll passes back to the device.
        /// </summary>
        public gl gl;

        /// <summary>
        /// The values are the integer keys Get expects, and the member names also form the file
        /// names.
        /// </summary>
        public enum ID
        {
            Prim2D = 1,
            Prim2DShowChannel,
            Prim2DFontShadow,
            Prim3DMesh,
            Prim3DPrimative,
            ParticleAdditive,
            ParticleMesh,
            ParticleMeshOld,
            ParticleAlphaMesh,
            ParticleNotAdditive,
            BeamAdditive,
            BeamNotAdditive,
            TransformedNoLight,
            effectHWTransitionFade,
            GsExhaust,
            GsShip,
            eGsShipBeamSaberLowerHilt,
            GsShipPhasedOut,
            GsPlanet,
            GsStar,
            GsSkybox,
            GsShield,
            GsShieldImpact,
            GsClipRect,
            GsClipRectPipelineRegion,
            GsGalaxy,
            /// <summary>
            /// Numbering resumes at 28, so 27 has no member, no file and no dictionary entry, and
            /// Get(27) throws.
            /// </summary>
            GsShipBloom = 28,
            GsPlanetBloom,
            GsStarBloom,
            GsSkyboxBloom
        }
    }

    /// <summary>
    /// Holds one pipeline effect per ID, each loaded from PipelineEffect/(name).fx.
    /// </summary>
    public static unsafe class PipelineEffectSystem
    {
        /// <summary>
        /// Keyed by the ID's integer value; each IntPtr is a PipelineEffect block held here until
        /// ShutDown.
        /// </summary>
        static readonly Dictionary<int, IntPtr> effects = new Dictionary<int, IntPtr>();

        /// <summary>
        /// Effects are compiled by the device, so the system needs one.
        /// </summary>
        public static bool StartUp()
        {
            // Without a device nothing is allocated and the dictionary stays empty.
            if ( !D3D9.IsCreated )
                return false;
            foreach ( PipelineEffect.ID id in Enum.GetValues( typeof( PipelineEffect.ID ) ) )
            {
                PipelineEffect* effect = Native.Alloc<PipelineEffect>();
                // id + ".fx" uses the member name, e.g. GsShip.fx; the path is made absolute
                // against the current directory at startup.
                effect->gl.Set( Path.GetFullPath( Path.Combine( "PipelineEffect", id + ".fx" ) ) );
                effects[ ( int )id ] = ( IntPtr )effect;
            }
            ReloadAll();
            return true;
        }

        public static void ShutDown()
        {
            foreach ( IntPtr effect in effects.Values )
            {
                ( ( PipelineEffect* )effect )->gl.Free();
                Native.Free( ( void* )effect );
            }
            // After this Get throws for every id until StartUp runs again.
            effects.Clear();
        }

        public static PipelineEffect* Get( int id )
        {
            // An id that was never loaded throws KeyNotFoundException.
            return ( PipelineEffect* )effects[ id ];
        }

        public static void ReloadAll()
        {
            foreach ( IntPtr effect in effects.Values )
                D3D9.CreateEffectFromFile( ( PipelineEffect* )effect, ( ( PipelineEffect* )effect )->gl.ToString() );
        }
    }
}
