using System;
using System.ComponentModel;

using Iron.Interop;
using Iron;

namespace BrisaNex
{
    /// <summary>
    /// Holds only the definition pointer; each read goes to the native list, so the count is always
    /// current.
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
    }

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
    }

	///<summary>
	/// Stands for the definitions of the particle simulation system - which stores all the information about the particles + their lifetime
	///</summary>
    public class ParticleSimulation
    {

        /// <summary>
        /// Wraps one native simulation definition; StartUp and ShutDown must be called explicitly,
        /// since nothing here runs them automatically.
        /// </summary>
        public class Definition
        {
            //A single instance of the particle simulation definition
            unsafe ParticleSimulationDefinition* _unmanagedDefinition;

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
                // Adding is allowed only while Count is below the fixed Capacity of the native
                // list, so a full list returns false instead of growing.
                return ( _unmanagedDefinition->_emitters.Count < _unmanagedDefinition->_emitters.Capacity );
            }
            public unsafe void RemoveEmitter( ParticleEmitter emitter )
            {
                // Passes the emitter's native pointer to the native system, which receives this
                // definition as well.
                Iron.ParticleSimulationSystem.RemoveEmitter( _unmanagedDefinition, emitter.UnmanagedEmitter );
            }

            public unsafe bool CanAddAffector()
            {
                return ( _unmanagedDefinition->_affectors.Count < _unmanagedDefinition->_affectors.Capacity );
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
                    // Copies the native buffer into a new managed string on each read.
                    return new string( _unmanagedDefinition->_name.GetBuffer() );
                }
            }

            [Browsable( false )]
            public unsafe ParticleEmitterCollection ParticleEmitters
            {
                get
                {
                    // A new lightweight view is created on each access; it shares the same native
                    // definition.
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
                // The native side allocates the controller, using the managed size of the struct
                // so both sides agree on its layout.
                _unmanagedController = ( UnmanagedController* )Iron.Interop.UnmanagedController.CreateController( sizeof( UnmanagedController ), position, forward, up );
            }

            #region Getters / Setters

            public unsafe float TotalTimeElapsed
            {
                get
                {
                    ParticleSimulationController* p_Controller = _unmanagedController->_particleSimulationControllerInstanceData.controller_ptr;
                    float totalElapsed = 0f;

                    // Before a controller instance exists, the elapsed time reads as 0 rather than
                    // dereferencing null.
                    if ( p_Controller != null )
                        totalElapsed = p_Controller->_emitterControllers.totalElapsed;

                    return totalElapsed;
                }
            }

            #endregion
            public unsafe ParticleSimulationController* UnmanagedController
            {
                get
                {
                    // Reinterprets the wrapper struct pointer as the simulation controller
                    // pointer.
                    return ( ParticleSimulationController* )_unmanagedController;
                }
            }
        }
    }
}
