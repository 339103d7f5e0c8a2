/*
 * Converts pipeline effect ids between the native enum and the managed PipelineEffectID. ToManaged
 * matches each native value in a switch and falls back to TransformedNoLight. ToUnmanaged goes the
 * other way by enum name.
 */
namespace BrisaNex
{
    public class PipelineEffectIDConvert
    {
        public static PipelineEffectID ToManaged(int unmanagedPipelineEffectID)
        {
            // The int is compared against native enum values cast to int, so the mapping follows
            // those values, not the order of the cases.
            switch (unmanagedPipelineEffectID)
            {   
                    // 1
                case (int)Iron.PipelineEffect.ID.Prim2D:
                    return PipelineEffectID.Prim2D;
                    // 2
                case (int)Iron.PipelineEffect.ID.Prim2DShowChannel:
                    return PipelineEffectID.Prim2DShowChannel;
                    // 3
                case (int)Iron.PipelineEffect.ID.Prim2DFontShadow:
                    // This native id has no managed return here; break leads to the
                    // TransformedNoLight fallback.
                    break;
                    // 4
                case (int)Iron.PipelineEffect.ID.Prim3DMesh:
                    return PipelineEffectID.Prim3DMesh;
                    // 5
                case (int)Iron.PipelineEffect.ID.Prim3DPrimative:
                    return PipelineEffectID.Prim3DPrimative;
                    // 6
                case (int)Iron.PipelineEffect.ID.ParticleAdditive:
                    return PipelineEffectID.ParticleAdditive;
                    // 7
                case (int)Iron.PipelineEffect.ID.ParticleMesh:
                    return PipelineEffectID.ParticleMesh;
                    // 8
                case (int)Iron.PipelineEffect.ID.ParticleMeshOld:
                    return PipelineEffectID.ParticleMeshOld;
                    // 9
                case (int)Iron.PipelineEffect.ID.ParticleAlphaMesh:
                    return PipelineEffectID.ParticleAlphaMesh;
                    // 10
                case (int)Iron.PipelineEffect.ID.ParticleNotAdditive:
                    return PipelineEffectID.ParticleNotAdditive;
                // 11
                case (int)Iron.PipelineEffect.ID.BeamAdditive:
                    return PipelineEffectID.BeamAdditive;
                // 12
                case (int)Iron.PipelineEffect.ID.BeamNotAdditive:
                    return PipelineEffectID.BeamNotAdditive;
                // 13
                case (int)Iron.PipelineEffect.ID.TransformedNoLight:
                    return PipelineEffectID.TransformedNoLight;
                // 14
                case (int)Iron.PipelineEffect.ID.effectHWTransitionFade:
                    // Like Prim2DFontShadow, this id breaks out of the switch to the fallback.
                    break;
                    // 15
                case (int)Iron.PipelineEffect.ID.GsExhaust:
                    return PipelineEffectID.GsExhaust;
                    // 16
                case (int)Iron.PipelineEffect.ID.GsShip:
                    return PipelineEffectID.GsShip;
                    // 17
                case (int)Iron.PipelineEffect.ID.eGsShipBeamSaberLowerHilt:
                    // Breaks to the TransformedNoLight fallback.
                    break;
                    // 18
                case (int)Iron.PipelineEffect.ID.GsShipPhasedOut:
                    return PipelineEffectID.GsShipPhasedOut;
                    // 19
                case (int)Iron.PipelineEffect.ID.GsPlanet:
                    return PipelineEffectID.GsPlanet;
                    // 20
                case (int)Iron.PipelineEffect.ID.GsStar:
                    return PipelineEffectID.GsStar;
                    // 21
                case (int)Iron.PipelineEffect.ID.GsSkybox:
                    return PipelineEffectID.GsSkybox;
                    // 22
                case (int)Iron.PipelineEffect.ID.GsShield:
                    return PipelineEffectID.GsShield;
                    // 23
                case (int)Iron.PipelineEffect.ID.GsShieldImpact:
                    return PipelineEffectID.GsShieldImpact;
                // 24
                case (int)Iron.PipelineEffect.ID.GsClipRect:
                    // Breaks to the fallback, as do the next two ids.
                    break;
                // 25
                case (int)Iron.PipelineEffect.ID.GsClipRectPipelineRegion:
                    break;
                // 26
                case (int)Iron.PipelineEffect.ID.GsGalaxy:
                    break;
                // 28
                case (int)Iron.PipelineEffect.ID.GsShipBloom:
                    return PipelineEffectID.GsShipBloom;
                // 29
                case (int)Iron.PipelineEffect.ID.GsPlanetBloom:
                    return PipelineEffectID.GsPlanetBloom;
                // 30
                case (int)Iron.PipelineEffect.ID.GsStarBloom:
                    return PipelineEffectID.GsStarBloom;
                // 31
                case (int)Iron.PipelineEffect.ID.GsSkyboxBloom:
                    return PipelineEffectID.GsSkyboxBloom;
            }

            // Reached by the ids that break and by any unmatched int. For example, the
            // Prim2DFontShadow value returns TransformedNoLight, so converting that back with
            // ToUnmanaged gives the TransformedNoLight value, not the one passed in.
            return PipelineEffectID.TransformedNoLight;
        }

        /// <summary>
        /// Every managed id has a native id of the same name.
        /// </summary>
        public static int ToUnmanaged(PipelineEffectID managedPipelineEffectID)
        {
            // Matches by name: GsShip gives "GsShip", which Enum.Parse finds in the native enum,
            // and its value is returned as an int. The match is case-sensitive, and a name missing
            // from the native enum makes Enum.Parse throw ArgumentException.
            return (int)System.Enum.Parse(typeof(Iron.PipelineEffect.ID), managedPipelineEffectID.ToString());
        }

    }
}
