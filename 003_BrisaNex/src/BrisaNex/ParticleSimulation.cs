/*
 * Wraps a native particle simulation definition and its controllers for the editor. The two
 * collection classes are live views over the definition's native emitter and affector lists. Each
 * read of a collection or an item builds a new wrapper around the native pointer, so two reads of
 * the same index give distinct objects over one native item. Definition creates its native
 * counterpart on construction, exposes add, remove and capacity checks, and shows its global
 * fields in the grid. Controller creates a native controller and hands its pointer, viewed as the
 * simulation controller type, to the system's create and release calls.
 */
using System;
using System.ComponentModel;

using Iron.Interop;
using Iron;

namespace BrisaNex
{
    /// <summary>
    /// Holds only the definition pointer, so Count and the items always reflect the native list as
    /// it is now.
    /// </summary>
    public class ParticleEmitterCollection
    {
        //Properties
        unsafe ParticleSimulationDefinition* _unmanagedDefinition;

        //Constructors
        public unsafe ParticleEmitterCollection( ParticleSimulationDefinition* unmanagedDefinition )
        {
            _unmanagedDefinition = unmanagedDefinition;
        }

        public unsafe int Count
        {
            get
            {
                return _unmanagedDefinition->_emitters.Count;
            }
        }

        public unsafe ParticleEmitter this[ int index ]
        {
            get
            {
                // The index goes straight to the native item array; Count is the only bound the
                // managed side offers.
                return Wrap( ( Iron.ParticleEmitter* )_unmanagedDefinition->_emitters.Items[ index ] );
            }
        }

        /// <summary>
        /// The wrapper for the emitter's type.
        /// </summary>
        internal static unsafe ParticleEmitter Wrap( Iron.ParticleEmitter* emitter )
        {
            // Chooses the wrapper by the native type tag. Point and Sphere are matched, and every
            // other value, including Ring and any tag outside the enum, builds a ring wrapper over
            // the pointer.
            switch ( ( ParticleEmitterType )emitter->type )
            {
                case ParticleEmitterType.Point: return new ParticleEmitter_Point( ( Iron.ParticleEmitter_Point* )emitter );
                case ParticleEmitterType.Sphere: return new ParticleEmitter_Sphere( ( Iron.ParticleEmitter_Sphere* )emitter );
                default: return new ParticleEmitter_Ring( ( Iron.ParticleEmitter_Ring* )emitter );
            }
        }
    }

    /// <summary>
    /// A live view over the native affector list, built the same way as the emitter collection.
    /// </summary>
    public class ParticleAffectorCollection
    {
        //Properties
        unsafe ParticleSimulationDefinition* _unmanagedDefinition;

        //Constructors
        public unsafe ParticleAffectorCollection( ParticleSimulationDefinition* unmanagedDefinition )
        {
            _unmanagedDefinition = unmanagedDefinition;
        }

        //Getters / Setters
        public unsafe int Count
        {
            get
            {
                return _unmanagedDefinition->_affectors.Count;
            }
        }

        public unsafe ParticleAffector this[ int index ]
        {
            get
            {
                return Wrap( ( Iron.ParticleAffector* )_unmanagedDefinition->_affectors.Items[ index ] );
            }
        }

        /// <summary>
        /// The wrapper for the affector's type.
        /// </summary>
        internal static unsafe ParticleAffector Wrap( Iron.ParticleAffector* a )
        {
            // Ten affector types are matched by name. SizeOscillator and any tag not listed fall
            // to the default and get a size-oscillator wrapper.
            switch ( ( ParticleAffectorType )a->type )
            {
                case ParticleAffectorType.ColorOscillator: return new ParticleAffector_ColorOscillator( ( Iron.ParticleAffector_ColorOscillator* )a );
                case ParticleAffectorType.Drag: return new ParticleAffector_Drag( ( Iron.ParticleAffector_Drag* )a );
                case ParticleAffectorType.Fade: return new ParticleAffector_Fade( ( Iron.ParticleAffector_Fade* )a );
                case ParticleAffectorType.Jitter: return new ParticleAffector_Jitter( ( Iron.ParticleAffector_Jitter* )a );
                case ParticleAffectorType.KillParticlesNearPoint: return new ParticleAffector_KillParticlesNearPoint( ( Iron.ParticleAffector_KillParticlesNearPoint* )a );
                case ParticleAffectorType.LinearBoundedInflate: return new ParticleAffector_LinearBoundedInflate( ( Iron.ParticleAffector_LinearBoundedInflate* )a );
                case ParticleAffectorType.LinearForceInDirection: return new ParticleAffector_LinearForceInDirection( ( Iron.ParticleAffector_LinearForceInDirection* )a );
                case ParticleAffectorType.LinearForceToPoint: return new ParticleAffector_LinearForceToPoint( ( Iron.ParticleAffector_LinearForceToPoint* )a );
                case ParticleAffectorType.LinearInflate: return new ParticleAffector_LinearInflate( ( Iron.ParticleAffector_LinearInflate* )a );
                case ParticleAffectorType.RotateAboutAxis: return new ParticleAffector_RotateAboutAxis( ( Iron.ParticleAffector_RotateAboutAxis* )a );
                default: return new ParticleAffector_SizeOscillator( ( Iron.ParticleAffector_SizeOscillator* )a );
            }
        }
    }

	///<summary>
	/// Stands for the definitions of the particle simulation system - which stores all the information about the particles + their lifetime
	///</summary>
    public class ParticleSimulation
    {

        public class Definition
        {
            //A single instance of the particle simulation definition
            unsafe ParticleSimulationDefinition* _unmanagedDefinition;

            // A new definition is empty, and usable at once
            public unsafe Definition()
            {
                // The native definition is created here and nowhere else in this class. StartUp
                // and ShutDown are separate calls the owner makes itself.
                _unmanagedDefinition = Iron.ParticleSimulationSystem.CreateDefinition();
            }

            //Manual initialization + release
            public unsafe void StartUp()
            {
                Iron.ParticleSimulationSystem.StartUp_Definition( _unmanagedDefinition );
            }
            public unsafe void ShutDown()
            {
                Iron.ParticleSimulationSystem.ShutDown_Definition( _unmanagedDefinition );
            }

            public unsafe bool CanAddEmitter()
            {
                // Count must be strictly below Capacity. With capacity 8, an emitter can still be
                // added at count 7 but not at count 8. The loader checks this before each emitter
                // line.
                return ( _unmanagedDefinition->_emitters.Count < _unmanagedDefinition->_emitters.Capacity );
            }
            public unsafe void RemoveEmitter( ParticleEmitter emitter )
            {
                // Removal is by native pointer, so any wrapper over the same emitter identifies
                // it.
                Iron.ParticleSimulationSystem.RemoveEmitter( _unmanagedDefinition, emitter.UnmanagedEmitter );
            }

            // Returns the wrapper for the new emitter, which has its type's default name
            public unsafe ParticleEmitter AddEmitter( ParticleEmitterType type )
            {
                // The enum is cast to int, so the tags sent are Point 0, Sphere 1 and Ring 2. Wrap
                // casts the stored tag back with the same order.
                return ParticleEmitterCollection.Wrap( Iron.ParticleSimulationSystem.AddEmitter( _unmanagedDefinition, ( int )type ) );
            }

            public unsafe bool CanAddAffector()
            {
                // Same strict count-below-capacity test as for emitters, applied to the affector
                // list.
                return ( _unmanagedDefinition->_affectors.Count < _unmanagedDefinition->_affectors.Capacity );
            }
            public unsafe ParticleAffector AddAffector( ParticleAffectorType type )
            {
                return ParticleAffectorCollection.Wrap( Iron.ParticleSimulationSystem.AddAffector( _unmanagedDefinition, ( int )type ) );
            }
            public unsafe void RemoveAffector( ParticleAffector Affector )
            {
                Iron.ParticleSimulationSystem.RemoveAffector( _unmanagedDefinition, Affector.UnmanagedAffector );
            }

            #region Particle System Properties + Getters / Setters

            [Category( "Global" )]
            [DisplayName( "HasInfiniteLifeTime" )]
            public unsafe bool HasInfiniteLifeTime
            {
                get
                {
                    return _unmanagedDefinition->_hasInfiniteLifeTime;
                }
                set
                {
                    _unmanagedDefinition->_hasInfiniteLifeTime = value;
                }
            }
            [Category( "Global" )]
            [DisplayName( "TotalLifeTime" )]
            public unsafe float TotalLifeTime
            {
                get
                {
                    return _unmanagedDefinition->_totalLifeTime;
                }
                set
                {
                    _unmanagedDefinition->_totalLifeTime = value;
                }
            }

            [Category( "Global" )]
            [DisplayName( "Length" )]
            [Description( "Length is used by the game to adjust hit positions so the particle effect doesn't look like it is going through objects." )]
            public unsafe float Length
            {
                get
                {
                    return _unmanagedDefinition->_length;
                }
                set
                {
                    _unmanagedDefinition->_length = value;
                }
            }


            //BROWSABLE FALSE
            [Browsable( false )]
            public unsafe string Name
            {
                get
                {
                    // Rebuilt from the native name buffer on each read. Loading and saving set the
                    // name to the file path, so after either one it holds that path.
                    return new string( _unmanagedDefinition->_name.GetBuffer() );
                }
            }

            [Browsable( false )]
            public unsafe ParticleEmitterCollection ParticleEmitters
            {
                get
                {
                    // A fresh, cheap view on each access; it holds nothing but the definition
                    // pointer.
                    return ( new ParticleEmitterCollection( _unmanagedDefinition ) );
                }
            }
            [Browsable( false )]
            public unsafe ParticleAffectorCollection ParticleAffectors
            {
                get
                {
                    return ( new ParticleAffectorCollection( _unmanagedDefinition ) );
                }
            }
            [Browsable( false )]
            public unsafe ParticleSimulationDefinition* UnmanagedDefinition
            {
                get
                {
                    return _unmanagedDefinition;
                }
            }

            #endregion
        }

        ///<summary>
        /// A "physical" instance of the particle simulation.
        ///</summary>
        public class Controller
        {
            //A single instance of the particle simulation controller
            unsafe UnmanagedController* _unmanagedController;

            public unsafe Controller( Vector3 position, Vector3 forward, Vector3 up )
            {
                // The native side is given the size of the managed struct and returns a pointer,
                // which is kept typed as UnmanagedController.
                _unmanagedController = ( UnmanagedController* )Iron.Interop.UnmanagedController.CreateController( sizeof( UnmanagedController ), position, forward, up );
            }

            #region Getters / Setters

            public unsafe float TotalTimeElapsed
            {
                get
                {
                    // The instance data may hold no controller pointer. In that case the getter
                    // reports 0 instead of dereferencing it.
                    ParticleSimulationController* p_Controller = _unmanagedController->_particleSimulationControllerInstanceData.controller_ptr;
                    float totalElapsed = 0f;

                    if ( p_Controller != null )
                        totalElapsed = p_Controller->_emitterControllers.totalElapsed;

                    return totalElapsed;
                }
            }

            public unsafe GalaxyBasis GalaxyBasis
            {
                get
                {
                    // Passes the address of the basis field inside the native controller, not its
                    // value.
                    return new GalaxyBasis( &UnmanagedController->m_Basis );
                }
            }

            #endregion
            public unsafe ParticleSimulationController* UnmanagedController
            {
                get
                {
                    // The same address viewed as the simulation controller type. The system
                    // wrapper passes this to native create and release.
                    return ( ParticleSimulationController* )_unmanagedController;
                }
            }
        }
    }
}
