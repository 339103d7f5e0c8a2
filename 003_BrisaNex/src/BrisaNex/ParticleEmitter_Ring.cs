/*
 * Exposes one unmanaged ring emitter to the editor's property grid. Every property reads or writes
 * a field of the native struct through the stored pointer, so nothing is cached and any number of
 * wrappers over the same emitter see the same values. The paired lower and upper bounds for
 * radius, spawn angle and spawn height keep min at or below max: when one side is set past the
 * other, the setter moves the partner field to match. Spawn angles are held in radians natively
 * and shown in degrees, converted on every get and set.
 */
using System;
using System.ComponentModel;

using Iron;
using Iron.Interop;

namespace BrisaNex
{
    public class ParticleEmitter_Ring : ParticleEmitter
    {
        /// <summary>
        /// The same address the base class receives, kept typed as the ring struct so the
        /// ring-specific fields can be reached directly; this class never frees it.
        /// </summary>
        unsafe Iron.ParticleEmitter_Ring* _unmanagedEmitter;
        public unsafe ParticleEmitter_Ring( Iron.ParticleEmitter_Ring* unmanagedEmitter ) : base( ( Iron.ParticleEmitter* )unmanagedEmitter )
        {
            _unmanagedEmitter = unmanagedEmitter;
        }

        #region Proeprties

        #region Radius

        /// <summary>
        /// The grid groups these under the ring category. The save/load code labels each settable
        /// browsable property by its code name, not this display name, so renaming the C# property
        /// changes the label written to saved files.
        /// </summary>
        [Category( "Emitter:Ring" )]
        [DisplayName( "RadiusX - Min" )]
        [Description( "Defines the lower bound X radius from which the particles will be created." )]
        public unsafe float RingRadiusXMin
        {
            get
            {
                return _unmanagedEmitter->_radiusXMin;
            }
            set
            {
                _unmanagedEmitter->_radiusXMin = value;
                // Raises the upper bound to the new lower bound only if the lower one now lies
                // above it. For example, with min 2 and max 5, setting min to 7 gives min 7 and
                // max 7, while setting min to 3 leaves max at 5.
                _unmanagedEmitter->_radiusXMax = ( _unmanagedEmitter->_radiusXMin > _unmanagedEmitter->_radiusXMax ) ?
                    _unmanagedEmitter->_radiusXMin :
                    _unmanagedEmitter->_radiusXMax;
            }
        }
        [Category( "Emitter:Ring" )]
        [DisplayName( "RadiusX + Max" )]
        [Description( "Defines the upper bound X radius from which the particles will be created." )]
        public unsafe float RingRadiusXMax
        {
            get
            {
                return _unmanagedEmitter->_radiusXMax;
            }
            set
            {
                _unmanagedEmitter->_radiusXMax = value;
                // Mirrors the min setter: an upper bound set below the lower bound drags the lower
                // bound down. With min 4 and max 6, setting max to 1 gives min 1 and max 1.
                _unmanagedEmitter->_radiusXMin = ( _unmanagedEmitter->_radiusXMin > _unmanagedEmitter->_radiusXMax ) ?
                    _unmanagedEmitter->_radiusXMax :
                    _unmanagedEmitter->_radiusXMin;
            }
        }
        [Category( "Emitter:Ring" )]
        [DisplayName( "RadiusY - Min" )]
        [Description( "Defines the lower bound Y radius from which the particles will be created." )]
        public unsafe float RingRadiusYMin
        {
            get
            {
                return _unmanagedEmitter->_radiusYMin;
            }
            set
            {
                _unmanagedEmitter->_radiusYMin = value;
                // Same rule as the X radius, applied to the Y pair.
                _unmanagedEmitter->_radiusYMax = ( _unmanagedEmitter->_radiusYMin > _unmanagedEmitter->_radiusYMax ) ?
                    _unmanagedEmitter->_radiusYMin :
                    _unmanagedEmitter->_radiusYMax;
            }
        }
        [Category( "Emitter:Ring" )]
        [DisplayName( "RadiusY + Max" )]
        [Description( "Defines the upper bound Y radius from which the particles will be created." )]
        public unsafe float RingRadiusYMax
        {
            get
            {
                return _unmanagedEmitter->_radiusYMax;
            }
            set
            {
                _unmanagedEmitter->_radiusYMax = value;
                // Same rule as the X radius: a lowered Y max pulls Y min down with it.
                _unmanagedEmitter->_radiusYMin = ( _unmanagedEmitter->_radiusYMin > _unmanagedEmitter->_radiusYMax ) ?
                _unmanagedEmitter->_radiusYMax :
                _unmanagedEmitter->_radiusYMin;
            }

        }

        #endregion

        #region Spawn Speeds

        /// <summary>
        /// The speeds have no partner field, so unlike the bounds their setters store the value
        /// exactly as given, with no clamping.
        /// </summary>
        [Category( "Emitter:Ring" )]
        [DisplayName( "Speed.AlongTangent" )]
        [Description( "The max initial tangential velocity of the particles." )]
        public unsafe float ParticleMaxStartSpeedTangential
        {
            get
            {
                return _unmanagedEmitter->_particleMaxStartSpeedTangential;
            }
            set
            {
                _unmanagedEmitter->_particleMaxStartSpeedTangential = value;
            }
        }
        /// <summary>
        /// Speed along the ring's normal, stored as given like the tangential one.
        /// </summary>
        [Category( "Emitter:Ring" )]
        [DisplayName( "Speed.AlongNormal" )]
        [Description( "The max initial velocity of the particles in the ring's normal ( up vector ) direction." )]
        public unsafe float ParticleMaxStartSpeedRingNormal
        {
            get
            {
                return _unmanagedEmitter->_particleMaxStartSpeedRingNormal;
            }
            set
            {
                _unmanagedEmitter->_particleMaxStartSpeedRingNormal = value;
            }
        }

        /// <summary>
        /// The setter only stores the flag; no managed code in this class reads it back except the
        /// getter.
        /// </summary>
        [Category( "Emitter:Ring" )]
        [DisplayName( "ScaleStartSpeedsByRadius" )]
        [Description( "When true, the max initial total velocity of a particle will be scaled proportionally by it's radius compared to the max radius" )]
        public unsafe bool ScaleStartSpeedsByRadius
        {
            get
            {
                return _unmanagedEmitter->_scaleStartSpeedsByRadius;
            }
            set
            {
                _unmanagedEmitter->_scaleStartSpeedsByRadius = value;
            }
        }

        #endregion

        #region Spawn Control - Spawn Angle

        [Category( "Emitter:Ring" )]
        [DisplayName( "SpawnAngle - Min" )]
        [Description( "The lowerbound of the angle range within which particles will spawn ( in degrees )." )]
        public unsafe float SpawnAngleStart
        {
            get
            {
                // Radians to degrees on each read, so a stored PI/2 reads back as 90.
                return ( float )( ( 180 / Math.PI ) * _unmanagedEmitter->_spawnAngleStart );
            }
            set
            {
                // Degrees to radians before storing, so setting 180 stores about 3.14159. The
                // clamp that follows compares radians, which keeps the same order as the degree
                // values.
                _unmanagedEmitter->_spawnAngleStart = ( float )( ( Math.PI / 180 ) * value );
                _unmanagedEmitter->_spawnAngleStop = ( _unmanagedEmitter->_spawnAngleStart > _unmanagedEmitter->_spawnAngleStop ) ?
                    _unmanagedEmitter->_spawnAngleStart :
                    _unmanagedEmitter->_spawnAngleStop;
            }
        }

        [Category( "Emitter:Ring" )]
        [DisplayName( "SpawnAngle + Max" )]
        [Description( "The upperbound of the angle range within which particles will spawn ( in degrees )." )]
        public unsafe float SpawnAngleStop
        {
            get
            {
                return ( float )( ( 180 / Math.PI ) * _unmanagedEmitter->_spawnAngleStop );
            }
            set
            {
                _unmanagedEmitter->_spawnAngleStop = ( float )( ( Math.PI / 180 ) * value );
                // Setting the upper angle below the lower one pulls the lower one down to it. For
                // example, with start at 30 degrees, setting stop to 10 makes both 10.
                _unmanagedEmitter->_spawnAngleStart = ( _unmanagedEmitter->_spawnAngleStart > _unmanagedEmitter->_spawnAngleStop ) ?
                    _unmanagedEmitter->_spawnAngleStop :
                    _unmanagedEmitter->_spawnAngleStart;
            }
        }

        #endregion

        #region Spawn Control - Spawn Height

        [Category( "Emitter:Ring" )]
        [DisplayName( "SpawnHeight - Min" )]
        [Description( "The lowerbound of the distance from plane which particles will spawn." )]
        public unsafe float MinSpawnHeight
        {
            get
            {
                return _unmanagedEmitter->_minSpawnHeight;
            }
            set
            {
                _unmanagedEmitter->_minSpawnHeight = value;
                // The height band follows the same min/max rule as the radii. With min 0 and max
                // 2, setting min to 5 leaves a band of exactly 5.
                _unmanagedEmitter->_maxSpawnHeight = ( _unmanagedEmitter->_minSpawnHeight > _unmanagedEmitter->_maxSpawnHeight ) ?
                    _unmanagedEmitter->_minSpawnHeight :
                    _unmanagedEmitter->_maxSpawnHeight;
            }
        }
        [Category( "Emitter:Ring" )]
        [DisplayName( "SpawnHeight + Max" )]
        [Description( "The upperbound of the distance from plane which particles will spawn." )]
        public unsafe float MaxSpawnHeight
        {
            get
            {
                return _unmanagedEmitter->_maxSpawnHeight;
            }
            set
            {
                _unmanagedEmitter->_maxSpawnHeight = value;
                // Lowering the max height below the min pulls the min down to the same value.
                _unmanagedEmitter->_minSpawnHeight = ( _unmanagedEmitter->_minSpawnHeight > _unmanagedEmitter->_maxSpawnHeight ) ?
                    _unmanagedEmitter->_maxSpawnHeight :
                    _unmanagedEmitter->_minSpawnHeight;
            }

        }

        #endregion

        #region Spawn Control - Spawn "Direction"

        /// <summary>
        /// A plain flag stored as given; being browsable and settable, it is also written to and
        /// read from saved definition files.
        /// </summary>
        [Category( "Emitter:Ring" )]
        [DisplayName( "SpawnDirectionIsParallelToPlane" )]
        [Description( "" )]
        public unsafe bool SpawnDirectionIsParallelToPlane
        {
            get
            {
                return _unmanagedEmitter->_spawnDirectionIsParallelToPlane;
            }
            set
            {
                _unmanagedEmitter->_spawnDirectionIsParallelToPlane = value;
            }
        }

        #endregion

        #region Spawn Control - Spawn Angle "Order"

        /// <summary>
        /// Stored as given; the ring's other fields are unchanged by it.
        /// </summary>
        [Category( "Emitter:Ring" )]
        [DisplayName( "SpawnControl.IsAngleRandom" )]
        [Description( "" )]
        public unsafe bool IsSpawnAngleRandom
        {
            get
            {
                return _unmanagedEmitter->_isSpawnAngleRandom;
            }
            set
            {
                _unmanagedEmitter->_isSpawnAngleRandom = value;
            }
        }

        #endregion

        #region Spawn Control - Emission Count

        /// <summary>
        /// Stored as given with no range check, so zero or negative counts reach the native struct
        /// unchanged.
        /// </summary>
        [Category( "Emitter:Ring" )]
        [DisplayName( "SpawnControl.NonRandomLoopParticleCount" )]
        [Description( "" )]
        public unsafe int NonRandomSpawnLoopEmittedParticleCount
        {
            get
            {
                return _unmanagedEmitter->_nonRandomSpawnLoopEmittedParticleCount;
            }
            set
            {
                _unmanagedEmitter->_nonRandomSpawnLoopEmittedParticleCount = value;
            }
        }

        #endregion


        #endregion
    }
}
