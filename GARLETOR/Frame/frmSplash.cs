/*
 * Draws a borderless, centred 480x320 splash with a large title and a status line near the bottom.
 * Status reads and writes that line directly, and subclasses can change the protected title label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARLETOR.Frame
{
	/// <summary>
	/// Borderless splash window shown while the program starts: the title and a status line.
	/// </summary>
	public class frmSplash : Nevron.UI.WinForm.Controls.NForm
	{
		protected System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label statusLabel;

		public frmSplash()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The status line under the title.
		/// </summary>
		public string Status
		{
			get { return statusLabel.Text; }
			set { statusLabel.Text = value; }
		}

		private void InitializeComponent()
		{
			this.titleLabel = new System.Windows.Forms.Label();
			this.statusLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.titleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 20F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(12, 24);
			this.titleLabel.Size = new System.Drawing.Size(456, 60);
			this.titleLabel.Text = GARLETOR.App.Properties.Resources.strTitle;
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.statusLabel.Location = new System.Drawing.Point(12, 276);
			this.statusLabel.Size = new System.Drawing.Size(456, 24);
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(480, 320);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.titleLabel, this.statusLabel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = GARLETOR.App.Properties.Resources.strTitle;
			this.ResumeLayout(false);
		}
	}
}
