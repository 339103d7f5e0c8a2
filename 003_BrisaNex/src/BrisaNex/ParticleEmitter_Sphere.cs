/*
 * Exposes one unmanaged ellipsoid emitter to the property grid, reading and writing the native
 * struct's fields directly through a stored pointer, with nothing cached on the managed side. The
 * emitter has three radius pairs, one per local axis, and two spawn angle pairs. Each pair's
 * setters keep min at or below max by moving the partner field whenever one side crosses the
 * other. The angle pairs are held in radians natively and shown in degrees.
 */
using System;
using System.ComponentModel;

using Iron;
using Iron.Interop;

namespace BrisaNex
{
    ///<summary>
    /// An emitter which creates particles withing an ellipsoid ( most of the time a Sphere )
    ///</summary>
    public class ParticleEmitter_Sphere : ParticleEmitter
    {
        /// <summary>
        /// The same address given to the base class, typed as the sphere struct so its own fields
        /// are reachable; this class never frees it.
        /// </summary>
        unsafe Iron.ParticleEmitter_Sphere* _unmanagedEmitter;
        public unsafe ParticleEmitter_Sphere( Iron.ParticleEmitter_Sphere* unmanagedEmitter )
            : base( ( Iron.ParticleEmitter* )unmanagedEmitter )
        {
            _unmanagedEmitter = unmanagedEmitter;
        }

        #region Properties

        #region Radius

        /// <summary>
        /// The save/load code uses this property's code name as the label in saved files, so
        /// renaming it changes the file format.
        /// </summary>
        [Category( "Emitter:Sphere" )]
        [DisplayName( "RadiusX - Min" )]
        [Description( "Defines the lower bound in the local X direction of the volume the particles are allowed to be created within" )]
        public unsafe float SphereRadiusXMin
        {
            get
            {
                return _unmanagedEmitter->_radiusXMin;
            }
            set
            {
                _unmanagedEmitter->_radiusXMin = value;
                // The upper X bound rises to meet a lower bound set above it. With min 1 and max
                // 3, setting min to 4 gives 4 and 4, while setting min to 2 leaves max at 3.
                _unmanagedEmitter->_radiusXMax = ( _unmanagedEmitter->_radiusXMin > _unmanagedEmitter->_radiusXMax ) ?
                        _unmanagedEmitter->_radiusXMin :
                        _unmanagedEmitter->_radiusXMax;
            }
        }
        [Category( "Emitter:Sphere" )]
        [DisplayName( "RadiusX + Max" )]
        [Description( "Defines the upper bound in the local X direction of the volume the particles are allowed to be created within" )]
        public unsafe float SphereRadiusXMax
        {
            get
            {
                return _unmanagedEmitter->_radiusXMax;
            }
            set
            {
                _unmanagedEmitter->_radiusXMax = value;
                // A new upper X bound below the lower one pulls the lower bound down to it, so min
                // 2 and max 5, then max set to 1, gives 1 and 1.
                _unmanagedEmitter->_radiusXMin = ( _unmanagedEmitter->_radiusXMin > _unmanagedEmitter->_radiusXMax ) ?
                        _unmanagedEmitter->_radiusXMax :
                        _unmanagedEmitter->_radiusXMin;
            }
        }
        [Category( "Emitter:Sphere" )]
        [DisplayName( "RadiusY - Min" )]
        [Description( "Defines the lower bound in the local Y direction of the volume the particles are allowed to be created within" )]
        public unsafe float SphereRadiusYMin
        {
            get
            {
                return _unmanagedEmitter->_radiusYMin;
            }
            set
            {
                _unmanagedEmitter->_radiusYMin = value;
                // The Y pair follows the same rule as X.
                _unmanagedEmitter->_radiusYMax = ( _unmanagedEmitter->_radiusYMin > _unmanagedEmitter->_radiusYMax ) ?
                        _unmanagedEmitter->_radiusYMin :
                        _unmanagedEmitter->_radiusYMax;
            }
        }
        [Category( "Emitter:Sphere" )]
        [DisplayName( "RadiusY + Max" )]
        [Description( "Defines the upper bound in the local Y direction of the volume the particles are allowed to be created within" )]
        public unsafe float SphereRadiusYMax
        {
            get
            {
                return _unmanagedEmitter->_radiusYMax;
            }
            set
            {
                _unmanagedEmitter->_radiusYMax = value;
                // Lowering Y max drags Y min down with it.
                _unmanagedEmitter->_radiusYMin = ( _unmanagedEmitter->_radiusYMin > _unmanagedEmitter->_radiusYMax ) ?
                        _unmanagedEmitter->_radiusYMax :
                        _unmanagedEmitter->_radiusYMin;
            }
        }

        [Category( "Emitter:Sphere" )]
        [DisplayName( "RadiusZ - Min" )]
        [Description( "Defines the lower bound in the local Z direction of the volume the particles are allowed to be created within" )]
        public unsafe float SphereRadiusZMin
        {
            get
            {
                return _unmanagedEmitter->_radiusZMin;
            }
            set
            {
                _unmanagedEmitter->_radiusZMin = value;
                // The Z pair follows the same rule, so all three axes are kept consistent
                // independently.
                _unmanagedEmitter->_radiusZMax = ( _unmanagedEmitter->_radiusZMin > _unmanagedEmitter->_radiusZMax ) ?
                        _unmanagedEmitter->_radiusZMin :
                        _unmanagedEmitter->_radiusZMax;
            }
        }
        [Category( "Emitter:Sphere" )]
        [DisplayName( "RadiusZ + Max" )]
        [Description( "Defines the upper bound in the local Z direction of the volume the particles are allowed to be created within" )]
        public unsafe float SphereRadiusZMax
        {
            get
            {
                return _unmanagedEmitter->_radiusZMax;
            }
            set
            {
                _unmanagedEmitter->_radiusZMax = value;
                // Lowering Z max drags Z min down with it.
                _unmanagedEmitter->_radiusZMin = ( _unmanagedEmitter->_radiusZMin > _unmanagedEmitter->_radiusZMax ) ?
                        _unmanagedEmitter->_radiusZMax :
                        _unmanagedEmitter->_radiusZMin;
            }
        }

        #endregion

        #region Spawn Speeds

        /// <summary>
        /// The speeds have no partner field and are stored exactly as given, with no clamping.
        /// </summary>
        [Category( "Emitter:Sphere" )]
        [DisplayName( "Speed.AzimuthalTangential" )]
        [Description( "Defines the particles' initial tangential velocity in the azimuthal ( parallel to the equator ) directions" )]
        public unsafe float ParticleMaxStartSpeedAzimuthalTangential
        {
            get
            {
                return _unmanagedEmitter->_particleMaxStartSpeedAzimuthalTangential;
            }
            set
            {
                _unmanagedEmitter->_particleMaxStartSpeedAzimuthalTangential = value;
            }
        }
        /// <summary>
        /// Polar tangential speed, stored as given.
        /// </summary>
        [Category( "Emitter:Sphere" )]
        [DisplayName( "Speed.PolarTangential" )]
        [Description( "Defines the particles' initial tangential velocity in the polar ( perpendicular to the equator ) directions" )]
        public unsafe float ParticleMaxStartSpeedPolarTangential
        {
            get
            {
                return _unmanagedEmitter->_particleMaxStartSpeedPolarTangential;
            }
            set
            {
                _unmanagedEmitter->_particleMaxStartSpeedPolarTangential = value;
            }
        }

        #endregion

        #region Spawn Control - Sphere Angle

        /// <summary>
        /// The latitudinal range lives in _tsaMin and _tsaMax. Its getters and setters convert
        /// between degrees and radians like the ring's spawn angles.
        /// </summary>
        [Category( "Emitter:Sphere" )]
        [DisplayName( "SpawnAngle.Latitudinal - Min" )]
        [Description( "The lowerbound of the latitudinal ( from pole to pole ) angle range within which particles will spawn ( in degrees )." )]
        public unsafe float SpawnAngleLatitudinalStart
        {
            get
            {
                // Radians to degrees on read, so a stored PI reads back as 180.
                return ( float )( ( 180 / Math.PI ) * _unmanagedEmitter->_tsaMin );
            }
            set
            {
                // Stores degrees as radians, so 90 stores about 1.5708. The upper bound is then
                // raised if it now lies below.
                _unmanagedEmitter->_tsaMin = ( float )( ( Math.PI / 180 ) * value );
                _unmanagedEmitter->_tsaMax = ( _unmanagedEmitter->_tsaMin > _unmanagedEmitter->_tsaMax ) ?
                    _unmanagedEmitter->_tsaMin :
                    _unmanagedEmitter->_tsaMax;
            }
        }

        [Category( "Emitter:Sphere" )]
        [DisplayName( "SpawnAngle.Latitudinal + Max" )]
        [Description( "The upperbound of the latitudinal ( from pole to pole ) angle range within which particles will spawn ( in degrees )." )]
        public unsafe float SpawnAngleLatitudinalStop
        {
            get
            {
                return ( float )( ( 180 / Math.PI ) * _unmanagedEmitter->_tsaMax );
            }
            set
            {
                _unmanagedEmitter->_tsaMax = ( float )( ( Math.PI / 180 ) * value );
                // A stop set below the start pulls the start down to it. With start at 45 degrees,
                // setting stop to 20 makes both 20.
                _unmanagedEmitter->_tsaMin = ( _unmanagedEmitter->_tsaMin > _unmanagedEmitter->_tsaMax ) ?
                    _unmanagedEmitter->_tsaMax :
                    _unmanagedEmitter->_tsaMin;
            }
        }




        /// <summary>
        /// The longitudinal range lives in _tcaMin and _tcaMax, independent of the latitudinal
        /// pair.
        /// </summary>
        [Category( "Emitter:Sphere" )]
        [DisplayName( "SpawnAngle.Longitudinal - Min" )]
        [Description( "The lowerbound of the longitudinal ( around the equator ) angle range within which particles will spawn ( in degrees )." )]
        public unsafe float SpawnAngleLongitudinalStart
        {
            get
            {
                return ( float )( ( 180 / Math.PI ) * _unmanagedEmitter->_tcaMin );
            }
            set
            {
                _unmanagedEmitter->_tcaMin = ( float )( ( Math.PI / 180 ) * value );
                // Raising the start above the stop raises the stop to the same radian value.
                _unmanagedEmitter->_tcaMax = ( _unmanagedEmitter->_tcaMin > _unmanagedEmitter->_tcaMax ) ?
                    _unmanagedEmitter->_tcaMin :
                    _unmanagedEmitter->_tcaMax;
            }
        }

        [Category( "Emitter:Sphere" )]
        [DisplayName( "SpawnAngle.Longitudinal + Max" )]
        [Description( "The upperbound of the longitudinal ( around the equator ) angle range within which particles will spawn ( in degrees )." )]
        public unsafe float SpawnAngleLongitudinalStop
        {
            get
            {
                return ( float )( ( 180 / Math.PI ) * _unmanagedEmitter->_tcaMax );
            }
            set
            {
                _unmanagedEmitter->_tcaMax = ( float )( ( Math.PI / 180 ) * value );
                // A stop set below the start pulls the start down to it, the same as the
                // latitudinal pair.
                _unmanagedEmitter->_tcaMin = ( _unmanagedEmitter->_tcaMin > _unmanagedEmitter->_tcaMax ) ?
                    _unmanagedEmitter->_tcaMax :
                    _unmanagedEmitter->_tcaMin;
            }
        }


        #endregion

        #endregion
    }
}
