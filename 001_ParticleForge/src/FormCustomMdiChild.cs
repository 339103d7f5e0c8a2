/*
 * Keeps a form's visibility and a menu item's check mark in step. Assigning a menu item copies the
 * current visibility to its check mark and makes each click toggle the form. Later visibility
 * changes update the mark, and gaining focus shows the form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ParticleForge
{
	public class FormCustomMdiChild : Form
	{
		private ToolStripMenuItem menuItem;

		public FormCustomMdiChild()
		{
			this.VisibleChanged += new EventHandler(VisibleChangedEventHandler);
			this.Closing += new CancelEventHandler(ClosingEventHandler);
			this.GotFocus += new EventHandler(GotFocusEventHandler);
		}

		public ToolStripMenuItem MenuItem
		{
			set
			{
				this.menuItem = value;
				this.menuItem.Checked = this.Visible;
				this.menuItem.Click += new EventHandler(MenuItemClickEventHandler);
			}
			get
			{
				return this.menuItem;
			}
		}

		private void VisibleChangedEventHandler(object sender, EventArgs e)
		{
			// The null check covers visibility changes that happen before any menu item has been
			// assigned.
			if (this.menuItem != null)
			{
				this.menuItem.Checked = ((Form)sender).Visible;
			}
		}

		private void ClosingEventHandler(object sender, CancelEventArgs e)
		{
		}

		private void GotFocusEventHandler(object sender, EventArgs e)
		{
			this.Show();
		}

		private void MenuItemClickEventHandler(object sender, EventArgs e)
		{
			this.Visible = !this.Visible;
		}
	}
} // ParticleForge
