/*
 * Exposes the fields of a native particle emitter, reached through a raw pointer, as properties
 * that a property grid can edit; the Category and DisplayName attributes group them. Every getter
 * reads native memory and every setter writes it straight back, so the wrapper keeps no copy and
 * the pointer must stay valid for as long as the wrapper is used. Some setters keep paired fields
 * consistent: infinite flags clear their limits, and min/max pairs are pushed apart or together.
 * The angle setters scale by pi / 180 before storing. Setters that change textures, the texture
 * animation, the mesh or the pipeline effect call the static OnInternalsChanged callback, and
 * renaming calls the static RenameHandler; both are shared by every instance.
 * ParticleEmitter_Point and ParticleAffector_SizeOscillator pass the address of an embedded base
 * struct to their base constructor and keep a typed pointer for their own fields.
 */
namespace BrisaNex {
    using System;
    
    /// <summary>
    /// Thin view over one native emitter. Reads and writes go straight through _unmanagedEmitter,
    /// so two wrappers built on the same pointer always see each other's changes at once.
    /// </summary>
    public class ParticleEmitter {
        
        /// <summary>
        /// Points at the native emitter that every property dereferences. The class never frees it
        /// or replaces it after construction, so whatever owns the native emitter must keep it
        /// alive while this wrapper is in use.
        /// </summary>
        private unsafe Iron.ParticleEmitter* _unmanagedEmitter;
        
        /// <summary>
        /// Static, so one handler serves all emitters. Null means nobody is listening, and the Name
        /// setter checks for null before calling it.
        /// </summary>
        private static ParticleEmitter.RenameDelegate m_RenameHandler = null;
        
        /// <summary>
        /// Static like the rename handler and also null when unset. It is read only through
        /// RaiseOnInternalsChanged and the OnInternalsChanged property.
        /// </summary>
        private static ParticleEmitter.OnInternalsChangedDelegate onInternalsChangedDelegate = null;
        
        /// <summary>
        /// Stores the pointer without checking it. A null or stale pointer therefore only shows
        /// itself at the first property access, not here.
        /// </summary>
        public unsafe ParticleEmitter(Iron.ParticleEmitter* unmanagedEmitter) {
            this._unmanagedEmitter = unmanagedEmitter;
        }
        
        [System.ComponentModel.Description("Enabled")]
        [System.ComponentModel.Category(" Design")]
        [System.ComponentModel.DisplayName("Enabled")]
        public unsafe System.Boolean Enabled {
            // The U1 attributes describe the bool as a single byte. They matter only if this
            // accessor is marshalled; a direct managed read of the field ignores them.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // Enabled is backed by the native visible flag. Toggling it changes no other field
                // and raises no callback.
                return this._unmanagedEmitter->visible;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this._unmanagedEmitter->visible = value;
            }
        }
        
        [System.ComponentModel.DisplayName("Name")]
        [System.ComponentModel.Description("Name")]
        [System.ComponentModel.Category(" Design")]
        public unsafe System.String Name {
            get {
                // The name is copied into a new managed string on each read, so later native
                // renames are picked up the next time the grid reads it.
                return new System.String(Module1.ParticleEmitter_GetName(this._unmanagedEmitter));
            }
            set {
                // The affectors attached to this emitter are renamed with it; RenameHandler is
                // told afterwards.
                Iron.ParticleSimulationSystem.RenameEmitter(this._unmanagedEmitter, value);
                // The handler runs only after RenameEmitter has returned, so a handler that reads
                // Name back gets the new value.
                if ((BrisaNex.ParticleEmitter.m_RenameHandler != null)) {
                    BrisaNex.ParticleEmitter.m_RenameHandler();
                }
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public unsafe BrisaNex.ParticleEmitterType Type {
            get {
                // This is a plain cast with no conversion or validation, so a native value with no
                // matching enum member comes through as an unnamed enum value. There is no setter,
                // so the type cannot be changed through this wrapper.
                return ((BrisaNex.ParticleEmitterType)(this._unmanagedEmitter->type));
            }
        }
        
        /// <summary>
        /// Copies every field of source, which must be of the same type, except its name.
        /// </summary>
        public unsafe void Copy(BrisaNex.ParticleEmitter source) {
            // The source pointer is read straight from the other wrapper's field, so a null source
            // throws before the native call is made. Neither callback is raised here, even though
            // the copy can change textures or the mesh.
            Iron.ParticleSimulationSystem.CopyEmitter(this._unmanagedEmitter, source._unmanagedEmitter);
        }
        
        [System.ComponentModel.Description("Primary Texture")]
        [System.ComponentModel.DisplayName("Texture.Primary")]
        [System.ComponentModel.Category("Emitter")]
        public unsafe BrisaNex.TextureNameType PrimaryTextureName {
            get {
                // Slot 0 of the renderable object array holds the primary texture name; the
                // secondary property uses slot 1. A fresh managed string is built from the native
                // buffer on every read.
                Iron.gl* textureName = Module1.RendableObjectArr_GetTextureName((&this._unmanagedEmitter->rendableObjectArr), 0);
                return new BrisaNex.TextureNameType(new System.String(Module1.GetStringBuffer(textureName)));
            }
            set {
                // The setter looks up the same slot again and writes the new text into the native
                // name object in place. Listeners are notified only after the write, so a rebuilt
                // preview sees the new name.
                Module1.RendableObjectArr_GetTextureName((&this._unmanagedEmitter->rendableObjectArr), 0)->Set(value.Value);
                this.RaiseOnInternalsChanged();
            }
        }
        
        [System.ComponentModel.Description("Secondary Texture")]
        [System.ComponentModel.DisplayName("Texture.Secondary")]
        [System.ComponentModel.Category("Emitter")]
        public unsafe BrisaNex.TextureNameType SecondaryTextureName {
            get {
                // Same lookup as the primary texture, but at index 1 of the renderable object
                // array.
                Iron.gl* textureName = Module1.RendableObjectArr_GetTextureName((&this._unmanagedEmitter->rendableObjectArr), 1);
                return new BrisaNex.TextureNameType(new System.String(Module1.GetStringBuffer(textureName)));
            }
            set {
                Module1.RendableObjectArr_GetTextureName((&this._unmanagedEmitter->rendableObjectArr), 1)->Set(value.Value);
                this.RaiseOnInternalsChanged();
            }
        }
        
        [System.ComponentModel.Description("Texture Animation")]
        [System.ComponentModel.DisplayName("TextureAnimation.Name")]
        [System.ComponentModel.Category("Emitter")]
        public unsafe BrisaNex.TextureAnimationNameType TextureAnimationName {
            get {
                // The animation name lives directly in the emitter rather than in the renderable
                // object array, so its address is taken from the field itself.
                Iron.gl* textureName = &this._unmanagedEmitter->textureAnimateName;
                return new BrisaNex.TextureAnimationNameType(new System.String(Module1.GetStringBuffer(textureName)));
            }
            set {
                // The name is written in place, as with the textures, and the change is then
                // announced so the preview reloads it.
                this._unmanagedEmitter->textureAnimateName.Set(value.Value);
                this.RaiseOnInternalsChanged();
            }
        }
        
        [System.ComponentModel.DisplayName("TextureAnimation.FPS")]
        [System.ComponentModel.Description("Texture Animation On Particle FPS")]
        [System.ComponentModel.Category("Emitter")]
        public unsafe System.Single TextureAnimationOnParticleFPS {
            get {
                // A plain float field. It is neither converted nor range-checked, and writing it
                // raises no callback.
                return this._unmanagedEmitter->texAniFPSInParticle;
            }
            set {
                this._unmanagedEmitter->texAniFPSInParticle = value;
            }
        }
        
        [System.ComponentModel.Description("Mesh File Name")]
        [System.ComponentModel.DisplayName("FileName")]
        [System.ComponentModel.Category("ParticleMesh")]
        public unsafe BrisaNex.MeshNameType MeshName {
            get {
                // The mesh file name is read from the inline nameMesh field into a new managed
                // string each time.
                return new BrisaNex.MeshNameType(new System.String(Module1.GetStringBuffer(&this._unmanagedEmitter->nameMesh)));
            }
            set {
                // After the mesh name changes, listeners are told so the mesh can be reloaded for
                // the preview.
                this._unmanagedEmitter->nameMesh.Set(value.Value);
                this.RaiseOnInternalsChanged();
            }
        }
        
        [System.ComponentModel.DisplayName("EmitRate")]
        [System.ComponentModel.Description("Particle EmitRate (# particles / second)")]
        [System.ComponentModel.Category("Emitter")]
        public unsafe System.Single EmitRate {
            get {
                // Rate in particles per second, as the description states. Zero or negative values
                // are stored unchanged because the setter does no checking.
                return this._unmanagedEmitter->rate;
            }
            set {
                this._unmanagedEmitter->rate = value;
            }
        }
        
        [System.ComponentModel.Category("Emitter")]
        [System.ComponentModel.Description("Position of the Emitter")]
        [System.ComponentModel.DisplayName("Position")]
        public unsafe BrisaNex.Vector3 Position {
            get {
                // A read-only property that builds a Vector3 from the address of the com field.
                // There is no setter on this class, so any edit has to go through the returned
                // Vector3.
                return new BrisaNex.Vector3((&this._unmanagedEmitter->com));
            }
        }
        
        [System.ComponentModel.DisplayName("Time.Start")]
        [System.ComponentModel.Category("Emitter")]
        [System.ComponentModel.Description("When the Emitter becomes active")]
        public unsafe System.Single StartTime {
            get {
                // Start delay of the emitter, stored as given. It has no coupling to the duration
                // fields.
                return this._unmanagedEmitter->startDurationTime;
            }
            set {
                this._unmanagedEmitter->startDurationTime = value;
            }
        }
        
        [System.ComponentModel.Description("Does the Emitter last forever?")]
        [System.ComponentModel.DisplayName("Time.IsInfinite")]
        [System.ComponentModel.Category("Emitter")]
        public unsafe System.Boolean HasInfiniteLifeTime {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this._unmanagedEmitter->hasInfiniteTotalDuration;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this._unmanagedEmitter->hasInfiniteTotalDuration = value;
                // Turning the flag on also zeroes totalDuration. Turning it back off does not
                // restore the old value. For example, with a duration of 3, setting true and then
                // false leaves the flag false and the duration at 0 until TotalLifeTime is set
                // again.
                if (this._unmanagedEmitter->hasInfiniteTotalDuration) {
                    this._unmanagedEmitter->totalDuration = 0;
                }
            }
        }
        
        [System.ComponentModel.Description("How long does the Emitter last?  (this value is ignored if HasInfiniteLifeTime is true)")]
        [System.ComponentModel.Category("Emitter")]
        [System.ComponentModel.DisplayName("Time.Duration")]
        public unsafe System.Single TotalLifeTime {
            get {
                return this._unmanagedEmitter->totalDuration;
            }
            set {
                // Writing any duration, including 0, clears the infinite flag. So setting
                // TotalLifeTime = 4 while the emitter is infinite gives a finite emitter lasting
                // 4. The order of edits matters: setting HasInfiniteLifeTime afterwards zeroes the
                // 4 again.
                this._unmanagedEmitter->totalDuration = value;
                this._unmanagedEmitter->hasInfiniteTotalDuration = false;
            }
        }
        
        [System.ComponentModel.Description("Does the Emitter emit an infinite number of particles?")]
        [System.ComponentModel.DisplayName("EmitCount.IsInfinite")]
        [System.ComponentModel.Category("Emitter")]
        public unsafe System.Boolean HasInfiniteEmitCount {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this._unmanagedEmitter->hasInfiniteMaxParticle;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this._unmanagedEmitter->hasInfiniteMaxParticle = value;
                // Mirrors HasInfiniteLifeTime: turning the flag on zeroes maxParticle, and turning
                // it off leaves the count at 0.
                if (this._unmanagedEmitter->hasInfiniteMaxParticle) {
                    this._unmanagedEmitter->maxParticle = 0;
                }
            }
        }
        
        [System.ComponentModel.DisplayName("EmitCount.Max")]
        [System.ComponentModel.Description("How many particles is this Emitter allowed to Emit?  (this value is ignored if HasInfiniteEmitCount is true)")]
        [System.ComponentModel.Category("Emitter")]
        public unsafe System.Int32 MaxEmitCount {
            get {
                return this._unmanagedEmitter->maxParticle;
            }
            set {
                // Any assigned count clears the infinite flag, so MaxEmitCount = 100 always
                // results in a finite limit of 100. Negative values are stored as given.
                this._unmanagedEmitter->maxParticle = value;
                this._unmanagedEmitter->hasInfiniteMaxParticle = false;
            }
        }
        
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Category("Emitter")]
        [System.ComponentModel.DisplayName("EmitIntervals.HasIntervals")]
        public unsafe System.Boolean HasEmitIntervals {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this._unmanagedEmitter->isEmitIntervalUsed;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this._unmanagedEmitter->isEmitIntervalUsed = value;
                // Turning intervals off zeroes both run and wait durations.
                if (!this._unmanagedEmitter->isEmitIntervalUsed) {
                    this._unmanagedEmitter->emmitDuration = 0;
                    this._unmanagedEmitter->coolDuration = 0;
                }
                else {
                    // Every assignment of true resets both durations to 5, even if intervals were
                    // already on. Run 2 and wait 8 become 5 and 5 when the grid writes true again.
                    // Set the durations after the flag.
                    this._unmanagedEmitter->emmitDuration = 5;
                    this._unmanagedEmitter->coolDuration = 5;
                }
            }
        }
        
        [System.ComponentModel.DisplayName("EmitIntervals.RunDuration")]
        [System.ComponentModel.Category("Emitter")]
        [System.ComponentModel.Description("")]
        public unsafe System.Single EmitIntervalRunDuration {
            get {
                return this._unmanagedEmitter->emmitDuration;
            }
            set {
                // Unlike TotalLifeTime, setting a duration here leaves isEmitIntervalUsed
                // unchanged. A duration written while intervals are off stays stored but the flag
                // stays false.
                this._unmanagedEmitter->emmitDuration = value;
            }
        }
        
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Category("Emitter")]
        [System.ComponentModel.DisplayName("EmitIntervals.WaitDuration")]
        public unsafe System.Single EmitIntervalWaitDuration {
            get {
                return this._unmanagedEmitter->coolDuration;
            }
            set {
                // Plain write of the wait duration, with no flag coupling and no range check.
                this._unmanagedEmitter->coolDuration = value;
            }
        }
        
        [System.ComponentModel.Description("Sets the basis rotation around the emitter\'s forward vector")]
        [System.ComponentModel.DisplayName("Rotation.Forward")]
        [System.ComponentModel.Category("Emitter")]
        public unsafe System.Single StartupRotationAboutForward {
            // The rotation values are shown unconverted, in whatever unit the native field stores.
            get {
                // Forward reads startupRotationAboutLength, Up reads startupRotationAboutHeight
                // and Cross reads startupRotationAboutWidth.
                return this._unmanagedEmitter->startupRotationAboutLength;
            }
            set {
                this._unmanagedEmitter->startupRotationAboutLength = value;
            }
        }
        
        [System.ComponentModel.Description("Sets the basis rotation around the emitter\'s up vector")]
        [System.ComponentModel.DisplayName("Rotation.Up")]
        [System.ComponentModel.Category("Emitter")]
        public unsafe System.Single StartupRotationAboutUp {
            get {
                // Backed by the Height field; see the mapping noted on the Forward property.
                return this._unmanagedEmitter->startupRotationAboutHeight;
            }
            set {
                this._unmanagedEmitter->startupRotationAboutHeight = value;
            }
        }
        
        [System.ComponentModel.Category("Emitter")]
        [System.ComponentModel.DisplayName("Rotation.Cross")]
        [System.ComponentModel.Description("Sets the basis rotation around the emitter\'s up vector")]
        public unsafe System.Single StartupRotationAboutCross {
            get {
                // Backed by the Width field. It has no degree conversion, unlike the particle
                // rotation properties below.
                return this._unmanagedEmitter->startupRotationAboutWidth;
            }
            set {
                this._unmanagedEmitter->startupRotationAboutWidth = value;
            }
        }
        
        [System.ComponentModel.DisplayName("Shader")]
        [System.ComponentModel.Description("Sets the PipeLineEffectID")]
        [System.ComponentModel.Category("Particle")]
        public unsafe BrisaNex.PipelineEffectID PipelineEffectID {
            get {
                // Converted to the managed enum on every read.
                return BrisaNex.PipelineEffectIDConvert.ToManaged(this._unmanagedEmitter->renderPipelineEffectID);
            }
            set {
                // The managed value is converted by PipelineEffectIDConvert before it is stored.
                // Listeners are then told, because a new pipeline effect changes how the preview
                // draws.
                this._unmanagedEmitter->renderPipelineEffectID = BrisaNex.PipelineEffectIDConvert.ToUnmanaged(value);
                this.RaiseOnInternalsChanged();
            }
        }
        
        [System.ComponentModel.Category("Particle")]
        [System.ComponentModel.DisplayName("IsAttachedToEmitter")]
        [System.ComponentModel.Description("Sets whether particles are attached to the emitter or not")]
        public unsafe System.Boolean AreParticlesAttached {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // Stored as a single native flag, with no callback and no related field changed.
                return this._unmanagedEmitter->isParticleAttachEmitter;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this._unmanagedEmitter->isParticleAttachEmitter = value;
            }
        }
        
        [System.ComponentModel.DisplayName("Billboard.Anchor")]
        [System.ComponentModel.Category("Particle")]
        [System.ComponentModel.Description("Controls how the particle\'s dimensions are applied to the particle\'s position.  The position is considered the Anchor of the particle.  The best way to see this is to pause the simulation and change this property.  Watch how the particles shift around.")]
        public unsafe BrisaNex.BillboardAnchor BillboardAnchor {
            // The value is applied through a native call rather than a direct field write.
            get {
                // The getter reads by a plain cast while the setter goes through
                // BillboardAnchorConvert. A value reads back as the enum member that was set only
                // when the converter produces the enum's own number.
                return ((BrisaNex.BillboardAnchor)(this._unmanagedEmitter->billboardAnchor));
            }
            set {
                Module1.ParticleEmitter_SetBillboardAnchor(this._unmanagedEmitter, BrisaNex.BillboardAnchorConvert.ToUnmanaged(value));
            }
        }
        
        [System.ComponentModel.Description("Controls how the particle rotates to face the camera when rendered.  If given a constraint then the particle is forced to only rotate around the axis given.")]
        [System.ComponentModel.Category("Particle")]
        [System.ComponentModel.DisplayName("Billboard.Facing")]
        public unsafe BrisaNex.ParticleFacing ParticleFacing {
            // The managed enum is converted to the native value on every write.
            get {
                // The getter also uses a direct cast, so the ParticleFacingConvert result must
                // line up with the enum numbering for a round trip to hold.
                return ((BrisaNex.ParticleFacing)(this._unmanagedEmitter->particleFacing));
            }
            set {
                this._unmanagedEmitter->particleFacing = BrisaNex.ParticleFacingConvert.ToUnmanaged(value);
            }
        }
        
        [System.ComponentModel.DisplayName("Lifetime")]
        [System.ComponentModel.Category("Particle")]
        [System.ComponentModel.Description("Particle Lifetime")]
        public unsafe System.Single ParticleLifeTime {
            get {
                // Particle lifetime is stored as given. It has no coupling to the emitter's own
                // duration fields.
                return this._unmanagedEmitter->particleLifeTime;
            }
            set {
                this._unmanagedEmitter->particleLifeTime = value;
            }
        }
        
        [System.ComponentModel.DisplayName("Size - Width")]
        [System.ComponentModel.Category("Particle")]
        [System.ComponentModel.Description("Particle Width")]
        public unsafe System.Single ParticleWidth {
            get {
                // Width and height are separate plain fields, with no aspect coupling between
                // them.
                return this._unmanagedEmitter->particleWidth;
            }
            set {
                this._unmanagedEmitter->particleWidth = value;
            }
        }
        
        [System.ComponentModel.Category("Particle")]
        [System.ComponentModel.DisplayName("Size + Height")]
        [System.ComponentModel.Description("Particle Height")]
        public unsafe System.Single ParticleHeight {
            get {
                return this._unmanagedEmitter->particleHeight;
            }
            set {
                // Plain height field, written without checks or callbacks.
                this._unmanagedEmitter->particleHeight = value;
            }
        }
        
        [System.ComponentModel.Description("Particle Minimum Linear Speed")]
        [System.ComponentModel.Category("Particle")]
        [System.ComponentModel.DisplayName("Speed.Linear - Min")]
        public unsafe System.Single ParticleMinStartLinearSpeed {
            get {
                return this._unmanagedEmitter->particleMinLaunchSpeed;
            }
            set {
                // The new minimum is stored first. The code then re-reads both fields and raises
                // the maximum if needed, so afterwards min never exceeds max. With min 2 and max
                // 5, setting min to 8 makes max 8. Setting min to 3 leaves max at 5. The maximum
                // is never lowered here.
                this._unmanagedEmitter->particleMinLaunchSpeed = value;
                Iron.ParticleEmitter* emitter = this._unmanagedEmitter;
                System.Single max;
                System.Single min = this._unmanagedEmitter->particleMinLaunchSpeed;
                System.Single currentMax = this._unmanagedEmitter->particleMaxLaunchSpeed;
                if ((min > currentMax)) {
                    max = min;
                }
                else {
                    max = currentMax;
                }
                emitter->particleMaxLaunchSpeed = max;
            }
        }
        
        [System.ComponentModel.DisplayName("Speed.Linear + Max")]
        [System.ComponentModel.Category("Particle")]
        [System.ComponentModel.Description("Particle Maximum Linear Speed")]
        public unsafe System.Single ParticleMaxStartLinearSpeed {
            get {
                return this._unmanagedEmitter->particleMaxLaunchSpeed;
            }
            set {
                // Mirror of the minimum setter: the maximum is stored first, and the minimum is
                // pulled down to it if it now exceeds it. With min 4 and max 6, setting max to 1
                // gives min 1 and max 1. The minimum is never raised here.
                this._unmanagedEmitter->particleMaxLaunchSpeed = value;
                Iron.ParticleEmitter* emitter = this._unmanagedEmitter;
                System.Single min;
                System.Single currentMin = this._unmanagedEmitter->particleMinLaunchSpeed;
                System.Single max = this._unmanagedEmitter->particleMaxLaunchSpeed;
                if ((currentMin > max)) {
                    min = max;
                }
                else {
                    min = currentMin;
                }
                emitter->particleMinLaunchSpeed = min;
            }
        }
        
        [System.ComponentModel.DisplayName("Rotation.Speed - Min")]
        [System.ComponentModel.Description("Particle Minimum Angular Speed (in Degrees)")]
        [System.ComponentModel.Category("Particle")]
        public unsafe System.Single ParticleMinStartAngularSpeed {
            get {
                System.Single val = this._unmanagedEmitter->particleMinAngularSpeed;
                // The getter scales the stored value by 180 / pi and the setter by pi /
                // 180. Since the two factors are inverses, a value set and read back returns
                // unchanged, apart from float rounding. The grid works in the unit named in the
                // description, while the native field keeps the scaled form.
                return ((System.Single)((180 / System.Math.PI * val)));
            }
            set {
                // Degrees are converted to the stored scale before writing, and the clamp compares
                // the stored values. For example, 90 is stored as about 1.5708. If the stored max
                // was 1.0, max becomes 1.5708 and reads back as about 90.
                System.Single val = ((System.Single)((System.Math.PI / 180 * value)));
                this._unmanagedEmitter->particleMinAngularSpeed = val;
                Iron.ParticleEmitter* emitter = this._unmanagedEmitter;
                System.Single max;
                System.Single min = this._unmanagedEmitter->particleMinAngularSpeed;
                System.Single currentMax = this._unmanagedEmitter->particleMaxAngularSpeed;
                if ((min > currentMax)) {
                    max = min;
                }
                else {
                    max = currentMax;
                }
                emitter->particleMaxAngularSpeed = max;
            }
        }
        
        [System.ComponentModel.DisplayName("Rotation.Speed + Max")]
        [System.ComponentModel.Category("Particle")]
        [System.ComponentModel.Description("Particle Minimum Angular Speed (in Degrees)")]
        public unsafe System.Single ParticleMaxStartAngularSpeed {
            get {
                System.Single val = this._unmanagedEmitter->particleMaxAngularSpeed;
                // The maximum is read back with the same 180 / pi factor as the minimum, so both
                // are shown in the same unit.
                return ((System.Single)((180 / System.Math.PI * val)));
            }
            set {
                // Converted the same way as the minimum, then the stored minimum is pulled down to
                // this value if it is larger. Setting 45 while min reads 60 leaves both reading
                // about 45.
                System.Single val = ((System.Single)((System.Math.PI / 180 * value)));
                this._unmanagedEmitter->particleMaxAngularSpeed = val;
                Iron.ParticleEmitter* emitter = this._unmanagedEmitter;
                System.Single min;
                System.Single currentMin = this._unmanagedEmitter->particleMinAngularSpeed;
                System.Single max = this._unmanagedEmitter->particleMaxAngularSpeed;
                if ((currentMin > max)) {
                    min = max;
                }
                else {
                    min = currentMin;
                }
                emitter->particleMinAngularSpeed = min;
            }
        }
        
        [System.ComponentModel.Description("Particle Minimum Rotation Amount")]
        [System.ComponentModel.DisplayName("Rotation.Start - Min")]
        [System.ComponentModel.Category("Particle")]
        public unsafe System.Single ParticleMinStartRotation {
            get {
                System.Single val = this._unmanagedEmitter->particleMinAngle;
                // The start angle uses the same 180 / pi read scaling as the angular speeds.
                return ((System.Single)((180 / System.Math.PI * val)));
            }
            set {
                // Converts with pi / 180, stores the value, then raises the stored maximum angle
                // to match if the new minimum exceeds it. The maximum is never lowered here.
                System.Single val = ((System.Single)((System.Math.PI / 180 * value)));
                this._unmanagedEmitter->particleMinAngle = val;
                Iron.ParticleEmitter* emitter = this._unmanagedEmitter;
                System.Single max;
                System.Single min = this._unmanagedEmitter->particleMinAngle;
                System.Single currentMax = this._unmanagedEmitter->particleMaxAngle;
                if ((min > currentMax)) {
                    max = min;
                }
                else {
                    max = currentMax;
                }
                emitter->particleMaxAngle = max;
            }
        }
        
        [System.ComponentModel.DisplayName("Rotation.Start + Max")]
        [System.ComponentModel.Description("Particle Maximum Rotation Amount")]
        [System.ComponentModel.Category("Particle")]
        public unsafe System.Single ParticleMaxStartRotation {
            get {
                System.Single val = this._unmanagedEmitter->particleMaxAngle;
                // Read back with the same 180 / pi scaling as the minimum start angle.
                return ((System.Single)((180 / System.Math.PI * val)));
            }
            set {
                // Converts with pi / 180, stores the value, then lowers the minimum angle to it if
                // needed, so the stored pair always keeps min not above max.
                System.Single val = ((System.Single)((System.Math.PI / 180 * value)));
                this._unmanagedEmitter->particleMaxAngle = val;
                Iron.ParticleEmitter* emitter = this._unmanagedEmitter;
                System.Single min;
                System.Single currentMin = this._unmanagedEmitter->particleMinAngle;
                System.Single max = this._unmanagedEmitter->particleMaxAngle;
                if ((currentMin > max)) {
                    min = max;
                }
                else {
                    min = currentMin;
                }
                emitter->particleMinAngle = min;
            }
        }
        
        [System.ComponentModel.DisplayName("Rotation.Enabled")]
        [System.ComponentModel.Description("Can Particles Rotate")]
        [System.ComponentModel.Category("Particle")]
        public unsafe System.Boolean ParticlesCanRotate {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // A plain flag. It does not reset the rotation or angular speed values, which stay
                // stored either way.
                return this._unmanagedEmitter->particleSelfRotateEnable;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this._unmanagedEmitter->particleSelfRotateEnable = value;
            }
        }
        
        [System.ComponentModel.Description("Mesh Rotation Axis Type")]
        [System.ComponentModel.Category("ParticleMesh")]
        [System.ComponentModel.DisplayName("RotationAxisType")]
        public unsafe BrisaNex.MeshParticleRotationAxisType MeshParticleRotationAxisType {
            get {
                // Read with a plain cast but written through MeshParticleRotationAxisTypeConvert,
                // the same pattern as the other enum properties here.
                return ((BrisaNex.MeshParticleRotationAxisType)(this._unmanagedEmitter->meshRotateAxisType));
            }
            set {
                this._unmanagedEmitter->meshRotateAxisType = BrisaNex.MeshParticleRotationAxisTypeConvert.ToUnmanaged(value);
            }
        }
        
        [System.ComponentModel.Description("Mesh Rotation Axis")]
        [System.ComponentModel.DisplayName("RotationAxis")]
        [System.ComponentModel.Category("ParticleMesh")]
        public unsafe BrisaNex.Vector3 MeshRotationAxis {
            get {
                // Read-only like Position: the Vector3 is built from the address of
                // meshRotateAxis, and this class offers no setter.
                return new BrisaNex.Vector3((&this._unmanagedEmitter->meshRotateAxis));
            }
        }
        
        [System.ComponentModel.DisplayName("Rotation.Direction")]
        [System.ComponentModel.Description("Rotation Direction Type ")]
        [System.ComponentModel.Category("Particle")]
        public unsafe BrisaNex.RotationDirectionType RotationDirectionType {
            get {
                // Although shown under Particle, this property is backed by the
                // meshRotateDirectionType field.
                return ((BrisaNex.RotationDirectionType)(this._unmanagedEmitter->meshRotateDirectionType));
            }
            set {
                this._unmanagedEmitter->meshRotateDirectionType = BrisaNex.RotationDirectionTypeConvert.ToUnmanaged(value);
            }
        }
        
        [System.ComponentModel.DisplayName("Mass")]
        [System.ComponentModel.Description("Initial Particle Mass")]
        [System.ComponentModel.Category("Particle")]
        public unsafe System.Single ParticleStartMass {
            get {
                // Initial mass, stored as given, with no check for zero or negative values.
                return this._unmanagedEmitter->particleInitialMass;
            }
            set {
                this._unmanagedEmitter->particleInitialMass = value;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public unsafe Iron.ParticleEmitter* UnmanagedEmitter {
            get {
                return this._unmanagedEmitter;
            }
        }
        
        /// <summary>
        /// The setter replaces the handler rather than combining with it, so the last assignment
        /// wins for all emitters. Assigning null turns the callback off.
        /// </summary>
        public static BrisaNex.ParticleEmitter.RenameDelegate RenameHandler {
            get {
                return BrisaNex.ParticleEmitter.m_RenameHandler;
            }
            set {
                BrisaNex.ParticleEmitter.m_RenameHandler = value;
            }
        }
        
        /// <summary>
        /// Also replaced on assignment and shared by every emitter instance.
        /// </summary>
        public static BrisaNex.ParticleEmitter.OnInternalsChangedDelegate OnInternalsChanged {
            get {
                return BrisaNex.ParticleEmitter.onInternalsChangedDelegate;
            }
            set {
                BrisaNex.ParticleEmitter.onInternalsChangedDelegate = value;
            }
        }
        
        /// <summary>
        /// The delegate takes no arguments, so a handler cannot tell which emitter was renamed and
        /// must re-read whatever it shows.
        /// </summary>
        public delegate void RenameDelegate();
        
        /// <summary>
        /// Also takes no arguments, so the handler does not learn which emitter or which property
        /// changed.
        /// </summary>
        public delegate void OnInternalsChangedDelegate();
        
        /// <summary>
        /// Told when a setter changes what the emitter loads or draws with (textures, texture
        /// animation, mesh, pipeline effect), so the preview is rebuilt.
        /// </summary>
        private void RaiseOnInternalsChanged() {
            // The callback runs synchronously inside the setter, after the native write. An
            // exception from the handler therefore reaches whoever assigned the property.
            if ((BrisaNex.ParticleEmitter.onInternalsChangedDelegate != null)) {
                BrisaNex.ParticleEmitter.onInternalsChangedDelegate();
            }
        }
        
        /// <summary>
        /// Takes this object off the finalization queue. The derived constructors call their own
        /// version when their body does not finish.
        /// </summary>
        public void SuppressFinalize() {
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Adds the point emitter's own field on top of the base properties, which it reaches through
    /// the embedded particleEmitter struct.
    /// </summary>
    public class ParticleEmitter_Point : BrisaNex.ParticleEmitter {
        
        /// <summary>
        /// Points at the whole point-emitter struct. The base class holds a pointer only to the
        /// embedded particleEmitter member inside it. The base field is private, so the two fields
        /// with the same name do not clash.
        /// </summary>
        private unsafe Iron.ParticleEmitter_Point* _unmanagedEmitter;
        
        public unsafe ParticleEmitter_Point(Iron.ParticleEmitter_Point* unmanagedEmitter) : 
                base(&unmanagedEmitter->particleEmitter) {
            // The flag becomes true only once the assignment has completed. If the body is left by
            // an exception, the finally block suppresses finalization so the half-built object is
            // not finalized.
            System.Boolean constructed = false;
            try {
                this._unmanagedEmitter = unmanagedEmitter;
                constructed = true;
            }
            finally {
                if ((constructed == false)) {
                    this.SuppressFinalize();
                }
            }
        }
        
        [System.ComponentModel.DisplayName("AngleVariance")]
        [System.ComponentModel.Category("Emitter:Point")]
        [System.ComponentModel.Description("How far the intial velocity can vary from the point\'s forward orientation. ( degrees )")]
        public unsafe System.Single AngleVariance {
            get {
                // Stored scaled, and shown in degrees as the description says.
                System.Single val = this._unmanagedEmitter->varianceAngle;
                return ((System.Single)((180 / System.Math.PI * val)));
            }
            set {
                // Converted with pi / 180 and stored with no clamp, so 30 becomes about 0.5236.
                // Values of any size or sign are accepted.
                System.Single val = ((System.Single)((System.Math.PI / 180 * value)));
                this._unmanagedEmitter->varianceAngle = val;
            }
        }
        
        /// <summary>
        /// Hides the base method with new. Both versions make the same GC.SuppressFinalize(this)
        /// call, so the effect is identical whichever one is reached.
        /// </summary>
        public new void SuppressFinalize() {
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Wraps a native size-oscillator affector. Its embedded particleAffector struct goes to the
    /// base class, and the typed pointer kept here reaches the oscillator's own fields.
    /// </summary>
    public class ParticleAffector_SizeOscillator : BrisaNex.ParticleAffector {
        
        private unsafe Iron.ParticleAffector_SizeOscillator* _unmanagedAffector;
        
        public unsafe ParticleAffector_SizeOscillator(Iron.ParticleAffector_SizeOscillator* unmanagedAffector) : 
                base(&unmanagedAffector->particleAffector) {
            // Same guard as the point emitter: finalization is suppressed only if the assignment
            // below does not complete.
            System.Boolean constructed = false;
            try {
                this._unmanagedAffector = unmanagedAffector;
                constructed = true;
            }
            finally {
                if ((constructed == false)) {
                    this.SuppressFinalize();
                }
            }
        }
        
        [System.ComponentModel.DisplayName("TransitionPeriod")]
        [System.ComponentModel.Category("Affector:SizeOscillator")]
        [System.ComponentModel.Description("TransitionPeriod (How long between changes in size)")]
        public unsafe System.Single TransitionPeriod {
            get {
                // TransitionPeriod is stored as given. Like every property in this class, it
                // raises no callback.
                return this._unmanagedAffector->transitionPeriod;
            }
            set {
                this._unmanagedAffector->transitionPeriod = value;
            }
        }
        
        [System.ComponentModel.Description("Initial Particle Width")]
        [System.ComponentModel.Category("Affector:SizeOscillator")]
        [System.ComponentModel.DisplayName("SizeX.Begin")]
        public unsafe System.Single BeginSizeX {
            get {
                // Begin and end sizes are four independent fields. None of them is checked against
                // the others, so an end size smaller than the begin size is kept as is.
                return this._unmanagedAffector->widthSizeBegin;
            }
            set {
                this._unmanagedAffector->widthSizeBegin = value;
            }
        }
        
        [System.ComponentModel.DisplayName("SizeY.Begin")]
        [System.ComponentModel.Category("Affector:SizeOscillator")]
        [System.ComponentModel.Description("Initial Particle Height")]
        public unsafe System.Single BeginSizeY {
            get {
                return this._unmanagedAffector->heightSizeBegin;
            }
            set {
                this._unmanagedAffector->heightSizeBegin = value;
            }
        }
        
        [System.ComponentModel.Category("Affector:SizeOscillator")]
        [System.ComponentModel.DisplayName("SizeX.End")]
        [System.ComponentModel.Description("Final Particle Width")]
        public unsafe System.Single EndSizeX {
            get {
                // The end width is written without being compared to BeginSizeX.
                return this._unmanagedAffector->widthSizeEnd;
            }
            set {
                this._unmanagedAffector->widthSizeEnd = value;
            }
        }
        
        [System.ComponentModel.Category("Affector:SizeOscillator")]
        [System.ComponentModel.DisplayName("SizeY.End")]
        [System.ComponentModel.Description("Final Particle Height")]
        public unsafe System.Single EndSizeY {
            get {
                return this._unmanagedAffector->heightSizeEnd;
            }
            set {
                // The end height is a plain write, like the other size fields.
                this._unmanagedAffector->heightSizeEnd = value;
            }
        }
        
        /// <summary>
        /// Same call as the other SuppressFinalize methods. It is used by this class's constructor
        /// guard.
        /// </summary>
        public void SuppressFinalize() {
            System.GC.SuppressFinalize(this);
        }
    }
}
