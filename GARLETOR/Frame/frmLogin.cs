/*
 * Asks for a right and a password and checks them against the Password table. The combo's index is
 * cast to Config.Right, and that value is looked up as the row key. Only a matching password
 * stores the right in Config.right and closes the dialog with OK. Cancel closes with Cancel and
 * leaves Config.right unchanged.
 */
using System;
using System.Windows.Forms;
using GARLETOR.App;

namespace GARLETOR.Frame
{
	/// <summary>
	/// Login: a right (User, Admin, SuperAdmin) and its password, checked against the Password
	/// row of that right. OK sets Config.right; a wrong password shows msgPassError and stays open.
	/// </summary>
	public class frmLogin : Nevron.UI.WinForm.Controls.NForm
	{
		private System.Windows.Forms.Label rightLabel;
		private System.Windows.Forms.ComboBox rightComboBox;
		private System.Windows.Forms.Label passwordLabel;
		private System.Windows.Forms.TextBox passwordTextBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		public frmLogin()
		{
			InitializeComponent();
			// The item order must follow Config.Right's values, because okButton_Click casts the
			// selected index straight to that enum.
			this.rightComboBox.Items.AddRange(new object[] { GARLETOR.App.Properties.Resources.strUser, GARLETOR.App.Properties.Resources.strAdmin, GARLETOR.App.Properties.Resources.strSuperAdmin });
			this.rightComboBox.SelectedIndex = 0;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Config.Right right = (Config.Right)this.rightComboBox.SelectedIndex;
			using (GARLETOR.App.GARLETORDataSetTableAdapters.PasswordTableAdapter adapter = new GARLETOR.App.GARLETORDataSetTableAdapters.PasswordTableAdapter())
			{
				GARLETORDataSet.PasswordDataTable table = new GARLETORDataSet.PasswordDataTable();
				adapter.Fill(table);
				GARLETORDataSet.PasswordRow row = table.FindByRight((int)right);
				// A right with no Password row counts as a wrong password. The dialog stays open
				// with the typed password selected for retyping.
				if (row == null || row.Password != this.passwordTextBox.Text)
				{
					MessageBox.Show(GARLETOR.App.Properties.Resources.msgPassError, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.passwordTextBox.SelectAll();
					this.passwordTextBox.Focus();
					return;
				}
			}
			Config.right = right;
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.rightLabel = new System.Windows.Forms.Label();
			this.rightComboBox = new System.Windows.Forms.ComboBox();
			this.passwordLabel = new System.Windows.Forms.Label();
			this.passwordTextBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.rightLabel.Location = new System.Drawing.Point(12, 15);
			this.rightLabel.Size = new System.Drawing.Size(90, 20);
			this.rightLabel.Text = "Right:";
			this.rightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rightComboBox.Location = new System.Drawing.Point(108, 12);
			this.rightComboBox.Name = "rightComboBox";
			this.rightComboBox.Size = new System.Drawing.Size(180, 24);
			this.passwordLabel.Location = new System.Drawing.Point(12, 51);
			this.passwordLabel.Size = new System.Drawing.Size(90, 20);
			this.passwordLabel.Text = "Password:";
			this.passwordTextBox.Location = new System.Drawing.Point(108, 48);
			this.passwordTextBox.Name = "passwordTextBox";
			this.passwordTextBox.Size = new System.Drawing.Size(180, 24);
			this.passwordTextBox.UseSystemPasswordChar = true;
			this.okButton.Location = new System.Drawing.Point(132, 88);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 26);
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(213, 88);
			this.cancelButton.Size = new System.Drawing.Size(75, 26);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(300, 126);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.rightLabel, this.rightComboBox, this.passwordLabel, this.passwordTextBox, this.okButton, this.cancelButton });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = GARLETOR.App.Properties.Resources.strTitle + " - Login";
			this.ResumeLayout(false);
		}
	}
}
