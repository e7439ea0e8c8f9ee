using System;
using System.Windows.Forms;

namespace GARLETOR.App
{
    /// <summary>
    /// Editor of the Password table: one row per right (0 User, 1 Admin, 2 SuperAdmin, as in
    /// Config.Right), whose password the login checks.
    /// </summary>
    public class PasswordForm : EditorForm
    {
        private GARLETORDataSetTableAdapters.PasswordTableAdapter passwordTableAdapter = new GARLETORDataSetTableAdapters.PasswordTableAdapter();

        public PasswordForm()
            : base("Passwords", "Password", false, "Right", "Right", "Password", "Password")
        {
            this.Name = "PasswordForm";
            this.dataGridView.Columns[0].ReadOnly = true;
            this.dataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView_CellFormatting);
        }

        protected override void FillTable()
        {
            this.passwordTableAdapter.Fill(this.garletorDataSet.Password);
        }

        protected override void UpdateTable()
        {
            this.passwordTableAdapter.Update(this.garletorDataSet.Password);
        }

        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The right column shows the right's name instead of its number.
            if (e.ColumnIndex == 0 && e.Value is int)
            {
                string[] names = { Properties.Resources.strUser, Properties.Resources.strAdmin, Properties.Resources.strSuperAdmin };
                e.Value = names[(int)e.Value];
                e.FormattingApplied = true;
            }
        }
    }
}
