/*
 * Wraps a native linear inflate affector, forwarding width and height inflation rates to fields of
 * the native struct through a stored pointer. Unlike the bounded inflate wrapper, these setters
 * apply no limits, so any float, including a negative one, is written unchanged.
 */
using System.ComponentModel;

namespace BrisaNex
{
	/// <summary>
	/// A class wrapper for C++ type ParticleAffector_LinearInflate
	/// </summary>
	public class ParticleAffector_LinearInflate : ParticleAffector
	{
		private unsafe Iron.ParticleAffector_LinearInflate* _unmanagedAffector;
		
		public unsafe ParticleAffector_LinearInflate(Iron.ParticleAffector_LinearInflate* unmanagedAffector)
			: base((Iron.ParticleAffector*)unmanagedAffector)
		{
			_unmanagedAffector = unmanagedAffector;
		}
		
		/// <summary>
		/// Width Inflation Rate
		/// </summary>
		[Category("Affector:LinearInflate"), Description("Width Inflation Rate"), DisplayName("InflateRate.Width")]
		public unsafe float WidthInflationRate
		{
			get { return _unmanagedAffector->m_WidthInflationRate; }
			// Plain pass-through; no clamping or validation is done on the way in.
			set { _unmanagedAffector->m_WidthInflationRate = value; }
		}
		
		/// <summary>
		/// Height Inflation Rate
		/// </summary>
		[Category("Affector:LinearInflate"), Description("Height Inflation Rate"), DisplayName("InflateRate.Height")]
		public unsafe float HeightInflationRate
		{
			get { return _unmanagedAffector->m_HeightInflationRate; }
			set { _unmanagedAffector->m_HeightInflationRate = value; }
		}
	}
}
