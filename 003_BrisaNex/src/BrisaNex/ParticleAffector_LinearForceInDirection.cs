/*
 * Wraps a native linear force in direction affector, exposing its direction vector and a minimum
 * and maximum force that are read and written straight through a pointer to the native struct. The
 * force setters keep min no greater than max by moving the partner value.
 */
using System.ComponentModel;

namespace BrisaNex
{
	/// <summary>
	/// A class wrapper for C++ type ParticleAffector_LinearForceInDirection
	/// </summary>
	public class ParticleAffector_LinearForceInDirection : ParticleAffector
	{
		/// <summary>
		/// This is the same address the base class is given as a general affector pointer; the
		/// wrapper does not own it.
		/// </summary>
		private unsafe Iron.ParticleAffector_LinearForceInDirection* _unmanagedAffector;

		public unsafe ParticleAffector_LinearForceInDirection(Iron.ParticleAffector_LinearForceInDirection* unmanagedAffector)
			: base((Iron.ParticleAffector*)unmanagedAffector)
		{
			_unmanagedAffector = unmanagedAffector;
		}
		
		/// <summary>
		/// Force Direction
		/// </summary>
		[Description("Direction"), DisplayName("Direction"), Category("Affector:LinearForceInDirection")]
		public unsafe Vector3 Direction
		{
			get
			{
				// The property has only a getter; the vector is built from the address of the
				// native direction field.
				return new Vector3(&_unmanagedAffector->m_Direction);
			}
		}
		
		/// <summary>
		/// Minimum Force (per second)
		/// </summary>
		[Description("Minimum Force (per second)"), DisplayName("Force - Min"), Category("Affector:LinearForceInDirection")]
		public unsafe float MinForce
		{
			get { return _unmanagedAffector->m_MinForce; }
			set
			{
				_unmanagedAffector->m_MinForce = value;
				// Setting min above max raises max to match. For example, min 3 over max 1 leaves
				// both at 3.
				if( _unmanagedAffector->m_MinForce > _unmanagedAffector->m_MaxForce )
				{
					_unmanagedAffector->m_MaxForce = _unmanagedAffector->m_MinForce;
				}
			}
		}
		
		/// <summary>
		/// Maximum Force (per second)
		/// </summary>
		[Category("Affector:LinearForceInDirection"), DisplayName("Force + Max"), Description("Maximum Force (per second)")]
		public unsafe float MaxForce
		{
			get	{ return _unmanagedAffector->m_MaxForce; }
			set
			{
				_unmanagedAffector->m_MaxForce = value;
				if( _unmanagedAffector->m_MinForce > _unmanagedAffector->m_MaxForce )
				{
					_unmanagedAffector->m_MinForce = _unmanagedAffector->m_MaxForce;
				}
			}
		}
	}
}
