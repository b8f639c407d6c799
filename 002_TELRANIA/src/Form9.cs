/*
 * An empty WinForms form titled "Form9": its constructor only creates a component container, which
 * Dispose releases, and sets font-based scaling.
 */
using System.Windows.Forms;

namespace TELRANIA
{
	public class Form9 : Form
	{
		private System.ComponentModel.IContainer components = null;

		public Form9()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "Form9";
		}
	}
}
