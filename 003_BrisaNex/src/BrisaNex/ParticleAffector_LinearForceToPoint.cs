/*
 * Wraps a native linear force to point affector: a target point plus a min and max force per
 * second, all backed by fields of the native struct reached through a stored pointer. Both force
 * setters store the new value and then adjust the other bound so the pair stays ordered.
 */
using System.ComponentModel;

namespace BrisaNex
{
	/// <summary>
	/// A class wrapper for C++ type ParticleAffector_LinearForceToPoint
	/// </summary>
	public class ParticleAffector_LinearForceToPoint : ParticleAffector
	{
		private unsafe Iron.ParticleAffector_LinearForceToPoint* _unmanagedAffector;
		
		public unsafe ParticleAffector_LinearForceToPoint(Iron.ParticleAffector_LinearForceToPoint* unmanagedAffector)
			: base((Iron.ParticleAffector*)unmanagedAffector)
		{
			_unmanagedAffector = unmanagedAffector;
		}
			 
		/// <summary>
		/// Point
		/// </summary>
		[Description("Point"), DisplayName("Point"), Category("Affector:LinearForceToPoint")]
		public unsafe Vector3 Point
		{
			// Get-only; the vector is constructed from the address of the native point field.
			get	{ return new Vector3(&_unmanagedAffector->m_Point); }
		}
		
		/// <summary>
		/// Minimum Force (per second)
		/// </summary>
		[Description("Minimum Force (per second)"), DisplayName("Force - Min"), Category("Affector:LinearForceToPoint")]
		public unsafe float MinForce
		{
			get	{ return _unmanagedAffector->m_MinForce; }
			set
			{
				_unmanagedAffector->m_MinForce = value;
				
				if( _unmanagedAffector->m_MinForce > _unmanagedAffector->m_MaxForce )
				{
					_unmanagedAffector->m_MaxForce = _unmanagedAffector->m_MinForce;
				}
			}
		}
		  
		/// <summary>
		/// Maximum Force (per second)
		/// </summary>
		[Description("Maximum Force (per second)"), DisplayName("Force + Max"), Category("Affector:LinearForceToPoint")]
		public unsafe float MaxForce
		{
			get	{ return _unmanagedAffector->m_MaxForce; }
			set
			{
				_unmanagedAffector->m_MaxForce = value;
				
				// Lowering max below min drags min down with it. For example, min 4 and a new max
				// of 2 leave both at 2.
				if( _unmanagedAffector->m_MinForce > _unmanagedAffector->m_MaxForce )
				{
					_unmanagedAffector->m_MinForce = _unmanagedAffector->m_MaxForce;
				}
			}
		}
	}
}
