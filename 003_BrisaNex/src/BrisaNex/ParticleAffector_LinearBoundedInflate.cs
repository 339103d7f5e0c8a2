/*
 * Exposes a native linear bounded inflate affector's width and height limits as editable
 * properties, reading and writing the native struct's fields directly through a stored pointer.
 * Each min or max setter writes its own field first and then raises or lowers the partner field so
 * min never ends up above max.
 */
using System.ComponentModel;

namespace BrisaNex
{
	/// <summary>
	/// A class wrapper for C++ type ParticleAffector_LinearBoundedInflate
	/// </summary>
	public class ParticleAffector_LinearBoundedInflate : ParticleAffector
	{
		/// <summary>
		/// Points at the same native struct the base class receives; nothing here allocates or
		/// frees it.
		/// </summary>
		private unsafe Iron.ParticleAffector_LinearBoundedInflate* _unmanagedAffector;

		public unsafe ParticleAffector_LinearBoundedInflate(Iron.ParticleAffector_LinearBoundedInflate* unmanagedAffector)
			: base((Iron.ParticleAffector*)unmanagedAffector)
		{
			_unmanagedAffector = unmanagedAffector;
		}
		
		/// <summary>
		/// Minimum Width
		/// </summary>		
		[Category("Affector:LinearBoundedInflate"), Description("Min Width"), DisplayName("Width - Min")]
		public unsafe float MinWidth
		{
			get { return _unmanagedAffector->m_MinWidth; }
			set
			{
				_unmanagedAffector->m_MinWidth = value;
				// Clamp after the write: with min 2 and max 5, setting min to 7 pushes max up to
				// 7.
				if( _unmanagedAffector->m_MinWidth > _unmanagedAffector->m_MaxWidth )
				{
				   _unmanagedAffector->m_MaxWidth = _unmanagedAffector->m_MinWidth;
				}
			}
		}
		
		/// <summary>
		/// Maximum Width
		/// </summary>
		[Category("Affector:LinearBoundedInflate"), Description("Max Width"), DisplayName("Width + Max")]
		public unsafe float MaxWidth
		{
			get	{ return _unmanagedAffector->m_MaxWidth; }
			set
			{
				_unmanagedAffector->m_MaxWidth = value;
				
				// Mirror case: with min 2 and max 5, setting max to 1 pulls min down to 1. A NaN
				// value fails the comparison and leaves the partner untouched.
				if( _unmanagedAffector->m_MinWidth > _unmanagedAffector->m_MaxWidth )
				{
				  _unmanagedAffector->m_MinWidth = _unmanagedAffector->m_MaxWidth;
				}
			}
		}
		
		/// <summary>
		/// Minimum Height
		/// </summary>
		[Category("Affector:LinearBoundedInflate"), Description("Min Height"), DisplayName("Height - Min")]
		public unsafe float MinHeight
		{
			get { return _unmanagedAffector->m_MinHeight; }
			set
			{
			  _unmanagedAffector->m_MinHeight = value;
				// Same ordering rule as the width pair, applied to height.
				if( _unmanagedAffector->m_MinHeight > _unmanagedAffector->m_MaxHeight )
				{
				  _unmanagedAffector->m_MaxHeight = _unmanagedAffector->m_MinHeight;
				}
			}
		}
		
		/// <summary>
		/// Maximum Height
		/// </summary>
		[Category("Affector:LinearBoundedInflate"), Description("Max Height"), DisplayName("Height + Max")]
		public unsafe float MaxHeight
		{
			get { return _unmanagedAffector->m_MaxHeight; }
			set
			{
				_unmanagedAffector->m_MaxHeight = value;
				if( _unmanagedAffector->m_MinHeight > _unmanagedAffector->m_MaxHeight )
				{
				  _unmanagedAffector->m_MinHeight = _unmanagedAffector->m_MaxHeight;
				}
			}
		}
	}
}
