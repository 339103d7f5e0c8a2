/*
 * Fills a freshly made emitter or affector with working defaults. Its type picks a name from the
 * tables. The type then selects the shape- or kind-specific fields, reached by casting the header
 * pointer to the struct that type stands for, so the memory must be large enough for that struct.
 * Fields not set here keep whatever the allocation left in them.
 */
using System;

namespace Iron
{
    public static unsafe partial class ParticleSimulationSystem
    {
        /// <summary>
        /// Indexed by type, so the order must match the emitter and affector type values. A type
        /// outside the table throws IndexOutOfRangeException.
        /// </summary>
        static readonly string[] EmitterTypeNames = { "Point", "Sphere", "Ring" };
        static readonly string[] AffectorTypeNames = { "ColorOscillator", "Drag", "Fade", "Jitter", "KillParticlesNearPoint", "LinearBoundedInflate", "LinearForceInDirection", "LinearForceToPoint", "LinearInflate", "RotateAboutAxis", "SizeOscillator" };

        /// <summary>
        /// A new emitter is named after its type and emits one-unit particles forward, ten a second
        /// for a second each, for ever.
        /// </summary>
        static void SetEmitterDefaults( ParticleEmitter* e )
        {
            e->name.Set( EmitterTypeNames[ e->type ] );
            e->visible = true;
            e->rate = 10;
            e->hasInfiniteTotalDuration = true;
            e->hasInfiniteMaxParticle = true;
            e->renderPipelineEffectID = ( int )PipelineEffect.ID.ParticleAdditive;
            e->particleLifeTime = 1;
            e->particleWidth = e->particleHeight = 1;
            e->particleMinLaunchSpeed = e->particleMaxLaunchSpeed = 1;
            e->particleInitialMass = 1;
            e->meshRotateAxis = new Vector3( 0, 1, 0 );
            // Sphere: radius 1 on every axis, polar angle 0 to π and azimuth 0 to 2π, which covers
            // a whole unit sphere.
            if ( e->type == 1 )
            {
                ParticleEmitter_Sphere* sphere = ( ParticleEmitter_Sphere* )e;
                sphere->_radiusXMin = sphere->_radiusXMax = sphere->_radiusYMin = sphere->_radiusYMax = sphere->_radiusZMin = sphere->_radiusZMax = 1;
                sphere->_tsaMax = ( float )Math.PI;
                sphere->_tcaMax = 2 * ( float )Math.PI;
            }
            else if ( e->type == 2 )
            {
                // Ring: unit circle, angles up to a full turn, random angle, launched outward in
                // its plane.
                ParticleEmitter_Ring* ring = ( ParticleEmitter_Ring* )e;
                ring->_radiusXMin = ring->_radiusXMax = ring->_radiusYMin = ring->_radiusYMax = 1;
                ring->_spawnAngleStop = 2 * ( float )Math.PI;
                ring->_spawnDirectionIsParallelToPlane = ring->_isSpawnAngleRandom = true;
                ring->_nonRandomSpawnLoopEmittedParticleCount = 10;
            }
        }

        /// <summary>
        /// A new affector is named after its type, is enabled for ever, and acts at unit strength.
        /// </summary>
        static void SetAffectorDefaults( ParticleAffector* a )
        {
            a->name.Set( AffectorTypeNames[ a->type ] );
            a->enabled = true;
            a->m_isInfiniteLifeTime = true;
            switch ( a->type )
            {
                // EndAlpha is left as allocated. With a zero end, alpha runs from 1 to 0 over the
                // first second and back over the next.
                case 0: { var c = ( ParticleAffector_ColorOscillator* )a; c->ColorTransitionPeriod = 1; c->StartAlpha = 1; break; }
                case 1: ( ( ParticleAffector_Drag* )a )->DragCoefficient = 1; break;
                // The fade-in time is set but m_DoFadeIn is not, so unless fade-in is already on,
                // only the last half second of life fades out.
                case 2: { var f = ( ParticleAffector_Fade* )a; f->m_DoFadeOut = true; f->m_FadeOutTime = 0.5f; f->m_FadeInTime = 0.5f; break; }
                case 3: ( ( ParticleAffector_Jitter* )a )->m_Force = 1; break;
                case 4: ( ( ParticleAffector_KillParticlesNearPoint* )a )->m_DistanceThreshold = 1; break;
                // Size grows from 1 to 2 over the particle's lifetime.
                case 5: { var b = ( ParticleAffector_LinearBoundedInflate* )a; b->m_MinWidth = b->m_MinHeight = 1; b->m_MaxWidth = b->m_MaxHeight = 2; break; }
                case 6: { var d = ( ParticleAffector_LinearForceInDirection* )a; d->m_Direction = new Vector3( 0, 1, 0 ); d->m_MinForce = d->m_MaxForce = 1; break; }
                case 7: { var p = ( ParticleAffector_LinearForceToPoint* )a; p->m_MinForce = p->m_MaxForce = 1; break; }
                case 8: { var i = ( ParticleAffector_LinearInflate* )a; i->m_WidthInflationRate = i->m_HeightInflationRate = 1; break; }
                // Turns particles within 10 units of the vertical axis at one radian a second.
                case 9: { var r = ( ParticleAffector_RotateAboutAxis* )a; r->m_AxisOfRotation = new Vector3( 0, 1, 0 ); r->m_AngularVelocity = 1; r->m_Radius = 10; break; }
                // Width and height swing between 1 and 2, one way each second.
                case 10: { var o = ( ParticleAffector_SizeOscillator* )a; o->transitionPeriod = 1; o->widthSizeBegin = o->heightSizeBegin = 1; o->widthSizeEnd = o->heightSizeEnd = 2; break; }
            }
        }
    }
}
