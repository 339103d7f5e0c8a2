/*
 * Lets a property grid edit texture file names. TextureNameType wraps the name, its converter
 * turns typed text into a new wrapper and a wrapper back into its text, and its editor opens a
 * file dialog filtered to texture files. Both are tied to the type by attributes, so any property
 * of this type gets them without further setup.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace BrisaNex
{
	/// <summary>
	/// UITypeEditor for TextureName type properties
	/// </summary>
	public class TextureNameTypeEditor : FileNameEditor
	{
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			// RestoreDirectory puts the process's current directory back after the dialog closes,
			// so browsing does not change where relative paths resolve.
			openFileDialog.RestoreDirectory = true;
			openFileDialog.CheckPathExists = true;
			openFileDialog.Filter = "Texture files (*.dds;*.tga;*.bmp;*.png;*.jpg)|*.dds;*.tga;*.bmp;*.png;*.jpg|All files (*.*)|*.*";
			openFileDialog.Title = "Select Texture";
			openFileDialog.InitialDirectory = @"c:\GS\Main\DataSource\Texture\";
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// A cancelled dialog keeps the original value.
			object result = base.EditValue(context, provider, value);
			// A chosen file comes back from FileNameEditor as a string and is wrapped. A cancel
			// with no prior value gives back null, which becomes a wrapper around null.
			return result is TextureNameType ? result : new TextureNameType((string)result);
		}
	}

	/// <summary>
	/// TypeConverter for TextureName type properties
	/// </summary>
	public class TextureNameTypeConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type type)
		{
			// Strings are accepted on top of what the base converter allows, which lets the grid
			// take typed text.
			return type == typeof(string) || base.CanConvertFrom(context, type);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value)
		{
			if (value is string)
			{
				return new TextureNameType((string)value);
			}
			return base.ConvertFrom(context, info, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value, Type destType)
		{
			// Any other case goes to the base converter; for a string target, that gives the
			// object's ToString, so only this branch yields the name itself.
			if (value is TextureNameType && destType == typeof(string))
			{
				return ((TextureNameType)value).Value;
			}
			return base.ConvertTo(context, info, value, destType);
		}
	}

	/// <summary>
	/// A texture file name string wrapper, shown with a file editor in the property grid.
	/// </summary>
	[TypeConverter(typeof(TextureNameTypeConverter))]
	[Editor(typeof(TextureNameTypeEditor), typeof(UITypeEditor))]
	public class TextureNameType
	{
		private string m_TextureName;
		public TextureNameType(string TextureName)
		{
			// Stored as given, null included; with no setter, a new name always means a new
			// wrapper.
			m_TextureName = TextureName;
		}

		public string Value
		{
			get { return m_TextureName; }
		}
	}
}
