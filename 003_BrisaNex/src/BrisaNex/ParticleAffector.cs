/*
 * Wraps a pointer to a native particle affector and exposes its fields as properties for a
 * property grid, using the Category, DisplayName and Description attributes. Reads and writes go
 * straight through the pointer, so every change lands in native memory at once. Some setters
 * change two fields together so that each flag stays in step with its time value. Two static
 * delegates report renames and emitter attachment changes, and they are shared by every affector.
 * The wrapper does not own the native memory, and its Dispose frees nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace BrisaNex
{
	public partial class ParticleAffector {
		/// <summary>
		/// The pointer is stored as given, with no null check and no copy, so the native affector
		/// must stay alive for as long as this wrapper is used.
		/// </summary>
		public unsafe ParticleAffector(Iron.ParticleAffector* unmanagedAffector)
        {
            m_UnmanagedAffector = unmanagedAffector;
        }


        [Category(" Design")]
        [DisplayName("Enabled")]
		[Description("Enabled")]
        public unsafe bool Enabled
        {
			// U1 marshals the bool as a single byte.
			[return: MarshalAs(UnmanagedType.U1)]
            get { return m_UnmanagedAffector->enabled; }
			[param: MarshalAs(UnmanagedType.U1)]
            set { m_UnmanagedAffector->enabled = value; }
        }

        [DisplayName("Name")]
        [Description("Identitifier for Tool (not used by Simulation)")]
        [Category(" Design")]
        public unsafe string Name
        {
			// The name is copied out of native memory on each read.
			get { return new string(BrisaNex.GlobalInterop.affector_getName(m_UnmanagedAffector)); }
			// The native name is written first and the rename handler is called afterwards. The
			// handler is static and takes no arguments, so one handler serves all affectors and
			// cannot tell which one was renamed.
			set
			{
				m_UnmanagedAffector->name.Set(value);
				if (m_RenameHandler != null)
				{
					m_RenameHandler();
				}
			}
        }

		[Browsable(false)]
		public unsafe ParticleAffectorType Type
		{
			// The raw native value is cast without a range check, so a value the enum does not
			// declare comes back as an unnamed ParticleAffectorType.
			get { return (ParticleAffectorType)m_UnmanagedAffector->type; }
		}

		/// <summary>
		/// Copies every field of source, which must be of the same type, except its name.
		/// </summary>
		public unsafe void Copy(ParticleAffector source)
		{
			// The copy is done entirely in native code. A null source throws
			// NullReferenceException when its pointer is read.
			Iron.ParticleSimulationSystem.CopyAffector(m_UnmanagedAffector, source.m_UnmanagedAffector);
		}

		[Description("When the Affector becomes active")]
        [Category("Affector")]
        [DisplayName("Time.Start")]
        public unsafe float StartTime
        {
			get { return m_UnmanagedAffector->m_startTime; }
			set { m_UnmanagedAffector->m_startTime = value; }
		}

		[Description("Does the Affector last forever?")]
        [DisplayName("Time.IsInfinite")]
		[Category("Affector")]
        public unsafe bool HasInfiniteLifeTime
        {
            [return: MarshalAs(UnmanagedType.U1)]
			get { return m_UnmanagedAffector->m_isInfiniteLifeTime; }
			[param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Setting true also zeroes the duration, but setting false does not restore it.
                // For example, a duration of 5 becomes 0 after true and stays 0 after false.
                m_UnmanagedAffector->m_isInfiniteLifeTime = value;
                if (m_UnmanagedAffector->m_isInfiniteLifeTime) {
                    m_UnmanagedAffector->m_totalLifeTime = 0.0f;
                }
            }
		}

        [DisplayName("Time.Duration")]
		[Category("Affector")]
		[Description("How long does the Affector last?  (this value is ignored if HasInfiniteLifeTime is true)")]
        public unsafe float TotalLifeTime
        {
            get { return m_UnmanagedAffector->m_totalLifeTime; }
            set
            {
                // Assigning a duration always makes the lifetime finite. For example, setting 3
                // while the lifetime is infinite gives a finite lifetime of 3.
                m_UnmanagedAffector->m_totalLifeTime = value;
				m_UnmanagedAffector->m_isInfiniteLifeTime = false;
			}
		}

        [Category("Affector")]
        [DisplayName("OnlyBefore.Enabled")]
		[Description("Constrains this Affector to only affect particles younger than a threshold time")]
        public unsafe bool UseYoungParticleAffectThreshold
        {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_UnmanagedAffector->m_useYoungerAffectThreshold; }
			[param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Turning the threshold off resets its time to 0, and the
                // YoungParticleAffectThreshold setter turns it back on. Together they keep the
                // time at 0 whenever the flag is off.
                m_UnmanagedAffector->m_useYoungerAffectThreshold = value;
                if (!m_UnmanagedAffector->m_useYoungerAffectThreshold) {
                    m_UnmanagedAffector->m_youngParticleAffectThreshold = 0.0f;
                }
            }
        }

        [Category("Affector")]
        [DisplayName("OnlyBefore.Time")]
		[Description("Only particles younger than this time will be affected (ignored if UseYoungParticleAffectThreshold is false)")]
        public unsafe float YoungParticleAffectThreshold
        {
			get { return m_UnmanagedAffector->m_youngParticleAffectThreshold; }
			set
            {
                // Assigning any time, including 0, switches the young threshold on.
                m_UnmanagedAffector->m_youngParticleAffectThreshold = value;
                m_UnmanagedAffector->m_useYoungerAffectThreshold = true;
            }
        }

        [Category("Affector")]
        [DisplayName("OnlyAfter.Enabled")]
		[Description("Constrains this Affector to only affect particles older than a threshold time")]
        public unsafe bool UseOldParticleAffectThreshold
        {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_UnmanagedAffector->m_useOlderAffectThreshold; }
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// This mirrors the young-threshold pair: turning the flag off zeroes
				// OldParticleAffectThreshold.
				m_UnmanagedAffector->m_useOlderAffectThreshold = value;
				if (!m_UnmanagedAffector->m_useOlderAffectThreshold) {
					m_UnmanagedAffector->m_oldParticleAffectThreshold = 0.0f;
				}
			}
		}

		[Category("Affector")]
		[Description("Only particles older than this time will be affected (ignored if UseOldParticleAffectThreshold is false)")]
        [DisplayName("OnlyAfter.Time")]
		public unsafe float OldParticleAffectThreshold
        {
            get { return m_UnmanagedAffector->m_oldParticleAffectThreshold; }
            set
            {
                m_UnmanagedAffector->m_oldParticleAffectThreshold = value;
				// Assigning an old threshold time always enables that threshold.
				m_UnmanagedAffector->m_useOlderAffectThreshold = true;
			}
		}

		[Description("This has to line up with the attachment rule of the emitter its affecting")]
		[Category("Affector")]
		[DisplayName("Attached")]
        public unsafe bool AffectAttachedParticles
        {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_UnmanagedAffector->m_affectAttachedParticles;}
			[param: MarshalAs(UnmanagedType.U1)]
			set { m_UnmanagedAffector->m_affectAttachedParticles = value;}
		}

		[Browsable(false)]
		public unsafe Iron.ParticleAffector* UnmanagedAffector {
			get {return m_UnmanagedAffector;}
		}
        public delegate void RenameDelegate();
        /// <summary>
        /// This static field is shared by every ParticleAffector, and setting it replaces any
        /// earlier handler.
        /// </summary>
        static RenameDelegate m_RenameHandler = null;
        public static RenameDelegate RenameHandler
        {
            get { return m_RenameHandler; }
            set { m_RenameHandler = value; }
        }


        public delegate void AttachedEmittersChangedDelegate();
        /// <summary>
        /// The handler fires after both AttachEmitter and DetachEmitter finish their native call.
        /// </summary>
        static AttachedEmittersChangedDelegate m_attachedEmittersChangedDelegate = null;
        public static AttachedEmittersChangedDelegate AttachedEmittersChanged
        {
            get { return m_attachedEmittersChangedDelegate; }
            set { m_attachedEmittersChangedDelegate = value; }
        }

        /// <summary>
        /// Attaches the emitter by its name; an emitter already attached stays attached once.
        /// </summary>
        public unsafe void AttachEmitter(ParticleEmitter emitter)
        {
            // The emitter is passed by name, not by pointer, so a null emitter throws before the
            // native call is made.
            Iron.ParticleSimulationSystem.AttachEmitter(m_UnmanagedAffector, emitter.Name);
            if (m_attachedEmittersChangedDelegate != null)
            {
                m_attachedEmittersChangedDelegate();
            }
        }

        /// <summary>
        /// The names of the attached emitters; DetachEmitter takes an index into this list.
        /// </summary>
        [Browsable(false)]
        public unsafe string[] AttachedEmitterNames
        {
            get
            {
                // A new array is built on every read from the native count and name entries, so a
                // count of 0 gives an empty array.
                string[] names = new string[m_UnmanagedAffector->attachedEmitterCount];
                for (int i = 0; i < names.Length; i++)
                    names[i] = m_UnmanagedAffector->attachedEmitterNames[i].ToString();
                return names;
            }
        }

        public unsafe void DetachEmitter(int index)
        {
            // The index refers to a position in AttachedEmitterNames, and the change handler runs
            // after every call whatever the outcome.
            BrisaNex.GlobalInterop.ParticleAffector_DetachEmitter(m_UnmanagedAffector, index);
            if (m_attachedEmittersChangedDelegate != null)
            {
                m_attachedEmittersChangedDelegate();
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		public void Dispose()
		{
            // Finalization is suppressed before Dispose(true) runs.
            GC.SuppressFinalize(this);
            Dispose(true);
		}

        /// <summary>
        /// The native affector belongs to its definition, so there is nothing to free here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        // Property related guys
        private unsafe Iron.ParticleAffector* m_UnmanagedAffector;
	}
}
