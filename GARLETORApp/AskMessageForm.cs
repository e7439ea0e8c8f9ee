/*
 * Shows a fixed OK/Cancel dialog around one message. Both buttons set the dialog result and Enter
 * and Escape map to them, so the caller reads the answer from ShowDialog.
 */
using System.Windows.Forms;
using GARLETOR.App.Properties;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
    /// <summary>
    /// One OK/Cancel question. Without text it asks whether the scale screen is 800x480.
    /// </summary>
    public class AskMessageForm : NForm
    {
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        /// <summary>
        /// With no text the question is the scale screen size: OK means 800x480 and Cancel 480x272.
        /// </summary>
        public AskMessageForm()
            : this("Is the scale screen 800x480?" + System.Environment.NewLine + System.Environment.NewLine + "OK: 800x480    Cancel: 480x272")
        {
        }

        public AskMessageForm(string text)
        {
            InitializeComponent();
            this.messageLabel.Text = text;
        }

        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.messageLabel.Location = new System.Drawing.Point(12, 12);
            this.messageLabel.Size = new System.Drawing.Size(396, 56);
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(252, 76);
            this.okButton.Size = new System.Drawing.Size(75, 26);
            this.okButton.Text = "OK";
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(333, 76);
            this.cancelButton.Size = new System.Drawing.Size(75, 26);
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(420, 114);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.messageLabel, this.okButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Resources.strTitle;
            this.ResumeLayout(false);
        }
    }
}
