/*
 * Native layouts for particle emitters: a common header and one struct per shape. Each begins with
 * that header, so a ParticleEmitter* can be cast to the shaped type its type field names.
 */
namespace Iron
{
    /// <summary>
    /// The two texture names an emitter renders with: primary and secondary.
    /// </summary>
    public struct RendableObjectArr
    {
        /// <summary>
        /// The two names must stay adjacent and in this order, because slot 1 is reached by adding
        /// one to the address of primary.
        /// </summary>
        public gl primary, secondary;
    }

    /// <summary>
    /// The fields every emitter has. The shaped emitters below hold this as their first field.
    /// </summary>
    public unsafe struct ParticleEmitter
    {
        /// <summary>
        /// 0 is Point, 1 Sphere and 2 Ring. Emission treats any other value as a ring.
        /// </summary>
        public int type;
        public gl name;
        public ParticleSimulationDefinition* definition;
        public bool visible;
        public float rate;
        public Vector3 com;
        public float startDurationTime;
        public bool hasInfiniteTotalDuration;
        public float totalDuration;
        public bool hasInfiniteMaxParticle;
        public int maxParticle;
        public bool isEmitIntervalUsed;
        /// <summary>
        /// With intervals on, emission runs for emmitDuration out of each emmitDuration +
        /// coolDuration. With 2 and 1, active time 4.5 falls 1.5 into a 3 s cycle, so the emitter
        /// emits.
        /// </summary>
        public float emmitDuration, coolDuration;
        /// <summary>
        /// Applied about forward, then up, then right, each about the axes as already turned.
        /// </summary>
        public float startupRotationAboutLength, startupRotationAboutHeight, startupRotationAboutWidth;
        public int renderPipelineEffectID;
        public bool isParticleAttachEmitter;
        public int billboardAnchor, particleFacing;
        public float particleLifeTime, particleWidth, particleHeight;
        public float particleMinLaunchSpeed, particleMaxLaunchSpeed;
        public float particleMinAngularSpeed, particleMaxAngularSpeed;
        public float particleMinAngle, particleMaxAngle;
        public bool particleSelfRotateEnable;
        public int meshRotateAxisType, meshRotateDirectionType;
        public Vector3 meshRotateAxis;
        public float particleInitialMass;
        public gl textureAnimateName;
        public float texAniFPSInParticle;
        public gl nameMesh;
        public RendableObjectArr rendableObjectArr;
    }

    public struct ParticleEmitter_Point
    {
        public ParticleEmitter particleEmitter;
        public float varianceAngle;
    }

    public struct ParticleEmitter_Sphere
    {
        public ParticleEmitter particleEmitter;
        public float _radiusXMin, _radiusXMax, _radiusYMin, _radiusYMax, _radiusZMin, _radiusZMax;
        public float _particleMaxStartSpeedAzimuthalTangential, _particleMaxStartSpeedPolarTangential;
        public float _tsaMin, _tsaMax, _tcaMin, _tcaMax;
    }

    public struct ParticleEmitter_Ring
    {
        public ParticleEmitter particleEmitter;
        public float _radiusXMin, _radiusXMax, _radiusYMin, _radiusYMax;
        public float _particleMaxStartSpeedTangential, _particleMaxStartSpeedRingNormal;
        public bool _scaleStartSpeedsByRadius;
        public float _spawnAngleStart, _spawnAngleStop, _minSpawnHeight, _maxSpawnHeight;
        public bool _spawnDirectionIsParallelToPlane, _isSpawnAngleRandom;
        /// <summary>
        /// When the angle is not random, the ring steps through this many slots of the angle range.
        /// With 10 slots over 0 to 2π, particle 13 lands at 3/10 of the way. A value below 1 counts
        /// as 1.
        /// </summary>
        public int _nonRandomSpawnLoopEmittedParticleCount;
    }
}
