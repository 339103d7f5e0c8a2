using System;

namespace Iron
{
    /// <summary>
    /// One step of a simulation: emission, the affectors, motion, and the end of particles past
    /// their lifetime.
    /// </summary>
    public static unsafe partial class ParticleSimulationSystem
    {
        static readonly Random random = new Random();

        static float Random( float min, float max )
        {
            return min + ( float )random.NextDouble() * ( max - min );
        }

        static void Update( ParticleSimulation simulation, float timeElapsed )
        {
            float totalElapsed = simulation.controller->_emitterControllers.totalElapsed;
            foreach ( EmitterParticles set in simulation.emitterParticles )
            {
                int count = ParticlesToEmit( set.emitter, timeElapsed, totalElapsed, set.emittedCount );
                for ( int i = 0; i < count; i++ )
                    set.particles.Add( Emit( set.emitter, set.emittedCount++ ) );
            }
            ParticleSimulationDefinition* definition = simulation.definition;
            for ( int i = 0; i < definition->_affectors.Count; i++ )
                Affect( ( ParticleAffector* )definition->_affectors.Items[ i ], simulation, timeElapsed, totalElapsed );
            foreach ( EmitterParticles set in simulation.emitterParticles )
            {
                foreach ( Particle p in set.particles )
                {
                    p.position = p.position + p.velocity * timeElapsed;
                    if ( set.emitter->particleSelfRotateEnable )
                        p.angle += p.angularSpeed * timeElapsed;
                    p.age += timeElapsed;
                }
                set.particles.RemoveAll( p => p.age >= p.lifeTime );
            }
            simulation.controller->_emitterControllers.totalElapsed = totalElapsed + timeElapsed;
        }

        #region Emission

        /// <summary>
        /// How many particles to emit this step (bplb): the whole part of the carry of
        /// rate * active time plus rate * timeElapsed, at least one on the first emitting step,
        /// and no more than the emitter's max count allows.
        /// </summary>
        static int ParticlesToEmit( ParticleEmitter* e, float timeElapsed, float totalElapsed, int emitted )
        {
            if ( !MayEmit( e, totalElapsed, emitted ) )
                return 0;
            float carry = e->rate * Math.Max( 0, totalElapsed - e->startDurationTime );
            int count = ( int )Math.Floor( carry - Math.Floor( carry ) + e->rate * timeElapsed );
            if ( count <= 0 && emitted == 0 && e->rate > 0 )
                count = 1;
            if ( !e->hasInfiniteMaxParticle )
                count = Math.Min( count, e->maxParticle - emitted );
            return count;
        }

        /// <summary>
        /// Whether the emitter may emit now (bpld): under its max count, from its start time to its
        /// end (inclusive) or for ever, and, with intervals, within the run part of each run and
        /// wait cycle.
        /// </summary>
        static bool MayEmit( ParticleEmitter* e, float totalElapsed, int emitted )
        {
            float active = totalElapsed - e->startDurationTime;
            float cycle = e->emmitDuration + e->coolDuration;
            return ( e->hasInfiniteMaxParticle || emitted < e->maxParticle )
                && active >= 0
                && ( e->hasInfiniteTotalDuration || active <= e->totalDuration )
                && ( !e->isEmitIntervalUsed || cycle <= 0 || active % cycle < e->emmitDuration );
        }

        /// <summary>
        /// A new particle from the emitter's shape, with the lifetime, size, speed, rotation and
        /// mass its fields set. index counts the particles the emitter emitted before it.
        /// </summary>
        static Particle Emit( ParticleEmitter* e, int index )
        {
            Matrix33 o = Matrix33.Identity();
            o = Rotate( o, o.forward, e->startupRotationAboutLength );
            o = Rotate( o, o.up, e->startupRotationAboutHeight );
            o = Rotate( o, o.right, e->startupRotationAboutWidth );
            float speed = Random( e->particleMinLaunchSpeed, e->particleMaxLaunchSpeed );
            Vector3 position, velocity;
            if ( e->type == 0 )
            {
                // A direction in the cone of the variance angle about forward.
                float polar = Random( 0, ( ( ParticleEmitter_Point* )e )->varianceAngle ), azimuth = Random( 0, 2 * ( float )Math.PI );
                position = new Vector3( 0, 0, 0 );
                velocity = ( o.forward * ( float )Math.Cos( polar ) + ( o.right * ( float )Math.Cos( azimuth ) + o.up * ( float )Math.Sin( azimuth ) ) * ( float )Math.Sin( polar ) ) * speed;
            }
            else if ( e->type == 1 )
            {
                // Latitude from up, longitude about it; out from the centre, plus tangential speeds.
                ParticleEmitter_Sphere* s = ( ParticleEmitter_Sphere* )e;
                float polar = Random( s->_tsaMin, s->_tsaMax ), azimuth = Random( s->_tcaMin, s->_tcaMax );
                Vector3 around = o.right * ( float )Math.Cos( azimuth ) + o.forward * ( float )Math.Sin( azimuth );
                Vector3 normal = o.up * ( float )Math.Cos( polar ) + around * ( float )Math.Sin( polar );
                position = o.right * ( Vector3.Dot( normal, o.right ) * Random( s->_radiusXMin, s->_radiusXMax ) ) + o.up * ( Vector3.Dot( normal, o.up ) * Random( s->_radiusYMin, s->_radiusYMax ) ) + o.forward * ( Vector3.Dot( normal, o.forward ) * Random( s->_radiusZMin, s->_radiusZMax ) );
                Vector3 azimuthal = o.forward * ( float )Math.Cos( azimuth ) - o.right * ( float )Math.Sin( azimuth );
                Vector3 polarTangent = around * ( float )Math.Cos( polar ) - o.up * ( float )Math.Sin( polar );
                velocity = normal * speed + azimuthal * Random( -s->_particleMaxStartSpeedAzimuthalTangential, s->_particleMaxStartSpeedAzimuthalTangential ) + polarTangent * Random( -s->_particleMaxStartSpeedPolarTangential, s->_particleMaxStartSpeedPolarTangential );
            }
            else
            {
                // Around the ring in the right-forward plane about up, at random or stepping through
                // the angle range each loop of the given count, at a height along up; out along the
                // plane or along its normal, up.
                ParticleEmitter_Ring* r = ( ParticleEmitter_Ring* )e;
                int loop = Math.Max( 1, r->_nonRandomSpawnLoopEmittedParticleCount );
                float angle = r->_isSpawnAngleRandom ? Random( r->_spawnAngleStart, r->_spawnAngleStop ) : r->_spawnAngleStart + ( r->_spawnAngleStop - r->_spawnAngleStart ) * ( index % loop ) / loop;
                float radiusX = Random( r->_radiusXMin, r->_radiusXMax ), radiusY = Random( r->_radiusYMin, r->_radiusYMax );
                Vector3 radial = o.right * ( float )Math.Cos( angle ) + o.forward * ( float )Math.Sin( angle );
                Vector3 tangent = o.forward * ( float )Math.Cos( angle ) - o.right * ( float )Math.Sin( angle );
                Vector3 around = o.right * ( ( float )Math.Cos( angle ) * radiusX ) + o.forward * ( ( float )Math.Sin( angle ) * radiusY );
                position = around + o.up * Random( r->_minSpawnHeight, r->_maxSpawnHeight );
                velocity = ( r->_spawnDirectionIsParallelToPlane ? radial : o.up ) * speed + tangent * Random( -r->_particleMaxStartSpeedTangential, r->_particleMaxStartSpeedTangential ) + o.up * Random( -r->_particleMaxStartSpeedRingNormal, r->_particleMaxStartSpeedRingNormal );
                // The spawned radius over the max radius at the same angle.
                if ( r->_scaleStartSpeedsByRadius )
                    velocity = velocity * ( around.Length() / ( o.right * ( ( float )Math.Cos( angle ) * r->_radiusXMax ) + o.forward * ( ( float )Math.Sin( angle ) * r->_radiusYMax ) ).Length() );
            }
            return new Particle
            {
                lifeTime = e->particleLifeTime,
                position = e->com + position,
                velocity = velocity,
                width = e->particleWidth,
                height = e->particleHeight,
                angle = Random( e->particleMinAngle, e->particleMaxAngle ),
                angularSpeed = Random( e->particleMinAngularSpeed, e->particleMaxAngularSpeed ),
                mass = e->particleInitialMass,
                alpha = 1
            };
        }

        static Matrix33 Rotate( Matrix33 o, Vector3 axis, float angle )
        {
            return new Matrix33 { right = o.right.Rotated( axis, angle ), up = o.up.Rotated( axis, angle ), forward = o.forward.Rotated( axis, angle ) };
        }

        #endregion

        #region Affectors

        /// <summary>
        /// Applies the affector, while it is active (bpgo), to the particles of the emitters
        /// attached to it whose attachment rule matches its own, within its age thresholds (bphk).
        /// </summary>
        static void Affect( ParticleAffector* a, ParticleSimulation simulation, float timeElapsed, float totalElapsed )
        {
            if ( !a->enabled || totalElapsed < a->m_startTime || ( !a->m_isInfiniteLifeTime && totalElapsed >= a->m_startTime + a->m_totalLifeTime ) )
                return;
            // One jitter direction for all particles when the force direction is common.
            Vector3 commonDirection = RandomDirection();
            foreach ( EmitterParticles set in simulation.emitterParticles )
            {
                if ( a->m_affectAttachedParticles != set.emitter->isParticleAttachEmitter || IndexOfAttachedEmitter( a, set.emitter->name.ToString() ) == -1 )
                    continue;
                foreach ( Particle p in set.particles )
                    if ( ( !a->m_useYoungerAffectThreshold || p.age < a->m_youngParticleAffectThreshold ) && ( !a->m_useOlderAffectThreshold || p.age > a->m_oldParticleAffectThreshold ) )
                        Apply( a, p, timeElapsed, commonDirection );
            }
        }

        static void Apply( ParticleAffector* a, Particle p, float t, Vector3 commonDirection )
        {
            switch ( a->type )
            {
                case 0:
                {
                    ParticleAffector_ColorOscillator* c = ( ParticleAffector_ColorOscillator* )a;
                    p.alpha = Oscillate( c->StartAlpha, c->EndAlpha, p.age, c->ColorTransitionPeriod );
                    break;
                }
                case 1:
                    // a = -k*v^2/m taken exactly over the step: 1/|v| grows by k*t/m, so the speed
                    // falls towards zero and never reverses.
                    p.velocity = p.velocity * ( 1 / ( 1 + ( ( ParticleAffector_Drag* )a )->DragCoefficient * p.velocity.Length() * t / p.mass ) );
                    break;
                case 2:
                {
                    // Alpha rises from 0 over the fade-in time after birth and falls to 0 over the
                    // fade-out time before death.
                    ParticleAffector_Fade* f = ( ParticleAffector_Fade* )a;
                    float alpha = 1, left = p.lifeTime - p.age;
                    if ( f->m_DoFadeIn && p.age < f->m_FadeInTime )
                        alpha *= p.age / f->m_FadeInTime;
                    if ( f->m_DoFadeOut && left < f->m_FadeOutTime )
                        alpha *= left / f->m_FadeOutTime;
                    p.alpha = alpha;
                    break;
                }
                case 3:
                {
                    ParticleAffector_Jitter* j = ( ParticleAffector_Jitter* )a;
                    p.velocity = p.velocity + ( j->m_DoOncePerUpdate ? commonDirection : RandomDirection() ) * ( j->m_Force * t / p.mass );
                    break;
                }
                case 4:
                {
                    ParticleAffector_KillParticlesNearPoint* k = ( ParticleAffector_KillParticlesNearPoint* )a;
                    if ( ( p.position - k->m_Point ).Length() < k->m_DistanceThreshold )
                        p.age = p.lifeTime;
                    break;
                }
                case 5:
                {
                    // bpgc: the size runs from the minimum to the maximum over the lifetime.
                    ParticleAffector_LinearBoundedInflate* b = ( ParticleAffector_LinearBoundedInflate* )a;
                    float f = p.age / p.lifeTime;
                    p.width = b->m_MinWidth + ( b->m_MaxWidth - b->m_MinWidth ) * f;
                    p.height = b->m_MinHeight + ( b->m_MaxHeight - b->m_MinHeight ) * f;
                    break;
                }
                case 6:
                {
                    ParticleAffector_LinearForceInDirection* d = ( ParticleAffector_LinearForceInDirection* )a;
                    p.velocity = p.velocity + d->m_Direction.Normalized() * ( Random( d->m_MinForce, d->m_MaxForce ) * t / p.mass );
                    break;
                }
                case 7:
                {
                    ParticleAffector_LinearForceToPoint* d = ( ParticleAffector_LinearForceToPoint* )a;
                    p.velocity = p.velocity + ( d->m_Point - p.position ).Normalized() * ( Random( d->m_MinForce, d->m_MaxForce ) * t / p.mass );
                    break;
                }
                case 8:
                {
                    // bpgf: grows by the rates, never below zero.
                    ParticleAffector_LinearInflate* i = ( ParticleAffector_LinearInflate* )a;
                    p.width = Math.Max( 0, p.width + i->m_WidthInflationRate * t );
                    p.height = Math.Max( 0, p.height + i->m_HeightInflationRate * t );
                    break;
                }
                case 9:
                {
                    // Particles within the radius of the axis turn about it; positive speeds turn
                    // clockwise looking along the axis.
                    ParticleAffector_RotateAboutAxis* r = ( ParticleAffector_RotateAboutAxis* )a;
                    Vector3 axis = r->m_AxisOfRotation.Normalized(), offset = p.position - r->m_Origin;
                    if ( ( offset - axis * Vector3.Dot( offset, axis ) ).Length() <= r->m_Radius )
                        p.position = r->m_Origin + offset.Rotated( axis, -r->m_AngularVelocity * t );
                    break;
                }
                default:
                {
                    ParticleAffector_SizeOscillator* s = ( ParticleAffector_SizeOscillator* )a;
                    p.width = Oscillate( s->widthSizeBegin, s->widthSizeEnd, p.age, s->transitionPeriod );
                    p.height = Oscillate( s->heightSizeBegin, s->heightSizeEnd, p.age, s->transitionPeriod );
                    break;
                }
            }
        }

        /// <summary>
        /// bpgg: from begin to end over even periods of age, back over odd ones.
        /// </summary>
        static float Oscillate( float begin, float end, float age, float period )
        {
            float periods = age / period, f = periods - ( float )Math.Floor( periods );
            return ( int )Math.Floor( periods ) % 2 == 0 ? begin + ( end - begin ) * f : end + ( begin - end ) * f;
        }

        static Vector3 RandomDirection()
        {
            float z = Random( -1, 1 ), azimuth = Random( 0, 2 * ( float )Math.PI ), r = ( float )Math.Sqrt( 1 - z * z );
            return new Vector3( r * ( float )Math.Cos( azimuth ), r * ( float )Math.Sin( azimuth ), z );
        }

        #endregion
    }
}
