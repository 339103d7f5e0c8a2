/*
 * Gives each rendering pipeline effect a distinct integer identifier, numbered 0 through 23 with
 * no gaps, so every member falls in a 24-value range.
 */
namespace BrisaNex {
    public enum PipelineEffectID {
        BeamNotAdditive = 23,
        BeamAdditive = 22,
        GsSkyboxBloom = 21,
        GsSkybox = 20,
        GsStarBloom = 19,
        GsStar = 18,
        GsShieldImpact = 17,
        GsShield = 16,
        GsPlanetBloom = 15,
        GsPlanet = 14,
        GsShipBloom = 13,
        GsShipPhasedOut = 12,
        GsShip = 11,
        GsExhaust = 10,
        TransformedNoLight = 9,
        ParticleNotAdditive = 8,
        ParticleAlphaMesh = 7,
        ParticleMeshOld = 6,
        ParticleMesh = 5,
        ParticleAdditive = 4,
        Prim3DPrimative = 3,
        Prim3DMesh = 2,
        Prim2DShowChannel = 1,
        /// <summary>
        /// Prim2D is zero, so it is the value an unassigned or default PipelineEffectID holds.
        /// </summary>
        Prim2D = 0
    }
}
