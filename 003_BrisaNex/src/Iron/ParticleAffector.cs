/*
 * Native layouts for particle affectors: a shared header plus one struct per kind. Each struct
 * starts with that header, so a pointer to any of them can be cast to ParticleAffector* and back
 * according to its type. The simulation reads these fields each step to decide whether and how an
 * affector acts.
 */
namespace Iron
{
    /// <summary>
    /// The fields every affector has, and the names of the emitters it is attached to. The typed
    /// affectors below hold this as their first field.
    /// </summary>
    public unsafe struct ParticleAffector
    {
        /// <summary>
        /// Selects the kind, 0 to 10 in the order the structs below are declared. It indexes the
        /// default names and the cases of the simulation's Apply.
        /// </summary>
        public int type;
        public gl name;
        public bool enabled;
        /// <summary>
        /// Active from the start time inclusive to start plus lifetime exclusive: a start of 2 and
        /// a lifetime of 3 act while 2 &lt;= elapsed &lt; 5.
        /// </summary>
        public float m_startTime;
        public bool m_isInfiniteLifeTime;
        public float m_totalLifeTime;
        /// <summary>
        /// Both age bounds are strict, so a particle exactly at a threshold is left alone.
        /// </summary>
        public bool m_useYoungerAffectThreshold;
        public float m_youngParticleAffectThreshold;
        public bool m_useOlderAffectThreshold;
        public float m_oldParticleAffectThreshold;
        /// <summary>
        /// Must equal an emitter's isParticleAttachEmitter, and the emitter's name must be among
        /// the attached names, or that emitter's particles are skipped.
        /// </summary>
        public bool m_affectAttachedParticles;
        public int attachedEmitterCount;
        public gl* attachedEmitterNames;
    }

    public struct ParticleAffector_ColorOscillator
    {
        public ParticleAffector particleAffector;
        public float ColorTransitionPeriod, StartAlpha, EndAlpha;
    }

    public struct ParticleAffector_Drag
    {
        public ParticleAffector particleAffector;
        public float DragCoefficient;
    }

    public struct ParticleAffector_Fade
    {
        public ParticleAffector particleAffector;
        public bool m_DoFadeOut;
        public float m_FadeOutTime;
        public bool m_DoFadeIn;
        public float m_FadeInTime;
    }

    public struct ParticleAffector_Jitter
    {
        public ParticleAffector particleAffector;
        public float m_Force;
        /// <summary>
        /// When set, every particle gets the same random direction for that affector's step.
        /// </summary>
        public bool m_DoOncePerUpdate;
    }

    public struct ParticleAffector_KillParticlesNearPoint
    {
        public ParticleAffector particleAffector;
        public Vector3 m_Point;
        public float m_DistanceThreshold;
    }

    public struct ParticleAffector_LinearBoundedInflate
    {
        public ParticleAffector particleAffector;
        public float m_MinWidth, m_MaxWidth, m_MinHeight, m_MaxHeight;
    }

    public struct ParticleAffector_LinearForceInDirection
    {
        public ParticleAffector particleAffector;
        public Vector3 m_Direction;
        public float m_MinForce, m_MaxForce;
    }

    public struct ParticleAffector_LinearForceToPoint
    {
        public ParticleAffector particleAffector;
        public Vector3 m_Point;
        public float m_MinForce, m_MaxForce;
    }

    public struct ParticleAffector_LinearInflate
    {
        public ParticleAffector particleAffector;
        public float m_WidthInflationRate, m_HeightInflationRate;
    }

    public struct ParticleAffector_RotateAboutAxis
    {
        public ParticleAffector particleAffector;
        public Vector3 m_AxisOfRotation, m_Origin;
        public float m_AngularVelocity, m_Radius;
    }

    public struct ParticleAffector_SizeOscillator
    {
        public ParticleAffector particleAffector;
        public float transitionPeriod, widthSizeBegin, heightSizeBegin, widthSizeEnd, heightSizeEnd;
    }
}
