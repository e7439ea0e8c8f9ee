/*
 * Builds a fixed About dialog with the title resource and the entry assembly's version from Comm;
 * the OK button serves as both accept and cancel.
 */
using System;
using System.Windows.Forms;
using GARLETOR.Common;

namespace GARLETOR.Frame
{
	/// <summary>
	/// The About dialog: the program title and its version.
	/// </summary>
	public class frmAboutBox : Nevron.UI.WinForm.Controls.NForm
	{
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.Button okButton;

		public frmAboutBox()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.titleLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.titleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 14F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(12, 12);
			this.titleLabel.Size = new System.Drawing.Size(296, 32);
			this.titleLabel.Text = GARLETOR.App.Properties.Resources.strTitle;
			this.versionLabel.Location = new System.Drawing.Point(12, 52);
			this.versionLabel.Size = new System.Drawing.Size(296, 24);
			this.versionLabel.Text = "Version " + Comm.AssemblyVersion;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(233, 88);
			this.okButton.Size = new System.Drawing.Size(75, 26);
			this.okButton.Text = "OK";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(320, 126);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.titleLabel, this.versionLabel, this.okButton });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About " + GARLETOR.App.Properties.Resources.strTitle;
			this.ResumeLayout(false);
		}
	}
}
