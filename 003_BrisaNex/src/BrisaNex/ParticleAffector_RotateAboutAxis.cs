/*
 * Wraps a native rotate about axis affector, exposing its axis, origin, angular velocity and
 * radius as property-grid entries backed by fields of the native struct. The two vectors are
 * get-only and built from field addresses. The speed and radius are plain pass-through reads and
 * writes with no validation.
 */
using System.ComponentModel;

namespace BrisaNex
{
	/// <summary>
	/// A class wrapper for C++ type ParticleAffector_RotateAboutAxis
	/// </summary>
	public class ParticleAffector_RotateAboutAxis : ParticleAffector
	{
		/// <summary>
		/// Shares its target with the base class, which receives the same pointer cast to the
		/// general affector type.
		/// </summary>
		private unsafe Iron.ParticleAffector_RotateAboutAxis* _unmanagedAffector;

		public unsafe ParticleAffector_RotateAboutAxis(Iron.ParticleAffector_RotateAboutAxis* unmanagedAffector)
			: base((Iron.ParticleAffector*)unmanagedAffector)
		{
			_unmanagedAffector = unmanagedAffector;
		}
		
		/// <summary>
		/// Axis of Rotation
		/// </summary>
		[Description("Axis of Rotation"), DisplayName("Axis"), Category("Affector:RotateAboutAxis")]
		public unsafe Vector3 AxisOfRotation
		{
			get
			{
				return new Vector3(&_unmanagedAffector->m_AxisOfRotation);
			}
		}
		
		/// <summary>
		/// AxisOrigin in simulation space
		/// </summary>
		[DisplayName("Origin"), Description("AxisOrigin in simulation space"), Category("Affector:RotateAboutAxis")]
		public unsafe Vector3 AxisOrigin
		{
			get 
			{
				return new Vector3(&_unmanagedAffector->m_Origin);
			}
		}
		
		/// <summary>
		/// Angular Velocity (rad/sec; +ive = cw)
		/// </summary>
		[DisplayName("Speed"), Description("Angular Velocity (rad/sec; +ive = cw)"), Category("Affector:RotateAboutAxis")]
		public unsafe float AngularVelocity
		{
			get
			{
				return _unmanagedAffector->m_AngularVelocity;
			}
			set
			{
				// Stored as given; its sign and units follow the rad/sec, positive-clockwise
				// convention in the description.
				_unmanagedAffector->m_AngularVelocity = value;
			}
		}
		
		/// <summary>
		/// Radius
		/// </summary>
		[Category("Affector:RotateAboutAxis"), DisplayName("Radius"), Description("Radius")]
		public unsafe float Radius
		{
			get	{ return _unmanagedAffector->m_Radius; }
			set { _unmanagedAffector->m_Radius = value; }
		}
	}
}
