/*
 * Shows the database string table in a grid, merged with a per-string display name and visibility
 * read from a Tm.xml file. LoadData fills both data sets, copies each string's visibility from the
 * XML rows onto the database rows, clears Valid on hidden ones and writes that back. The binding
 * source's Visible filter and the RowsAdded handler then hide those rows and fill the unbound name
 * column. Save commits grid edits through the table adapter; closing the form and every toolbar
 * button that opens another dialog call it first, and those buttons reload afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace GARLETOR.App
{
    public partial class StringForm : Nevron.UI.WinForm.Controls.NForm
    {
        #region Fields

        private IContainer components = null;

        #endregion

        #region Constructors

        public StringForm ()
        {
            this.InitializeComponent();
            this.ImeMode = ImeMode.Off;
        }

        #endregion

        #region UI IntegrationEvent Handlers

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region GetDisplay

        private string GetDisplay(int id)
        {
            int index;

            // Find searches on the column the binding source is sorted by (StringID) and returns a
            // position in its sorted view, or -1; the position indexes that view, not the
            // underlying table.
            index = stringInfoBindingSource.Find("StringID", id);

            // An id with no XML entry gets a blank name rather than an error.
            if ( index == -1 )
                return string.Empty;

            DataRowView drw = (DataRowView)stringInfoBindingSource[index];
            UIDataSet.String_InfoRow rw = (UIDataSet.String_InfoRow)drw.Row;

            return rw.Display;

        }//end GetDisplay()

        #endregion

        #region GetInfoRow

        /// <summary>
        /// Same lookup as GetDisplay, but it returns the whole XML row, or null when the id is
        /// absent, so callers must check for null.
        /// </summary>
        private UIDataSet.String_InfoRow GetInfoRow(int stringID)
        {
            int index;

            index = stringInfoBindingSource.Find("StringID", stringID);

            if ( index > -1 )
            {
                DataRowView drw = (DataRowView)stringInfoBindingSource[index];
                return (UIDataSet.String_InfoRow)drw.Row;
            }

            return null;

        }//end GetInfoRow()

        #endregion

        #region GetVisible

        private bool GetVisible(int id)
        {
            int index;

            index = stringInfoBindingSource.Find("StringID", id);

            // A string missing from the XML counts as hidden, so LoadData also clears its Valid
            // flag.
            if (index == -1)
                return false;

            DataRowView drw = (DataRowView)stringInfoBindingSource[index];
            UIDataSet.String_InfoRow rw = (UIDataSet.String_InfoRow)drw.Row;

            return rw.Visible;

        }//end GetVisible()

        #endregion

        #region stringDataGridView_DataError

        private void stringDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event keeps the grid from showing its default error dialog for a bad
            // cell value; Cancel asks the grid to cancel the operation that failed.
            e.Cancel = true;
        }

        #endregion

        #region stringDataGridView_RowsAdded

        private void stringDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            int i;
            int id;

            // Walks only the added range: with RowIndex 3 and RowCount 2, rows 3 and 4 are
            // handled.
            for (i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                // Column 0 is bound to StringID, so its value is the int key for both XML lookups;
                // column 1 is the unbound Display column, which is why names are written here by
                // code.
                id = (int)stringDataGridView[0, i].Value;

                if (!GetVisible(id))
                {
                    stringDataGridView.Rows[i].Visible = false;
                    continue;
                }

                else
                    stringDataGridView[1, i].Value = GetDisplay(id);
            }

        }

        #endregion

        #endregion

        #region Public Methods

        public void Save()
        {
            // Validate and the grid's EndEdit push the cell being edited into the binding source
            // before its edit is committed to the row.
            this.Validate();
            this.stringDataGridView.EndEdit();
            try
            {
                this.stringBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message,
                    Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure only the pending row edit is rolled back; other changes already in
                // the data set are still saved below.
                this.stringBindingSource.CancelEdit();
            }

            // HasChanges checks the whole data set, but only the String table is written.
            if (this.garletorDataSet.HasChanges())
            {
                try
                {
                    this.stringTableAdapter.Update(this.garletorDataSet.String);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message,
                        Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region UI IntegrationEvent Handlers

        #region StringForm_FormClosing

		private void StringForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving runs on every close; a failed save shows a message but does not cancel the
            // close.
            Save();
        }

        #endregion

        #region StringForm_Load

        private void StringForm_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.GARLETOR;
            LoadData();
        }

        #endregion

        #region LoadData

        public void LoadData()
        {
            // Clearing first keeps a reload from duplicating the XML rows, which ReadXml would
            // otherwise append.
            uIDataSet.Clear();
            garletorDataSet.Clear();

            // The path is the startup folder, then Include, then the folder named by the config
            // setting, then Tm.xml.
            string configFileName = System.Windows.Forms.Application.StartupPath + @"\Include\" +
                Convert.ToString(Config.GARLETORSettingsBase["config"]) + @"\Tm.xml";

            uIDataSet.String_Info.ReadXml(configFileName);

            stringTableAdapter.Fill(this.garletorDataSet.String);

            // BeginEdit and EndEdit group the Visible and Valid assignments into one change per
            // row.
            foreach (GARLETORDataSet.StringRow row in garletorDataSet.String)
            {
                row.BeginEdit();

                row.Visible = GetVisible(row.StringID);

                if (! row.Visible)
                {
                    row.Valid = false;
                }
                row.EndEdit();
            }

            try
            {
                // Writes the visibility and validity just derived straight back, so the database
                // matches the XML after every load.
                this.stringTableAdapter.Update(this.garletorDataSet.String);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message,
                    Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Mono adds bound rows without raising RowsAdded, so the names are set here.
            stringDataGridView_RowsAdded(stringDataGridView, new DataGridViewRowsAddedEventArgs(0, stringDataGridView.RowCount));
        }

        #endregion

        #region validToolStripButton_Click

        private void validToolStripButton_Click(object sender, EventArgs e)
        {
            // The button works as a toggle: from unchecked, the first click sets Checked and marks
            // the rows valid.
            bool valid = !this.validToolStripButton.Checked;
            this.validToolStripButton.Checked = valid;

            // Enumerating the binding source yields only rows passing the Visible filter, so
            // hidden rows keep Valid false.
            foreach (DataRowView drw in stringBindingSource)
            {
                GARLETORDataSet.StringRow row = (GARLETORDataSet.StringRow)drw.Row;
                row.Valid = valid;
            }

            try
            {
                this.stringTableAdapter.Update(this.garletorDataSet.String);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message,
                    Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region tSBUSB_Click

        private void tSBUSB_Click(object sender, EventArgs e)
        {
            Save();

            // LoadData afterwards rereads the database and the XML, so the grid shows whatever
            // state the dialog left.
            SaveFormSap sf = new SaveFormSap("stringCheckBox");
            sf.ShowDialog();
            sf.Dispose();
            LoadData();
        }

        #endregion

        #region tSBInternet_Click

        private void tSBInternet_Click(object sender, EventArgs e)
        {
            Save();

            NetFormSap nf = new NetFormSap("stringCheckBox");
            nf.ShowDialog();
            nf.Dispose();
            LoadData();
        }

        #endregion

        #region toolStripButton3_Click

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Pending edits are saved first, into the file they were made in.
            Save();

            DataChange dc = new DataChange();
            DialogResult dr = dc.ShowDialog();
            dc.Dispose();

            // Data is reloaded only when the dialog closes with OK; otherwise the grid keeps its
            // current rows.
            if (dr == DialogResult.OK)
                LoadData();
        }

        #endregion

        #endregion
    }
}
