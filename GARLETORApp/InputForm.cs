/*
 * A fixed modal dialog with one text box; OK and Cancel close it with their DialogResult, and
 * Enter and Esc trigger them.
 */
using System;
using System.Windows.Forms;
using GARLETOR.App.Properties;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
    /// <summary>
    /// Asks for a name. The caller reads inputTextBox after OK (DataChange: the new data file).
    /// </summary>
    public class InputForm : NForm
    {
        private System.Windows.Forms.Label inputLabel;
        /// <summary>
        /// Public so the caller can read the typed name once ShowDialog returns OK.
        /// </summary>
        public System.Windows.Forms.TextBox inputTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        public InputForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.inputLabel = new System.Windows.Forms.Label();
            this.inputTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.inputLabel.Location = new System.Drawing.Point(12, 12);
            this.inputLabel.Size = new System.Drawing.Size(276, 20);
            this.inputLabel.Text = "Name of the new data file:";
            this.inputTextBox.Location = new System.Drawing.Point(12, 36);
            this.inputTextBox.Size = new System.Drawing.Size(276, 22);
            this.inputTextBox.Name = "inputTextBox";
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(132, 70);
            this.okButton.Size = new System.Drawing.Size(75, 26);
            this.okButton.Text = "OK";
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(213, 70);
            this.cancelButton.Size = new System.Drawing.Size(75, 26);
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(300, 108);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.inputLabel, this.inputTextBox, this.okButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Resources.strTitle;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
