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
	/// UITypeEditor for MeshName type properties
	/// </summary>
	public class MeshNameTypeEditor : FileNameEditor
	{
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			openFileDialog.RestoreDirectory = true;
			openFileDialog.CheckPathExists = true;
			openFileDialog.Filter = "Mesh files (*.mesh)|*.mesh|All files (*.*)|*.*";
			openFileDialog.Title = "Select Mesh";
			// Fixed absolute start folder; RestoreDirectory keeps the process's current directory
			// unchanged after the dialog closes.
			openFileDialog.InitialDirectory = @"c:\GS\Main\DataSource\Mesh\";
		}
		
		/// <summary>
		/// Returns a new MeshNameType, even when the base editor hands back null, so the
		/// wrapper may hold a null name. A cancelled dialog keeps the original value.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Use the base editor to call the above function
			object result = base.EditValue(context, provider, value);
			if (result is MeshNameType)
			{
				return result;
			}
			string newMeshName = (string)result;
			return new MeshNameType(newMeshName);
		}
	}

	/// <summary>
	/// TypeConverter for MeshName type properties
	/// </summary>
	public class MeshNameTypeConverter : TypeConverter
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
			// Advertises conversion to MeshNameType, while ConvertTo itself only handles
			// MeshNameType to string.
			if (type == typeof(MeshNameType))
			{
				return true;
			}
			return(base.CanConvertTo (context, type));
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value)
		{
			// Throws if value is null, since GetType is called on it.
			if (value.GetType() == typeof(string))
			{
				return new MeshNameType((string)value);
			}
			return base.ConvertFrom(context, info, value);
		}
		
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value, System.Type destType)
		{
			// Do the real conversion only if we really have a value to convert, and it's of the right type.
			if( (value != null) && (value.GetType() == typeof(MeshNameType)) && destType == typeof(string))
			{
				return (((MeshNameType)value).Value);
			}
			return base.ConvertTo(context, info, value, destType);
		}
	}

	/// <summary>
	/// A mesh file name string wrapper.  This type will appear with a special editor the editor.
	/// </summary>
	[TypeConverter(typeof(MeshNameTypeConverter))]
	[Editor(typeof(MeshNameTypeEditor), typeof(UITypeEditor))]
	public class MeshNameType
	{
		/// <summary>
		/// May be null when the file dialog returned no name.
		/// </summary>
		private string m_MeshName;
		public MeshNameType(string MeshName)
		{
			m_MeshName = MeshName;
		}

		/// <summary>
		/// Access to the value of the mesh name type.  A string.
		/// </summary>
		public string Value
		{
			get
			{
				return(m_MeshName);
			}
			set
			{
				m_MeshName = value;
			}
		}
	}
}
