/*
 * Names the 21 parameters a pipeline effect can take, from World at 0 to MeshColor at 20, each a
 * distinct integer with no gaps.
 */
namespace BrisaNex {
    public enum PipelineEffectParam {
        MeshColor = 20,
        TeamColorScalar = 19,
        EnvironmentScalar = 18,
        SpecularScalar = 17,
        SelfIllumScalar = 16,
        AmbientScalar = 15,
        DiffuseScalar = 14,
        ShowNormalMap = 13,
        TextureEnvironmentCube = 12,
        TextureDiffuse2 = 11,
        TextureDiffuse1 = 10,
        TextureDiffuse0 = 9,
        TeamColor = 8,
        Light0Specular = 7,
        Light0DiffuseDark = 6,
        Light0DiffuseLite = 5,
        Light0Position = 4,
        LightAmbientDark = 3,
        LightAmbientLite = 2,
        WorldViewProjection = 1,
        /// <summary>
        /// World is zero, hence the default for an unset PipelineEffectParam.
        /// </summary>
        World = 0,
    }
}
