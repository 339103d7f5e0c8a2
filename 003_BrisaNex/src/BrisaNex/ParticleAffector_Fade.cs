using System.ComponentModel;

namespace BrisaNex
{
	/// <summary>
	/// A class wrapper for C++ type ParticleAffector_Fade
	/// </summary>
	public class ParticleAffector_Fade : ParticleAffector
	{
		/// <summary>
		/// Typed pointer to the same native struct that the base receives as a ParticleAffector
		/// pointer, so this wrapper reads and writes the engine's memory directly.
		/// </summary>
		private unsafe Iron.ParticleAffector_Fade* m_UnmanagedAffector;

		/// <summary>
		/// The pointer must stay valid for as long as this wrapper lives; nothing here owns or
		/// frees it.
		/// </summary>
		public unsafe ParticleAffector_Fade(Iron.ParticleAffector_Fade* unmanagedAffector)
			: base((Iron.ParticleAffector*)unmanagedAffector)
		{
			m_UnmanagedAffector = unmanagedAffector;
		}
			 
		/// <summary>
		/// Fade Out -Toggle wether this paticle affector 'fades' (or reduces the alpha component)
		/// when the particle 'dies'
		/// </summary>
		[DisplayName("FadeOut.Enabled"), Description("Should the particle fade out when it is dying?"), Category("Affector:Fade")]
		public unsafe bool DoFadeOut
		{
			get
			{
				return m_UnmanagedAffector->m_DoFadeOut;
			}

			set
			{
				// Writes straight into the native struct, so the change takes effect without a
				// separate apply step.
				m_UnmanagedAffector->m_DoFadeOut = value;
			}
		}

		/// <summary>
		/// Time when how long the particle takes to fade when it is dying.
		/// </summary>
		[Description("How long the particle takes to fade out when it is dying."), Category("Affector:Fade"), DisplayName("FadeOut.Time")]
		public unsafe float FadeOutTime
		{
			get
			{
				return m_UnmanagedAffector->m_FadeOutTime;
			}

			set
			{
				m_UnmanagedAffector->m_FadeOutTime = value;
			}
		}

		/// <summary>
		/// Fade In - Toggle wether this paticle affector 'fades' (or reduces the alpha component)
		/// when the particle is 'born'
		/// </summary>
		[DisplayName("FadeIn.Enabled"), Description("Should the particle fade in when it is born?"), Category("Affector:Fade")]
		public unsafe bool DoFadeIn
		{
			get
			{
				return m_UnmanagedAffector->m_DoFadeIn;
			}

			set
			{
				m_UnmanagedAffector->m_DoFadeIn = value;
			}

		}

		/// <summary>
		/// Time when how long the particle takes to fade when it is born.
		/// </summary>
		[DisplayName("FadeIn.Time"), Description("How long the particle takes to fade in when it is born."), Category("Affector:Fade")]
		public unsafe float FadeInTime
		{
			get
			{
				return m_UnmanagedAffector->m_FadeInTime;
			}

			set
			{
				// No range check: a zero or negative time is passed through unchanged.
				m_UnmanagedAffector->m_FadeInTime = value;
			}
		}
	}
}
