/*
 * A fixed modal dialog: OK and Cancel close it with their DialogResult, Enter and Esc trigger
 * them, and the checkbox state is read afterwards through DontAsk.
 */
using System;
using System.Windows.Forms;
using GARLETOR.App.Properties;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
    /// <summary>
    /// Asks whether the changed data file is written back (Resources.msgWriteBack). OK writes,
    /// Cancel does not, and DontAsk tells whether the user wants no more questions.
    /// </summary>
    public class PromptForm : NForm
    {
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.CheckBox dontAskCheckBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        public PromptForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Readable after the dialog closes, whichever button was pressed.
        /// </summary>
        public bool DontAsk
        {
            get { return dontAskCheckBox.Checked; }
        }

        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.dontAskCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.messageLabel.Location = new System.Drawing.Point(12, 12);
            this.messageLabel.Size = new System.Drawing.Size(336, 48);
            this.messageLabel.Text = Resources.msgWriteBack;
            this.dontAskCheckBox.Location = new System.Drawing.Point(12, 66);
            this.dontAskCheckBox.Size = new System.Drawing.Size(336, 24);
            this.dontAskCheckBox.Text = "Don't ask again";
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(192, 100);
            this.okButton.Size = new System.Drawing.Size(75, 26);
            this.okButton.Text = "OK";
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(273, 100);
            this.cancelButton.Size = new System.Drawing.Size(75, 26);
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(360, 138);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.messageLabel, this.dontAskCheckBox, this.okButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Resources.strTitle;
            this.ResumeLayout(false);
        }
    }
}
