// STAND-IN: System.Windows.Forms.Design.FileNameEditor, whose EditValue and InitializeDialog Mono
// leaves unimplemented (they throw NotImplementedException). Named in README.md under
// "Stand-ins (stubs/)".
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace BrisaNex
{
	/// <summary>
	/// The "..." file picker of the property grid's file name properties: EditValue opens an
	/// OpenFileDialog prepared by InitializeDialog. OK gives the chosen file name; Cancel gives the
	/// current value's text, so an editor that wraps the result keeps the old name.
	/// </summary>
	public class FileNameEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				InitializeDialog(openFileDialog);
				if (openFileDialog.ShowDialog() == DialogResult.OK)
					return openFileDialog.FileName;
			}
			return value == null ? null : TypeDescriptor.GetConverter(value).ConvertToString(value);
		}

		protected virtual void InitializeDialog(OpenFileDialog openFileDialog)
		{
		}
	}
}
