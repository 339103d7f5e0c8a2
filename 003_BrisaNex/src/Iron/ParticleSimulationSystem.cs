/*
 * Keeps particle definitions in native memory and runs simulations keyed by controller pointer. A
 * definition owns fixed-capacity pointer lists of emitters and affectors. The Add, Remove and Copy
 * methods allocate, free and duplicate those blocks together with the gl strings inside them.
 * Affectors refer to emitters only by name, and RenameEmitter keeps those names in step.
 * CreateSimulation loads the definition's textures, takes the definition's emitters into managed
 * particle sets and registers the simulation under its controller. Update, Render and
 * GetParticleCount then walk every registered simulation until ReleaseSimulation or ShutDown drops
 * it.
 */
using System;
using System.Collections.Generic;
using Iron.Interop;

namespace Iron
{
    /// <summary>
    /// The particle engine: builds and edits definitions, and runs one simulation per controller.
    /// Particles live in managed lists here, one list per emitter of each simulation.
    /// </summary>
    public static unsafe partial class ParticleSimulationSystem
    {
        // List capacities, as the native definition layout sizes them.
        public const int EmitterCapacity = 11;
        /// <summary>
        /// Capacity of a definition's affector list; EmitterCapacity sizes the emitter list and
        /// also bounds each affector's attached names.
        /// </summary>
        public const int AffectorCapacity = 17;

        // Allocation size of each affector type, in ParticleAffectorType order.
        static readonly int[] AffectorSizes = { sizeof( ParticleAffector_ColorOscillator ), sizeof( ParticleAffector_Drag ), sizeof( ParticleAffector_Fade ), sizeof( ParticleAffector_Jitter ), sizeof( ParticleAffector_KillParticlesNearPoint ), sizeof( ParticleAffector_LinearBoundedInflate ), sizeof( ParticleAffector_LinearForceInDirection ), sizeof( ParticleAffector_LinearForceToPoint ), sizeof( ParticleAffector_LinearInflate ), sizeof( ParticleAffector_RotateAboutAxis ), sizeof( ParticleAffector_SizeOscillator ) };

        /// <summary>
        /// Live simulations keyed by controller address, so one controller runs at most one
        /// simulation; each ParticleSimulation holds the same pointer back in its controller field.
        /// </summary>
        static readonly Dictionary<IntPtr, ParticleSimulation> simulations = new Dictionary<IntPtr, ParticleSimulation>();

        #region Definitions

        /// <summary>
        /// Allocates an empty definition: both lists start with Count zero and their full capacity
        /// of pointer slots, and lifetime defaults to infinite.
        /// </summary>
        public static ParticleSimulationDefinition* CreateDefinition()
        {
            ParticleSimulationDefinition* definition = Native.Alloc<ParticleSimulationDefinition>();
            definition->_hasInfiniteLifeTime = true;
            definition->_emitters = CreateList( EmitterCapacity );
            definition->_affectors = CreateList( AffectorCapacity );
            return definition;
        }

        /// <summary>
        /// Count stays at its default zero; Items gets room for exactly capacity pointers, e.g. 11
        /// * 8 bytes for emitters in a 64-bit process.
        /// </summary>
        static PointerList CreateList( int capacity )
        {
            return new PointerList { Capacity = capacity, Items = ( void** )Native.Alloc( capacity * sizeof( void* ) ) };
        }

        /// <summary>
        /// Loads the textures the definition's emitters render with.
        /// </summary>
        public static void StartUp_Definition( ParticleSimulationDefinition* definition )
        {
            ForEachTexture( definition, TextureSystem.Load );
        }

        /// <summary>
        /// Releases the textures StartUp_Definition loaded.
        /// </summary>
        public static void ShutDown_Definition( ParticleSimulationDefinition* definition )
        {
            ForEachTexture( definition, TextureSystem.Release );
        }

        /// <summary>
        /// Passes both render object names of each emitter, in list order, to the action;
        /// TextureSystem.Load and Release skip empty names, so an emitter with one or no texture
        /// still works.
        /// </summary>
        static void ForEachTexture( ParticleSimulationDefinition* definition, Action<string> action )
        {
            for ( int i = 0; i < definition->_emitters.Count; i++ )
            {
                ParticleEmitter* emitter = ( ParticleEmitter* )definition->_emitters.Items[ i ];
                action( emitter->rendableObjectArr.primary.ToString() );
                action( emitter->rendableObjectArr.secondary.ToString() );
            }
        }

        public static ParticleEmitter* AddEmitter( ParticleSimulationDefinition* definition, int type )
        {
            // Type 0 allocates a point emitter, 1 a sphere, and any other value a ring; each is
            // used through its ParticleEmitter header, so the subtype's size is decided only here
            // and in CopyEmitter.
            ParticleEmitter* emitter = type == 0 ? ( ParticleEmitter* )Native.Alloc<ParticleEmitter_Point>() : type == 1 ? ( ParticleEmitter* )Native.Alloc<ParticleEmitter_Sphere>() : ( ParticleEmitter* )Native.Alloc<ParticleEmitter_Ring>();
            emitter->type = type;
            emitter->definition = definition;
            SetEmitterDefaults( emitter );
            // Stores into the slot just past the last one, then bumps Count; the definition keeps
            // the pointer, and the block is freed only through RemoveEmitter.
            definition->_emitters.Items[ definition->_emitters.Count++ ] = emitter;
            return emitter;
        }

        public static ParticleAffector* AddAffector( ParticleSimulationDefinition* definition, int type )
        {
            // type indexes AffectorSizes, so it must lie in 0 to 10, the eleven listed entries;
            // the block gets that type's full size while only the shared header is written here.
            ParticleAffector* affector = ( ParticleAffector* )Native.Alloc( AffectorSizes[ type ] );
            affector->type = type;
            // One gl slot per possible emitter, the same cap AttachEmitter enforces, so attached
            // names always fit this buffer.
            affector->attachedEmitterNames = ( gl* )Native.Alloc( EmitterCapacity * sizeof( gl ) );
            SetAffectorDefaults( affector );
            definition->_affectors.Items[ definition->_affectors.Count++ ] = affector;
            return affector;
        }

        public static void RemoveEmitter( ParticleSimulationDefinition* definition, ParticleEmitter* emitter )
        {
            // Unlinks first so no list slot points at the block once it is freed below; the
            // emitter's name and its four file-name strings are released before the block itself.
            Remove( &definition->_emitters, emitter );
            emitter->name.Free();
            foreach ( gl* s in FileNames( emitter ) )
                s->Free();
            Native.Free( emitter );
        }

        public static void RemoveAffector( ParticleSimulationDefinition* definition, ParticleAffector* affector )
        {
            // Same order as RemoveEmitter: unlink, free every attached name up to the count, then
            // the name, the name buffer and finally the affector.
            Remove( &definition->_affectors, affector );
            for ( int i = 0; i < affector->attachedEmitterCount; i++ )
                affector->attachedEmitterNames[ i ].Free();
            affector->name.Free();
            Native.Free( affector->attachedEmitterNames );
            Native.Free( affector );
        }

        /// <summary>
        /// Renames the emitter, and renames it in the affectors attached to it.
        /// </summary>
        public static void RenameEmitter( ParticleEmitter* emitter, string newName )
        {
            // Read before Set, since Set replaces the emitter's own string while the affectors
            // still hold the old text.
            string oldName = emitter->name.ToString();
            emitter->name.Set( newName );
            ParticleSimulationDefinition* definition = emitter->definition;
            for ( int i = 0; i < definition->_affectors.Count; i++ )
            {
                ParticleAffector* affector = ( ParticleAffector* )definition->_affectors.Items[ i ];
                // AttachEmitter refuses duplicates, so at most one slot per affector matches; e.g.
                // renaming "a" to "b" rewrites slot 2 of an affector holding "x","y","a" and
                // leaves affectors without "a" untouched.
                int index = IndexOfAttachedEmitter( affector, oldName );
                if ( index != -1 )
                    affector->attachedEmitterNames[ index ].Set( newName );
            }
        }

        /// <summary>
        /// Copies every field of a same-typed emitter but its name.
        /// </summary>
        public static void CopyEmitter( ParticleEmitter* target, ParticleEmitter* source )
        {
            // The target's own file-name strings are freed first, because the raw copy below
            // overwrites those fields and would otherwise lose them.
            foreach ( gl* s in FileNames( target ) )
                s->Free();
            // Only the ParticleEmitter header is saved, which is enough to restore name and
            // definition after the raw copy.
            ParticleEmitter saved = *target;
            // Size follows the source's type, so source and target must share a type for the copy
            // to stay inside the target's block.
            int size = source->type == 0 ? sizeof( ParticleEmitter_Point ) : source->type == 1 ? sizeof( ParticleEmitter_Sphere ) : sizeof( ParticleEmitter_Ring );
            Buffer.MemoryCopy( source, target, size, size );
            target->name = saved.name;
            target->definition = saved.definition;
            // The copied file names still point at the source's text: give the target its own.
            foreach ( gl* s in FileNames( target ) )
            {
                string text = s->ToString();
                *s = default( gl );
                s->Set( text );
            }
        }

        /// <summary>
        /// Addresses of the emitter's four string fields inside its own memory; they are valid only
        /// while that emitter stays allocated.
        /// </summary>
        static gl*[] FileNames( ParticleEmitter* e )
        {
            return new gl*[] { &e->textureAnimateName, &e->nameMesh, &e->rendableObjectArr.primary, &e->rendableObjectArr.secondary };
        }

        /// <summary>
        /// Copies every field of a same-typed affector but its name, attached emitters included.
        /// </summary>
        public static void CopyAffector( ParticleAffector* target, ParticleAffector* source )
        {
            // Detaching index 0 repeatedly frees every existing name, since each call shifts the
            // rest down and lowers the count.
            while ( target->attachedEmitterCount > 0 )
                DetachEmitter( target, 0 );
            ParticleAffector saved = *target;
            Buffer.MemoryCopy( source, target, AffectorSizes[ source->type ], AffectorSizes[ source->type ] );
            target->name = saved.name;
            // Restores the target's own name buffer; without it the target would share the
            // source's buffer and RemoveAffector would free it twice.
            target->attachedEmitterNames = saved.attachedEmitterNames;
            // The raw copy brought over the source's count; zeroing it makes the loop below append
            // from slot 0, giving the target its own copy of each name in the source's order.
            target->attachedEmitterCount = 0;
            for ( int i = 0; i < source->attachedEmitterCount; i++ )
                AttachEmitter( target, source->attachedEmitterNames[ i ].ToString() );
        }

        #endregion

        #region Attached emitters

        /// <summary>
        /// Attaches the emitter of that name, once, while the name list has room.
        /// </summary>
        public static void AttachEmitter( ParticleAffector* affector, string emitterName )
        {
            // Does nothing when EmitterCapacity names are already held or the name is present, so
            // a duplicate never takes a second slot.
            if ( affector->attachedEmitterCount < EmitterCapacity && IndexOfAttachedEmitter( affector, emitterName ) == -1 )
                affector->attachedEmitterNames[ affector->attachedEmitterCount++ ].Set( emitterName );
        }

        public static void DetachEmitter( ParticleAffector* affector, int index )
        {
            affector->attachedEmitterNames[ index ].Free();
            // Lowers the count once, then shifts each later name down one slot; e.g. with
            // "a","b","c" and index 0, "a" is freed, the count becomes 2 and the list reads
            // "b","c".
            for ( affector->attachedEmitterCount--; index < affector->attachedEmitterCount; index++ )
                affector->attachedEmitterNames[ index ] = affector->attachedEmitterNames[ index + 1 ];
            // The old last slot still held the handle just moved down; clearing it leaves each
            // string with one slot that refers to it.
            affector->attachedEmitterNames[ affector->attachedEmitterCount ] = default( gl );
        }

        /// <summary>
        /// -1 when no attached emitter has that name.
        /// </summary>
        public static int IndexOfAttachedEmitter( ParticleAffector* affector, string emitterName )
        {
            // Compares each stored name to the given one with ordinal, case-sensitive string
            // equality.
            for ( int i = 0; i < affector->attachedEmitterCount; i++ )
                if ( affector->attachedEmitterNames[ i ].ToString() == emitterName )
                    return i;
            return -1;
        }

        #endregion

        #region Lists

        /// <summary>
        /// Finds the item by pointer identity, then shifts later entries down one slot and lowers
        /// Count, keeping the order of the rest.
        /// </summary>
        static void Remove( PointerList* list, void* item )
        {
            int index = 0;
            while ( list->Items[ index ] != item )
                index++;
            for ( list->Count--; index < list->Count; index++ )
                list->Items[ index ] = list->Items[ index + 1 ];
        }

        #endregion

        #region Simulations

        public static void ShutDown()
        {
            // Iterates over a copy because ReleaseSimulation removes entries from the dictionary,
            // and changing it during a live enumeration throws.
            foreach ( ParticleSimulation simulation in new List<ParticleSimulation>( simulations.Values ) )
                ReleaseSimulation( simulation.controller );
        }

        /// <summary>
        /// Starts a simulation of the definition on the controller, from time zero, with one
        /// particle set per emitter the definition has now.
        /// </summary>
        public static void CreateSimulation( ParticleSimulationDefinition* definition, ParticleSimulationController* controller )
        {
            // Drops any earlier simulation on this controller before the new one is registered
            // below.
            ReleaseSimulation( controller );
            StartUp_Definition( definition );
            controller->_emitterControllers.totalElapsed = 0;
            ( ( UnmanagedController* )controller )->_particleSimulationControllerInstanceData.controller_ptr = controller;
            ParticleSimulation simulation = new ParticleSimulation { definition = definition, controller = controller };
            // Emitters added to the definition later are not simulated until CreateSimulation runs
            // again.
            for ( int i = 0; i < definition->_emitters.Count; i++ )
                simulation.emitterParticles.Add( new EmitterParticles { emitter = ( ParticleEmitter* )definition->_emitters.Items[ i ] } );
            simulations[ ( IntPtr )controller ] = simulation;
        }

        /// <summary>
        /// Ends the controller's simulation and frees its particles.
        /// </summary>
        public static void ReleaseSimulation( ParticleSimulationController* controller )
        {
            // Removing an absent key does nothing, so a controller without a simulation passes
            // through harmlessly; its back pointer is cleared either way.
            simulations.Remove( ( IntPtr )controller );
            ( ( UnmanagedController* )controller )->_particleSimulationControllerInstanceData.controller_ptr = null;
        }

        /// <summary>
        /// The controller's simulation, or null when it has none.
        /// </summary>
        public static ParticleSimulation GetSimulation( ParticleSimulationController* controller )
        {
            ParticleSimulation simulation;
            // When the key is missing, TryGetValue leaves simulation at its default, null.
            simulations.TryGetValue( ( IntPtr )controller, out simulation );
            return simulation;
        }

        /// <summary>
        /// Advances every registered simulation by the same elapsed time through the per-simulation
        /// overload.
        /// </summary>
        public static void Update( float timeElapsed )
        {
            foreach ( ParticleSimulation simulation in simulations.Values )
                Update( simulation, timeElapsed );
        }

        /// <summary>
        /// Draws each visible emitter's particles as billboards (two triangles each) with its
        /// pipeline effect, placed by the controller and seen through the camera.
        /// </summary>
        public static void Render( GalaxyCamera* camera )
        {
            foreach ( ParticleSimulation simulation in simulations.Values )
            {
                // One transform per simulation, made of the controller's basis as world matrix
                // times the camera's cached view-projection and shared by all its emitters.
                D3D9.SetTransform( Matrix44.Multiply( Matrix44.World( simulation.controller->m_Basis ), camera->m_CachedViewProjectionTransform ) );
                foreach ( EmitterParticles set in simulation.emitterParticles )
                {
                    // Hidden emitters and empty sets skip the effect begin and end pair entirely.
                    if ( !set.emitter->visible || set.particles.Count == 0 )
                        continue;
                    // renderPipelineEffectID must be a key that PipelineEffectSystem loaded, or
                    // Get throws.
                    PipelineEffect* effect = PipelineEffectSystem.Get( set.emitter->renderPipelineEffectID );
                    D3D9.BeginEffect( effect );
                    D3D9.DrawPrimitives( 2 * set.particles.Count );
                    D3D9.EndEffect( effect );
                }
            }
        }

        public static int GetParticleCount()
        {
            int count = 0;
            foreach ( ParticleSimulation simulation in simulations.Values )
                foreach ( EmitterParticles set in simulation.emitterParticles )
                    count += set.particles.Count;
            return count;
        }

        #endregion
    }

    /// <summary>
    /// A running simulation: its definition, its controller, and the particles of each emitter.
    /// </summary>
    public unsafe class ParticleSimulation
    {
        public ParticleSimulationDefinition* definition;
        public ParticleSimulationController* controller;
        /// <summary>
        /// In the same order as the definition's emitter list at the moment the simulation was
        /// created.
        /// </summary>
        public readonly List<EmitterParticles> emitterParticles = new List<EmitterParticles>();
    }

    public unsafe class EmitterParticles
    {
        public ParticleEmitter* emitter;
        public int emittedCount;
        public readonly List<Particle> particles = new List<Particle>();
    }

    /// <summary>
    /// One particle, in the simulation's (controller's) space.
    /// </summary>
    public class Particle
    {
        public float age, lifeTime;
        public Vector3 position, velocity;
        public float width, height, angle, angularSpeed, mass, alpha;
    }
}
