using System.ComponentModel;

namespace BrisaNex
{
	/// <summary>
	/// A class wrapper for C++ type ParticleAffector_KillParticlesNearPoint
	/// </summary>
	public class ParticleAffector_KillParticlesNearPoint : ParticleAffector
	{
		/// <summary>
		/// Points at the same native struct the base holds, typed as this variant.
		/// </summary>
		private unsafe Iron.ParticleAffector_KillParticlesNearPoint* _unmanagedAffector;

		/// <summary>
		/// Constructor which takes a struct pointer
		/// </summary>
		unsafe
		public ParticleAffector_KillParticlesNearPoint(Iron.ParticleAffector_KillParticlesNearPoint* unmanagedAffector)
			: base((Iron.ParticleAffector*)unmanagedAffector)
		{
			_unmanagedAffector = unmanagedAffector;
		}
		
		/// <summary>
		/// Point in simulation space about which all particles are killed within DistanceThreshold of
		/// </summary>
		[Description("Point"), DisplayName("Point"), Category("Affector:KillParticlesNearPoint")]
		public unsafe Vector3 Point
		{
			get
			{
				// Get-only because the Vector3 is built over the field's address, so edits to it
				// act on the native point rather than on a copy.
				return new Vector3(&_unmanagedAffector->m_Point);
			}
		}
		
		/// <summary>
		/// Distance (in simulation space units) beyond which a particle is no longer affected by this affector.
		/// </summary>
		[Description("Kill Distance Threshold"), DisplayName("DistanceThreshold"), Category("Affector:KillParticlesNearPoint")]
		public unsafe float DistanceThreshold
		{
			get
			{
				return _unmanagedAffector->m_DistanceThreshold;
			}
			set
			{
				// No clamp: a negative or zero threshold is stored as given.
				_unmanagedAffector->m_DistanceThreshold = value;
			}
		}
	}
}
