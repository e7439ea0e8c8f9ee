/*
 * Collects a server endpoint in a modal dialog. OK and Cancel only set the dialog result, so the
 * caller reads Address after the dialog closes. On load, the port box is filled from the
 * tcpClientPort setting, and Config.useTr can override it. The IP text is parsed only when Address
 * is read, so a bad entry is reported at that read and not when OK is pressed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GARLETOR.App.Properties;
using System.Net;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
    /// <summary>
    /// Dialog asking for a server IP address and a port from 1024 to 65535.
    /// </summary>
    public class AddressForm : NForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TextBox ipTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.NumericUpDown portNumericUpDown;
        private System.Windows.Forms.Label ipLabel;
        private System.Windows.Forms.Label portLabel;

        public AddressForm()
        {
            InitializeComponent();
            NumericBoxes.Map(this);
            ImeMode = System.Windows.Forms.ImeMode.Off;
        }


        /// <summary>
        /// Text that is not an IP address shows an error and yields IPAddress.None with the chosen
        /// port, so callers must check for it. Each read parses again and can show the message
        /// again.
        /// </summary>
        public IPEndPoint Address
        {
            get
            {
                // The port is read before parsing so that the error path can return it too. The
                // cast cannot overflow because the box is limited to 1024–65535.
                int port = (int)portNumericUpDown.Value;
                try
                {
                    return new IPEndPoint(IPAddress.Parse(ipTextBox.Text), port);
                }
                catch (FormatException fe)
                {
                    // Passing this as the owner keeps the message box modal over the dialog.
                    MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + fe.Message,
                        Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return new IPEndPoint(IPAddress.None, port);
                }
            }
        }

        private void AddressForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.GARLETOR;
            // A stored port outside 1024–65535, including a missing setting read as 0, makes the
            // Value setter throw.
            portNumericUpDown.Value = Convert.ToDecimal(Config.GARLETORSettingsBase["tcpClientPort"]);
            if (Config.useTr)
            {
                // When Config.useTr is set, 4001 replaces the stored port. The setting itself is
                // not changed here.
                portNumericUpDown.Value = 4001;
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and Maximum are set before Value, so the starting 1024 is already in range.
        /// AddressForm_Load later replaces that value.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddressForm));
            this.okButton = new System.Windows.Forms.Button();
            this.portNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ipTextBox = new System.Windows.Forms.TextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.ipLabel = new System.Windows.Forms.Label();
            this.portLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.portNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // portNumericUpDown
            // 
            resources.ApplyResources(this.portNumericUpDown, "portNumericUpDown");
            this.portNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.portNumericUpDown.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.portNumericUpDown.Name = "portNumericUpDown";
            this.portNumericUpDown.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            // 
            // ipTextBox
            // 
            resources.ApplyResources(this.ipTextBox, "ipTextBox");
            this.ipTextBox.Name = "ipTextBox";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // ipLabel
            // 
            resources.ApplyResources(this.ipLabel, "ipLabel");
            this.ipLabel.Name = "ipLabel";
            // 
            // portLabel
            // 
            resources.ApplyResources(this.portLabel, "portLabel");
            this.portLabel.Name = "portLabel";
            // 
            // AddressForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.ipLabel);
            this.Controls.Add(this.ipTextBox);
            this.Controls.Add(this.portNumericUpDown);
            this.Controls.Add(this.portLabel);
            this.Controls.Add(this.okButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddressForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AddressForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.portNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
        #endregion
    }
}
