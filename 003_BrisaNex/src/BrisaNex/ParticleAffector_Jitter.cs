using System.ComponentModel;

namespace BrisaNex
{
	/// <summary>
	/// A class wrapper for C++ type ParticleAffector_Jitter
	/// </summary>
	public class ParticleAffector_Jitter : ParticleAffector
	{
		/// <summary>
		/// Points at the same native struct the base holds, typed as the jitter variant.
		/// </summary>
		private unsafe Iron.ParticleAffector_Jitter* _unmanagedAffector;
		
		public unsafe ParticleAffector_Jitter(Iron.ParticleAffector_Jitter* unmanagedAffector)
			: base((Iron.ParticleAffector*)unmanagedAffector)
		{
			_unmanagedAffector = unmanagedAffector;
		}
		
		/// <summary>
		/// Amount of random force (per second)
		/// </summary>
		[Category("Affector:Jitter"), Description("Amount of random force (per second)"), DisplayName("Force")]
		public unsafe float JitterForce
		{
			get
			{
				return _unmanagedAffector->m_Force;
			}

			set
			{
				// Written straight through with no range check, so negative values pass unchanged.
				_unmanagedAffector->m_Force = value;
			}
		}
		
		/// <summary>
		/// Apply a common random force to all particles each update
		/// </summary>
		[Description("Apply a common random force to all particles each update"), Category("Affector:Jitter"), DisplayName("UseCommonForceDirection")]
		public unsafe bool UseCommonForceDirection
		{
			get
			{
				// The grid name differs from the native field m_DoOncePerUpdate; both refer to the
				// same flag.
				return _unmanagedAffector->m_DoOncePerUpdate;
			}

			set
			{
				_unmanagedAffector->m_DoOncePerUpdate = value;
			}
		}
	}
}
