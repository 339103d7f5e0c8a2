using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using Iron;
using System.Runtime.InteropServices;

namespace BrisaNex
{
	/// <summary>
	/// UITypeEditor for TextureAnimationName type properties
	/// </summary>
	public class TextureAnimationNameTypeEditor : FileNameEditor
	{
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			openFileDialog.RestoreDirectory = true;
			openFileDialog.CheckPathExists = true;
			openFileDialog.Filter = "Texture Animation files (*.texanim)|*.texanim|All files (*.*)|*.*";
			openFileDialog.Title = "Select Texture Animation";
			// Fixed absolute start folder for texture animations.
			openFileDialog.InitialDirectory = @"c:\GS\Main\DataSource\TextureAnimations\";
		}
		
		/// <summary>
		/// Wraps the result, even a null name from the base editor. A cancelled dialog keeps the
		/// original value.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Use the base editor to call the above function
			object result = base.EditValue(context, provider, value);
			if (result is TextureAnimationNameType)
			{
				return result;
			}
			string newTextureAnimationName = (string)result;
			return new TextureAnimationNameType(newTextureAnimationName);
		}
	}
	
	/// <summary>
	/// TypeConverter for TextureAnimationName type properties
	/// </summary>
	public class TextureAnimationNameTypeConverter : TypeConverter
	{
		/// <summary>
		/// Marshals the result as a one-byte bool.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool CanConvertFrom (ITypeDescriptorContext context, Type type)
		{
			// We can convert to/from a string
			if (type == typeof(string))
			{
				return true;
			}	
			return (base.CanConvertFrom (context, type));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool CanConvertTo (ITypeDescriptorContext context, Type type)
		{
			// Claims conversion to the name type, but ConvertTo only turns the name type into a
			// string.
			if (type == typeof(TextureAnimationNameType))
			{
				return true;
			}
			return(base.CanConvertTo (context, type));
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value)
		{
			// Throws on null value because GetType is called before any check.
			if (value.GetType() == typeof(string))
			{
				return new TextureAnimationNameType((string)value);
			}
			return base.ConvertFrom(context, info, value);
		}
		
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value, System.Type destType)
		{
			// Only an exact TextureAnimationNameType is converted, and only to string; every other
			// case goes to the base converter.
			if (value != null && value.GetType() == typeof(TextureAnimationNameType))
			{
				if (destType == typeof(string))
				{
					return (((TextureAnimationNameType)value).Value);
				}
				else
				{
					return base.ConvertTo(context, info, value, destType);
				}
			}
			else
			{
				return base.ConvertTo(context, info, value, destType);
			}
		}
	}

	/// <summary>
	/// A texture animation file name string wrapper.  This type will appear with a special editor the editor.
	/// </summary>
	[TypeConverter(typeof(TextureAnimationNameTypeConverter))]
	[Editor(typeof(TextureAnimationNameTypeEditor), typeof(UITypeEditor))]
	public class TextureAnimationNameType
	{
		/// <summary>
		/// May be null when the dialog returned no name.
		/// </summary>
		private string m_TextureAnimationName;
		public TextureAnimationNameType(string TextureAnimationName)
		{
			m_TextureAnimationName = TextureAnimationName;
		}

		/// <summary>
		/// Access to the value of the texture animation name type.  A string.
		/// </summary>
		public string Value
		{
			get
			{
				return(m_TextureAnimationName);
			}
			set
			{
				m_TextureAnimationName = value;
			}
		}
	}
}
