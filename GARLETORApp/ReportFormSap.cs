/*
 * Opens the report database when the form loads, choosing Report.mdb or Report_en.mdb from the
 * configured edition, and loads the list of report tables. Each tab's title is a table name, and
 * that title later serves as the table in the SELECT and DELETE statements. Add passes the open
 * tab titles to SelTableForm and opens a read-only grid tab for the chosen table. Clear deletes
 * all rows of the selected tab's table after confirmation and then reloads it.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using GARLETOR.App.Properties;

namespace GARLETOR.App
{
    /// <summary>
    /// The report viewer over the report database: one tab per report table in use, with its
    /// rows. "Add" picks another table with SelTableForm, "Clear" empties the shown one.
    /// </summary>
    public class ReportFormSap : Nevron.UI.WinForm.Controls.NForm
    {
        /// <summary>
        /// Shared by the table-list adapter and every per-tab query, so all reads and deletes go to
        /// the same database file.
        /// </summary>
        private OleDbConnection connection;
        private ReportDataSet reportDataSet = new ReportDataSet();
        private ReportDataSetTableAdapters.TableTableAdapter tableTableAdapter = new ReportDataSetTableAdapters.TableTableAdapter();
        private ToolStrip toolStrip = new ToolStrip();
        private TabControl tabControl = new TabControl();

        public ReportFormSap()
        {
            this.Name = "ReportFormSap";
            this.Text = "Reports";
            this.ClientSize = new Size(640, 480);
            this.ImeMode = ImeMode.Off;
            this.toolStrip.Items.Add("Add", null, new EventHandler(this.addToolStripButton_Click));
            this.toolStrip.Items.Add("Clear", null, new EventHandler(this.clearToolStripButton_Click));
            this.tabControl.Dock = DockStyle.Fill;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.toolStrip);
            this.Load += new EventHandler(this.ReportFormSap_Load);
        }

        private void ReportFormSap_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.GARLETOR;

            // The same edition rule as SelTableForm: the SDLE, SDLT and SDLP editions read Report_en.mdb.
            string config = Config.GARLETORSettingsBase["config"].ToString();
            string connStr = Config.GARLETORSettingsBase["ReportConnectionString"].ToString();
            // A config starting with SDLT, for example, turns Report.mdb in the connection string
            // into Report_en.mdb; other editions keep the original file.
            if (config.StartsWith("SDLE") || config.StartsWith("SDLT") || config.StartsWith("SDLP"))
                connStr = connStr.Replace("Report.mdb", "Report_en.mdb");

            this.connection = new OleDbConnection(connStr);
            // The setter also moves the adapter's SELECT command onto this connection, so it must
            // come before Fill.
            this.tableTableAdapter.Connection = this.connection;
            this.tableTableAdapter.Fill(this.reportDataSet.Table);
        }

        private void addToolStripButton_Click(object sender, EventArgs e)
        {
            // The titles of the open tabs are passed to SelTableForm as the occupied tables.
            StringCollection occupied = new StringCollection();
            foreach (TabPage tabPage in this.tabControl.TabPages)
                occupied.Add(tabPage.Text);

            int tableID;
            using (SelTableForm dlg = new SelTableForm(occupied))
            {
                // A TableID of -1 means no table was chosen, even after OK.
                if (dlg.ShowDialog(this) != DialogResult.OK || dlg.TableID == -1)
                    return;
                tableID = dlg.TableID;
            }

            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = Color.FromArgb(225, 225, 225);
            // The tab takes the chosen table's Name from the list; Select on the key column finds
            // its single row.
            TabPage page = new TabPage(this.reportDataSet.Table.Select("TID = " + tableID)[0]["Name"].ToString());
            page.Controls.Add(grid);
            this.tabControl.TabPages.Add(page);
            this.tabControl.SelectedTab = page;
            this.ShowRows(page);
        }

        private void ShowRows(TabPage page)
        {
            // A fresh DataTable replaces the grid's source each time, so reloading after Clear
            // shows the table's current rows. Fill opens and closes the connection itself when it
            // is closed.
            DataTable table = new DataTable(page.Text);
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            adapter.SelectCommand = new OleDbCommand("SELECT * FROM [" + page.Text + "]", this.connection);
            adapter.Fill(table);
            ((DataGridView)page.Controls[0]).DataSource = table;
        }

        private void clearToolStripButton_Click(object sender, EventArgs e)
        {
            TabPage page = this.tabControl.SelectedTab;
            if (page == null || MessageBox.Show(this, Resources.msgClearReport, Resources.strTitle,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            OleDbCommand command = new OleDbCommand("DELETE FROM [" + page.Text + "]", this.connection);
            // ExecuteNonQuery needs an open connection, unlike Fill; the finally block closes it
            // even when the delete fails.
            this.connection.Open();
            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                this.connection.Close();
            }
            this.ShowRows(page);
        }
    }
}
