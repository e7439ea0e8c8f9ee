/*
 * Edits PLU records in a grid with a collapsible detail panel, keeping each PLU row paired with a
 * PLUX row of the same PLUID in a typed DataSet that table adapters fill and write. LoadData
 * clears everything and reads the lookup lists from Combo.xml. It then fills the lookup tables,
 * PLU and PLUX, adds any missing PLUX rows, and only then attaches the row-changed handlers that
 * roll back out-of-range PLUIDs. Save detaches those handlers, flushes pending edits, adds missing
 * PLUX rows, writes PLU before PLUX and reattaches them. Toolbar actions that change the database
 * or open other dialogs call Save first and reload afterwards.
 */
namespace GARLETOR.App
{
    using System;
    using System.Collections.Generic;
   using System.ComponentModel;
    using System.Data;
   using System.Drawing;
   using System.Linq;
   using System.Windows.Forms;

    /// <summary>
    /// The two row-changed handlers are subscribed only in LoadData and Save, and each subscription
    /// there follows an unsubscription in the same method, so they are never attached twice. Any
    /// new code that clears, bulk-fills or bulk-adds PLU or PLUX rows should detach them first and
    /// reattach afterwards, or the range checks will reject rows part-way through.
    /// </summary>
    public class PluFormNDS : Nevron.UI.WinForm.Controls.NForm
    {
        /// <summary>
        /// UnitID 4 becomes the default for new PLU rows. The text fields 8 and 9 are made visible
        /// here, outside the designer settings.
        /// </summary>
        public PluFormNDS()
        {
            // Must run first: every following line touches controls, columns or the DataSet that
            // InitializeComponent creates.
            this.InitializeComponent();
            // Mono sizes a ToolStripTextBox by its text, so the empty PLU number box would get no width.
            this.bindingNavigatorID.TextBox.MinimumSize = new Size(80, 0);
            // Runs after InitializeComponent, because the grid and its columns must already exist.
            GridComboColumns.Map(this.pLUDataGridView);
            // Given the whole form, after all its controls have been created.
            NumericBoxes.Map(this);
            //20141110
            this.ImeMode = ImeMode.Off;

            
            this.text8Label.Visible = true;
            this.text8TextBox.Visible = true;
            this.text9Label.Visible = true;
            this.text9TextBox.Visible = true;

            //20150612 reset default PLU UnitID = 4(g)
            garletorDataSet.PLU.Columns["UnitID"].DefaultValue = 4;

            // Neither argument is read by the handler, so nulls are enough to run it once.
            SalceToolStripButton_Click(null, null);

        }

        /// <summary>
        /// Items are shown as "ID - Name", for example "3 - EAN13".
        /// </summary>
        private void barcodeComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            // A direct cast, so a list item of any other type throws rather than giving null; a
            // null item leaves the text unchanged.
            DataRowView row = (DataRowView)e.ListItem;

            if (row != null)
            {
                e.Value = string.Format(@"{0} - {1}", row[@"BarID"], row[@"Name"]);
            }
        }
        /// <summary>
        /// When every grid row is selected and no filter hides rows, everything is deleted through
        /// queries on the database rather than row by row. The form is then reloaded from scratch.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            System.Data.DataRowView row;
            // The bulk path needs the selection to cover every row shown and no filter. An empty
            // unfiltered grid also takes it, since 0 selected equals 0 rows. Under the User right
            // LoadData always sets a filter, so those users only ever reach the row-by-row branch.
            if (pLUDataGridView.SelectedRows.Count == pLUDataGridView.Rows.Count && string.IsNullOrEmpty(pLUBindingSource.Filter))
            {
                // Validate pushes a value still held by the focused control into its binding
                // before the sources end their edits.
                Validate();
                pLUBindingSource.EndEdit();
                pluxBindingSource.EndEdit();

                // PLUX is cleared before PLU, and handlers are detached, so clearing does not fire
                // the range checks.
                garletorDataSet.PLUX.Clear();
                garletorDataSet.PLU.Clear();

                // The lookup tables and uIDataSet are emptied too, because the reload through
                // PluForm_Load fills all of them again.
                garletorDataSet.Unit.Clear();
                garletorDataSet.Class.Clear();
                garletorDataSet.Label.Clear();
                garletorDataSet.Barcode.Clear();

                uIDataSet.Clear();

                // Removing a handler that is not attached does nothing, so LoadData can safely
                // detach them again before it reattaches them once.
                garletorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;
                garletorDataSet.PLUX.PLUXRowChanged -= PLU_PLUXRowChanged;

                // These queries run directly on the database, outside the DataSet, so any unsaved
                // edits in memory are discarded by the reload.
                pLUTableAdapter.DeleteQuery();
                pluxTableAdapter.DeleteQuery();
                // PluForm_Load is reused as the reload entry point; it also resets the icon before
                // calling LoadData.
                PluForm_Load(sender, e);
            }
            else
            {

                // With a partial selection, or under a filter (the User right always has one), rows
                // are marked deleted and then written. PLU and PLUX are updated separately, so one
                // can fail while the other succeeds.
                foreach (DataGridViewRow item in pLUDataGridView.SelectedRows)
                {
                    // DataBoundItem can be null, or something other than a DataRowView, and the
                    // as-cast then skips the row.
                    row = item.DataBoundItem as DataRowView;
                    if (row != null)
                    {
                        // A row that was added but never saved is removed outright by Delete. A
                        // stored row is only marked, so the adapter can send a delete for it.
                        row.Row.Delete();
                    }
                }
                try
                {
                    // Only PLU rows are marked in the loop above; the PLUX update writes whatever
                    // PLUX changes are already pending. If Update throws, rows it has not yet
                    // written stay marked deleted in memory.
                    pLUTableAdapter.Update(garletorDataSet.PLU);
                }
                catch (Exception x)
                {
                    MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + x.Message, Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                try
                {
                    pluxTableAdapter.Update(garletorDataSet.PLUX);
                }
                catch (Exception x)
                {
                    MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + x.Message, Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
               
            }
        }

        /// <summary>
        /// Filter dialog result. For the User right, the PLUID lower bound is appended, so the user
        /// filter cannot reveal lower records. Cancelling unchecks the button, which runs the else
        /// branch.
        /// </summary>
        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e)
        {
            // CheckOnClick makes each click flip Checked and raise this event, so this method runs
            // for both turning the filter on and turning it off.
            if (bindingNavigatorFilter.Checked)
            {
                using (FilterForm form = new FilterForm(pLUDataGridView))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // Under Mono, a current row beyond the filtered rows makes the filter fail
                        // silently, so the first row is made current first.
                        pLUBindingSource.MoveFirst();
                        // FilterString replaces any earlier filter; the user bound is added back
                        // below for the User right.
                        pLUBindingSource.Filter = form.FilterString;
                        if (GARLETOR.App.Config.right == GARLETOR.App.Config.Right.User)
                        {
                            // Example: a FilterString of "Price > 10" with minUserPLUID 1000
                            // becomes "Price > 10 AND PLUID >= 1000".
                            pLUBindingSource.Filter += " AND PLUID >= " + Convert.ToString(GARLETOR.App.Config.GARLETORSettingsBase["minUserPLUID"]);
                        }
                    }
                    else
                    {
                        // Re-entering this handler with Checked false runs the else branch and
                        // sets strFilter there; the assignment below then records the same filter
                        // again.
                        bindingNavigatorFilter.Checked = false;
                    }
                    // The filter is remembered so validToolStripButton_Click can restore it after
                    // reloading.
                    strFilter = pLUBindingSource.Filter;
                }
            }
            else
            {
                // Turning the filter off still keeps the PLUID lower bound for the User right.
                if (GARLETOR.App.Config.right == GARLETOR.App.Config.Right.User)
                {
                    pLUBindingSource.Filter = "PLUID >= " + Convert.ToString(GARLETOR.App.Config.GARLETORSettingsBase["minUserPLUID"]);
                }
                else
                {
                    pLUBindingSource.RemoveFilter();
                }
                strFilter = pLUBindingSource.Filter;
            }
        }
        private void bindingNavigatorGoto_Click(object sender, EventArgs e)
        {
            // Find compares against the PLUID column. Text that is not a number or matches no row
            // leaves the position unchanged.
            int id;
            // TryParse accepts only whole numbers, so "0042" goes to PLUID 42 while "4a" or an
            // empty box does nothing.
            if (int.TryParse(bindingNavigatorID.Text, out id))
            {
                // Find searches the binding source's current view, so a PLUID hidden by the active
                // filter also gives -1.
                int pos = pLUBindingSource.Find(@"PLUID", id);
                if (pos != -1)
                { 
                    pLUBindingSource.Position = pos;
                }
            }
        }
		
		/// <summary>
		/// Same "ID - Name" text as the barcode combo, keyed on ClassID.
		/// </summary>
		private void classIDComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView row = (DataRowView)e.ListItem;

            if (row != null)
            {
                e.Value = string.Format(@"{0} - {1}", row[@"ClassID"], row[@"Name"]);
            }
        }
		
        /// <summary>
        /// Shared by both label combo boxes, which are bound to separate binding sources over the
        /// same Label table.
        /// </summary>
        private void labelComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView row = (DataRowView)e.ListItem;

            if (row != null)
            {
                e.Value = string.Format(@"{0} - {1}", row[@"LabelID"], row[@"Name"]);
            }
        }
        /// <summary>
        /// Rollback and Commit actions are skipped because RejectChanges and AcceptChanges raise
        /// this event again. Checking them would recurse or undo committed rows.
        /// </summary>
        private void PLU_PLURowChanged(object sender, GARLETORDataSet.PLURowChangeEvent e)
        {
            //20150612
            if (e.Action != DataRowAction.Rollback && e.Action != DataRowAction.Commit)
            {
                // Any other change that puts PLUID above maxPLUID is rolled back. For the User
                // right, a PLUID below minUserPLUID is also rolled back.
                if (e.Row.PLUID > Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["maxPLUID"]))
                {
                    // For a modified row this restores the previous values. For a newly added row
                    // it removes the row from the table. Example: with maxPLUID 9999, typing 10000
                    // puts the old PLUID back.
                    e.Row.RejectChanges();
                }
                else if (e.Row.PLUID < Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["minUserPLUID"]) && GARLETOR.App.Config.right == GARLETOR.App.Config.Right.User)
                {
                    // A row added through AddNew whose auto-increment PLUID is below minUserPLUID
                    // is removed here under the User right, since committing it raises this event
                    // with the Add action.
                    e.Row.RejectChanges();
                }
            }
        }
		
		
        /// <summary>
        /// Same rule as the PLU handler, but the upper bound here is fixed at 999999999, the
        /// nine-digit limit also used for the PLUID column and control.
        /// </summary>
        private void PLU_PLUXRowChanged(object sender, GARLETORDataSet.PLUXRowChangeEvent e)
        {                  
                //20150612
                if (e.Action != DataRowAction.Rollback && e.Action != DataRowAction.Commit)
                {
                    // Unlike the PLU handler, this check does not read maxPLUID from settings.
                    if (e.Row.PLUID > 999999999)
                    {
                        e.Row.RejectChanges();
                    }
                    else if (e.Row.PLUID < Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["minUserPLUID"]) && GARLETOR.App.Config.right == GARLETOR.App.Config.Right.User)
                    {
                        // PLUXAddNewRow applies the same lower bound before it adds a row, so rows
                        // it creates do not reach this branch.
                        e.Row.RejectChanges();
                    }
                }
            
        }

        /// <summary>
        /// Changes from bound controls are committed to the row at once. If the row rejects a
        /// value, the user sees the error and the edit is cancelled, restoring the row's previous
        /// values.
        /// </summary>
        private void pLUBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Most bound controls update on every property change, so this fires for nearly each
            // edit in the detail panel.
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
            {
                BindingSource source = sender as BindingSource;
                try
                {
                    // Committing here raises the row-changed event, so the PLUID range checks act
                    // while the user edits, not only when saving.
                    source.EndEdit();
                }
                catch (Exception x)
                {
                    MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + x.Message, Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // CancelEdit returns the current row to its values from before the failed edit
                    // began.
                    source.CancelEdit();
                }
            }
        }

        private void pluxBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
            {
                BindingSource source = sender as BindingSource;
                try
                {
                    source.EndEdit();
                }
                catch (Exception x)
                {
                    MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + x.Message, Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    source.CancelEdit();
                }
            }
        }

        /// <summary>
        /// Wired to the pack type combo; its items come from uIDataSet and use Value and Display
        /// columns instead of an ID and a Name.
        /// </summary>
        private void pLUComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView row = (DataRowView)e.ListItem;

            if (row != null)
            {
                e.Value = string.Format(@"{0} - {1}", row["Value"], row["Display"]);
            }
        }

        /// <summary>
        /// Cancelling keeps the grid from showing its default error dialog for values it cannot
        /// format or parse.
        /// </summary>
        private void pLUDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Without cancelling, the grid would show its own error dialog each time a cell value
            // cannot be formatted or parsed.
            e.Cancel = true;
        }

        /// <summary>
        /// Builds a PLUX row for the given PLUID with every day flag false, every number 0 and
        /// Text21 to Text40 empty, so no column is left null when the row is saved. Under the User
        /// right, no row is added below minUserPLUID.
        /// </summary>
        private void PLUXAddNewRow(int pluID)
        {
            // NewPLUXRow only creates a detached row carrying the table's schema; it does not join
            // the table until Rows.Add.
            GARLETORDataSet.PLUXRow newRow = garletorDataSet.PLUX.NewPLUXRow();
            newRow.PLUID = pluID;
            newRow.DA_Sort5 = 0;//DA_Sort5
            newRow.DA_Day5_0 = false;
            newRow.DA_Day5_1 = false;
            newRow.DA_Day5_2 = false;
            newRow.DA_Day5_3 = false;
            newRow.DA_Day5_4 = false;
            newRow.DA_Day5_5 = false;
            newRow.DA_Day5_6 = false;
            newRow.DA_Dn5 = 0;//DA_Dn5
            newRow.DA_Up5 = 0;//DA_Up5
            newRow.DA_Num5 = 0;//DA_Num5
            newRow.DA_Sort6 = 0;//DA_Sort6
            newRow.DA_Day6_0 = false;
            newRow.DA_Day6_1 = false;
            newRow.DA_Day6_2 = false;
            newRow.DA_Day6_3 = false;
            newRow.DA_Day6_4 = false;
            newRow.DA_Day6_5 = false;
            newRow.DA_Day6_6 = false;
            newRow.DA_Dn6 = 0;//DA_Dn6
            newRow.DA_Up6 = 0;//DA_Up6
            newRow.DA_Num6 = 0;//DA_Num6
            newRow.Text21 = "";
            newRow.Text22 = "";
            newRow.Text23 = "";
            newRow.Text24 = "";
            newRow.Text25 = "";
            newRow.Text26 = "";
            newRow.Text27 = "";
            newRow.Text28 = "";
            newRow.Text29 = "";
            newRow.Text30 = "";
            newRow.Text31 = "";
            newRow.Text32 = "";
            newRow.Text33 = "";
            newRow.Text34 = "";
            newRow.Text35 = "";
            newRow.Text36 = "";
            newRow.Text37 = "";
            newRow.Text38 = "";
            newRow.Text39 = "";
            newRow.Text40 = "";
            //20150612
            if (newRow.PLUID >= Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["minUserPLUID"]) || GARLETOR.App.Config.right != GARLETOR.App.Config.Right.User)
            {
                // Save looks up PLUX rows with Rows.Find by PLUID, which needs a primary key, so
                // adding a second row with an existing PLUID throws. Callers check for one or
                // delete it first.
                garletorDataSet.PLUX.Rows.Add(newRow);
            }
           
        }
        
        public void Save()
        {
            // Row-changed checks are detached first so the rows added and committed during saving
            // are not rejected by the PLUID range checks. They are attached again at the end.
            garletorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;
            garletorDataSet.PLUX.PLUXRowChanged -= PLU_PLUXRowChanged;
            
            // Moving focus to the next control makes the control being edited give up its value to
            // its binding.
            this.Select(true, true);

            Validate();
            // Commits a cell still in edit mode in the grid, which Validate on the form does not
            // reach.
            pLUDataGridView.EndEdit();
            
            //20150612 add missing PLUX rows
            try
            {
                // Every PLU row should have a PLUX row with the same PLUID. A count mismatch is
                // the cheap trigger; the database query per row then decides which ones are
                // missing.
                if (garletorDataSet.PLU.Rows.Count != garletorDataSet.PLUX.Rows.Count)
                {

                    foreach (GARLETORDataSet.PLURow parent in garletorDataSet.PLU)
                    {
                        // A PLUX row already stored for this PLUID, or added only in memory (which
                        // this query does not count), means nothing needs adding.
                        if (pluxTableAdapter.ScalarQueryPluID(parent.PLUID) > 0 || garletorDataSet.PLUX.Rows.Find(parent.PLUID) != null)
                            continue;
                        // Rows added here are in Added state, so HasChanges below is true and the
                        // PLUX update inserts them.
                        PLUXAddNewRow(parent.PLUID);
                    }

                }
            }
            catch (Exception x)
            {
                MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + x.Message, Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            try
            {
                // Ends pending edits on both sources so HasChanges sees them. On failure both
                // edits are cancelled, which drops the unfinished values.
                pLUBindingSource.EndEdit();
                pluxBindingSource.EndEdit();
            }
            catch (Exception x)
            {
                MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + x.Message, Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                pLUBindingSource.CancelEdit();
                pluxBindingSource.CancelEdit();
            }

            // HasChanges covers every table in the DataSet, so edits to the lookup tables also
            // lead to the PLU and PLUX updates below.
            if (garletorDataSet.HasChanges())
            {
                try
                {
                    // PLU is written before PLUX. If the PLU update throws, PLUX is not written in
                    // this call.
                    pLUTableAdapter.Update(garletorDataSet.PLU);
                    // Both updates run inside one try, so an error is reported once and nothing
                    // after the failing call in this block is written.
                    pluxTableAdapter.Update(garletorDataSet.PLUX);
                }
                catch (Exception x)
                {
                    MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + x.Message, Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Reattached even when an update failed, because every failure above is caught and
            // only shown as a message.
            garletorDataSet.PLU.PLURowChanged += PLU_PLURowChanged;
            garletorDataSet.PLUX.PLUXRowChanged += PLU_PLUXRowChanged;
        }
       
        private void PluForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close saves, and Save reports its errors without cancelling the close, so the
            // form closes even when writing fails.
            Save();
        }
        private void PluForm_Load(object sender, EventArgs e)
        {
            // LoadData runs from Load rather than the constructor, after the handle and bindings
            // exist.
            Icon = Properties.Resources.GARLETOR;
            LoadData();
        }
		
        private void LoadData()
        {
            // Handlers are detached while the tables are cleared and refilled, so loaded rows are
            // not checked and rejected. They are attached again only after all tables are filled.
            garletorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;
            garletorDataSet.PLUX.PLUXRowChanged -= PLU_PLUXRowChanged;

            // Clears every table in the DataSet, including the lookup tables; the adapters'
            // ClearBeforeFill also empties each table again as it is filled.
            garletorDataSet.Clear();

            uIDataSet.Clear();

            // Control limits come from settings and are set before binding data, so loaded values
            // are held to the configured range. Decimal places follow the weight or price
            // precision settings.
            pC_UDNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPrintDate"]);
            pC_PDNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPrintDate"]);

            // The deviation boxes start with weightDecimal places; choosing a pack type later
            // changes them in packtypeComboBox_SelectedIndexChanged.
            dF_UNNumericUpDown.DecimalPlaces = Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["weightDecimal"]);
            dF_UNNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPLUPrice"]);

            dF_DNNumericUpDown.DecimalPlaces = Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["weightDecimal"]);
            dF_DNNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPLUCost"]);

            barF2NumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxBarFlag"]);
            barF1NumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxBarFlag"]);

            // Fixed at nine digits, matching the PLUID grid column's MaxInputLength of 9 and the
            // PLUX handler's limit.
            pLUIDNumericUpDown.Maximum = 999999999;
            Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPLUID"]);
            remarkNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPLURemark"]);

            tareNumericUpDown.DecimalPlaces = Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["weightDecimal"]);
            tareNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPLUTare"]);

            // Price uses priceDecimal, while tare and the deviation limits use weightDecimal.
            priceNumericUpDown.DecimalPlaces = Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["priceDecimal"]);
            priceNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPLUPrice"]);

            // Users with the User right only see PLUIDs at or above minUserPLUID. For example,
            // with minUserPLUID 1000 the filter is "PLUID >= 1000".
            if (GARLETOR.App.Config.right == GARLETOR.App.Config.Right.User)
            {
                pLUBindingSource.Filter = @"PLUID >= " + Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["minUserPLUID"]);
            }

            // The lookup lists are read from Combo.xml under the configured folder only when the
            // barcode list is empty. uIDataSet is cleared just above, so the file is read on every
            // load.
            if (uIDataSet.Barcode_Source.Count == 0)
            {
                // Example: with config set to "std" the file read is
                // StartupPath\Include\std\Combo.xml.
                string strXMLName = Application.StartupPath + @"\Include\" + Convert.ToString(GARLETOR.App.Config.GARLETORSettingsBase["config"]) + @"\Combo.xml";
                // Nothing in LoadData catches errors, so a missing or unreadable Combo.xml throws
                // out of the method and out of the Load event.
                uIDataSet.ReadXml(strXMLName);
            }
            
            // Lookup tables are filled before PLU so the combo columns can resolve the IDs of the
            // PLU rows as soon as those rows are bound.
            barcodeTableAdapter.Fill(garletorDataSet.Barcode);
            labelTableAdapter.Fill(garletorDataSet.Label);
            classTableAdapter.Fill(garletorDataSet.Class);
            unitTableAdapter.Fill(garletorDataSet.Unit);
            // PLU is filled after the lookup tables and PLUX after PLU, so the counts compared
            // next are both complete.
            pLUTableAdapter.Fill(garletorDataSet.PLU);

            pluxTableAdapter.Fill(garletorDataSet.PLUX);

            //20150617 add missing PLUX rows
            if (garletorDataSet.PLU.Rows.Count != garletorDataSet.PLUX.Rows.Count)
            {
                // The tables were just filled and hold no in-memory PLUX rows yet, so only the
                // database query is checked, unlike in Save.
                foreach (GARLETORDataSet.PLURow parent in garletorDataSet.PLU)
                {
                    if (pluxTableAdapter.ScalarQueryPluID(parent.PLUID) > 0)
                        continue;
                    // The handlers are still detached, so these rows are not range-checked. They
                    // stay in Added state until a later Save writes them.
                    PLUXAddNewRow(parent.PLUID);
                }
            }
            
            // From here on, edits that move a PLUID out of range are rolled back by the
            // row-changed handlers.
            garletorDataSet.PLU.PLURowChanged += PLU_PLURowChanged;
            garletorDataSet.PLUX.PLUXRowChanged += PLU_PLUXRowChanged;

            //20150612
            //顯示小數位數設定
            dataGridViewTextBoxColumn5.DefaultCellStyle.Format = "F"+Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["priceDecimal"]).ToString();
            // The grid format follows the decimal settings; for example, a priceDecimal of 2 gives
            // "F2", shown as 12.50.
            Tare.DefaultCellStyle.Format = "F"+Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["weightDecimal"]).ToString();
        }
       
		private void tabComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
             pLUBindingSource_PositionChanged(sender, e);
        }
		
        private void unitIDComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView row = (DataRowView)e.ListItem;

            if (row != null)
            {
                // Same "ID - Name" text, keyed on UnitID.
                e.Value = string.Format(@"{0} - {1}", row[@"UnitID"], row[@"Name"]);
            }
        }

        #region ComboBox_Format

        private void cmbpackDomain_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView row = (DataRowView)e.ListItem;

            if (row != null)
            {
                // Same Value and Display columns as the pack type combo, over the Pack_Domain
                // list.
                e.Value = string.Format(@"{0} - {1}", row["Value"], row["Display"]);
            }
        }

        #endregion


        #region ComboBox_SelectedIndexChanged

        /// <summary>
        /// Column index 2 is the Name column, the only one where the input method is switched on.
        /// Moving columns in the designer breaks this index.
        /// </summary>
        private void pLUDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Column index 2 is the Name column, the third entry in the AddRange in
                // InitializeComponent after Sel and PLUIDCol.
                pLUDataGridView.ImeMode = ImeMode.On;
            }
            else
            {
                pLUDataGridView.ImeMode = ImeMode.Close;
            }
        }
   
        private void dA_SortComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box == null) return;
            if (box.SelectedValue == null) return;
            if (unitIDComboBox.SelectedValue == null) return;
            int punit;
            switch (box.SelectedValue.ToString())
			{
                case "0":
                    break;
                case "1":
                    punit = 1;
                    int index = unitBindingSource.Find(@"UnitID", unitIDComboBox.SelectedValue);
                    if (index >= 0)
                    {
                        DataRowView unit = (DataRowView)unitBindingSource[index];
                        punit = System.Convert.ToInt32(unit[@"punit"]);
                    }
                    break;
                case "2":
                    break;
            }
        }
        private void packtypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box == null) return;
            // SelectedValue is null while the list has no selection, for example during binding.
            if (box.SelectedValue == null) return;

            // Pack type 1 uses whole numbers for both deviation limits. Pack type 2 uses the price
            // precision. The maximums stay the same for both types.
            switch (box.SelectedValue.ToString())
            {
                case "1":
                    {
                        dF_UNNumericUpDown.DecimalPlaces = 0;
                        dF_UNNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPLUPrice"]);
                        dF_DNNumericUpDown.DecimalPlaces = 0;
                        dF_DNNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPLUCost"]);
                        break;
                    }
                case "2":
                    {
                        dF_UNNumericUpDown.DecimalPlaces = Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["priceDecimal"]);
                        dF_UNNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPLUPrice"]);
                        dF_DNNumericUpDown.DecimalPlaces = Convert.ToInt32(GARLETOR.App.Config.GARLETORSettingsBase["priceDecimal"]);
                        dF_DNNumericUpDown.Maximum = Convert.ToDecimal(GARLETOR.App.Config.GARLETORSettingsBase["maxPLUCost"]);
                        break;
                    }
            }
        }
        private void pLUBindingSource_PositionChanged(object sender, EventArgs e)
        {
            string packtype = string.Empty;
            // Mono's BindingSource throws from Current, rather than giving null, when no row is current.
            if (pLUBindingSource.Position < 0 || pLUBindingSource.Position >= pLUBindingSource.Count || pLUBindingSource.Current == null) return;
            switch (packtype)
			{
                case "0":
                    break;
                case "1":
                    int punit = 1;
                    int index = unitBindingSource.Find(@"UnitID", ((DataRowView)(pLUBindingSource.Current)).Row["UnitID"]);
                    if (index >= 0)
                    {
                        DataRowView unit = (DataRowView)unitBindingSource[index];
                        punit = Convert.ToInt32(unit[@"punit"]);
                    }
                    break;
                case "2":
                    break;
            }

            packtype = ((DataRowView)(pLUBindingSource.Current)).Row["Packtype"].ToString();

        }

        private void unitIDComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box == null) return;
            if (box.SelectedValue == null) return;
            if (unitIDComboBox.SelectedValue == null) return;
        }

        /// <summary>
        /// Builds "pluid in (-999999,id1,id2,...)" from the rows shown in the grid. The leading
        /// -999999 keeps the list valid when the grid is empty.
        /// </summary>
        private void validToolStripButton_Click(object sender, EventArgs e)
        {
            // The button has no CheckOnClick, so it flips its own state; the new state is what the
            // last query below applies.
            validToolStripButton.Checked = !validToolStripButton.Checked;
            string strValid = "pluid in (-999999";
            if (pLUDataGridView.Rows.Count > 0)
            {
                for (int i = 0; i < pLUDataGridView.Rows.Count; i++)
                {
                    // Values come from the grid's rows, so only PLUIDs visible under the current
                    // filter are listed. Example: rows 5 and 12 give "pluid in (-999999,5,12)".
                    strValid +=","+ pLUDataGridView.Rows[i].Cells["PLUIDCol"].Value ;
                }
            }
            strValid += ")";
            // Pending edits are saved and the tables cleared before the update queries run on the
            // database, because the form reloads afterwards.
            Save();
            // Save has already flushed the edits; this Validate and EndEdit run on the emptied
            // state just before the tables are cleared.
            Validate();
            pLUBindingSource.EndEdit();

            garletorDataSet.PLUX.Clear();
            garletorDataSet.PLU.Clear();

            garletorDataSet.Unit.Clear();
            garletorDataSet.Class.Clear();
            garletorDataSet.Label.Clear();
            garletorDataSet.Barcode.Clear();

            uIDataSet.Clear();
            
            // The handlers Save reattached are removed again, and the reload through PluForm_Load
            // attaches them once more.
            garletorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;
            garletorDataSet.PLUX.PLUXRowChanged -= PLU_PLUXRowChanged;

            // Three steps. First every record is set to the opposite flag, then the listed PLUIDs
            // get the set query, then the new checked state is applied. The order is kept as
            // written.
            pLUTableAdapter.UpdateQuery(!validToolStripButton.Checked);
            pLUTableAdapter.UpdateQuerySet(strValid);
            pLUTableAdapter.UpdateQuery(validToolStripButton.Checked);

            // Reloading resets the binding filter, so the saved filter string is applied again
            // afterwards.
            PluForm_Load(sender, e);
            // Set after the reload, because LoadData only sets the User filter and would otherwise
            // leave a user-chosen filter off.
            pLUBindingSource.Filter = strFilter;
        }

        /// <summary>
        /// Saving before each export dialog lets the dialog see the current edits. The data is
        /// reloaded afterwards because the dialog may change the tables.
        /// </summary>
        private void tSBExcel_Click(object sender, EventArgs e)
        {
            Save();

            // Created after Save, so the dialog starts from data already written to the database.
            ExcelForm form = new ExcelForm();

            // TopMost keeps the modal dialog above this maximised form while it is open.
            form.TopMost = true;
            form.ShowDialog();
            // Reloads whatever the dialog result, since the dialog may have written to the tables.
            LoadData();
            form.Focus();
            form.TopMost = false;
            // ShowDialog does not dispose the form when it closes, so Dispose is called
            // explicitly.
            form.Dispose();
        }

        private void tSBUSB_Click(object sender, EventArgs e)
        {
            Save();
            // The string argument is passed through unchanged to the dialog; the data is reloaded
            // whatever the result.
            SaveFormSap form = new SaveFormSap("pLUCheckBox");
            form.ShowDialog();
            form.Dispose();
            LoadData();
        }
        private void tSBInternet_Click(object sender, EventArgs e)
        {
            Save();
            // Same sequence as the USB export: save, show the dialog, dispose it, reload.
            NetFormSap net = new NetFormSap("pLUCheckBox");
            net.ShowDialog();
            net.Dispose();
            LoadData();
        }

        /// <summary>
        /// The button toggles itself. The constructor calls it once, so the form opens with the
        /// detail panel collapsed.
        /// </summary>
        private void SalceToolStripButton_Click(object sender, EventArgs e)
        {
            SalceToolStripButton.Checked = !SalceToolStripButton.Checked;
            // Checked true collapses Panel2, so the first call from the constructor hides the
            // panel and the next click shows it again.
            splitContainer.Panel2Collapsed = SalceToolStripButton.Checked;
        }
        #endregion

        /// <summary>
        /// PLU rows take their PLUIDs from the column's auto-increment. With an empty list the seed
        /// and step end up at 1 and 1, the last values assigned.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            int pluxPosition = -1;
            DataRowView newRow;
            // Count is the filtered count, so a filter that hides every row also takes this
            // branch.
            if (pLUBindingSource.Count == 0)
            {
                // 20150619
                //解決再次存檔會null錯誤，新增PLU chance PLUID  -1~1
                garletorDataSet.PLU.PLUIDColumn.AutoIncrement = true;
                garletorDataSet.PLU.PLUIDColumn.AutoIncrementSeed = -1;
                garletorDataSet.PLU.PLUIDColumn.AutoIncrementStep = -1;
                garletorDataSet.PLU.PLUIDColumn.AutoIncrement = true;
                garletorDataSet.PLU.PLUIDColumn.AutoIncrementSeed = 1;
                garletorDataSet.PLU.PLUIDColumn.AutoIncrementStep = 1;
                
                // No PLUX row is added in this branch; Save later adds one, since the PLU and PLUX
                // counts then differ.
                newRow = pLUBindingSource.AddNew() as DataRowView;
                if (newRow != null)
                {
                    // Committing raises PLURowChanged, so under the User right a PLUID below
                    // minUserPLUID removes the new row again.
                    pLUBindingSource.EndEdit();
                }
            }
            else
            {
                newRow = pLUBindingSource.AddNew() as DataRowView;
                if (newRow != null)
                {
                    // Any existing PLUX row with the new PLUID is deleted before a blank one is
                    // added, so each PLUID keeps one PLUX row. The PLUX position then moves to
                    // that row.
                    int index = pluxBindingSource.Find(@"PLUID", (int)newRow.Row.ItemArray[0]);
                    // Deleting first keeps the PLUX primary key from rejecting the blank row added
                    // next.
                    if (index >= 0) ((DataRowView)pluxBindingSource[index]).Row.Delete();
                    // The new row is ended itself: Mono's BindingSource does not make it current.
                    newRow.EndEdit();
                    // Under the User right PLUXAddNewRow adds nothing below minUserPLUID; the Find
                    // below then gives -1 and the PLUX position is left unchanged.
                    PLUXAddNewRow((int)newRow.Row.ItemArray[0]);
                    pluxBindingSource.EndEdit();
                    pluxPosition = pluxBindingSource.Find(@"PLUID", (int)newRow.Row.ItemArray[0]);
                }
            }
            // Mono's grid lists a committed new row twice until it is redrawn from the list.
            pLUBindingSource.ResetBindings(false);
            // Errors while moving to the new PLUX row are ignored; the PLU row has already been
            // added.
            try
            {
                // pluxPosition stays -1 on the empty-list branch, so the PLUX position is only
                // moved after adding to a non-empty list.
                if (pluxPosition >= 0)
                {
                    pluxBindingSource.Position = pluxPosition;
                }
            }
            catch { }
        }

        /// <summary>
        /// The edits are saved first, into the file they were made in. The data is reloaded only
        /// when the dialog returns OK.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Save();
            DataChange form = new DataChange();
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LoadData();
            }
            // The form is disposed whether or not the data was reloaded.
            form.Dispose();
        }

        private void nameLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is the container the binding sources and navigator were created with, so
            // disposing it disposes them; it is null when the designer created none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 設計器支援所需的方法 - 不要修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluFormNDS));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pLUDataGridView = new System.Windows.Forms.DataGridView();
            this.Sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PLUIDCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.garletorDataSet = new GARLETOR.App.GARLETORDataSet();
            this.Tare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.classBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.costColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pLU_TaxTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uIDataSet = new GARLETOR.App.UIDataSet();
            this.TaxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabelID1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.labelBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BarT1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.barcodeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BarF1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabelID2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.labelBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.BarT2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.barcodeBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.BarF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pC_SDLabel = new System.Windows.Forms.Label();
            this.pC_SDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pC_ST_HNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pC_STLabel = new System.Windows.Forms.Label();
            this.pC_PDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pC_PDLabel = new System.Windows.Forms.Label();
            this.pC_PT_HNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pC_PTLabel = new System.Windows.Forms.Label();
            this.pC_UDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pC_UDLabel = new System.Windows.Forms.Label();
            this.pS_SDComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSDateBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.pS_STComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSTimeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.pS_PDComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSDateBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.pS_PTComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSTimeBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.pS_UDComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSDateBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.indexLabel = new System.Windows.Forms.Label();
            this.indexTextBox = new System.Windows.Forms.TextBox();
            this.pLUIDLabel = new System.Windows.Forms.Label();
            this.priceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.priceLabel1 = new System.Windows.Forms.Label();
            this.classIDLabel = new System.Windows.Forms.Label();
            this.classIDComboBox = new System.Windows.Forms.ComboBox();
            this.unitIDLabel = new System.Windows.Forms.Label();
            this.tareNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.unitIDComboBox = new System.Windows.Forms.ComboBox();
            this.tareLabel1 = new System.Windows.Forms.Label();
            this.remarkLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.pLUIDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.remarkNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nameLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelID1Label = new System.Windows.Forms.Label();
            this.labelID1ComboBox = new System.Windows.Forms.ComboBox();
            this.labelID2ComboBox = new System.Windows.Forms.ComboBox();
            this.labelID2Label = new System.Windows.Forms.Label();
            this.barF1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.barF1Label1 = new System.Windows.Forms.Label();
            this.barT2Label1 = new System.Windows.Forms.Label();
            this.barF2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.barF2Label1 = new System.Windows.Forms.Label();
            this.barT2ComboBox = new System.Windows.Forms.ComboBox();
            this.barT1ComboBox = new System.Windows.Forms.ComboBox();
            this.barT1Label1 = new System.Windows.Forms.Label();
            this.gpackinfo = new System.Windows.Forms.GroupBox();
            this.cmbpackDomain = new System.Windows.Forms.ComboBox();
            this.packDomainBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packtypeLabel = new System.Windows.Forms.Label();
            this.dF_DNNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.packtypeComboBox = new System.Windows.Forms.ComboBox();
            this.packTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packDeviationLabel = new System.Windows.Forms.Label();
            this.dF_ULabel = new System.Windows.Forms.Label();
            this.dF_UNNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dF_DLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.text9Label = new System.Windows.Forms.Label();
            this.text9TextBox = new System.Windows.Forms.TextBox();
            this.text8Label = new System.Windows.Forms.Label();
            this.text8TextBox = new System.Windows.Forms.TextBox();
            this.text1Label = new System.Windows.Forms.Label();
            this.text5TextBox = new System.Windows.Forms.TextBox();
            this.text5Label = new System.Windows.Forms.Label();
            this.text4TextBox = new System.Windows.Forms.TextBox();
            this.text7TextBox = new System.Windows.Forms.TextBox();
            this.text7Label = new System.Windows.Forms.Label();
            this.text4Label = new System.Windows.Forms.Label();
            this.text3TextBox = new System.Windows.Forms.TextBox();
            this.text3Label = new System.Windows.Forms.Label();
            this.text2TextBox = new System.Windows.Forms.TextBox();
            this.text6TextBox = new System.Windows.Forms.TextBox();
            this.text2Label = new System.Windows.Forms.Label();
            this.text1TextBox = new System.Windows.Forms.TextBox();
            this.text6Label = new System.Windows.Forms.Label();
            this.pLUDFDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pLUDFUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pLUDASortBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pLUTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.PLUTableAdapter();
            this.pLUBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorID = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorGoto = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorFilter = new System.Windows.Forms.ToolStripButton();
            this.validToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SalceToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tSBUSB = new System.Windows.Forms.ToolStripButton();
            this.tSBExcel = new System.Windows.Forms.ToolStripButton();
            this.tSBInternet = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.unitTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.UnitTableAdapter();
            this.classTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.ClassTableAdapter();
            this.labelTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.LabelTableAdapter();
            this.barcodeTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.BarcodeTableAdapter();
            this.tableAdapterManager = new GARLETOR.App.GARLETORDataSetTableAdapters.TableAdapterManager();
            this.pluxTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.PLUXTableAdapter();
            this.pluxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).BeginInit();
            // The binding sources get no BeginInit: Mono's BindingSource rejects Sort while it initialises.
            ((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SDNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_ST_HNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PDNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PT_HNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_UDNumericUpDown)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUIDNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkNumericUpDown)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barF2NumericUpDown)).BeginInit();
            this.gpackinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.packDomainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dF_DNNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dF_UNNumericUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).BeginInit();
            this.pLUBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
            this.splitContainer.Panel1.Controls.Add(this.pLUDataGridView);
            // 
            // splitContainer.Panel2
            // 
            resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
            this.splitContainer.Panel2.Controls.Add(this.panel1);
            // 
            // pLUDataGridView
            // 
            resources.ApplyResources(this.pLUDataGridView, "pLUDataGridView");
            this.pLUDataGridView.AllowUserToAddRows = false;
            this.pLUDataGridView.AllowUserToDeleteRows = false;
            this.pLUDataGridView.AutoGenerateColumns = false;
            this.pLUDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.pLUDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pLUDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pLUDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pLUDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sel,
            this.PLUIDCol,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn5,
            this.Remark,
            this.dataGridViewTextBoxColumn4,
            this.Tare,
            this.ClassID,
            this.costColumn,
            this.Index,
            this.TaxTypeColumn,
            this.TaxColumn,
            this.LabelID1,
            this.BarT1,
            this.BarF1,
            this.LabelID2,
            this.BarT2,
            this.BarF2,
            this.Text1,
            this.Text2,
            this.Text3,
            this.Text4,
            this.Text5,
            this.Text6,
            this.Text7});
            this.pLUDataGridView.DataSource = this.pLUBindingSource;
            this.pLUDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pLUDataGridView.Name = "pLUDataGridView";
            this.pLUDataGridView.RowTemplate.Height = 23;
            this.pLUDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pLUDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pLUDataGridView_CellEnter);
            this.pLUDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.pLUDataGridView_DataError);
            // 
            // Sel
            // 
            this.Sel.DataPropertyName = "Sel";
            this.Sel.FalseValue = "False";
            resources.ApplyResources(this.Sel, "Sel");
            this.Sel.Name = "Sel";
            this.Sel.TrueValue = "True";
            // 
            // PLUIDCol
            // 
            this.PLUIDCol.DataPropertyName = "PLUID";
            resources.ApplyResources(this.PLUIDCol, "PLUIDCol");
            this.PLUIDCol.MaxInputLength = 9;
            this.PLUIDCol.Name = "PLUIDCol";
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "Name";
            resources.ApplyResources(this.dataGridViewTextBoxColumn36, "dataGridViewTextBoxColumn36");
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Price";
            dataGridViewCellStyle2.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            resources.ApplyResources(this.Remark, "Remark");
            this.Remark.Name = "Remark";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "UnitID";
            this.dataGridViewTextBoxColumn4.DataSource = this.unitBindingSource;
            this.dataGridViewTextBoxColumn4.DisplayMember = "Name";
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn4.ValueMember = "UnitID";
            // 
            // unitBindingSource
            // 
            this.unitBindingSource.DataMember = "Unit";
            this.unitBindingSource.DataSource = this.garletorDataSet;
            this.unitBindingSource.Sort = "UnitID";
            // 
            // garletorDataSet
            // 
            this.garletorDataSet.DataSetName = "GARLETORDataSet";
            this.garletorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Tare
            // 
            this.Tare.DataPropertyName = "Tare";
            resources.ApplyResources(this.Tare, "Tare");
            this.Tare.Name = "Tare";
            // 
            // ClassID
            // 
            this.ClassID.DataPropertyName = "ClassID";
            this.ClassID.DataSource = this.classBindingSource;
            this.ClassID.DisplayMember = "Name";
            resources.ApplyResources(this.ClassID, "ClassID");
            this.ClassID.Name = "ClassID";
            this.ClassID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ClassID.ValueMember = "ClassID";
            // 
            // classBindingSource
            // 
            this.classBindingSource.DataMember = "Class";
            this.classBindingSource.DataSource = this.garletorDataSet;
            this.classBindingSource.Sort = "ClassID";
            // 
            // costColumn
            // 
            this.costColumn.DataPropertyName = "Cost";
            resources.ApplyResources(this.costColumn, "costColumn");
            this.costColumn.Name = "costColumn";
            // 
            // Index
            // 
            this.Index.DataPropertyName = "Index";
            resources.ApplyResources(this.Index, "Index");
            this.Index.Name = "Index";
            // 
            // TaxTypeColumn
            // 
            this.TaxTypeColumn.DataPropertyName = "TaxType";
            this.TaxTypeColumn.DataSource = this.pLU_TaxTypeBindingSource;
            this.TaxTypeColumn.DisplayMember = "Display";
            resources.ApplyResources(this.TaxTypeColumn, "TaxTypeColumn");
            this.TaxTypeColumn.Name = "TaxTypeColumn";
            this.TaxTypeColumn.ValueMember = "Value";
            // 
            // pLU_TaxTypeBindingSource
            // 
            this.pLU_TaxTypeBindingSource.DataMember = "PLU_TaxType";
            this.pLU_TaxTypeBindingSource.DataSource = this.uIDataSet;
            this.pLU_TaxTypeBindingSource.Sort = "Value";
            // 
            // uIDataSet
            // 
            this.uIDataSet.DataSetName = "UIDataSet";
            this.uIDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uIDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // TaxColumn
            // 
            this.TaxColumn.DataPropertyName = "Tax";
            resources.ApplyResources(this.TaxColumn, "TaxColumn");
            this.TaxColumn.Name = "TaxColumn";
            // 
            // LabelID1
            // 
            this.LabelID1.DataPropertyName = "LabelID1";
            this.LabelID1.DataSource = this.labelBindingSource1;
            this.LabelID1.DisplayMember = "Name";
            resources.ApplyResources(this.LabelID1, "LabelID1");
            this.LabelID1.Name = "LabelID1";
            this.LabelID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LabelID1.ValueMember = "LabelID";
            // 
            // labelBindingSource1
            // 
            this.labelBindingSource1.DataMember = "Label";
            this.labelBindingSource1.DataSource = this.garletorDataSet;
            this.labelBindingSource1.Sort = "LabelID";
            // 
            // BarT1
            // 
            this.BarT1.DataPropertyName = "BarT1";
            this.BarT1.DataSource = this.barcodeBindingSource1;
            this.BarT1.DisplayMember = "Name";
            resources.ApplyResources(this.BarT1, "BarT1");
            this.BarT1.Name = "BarT1";
            this.BarT1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BarT1.ValueMember = "BarID";
            // 
            // barcodeBindingSource1
            // 
            this.barcodeBindingSource1.DataMember = "Barcode";
            this.barcodeBindingSource1.DataSource = this.garletorDataSet;
            this.barcodeBindingSource1.Sort = "BarID";
            // 
            // BarF1
            // 
            this.BarF1.DataPropertyName = "BarF1";
            resources.ApplyResources(this.BarF1, "BarF1");
            this.BarF1.Name = "BarF1";
            // 
            // LabelID2
            // 
            this.LabelID2.DataPropertyName = "LabelID2";
            this.LabelID2.DataSource = this.labelBindingSource2;
            this.LabelID2.DisplayMember = "Name";
            resources.ApplyResources(this.LabelID2, "LabelID2");
            this.LabelID2.Name = "LabelID2";
            this.LabelID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LabelID2.ValueMember = "LabelID";
            // 
            // labelBindingSource2
            // 
            this.labelBindingSource2.DataMember = "Label";
            this.labelBindingSource2.DataSource = this.garletorDataSet;
            this.labelBindingSource2.Sort = "LabelID";
            // 
            // BarT2
            // 
            this.BarT2.DataPropertyName = "BarT2";
            this.BarT2.DataSource = this.barcodeBindingSource2;
            this.BarT2.DisplayMember = "Name";
            resources.ApplyResources(this.BarT2, "BarT2");
            this.BarT2.Name = "BarT2";
            this.BarT2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BarT2.ValueMember = "BarID";
            // 
            // barcodeBindingSource2
            // 
            this.barcodeBindingSource2.DataMember = "Barcode";
            this.barcodeBindingSource2.DataSource = this.garletorDataSet;
            this.barcodeBindingSource2.Sort = "BarID";
            // 
            // BarF2
            // 
            this.BarF2.DataPropertyName = "BarF2";
            resources.ApplyResources(this.BarF2, "BarF2");
            this.BarF2.Name = "BarF2";
            // 
            // Text1
            // 
            this.Text1.DataPropertyName = "Text1";
            resources.ApplyResources(this.Text1, "Text1");
            this.Text1.Name = "Text1";
            // 
            // Text2
            // 
            this.Text2.DataPropertyName = "Text2";
            resources.ApplyResources(this.Text2, "Text2");
            this.Text2.Name = "Text2";
            // 
            // Text3
            // 
            this.Text3.DataPropertyName = "Text3";
            resources.ApplyResources(this.Text3, "Text3");
            this.Text3.Name = "Text3";
            // 
            // Text4
            // 
            this.Text4.DataPropertyName = "Text4";
            resources.ApplyResources(this.Text4, "Text4");
            this.Text4.Name = "Text4";
            // 
            // Text5
            // 
            this.Text5.DataPropertyName = "Text5";
            resources.ApplyResources(this.Text5, "Text5");
            this.Text5.Name = "Text5";
            // 
            // Text6
            // 
            this.Text6.DataPropertyName = "Text6";
            resources.ApplyResources(this.Text6, "Text6");
            this.Text6.Name = "Text6";
            // 
            // Text7
            // 
            this.Text7.DataPropertyName = "Text7";
            resources.ApplyResources(this.Text7, "Text7");
            this.Text7.Name = "Text7";
            // 
            // pLUBindingSource
            // 
            this.pLUBindingSource.DataMember = "PLU";
            this.pLUBindingSource.DataSource = this.garletorDataSet;
            this.pLUBindingSource.Sort = "PLUID ";
            this.pLUBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.pLUBindingSource_BindingComplete);
            this.pLUBindingSource.PositionChanged += new System.EventHandler(this.pLUBindingSource_PositionChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.gpackinfo);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Name = "panel1";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.pC_SDLabel);
            this.groupBox3.Controls.Add(this.pC_SDNumericUpDown);
            this.groupBox3.Controls.Add(this.pC_ST_HNumericUpDown);
            this.groupBox3.Controls.Add(this.pC_STLabel);
            this.groupBox3.Controls.Add(this.pC_PDNumericUpDown);
            this.groupBox3.Controls.Add(this.pC_PDLabel);
            this.groupBox3.Controls.Add(this.pC_PT_HNumericUpDown);
            this.groupBox3.Controls.Add(this.pC_PTLabel);
            this.groupBox3.Controls.Add(this.pC_UDNumericUpDown);
            this.groupBox3.Controls.Add(this.pC_UDLabel);
            this.groupBox3.Controls.Add(this.pS_SDComboBox);
            this.groupBox3.Controls.Add(this.pS_STComboBox);
            this.groupBox3.Controls.Add(this.pS_PDComboBox);
            this.groupBox3.Controls.Add(this.pS_PTComboBox);
            this.groupBox3.Controls.Add(this.pS_UDComboBox);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // pC_SDLabel
            // 
            resources.ApplyResources(this.pC_SDLabel, "pC_SDLabel");
            this.pC_SDLabel.Name = "pC_SDLabel";
            // 
            // pC_SDNumericUpDown
            // 
            resources.ApplyResources(this.pC_SDNumericUpDown, "pC_SDNumericUpDown");
            this.pC_SDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_SD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pC_SDNumericUpDown.Name = "pC_SDNumericUpDown";
            // 
            // pC_ST_HNumericUpDown
            // 
            resources.ApplyResources(this.pC_ST_HNumericUpDown, "pC_ST_HNumericUpDown");
            this.pC_ST_HNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_ST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pC_ST_HNumericUpDown.Maximum = new decimal(new int[] {
            2359,
            0,
            0,
            0});
            this.pC_ST_HNumericUpDown.Name = "pC_ST_HNumericUpDown";
            // 
            // pC_STLabel
            // 
            resources.ApplyResources(this.pC_STLabel, "pC_STLabel");
            this.pC_STLabel.Name = "pC_STLabel";
            // 
            // pC_PDNumericUpDown
            // 
            resources.ApplyResources(this.pC_PDNumericUpDown, "pC_PDNumericUpDown");
            this.pC_PDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_PD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pC_PDNumericUpDown.Name = "pC_PDNumericUpDown";
            // 
            // pC_PDLabel
            // 
            resources.ApplyResources(this.pC_PDLabel, "pC_PDLabel");
            this.pC_PDLabel.Name = "pC_PDLabel";
            // 
            // pC_PT_HNumericUpDown
            // 
            resources.ApplyResources(this.pC_PT_HNumericUpDown, "pC_PT_HNumericUpDown");
            this.pC_PT_HNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_PT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pC_PT_HNumericUpDown.Maximum = new decimal(new int[] {
            2359,
            0,
            0,
            0});
            this.pC_PT_HNumericUpDown.Name = "pC_PT_HNumericUpDown";
            // 
            // pC_PTLabel
            // 
            resources.ApplyResources(this.pC_PTLabel, "pC_PTLabel");
            this.pC_PTLabel.Name = "pC_PTLabel";
            // 
            // pC_UDNumericUpDown
            // 
            resources.ApplyResources(this.pC_UDNumericUpDown, "pC_UDNumericUpDown");
            this.pC_UDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_UD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pC_UDNumericUpDown.Name = "pC_UDNumericUpDown";
            // 
            // pC_UDLabel
            // 
            resources.ApplyResources(this.pC_UDLabel, "pC_UDLabel");
            this.pC_UDLabel.Name = "pC_UDLabel";
            // 
            // pS_SDComboBox
            // 
            resources.ApplyResources(this.pS_SDComboBox, "pS_SDComboBox");
            this.pS_SDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_SD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_SDComboBox.DataSource = this.pLUPSDateBindingSource1;
            this.pS_SDComboBox.DisplayMember = "Display";
            this.pS_SDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_SDComboBox.FormattingEnabled = true;
            this.pS_SDComboBox.Name = "pS_SDComboBox";
            this.pS_SDComboBox.Tag = " ";
            this.pS_SDComboBox.ValueMember = "Value";
            // 
            // pLUPSDateBindingSource1
            // 
            this.pLUPSDateBindingSource1.DataMember = "PLU_PS_Date";
            this.pLUPSDateBindingSource1.DataSource = this.uIDataSet;
            this.pLUPSDateBindingSource1.Sort = "Value";
            // 
            // pS_STComboBox
            // 
            resources.ApplyResources(this.pS_STComboBox, "pS_STComboBox");
            this.pS_STComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_ST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_STComboBox.DataSource = this.pLUPSTimeBindingSource1;
            this.pS_STComboBox.DisplayMember = "Display";
            this.pS_STComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_STComboBox.FormattingEnabled = true;
            this.pS_STComboBox.Name = "pS_STComboBox";
            this.pS_STComboBox.ValueMember = "Value";
            // 
            // pLUPSTimeBindingSource1
            // 
            this.pLUPSTimeBindingSource1.DataMember = "PLU_PS_Time";
            this.pLUPSTimeBindingSource1.DataSource = this.uIDataSet;
            this.pLUPSTimeBindingSource1.Sort = "Value";
            // 
            // pS_PDComboBox
            // 
            resources.ApplyResources(this.pS_PDComboBox, "pS_PDComboBox");
            this.pS_PDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_PD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_PDComboBox.DataSource = this.pLUPSDateBindingSource2;
            this.pS_PDComboBox.DisplayMember = "Display";
            this.pS_PDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_PDComboBox.FormattingEnabled = true;
            this.pS_PDComboBox.Name = "pS_PDComboBox";
            this.pS_PDComboBox.ValueMember = "Value";
            // 
            // pLUPSDateBindingSource2
            // 
            this.pLUPSDateBindingSource2.DataMember = "PLU_PS_Date";
            this.pLUPSDateBindingSource2.DataSource = this.uIDataSet;
            this.pLUPSDateBindingSource2.Sort = "Value";
            // 
            // pS_PTComboBox
            // 
            resources.ApplyResources(this.pS_PTComboBox, "pS_PTComboBox");
            this.pS_PTComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_PT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_PTComboBox.DataSource = this.pLUPSTimeBindingSource2;
            this.pS_PTComboBox.DisplayMember = "Display";
            this.pS_PTComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_PTComboBox.FormattingEnabled = true;
            this.pS_PTComboBox.Name = "pS_PTComboBox";
            this.pS_PTComboBox.ValueMember = "Value";
            // 
            // pLUPSTimeBindingSource2
            // 
            this.pLUPSTimeBindingSource2.DataMember = "PLU_PS_Time";
            this.pLUPSTimeBindingSource2.DataSource = this.uIDataSet;
            this.pLUPSTimeBindingSource2.Sort = "Value";
            // 
            // pS_UDComboBox
            // 
            resources.ApplyResources(this.pS_UDComboBox, "pS_UDComboBox");
            this.pS_UDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_UD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_UDComboBox.DataSource = this.pLUPSDateBindingSource3;
            this.pS_UDComboBox.DisplayMember = "Display";
            this.pS_UDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_UDComboBox.FormattingEnabled = true;
            this.pS_UDComboBox.Name = "pS_UDComboBox";
            this.pS_UDComboBox.ValueMember = "Value";
            // 
            // pLUPSDateBindingSource3
            // 
            this.pLUPSDateBindingSource3.DataMember = "PLU_PS_Date";
            this.pLUPSDateBindingSource3.DataSource = this.uIDataSet;
            this.pLUPSDateBindingSource3.Sort = "Value";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.indexLabel);
            this.groupBox5.Controls.Add(this.indexTextBox);
            this.groupBox5.Controls.Add(this.pLUIDLabel);
            this.groupBox5.Controls.Add(this.priceNumericUpDown);
            this.groupBox5.Controls.Add(this.priceLabel1);
            this.groupBox5.Controls.Add(this.classIDLabel);
            this.groupBox5.Controls.Add(this.classIDComboBox);
            this.groupBox5.Controls.Add(this.unitIDLabel);
            this.groupBox5.Controls.Add(this.tareNumericUpDown);
            this.groupBox5.Controls.Add(this.unitIDComboBox);
            this.groupBox5.Controls.Add(this.tareLabel1);
            this.groupBox5.Controls.Add(this.remarkLabel);
            this.groupBox5.Controls.Add(this.nameTextBox);
            this.groupBox5.Controls.Add(this.pLUIDNumericUpDown);
            this.groupBox5.Controls.Add(this.remarkNumericUpDown);
            this.groupBox5.Controls.Add(this.nameLabel);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // indexLabel
            // 
            resources.ApplyResources(this.indexLabel, "indexLabel");
            this.indexLabel.Name = "indexLabel";
            // 
            // indexTextBox
            // 
            resources.ApplyResources(this.indexTextBox, "indexTextBox");
            this.indexTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Index", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.indexTextBox.Name = "indexTextBox";
            // 
            // pLUIDLabel
            // 
            resources.ApplyResources(this.pLUIDLabel, "pLUIDLabel");
            this.pLUIDLabel.Name = "pLUIDLabel";
            // 
            // priceNumericUpDown
            // 
            resources.ApplyResources(this.priceNumericUpDown, "priceNumericUpDown");
            this.priceNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Price", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.priceNumericUpDown.Name = "priceNumericUpDown";
            // 
            // priceLabel1
            // 
            resources.ApplyResources(this.priceLabel1, "priceLabel1");
            this.priceLabel1.Name = "priceLabel1";
            // 
            // classIDLabel
            // 
            resources.ApplyResources(this.classIDLabel, "classIDLabel");
            this.classIDLabel.Name = "classIDLabel";
            // 
            // classIDComboBox
            // 
            resources.ApplyResources(this.classIDComboBox, "classIDComboBox");
            this.classIDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "ClassID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.classIDComboBox.DataSource = this.classBindingSource;
            this.classIDComboBox.DisplayMember = "Name";
            this.classIDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.classIDComboBox.FormattingEnabled = true;
            this.classIDComboBox.Name = "classIDComboBox";
            this.classIDComboBox.ValueMember = "ClassID";
            this.classIDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.classIDComboBox_Format);
            // 
            // unitIDLabel
            // 
            resources.ApplyResources(this.unitIDLabel, "unitIDLabel");
            this.unitIDLabel.Name = "unitIDLabel";
            // 
            // tareNumericUpDown
            // 
            resources.ApplyResources(this.tareNumericUpDown, "tareNumericUpDown");
            this.tareNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Tare", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tareNumericUpDown.Name = "tareNumericUpDown";
            // 
            // unitIDComboBox
            // 
            resources.ApplyResources(this.unitIDComboBox, "unitIDComboBox");
            this.unitIDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "UnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.unitIDComboBox.DataSource = this.unitBindingSource;
            this.unitIDComboBox.DisplayMember = "Name";
            this.unitIDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitIDComboBox.FormattingEnabled = true;
            this.unitIDComboBox.Name = "unitIDComboBox";
            this.unitIDComboBox.ValueMember = "UnitID";
            this.unitIDComboBox.SelectedIndexChanged += new System.EventHandler(this.unitIDComboBox_SelectedIndexChanged);
            this.unitIDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.unitIDComboBox_Format);
            // 
            // tareLabel1
            // 
            resources.ApplyResources(this.tareLabel1, "tareLabel1");
            this.tareLabel1.Name = "tareLabel1";
            // 
            // remarkLabel
            // 
            resources.ApplyResources(this.remarkLabel, "remarkLabel");
            this.remarkLabel.Name = "remarkLabel";
            // 
            // nameTextBox
            // 
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nameTextBox.Name = "nameTextBox";
            // 
            // pLUIDNumericUpDown
            // 
            resources.ApplyResources(this.pLUIDNumericUpDown, "pLUIDNumericUpDown");
            this.pLUIDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PLUID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pLUIDNumericUpDown.Name = "pLUIDNumericUpDown";
            // 
            // remarkNumericUpDown
            // 
            resources.ApplyResources(this.remarkNumericUpDown, "remarkNumericUpDown");
            this.remarkNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.remarkNumericUpDown.Name = "remarkNumericUpDown";
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Click += new System.EventHandler(this.nameLabel_Click);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.labelID1Label);
            this.groupBox4.Controls.Add(this.labelID1ComboBox);
            this.groupBox4.Controls.Add(this.labelID2ComboBox);
            this.groupBox4.Controls.Add(this.labelID2Label);
            this.groupBox4.Controls.Add(this.barF1NumericUpDown);
            this.groupBox4.Controls.Add(this.barF1Label1);
            this.groupBox4.Controls.Add(this.barT2Label1);
            this.groupBox4.Controls.Add(this.barF2NumericUpDown);
            this.groupBox4.Controls.Add(this.barF2Label1);
            this.groupBox4.Controls.Add(this.barT2ComboBox);
            this.groupBox4.Controls.Add(this.barT1ComboBox);
            this.groupBox4.Controls.Add(this.barT1Label1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // labelID1Label
            // 
            resources.ApplyResources(this.labelID1Label, "labelID1Label");
            this.labelID1Label.Name = "labelID1Label";
            // 
            // labelID1ComboBox
            // 
            resources.ApplyResources(this.labelID1ComboBox, "labelID1ComboBox");
            this.labelID1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "LabelID1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelID1ComboBox.DataSource = this.labelBindingSource1;
            this.labelID1ComboBox.DisplayMember = "Name";
            this.labelID1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelID1ComboBox.FormattingEnabled = true;
            this.labelID1ComboBox.Name = "labelID1ComboBox";
            this.labelID1ComboBox.ValueMember = "LabelID";
            this.labelID1ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.labelComboBox_Format);
            // 
            // labelID2ComboBox
            // 
            resources.ApplyResources(this.labelID2ComboBox, "labelID2ComboBox");
            this.labelID2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "LabelID2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelID2ComboBox.DataSource = this.labelBindingSource2;
            this.labelID2ComboBox.DisplayMember = "Name";
            this.labelID2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelID2ComboBox.FormattingEnabled = true;
            this.labelID2ComboBox.Name = "labelID2ComboBox";
            this.labelID2ComboBox.ValueMember = "LabelID";
            this.labelID2ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.labelComboBox_Format);
            // 
            // labelID2Label
            // 
            resources.ApplyResources(this.labelID2Label, "labelID2Label");
            this.labelID2Label.Name = "labelID2Label";
            // 
            // barF1NumericUpDown
            // 
            resources.ApplyResources(this.barF1NumericUpDown, "barF1NumericUpDown");
            this.barF1NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "BarF1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barF1NumericUpDown.Name = "barF1NumericUpDown";
            // 
            // barF1Label1
            // 
            resources.ApplyResources(this.barF1Label1, "barF1Label1");
            this.barF1Label1.Name = "barF1Label1";
            // 
            // barT2Label1
            // 
            resources.ApplyResources(this.barT2Label1, "barT2Label1");
            this.barT2Label1.Name = "barT2Label1";
            // 
            // barF2NumericUpDown
            // 
            resources.ApplyResources(this.barF2NumericUpDown, "barF2NumericUpDown");
            this.barF2NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "BarF2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barF2NumericUpDown.Name = "barF2NumericUpDown";
            // 
            // barF2Label1
            // 
            resources.ApplyResources(this.barF2Label1, "barF2Label1");
            this.barF2Label1.Name = "barF2Label1";
            // 
            // barT2ComboBox
            // 
            resources.ApplyResources(this.barT2ComboBox, "barT2ComboBox");
            this.barT2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "BarT2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barT2ComboBox.DataSource = this.barcodeBindingSource2;
            this.barT2ComboBox.DisplayMember = "Name";
            this.barT2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barT2ComboBox.FormattingEnabled = true;
            this.barT2ComboBox.Name = "barT2ComboBox";
            this.barT2ComboBox.ValueMember = "BarID";
            this.barT2ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.barcodeComboBox_Format);
            // 
            // barT1ComboBox
            // 
            resources.ApplyResources(this.barT1ComboBox, "barT1ComboBox");
            this.barT1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "BarT1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barT1ComboBox.DataSource = this.barcodeBindingSource1;
            this.barT1ComboBox.DisplayMember = "Name";
            this.barT1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barT1ComboBox.FormattingEnabled = true;
            this.barT1ComboBox.Name = "barT1ComboBox";
            this.barT1ComboBox.ValueMember = "BarID";
            this.barT1ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.barcodeComboBox_Format);
            // 
            // barT1Label1
            // 
            resources.ApplyResources(this.barT1Label1, "barT1Label1");
            this.barT1Label1.Name = "barT1Label1";
            // 
            // gpackinfo
            // 
            resources.ApplyResources(this.gpackinfo, "gpackinfo");
            this.gpackinfo.Controls.Add(this.cmbpackDomain);
            this.gpackinfo.Controls.Add(this.packtypeLabel);
            this.gpackinfo.Controls.Add(this.dF_DNNumericUpDown);
            this.gpackinfo.Controls.Add(this.packtypeComboBox);
            this.gpackinfo.Controls.Add(this.packDeviationLabel);
            this.gpackinfo.Controls.Add(this.dF_ULabel);
            this.gpackinfo.Controls.Add(this.dF_UNNumericUpDown);
            this.gpackinfo.Controls.Add(this.dF_DLabel);
            this.gpackinfo.Name = "gpackinfo";
            this.gpackinfo.TabStop = false;
            // 
            // cmbpackDomain
            // 
            resources.ApplyResources(this.cmbpackDomain, "cmbpackDomain");
            this.cmbpackDomain.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PackDeviation", true));
            this.cmbpackDomain.DataSource = this.packDomainBindingSource;
            this.cmbpackDomain.DisplayMember = "Display";
            this.cmbpackDomain.FormattingEnabled = true;
            this.cmbpackDomain.Name = "cmbpackDomain";
            this.cmbpackDomain.ValueMember = "Value";
            this.cmbpackDomain.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cmbpackDomain_Format);
            // 
            // packDomainBindingSource
            // 
            this.packDomainBindingSource.DataMember = "Pack_Domain";
            this.packDomainBindingSource.DataSource = this.uIDataSet;
            // 
            // packtypeLabel
            // 
            resources.ApplyResources(this.packtypeLabel, "packtypeLabel");
            this.packtypeLabel.Name = "packtypeLabel";
            // 
            // dF_DNNumericUpDown
            // 
            resources.ApplyResources(this.dF_DNNumericUpDown, "dF_DNNumericUpDown");
            this.dF_DNNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DF_DN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dF_DNNumericUpDown.Name = "dF_DNNumericUpDown";
            // 
            // packtypeComboBox
            // 
            resources.ApplyResources(this.packtypeComboBox, "packtypeComboBox");
            this.packtypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "Packtype", true));
            this.packtypeComboBox.DataSource = this.packTypeBindingSource;
            this.packtypeComboBox.DisplayMember = "Display";
            this.packtypeComboBox.FormattingEnabled = true;
            this.packtypeComboBox.Name = "packtypeComboBox";
            this.packtypeComboBox.ValueMember = "Value";
            this.packtypeComboBox.SelectedIndexChanged += new System.EventHandler(this.packtypeComboBox_SelectedIndexChanged);
            this.packtypeComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // packTypeBindingSource
            // 
            this.packTypeBindingSource.DataMember = "Pack_Type";
            this.packTypeBindingSource.DataSource = this.uIDataSet;
            // 
            // packDeviationLabel
            // 
            resources.ApplyResources(this.packDeviationLabel, "packDeviationLabel");
            this.packDeviationLabel.Name = "packDeviationLabel";
            // 
            // dF_ULabel
            // 
            resources.ApplyResources(this.dF_ULabel, "dF_ULabel");
            this.dF_ULabel.Name = "dF_ULabel";
            // 
            // dF_UNNumericUpDown
            // 
            resources.ApplyResources(this.dF_UNNumericUpDown, "dF_UNNumericUpDown");
            this.dF_UNNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DF_UN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dF_UNNumericUpDown.Name = "dF_UNNumericUpDown";
            // 
            // dF_DLabel
            // 
            resources.ApplyResources(this.dF_DLabel, "dF_DLabel");
            this.dF_DLabel.Name = "dF_DLabel";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.text9Label);
            this.groupBox2.Controls.Add(this.text9TextBox);
            this.groupBox2.Controls.Add(this.text8Label);
            this.groupBox2.Controls.Add(this.text8TextBox);
            this.groupBox2.Controls.Add(this.text1Label);
            this.groupBox2.Controls.Add(this.text5TextBox);
            this.groupBox2.Controls.Add(this.text5Label);
            this.groupBox2.Controls.Add(this.text4TextBox);
            this.groupBox2.Controls.Add(this.text7TextBox);
            this.groupBox2.Controls.Add(this.text7Label);
            this.groupBox2.Controls.Add(this.text4Label);
            this.groupBox2.Controls.Add(this.text3TextBox);
            this.groupBox2.Controls.Add(this.text3Label);
            this.groupBox2.Controls.Add(this.text2TextBox);
            this.groupBox2.Controls.Add(this.text6TextBox);
            this.groupBox2.Controls.Add(this.text2Label);
            this.groupBox2.Controls.Add(this.text1TextBox);
            this.groupBox2.Controls.Add(this.text6Label);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // text9Label
            // 
            resources.ApplyResources(this.text9Label, "text9Label");
            this.text9Label.Name = "text9Label";
            // 
            // text9TextBox
            // 
            resources.ApplyResources(this.text9TextBox, "text9TextBox");
            this.text9TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text9", true));
            this.text9TextBox.Name = "text9TextBox";
            // 
            // text8Label
            // 
            resources.ApplyResources(this.text8Label, "text8Label");
            this.text8Label.Name = "text8Label";
            // 
            // text8TextBox
            // 
            resources.ApplyResources(this.text8TextBox, "text8TextBox");
            this.text8TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text8", true));
            this.text8TextBox.Name = "text8TextBox";
            // 
            // text1Label
            // 
            resources.ApplyResources(this.text1Label, "text1Label");
            this.text1Label.Name = "text1Label";
            // 
            // text5TextBox
            // 
            resources.ApplyResources(this.text5TextBox, "text5TextBox");
            this.text5TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.text5TextBox.Name = "text5TextBox";
            // 
            // text5Label
            // 
            resources.ApplyResources(this.text5Label, "text5Label");
            this.text5Label.Name = "text5Label";
            // 
            // text4TextBox
            // 
            resources.ApplyResources(this.text4TextBox, "text4TextBox");
            this.text4TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.text4TextBox.Name = "text4TextBox";
            // 
            // text7TextBox
            // 
            resources.ApplyResources(this.text7TextBox, "text7TextBox");
            this.text7TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.text7TextBox.Name = "text7TextBox";
            // 
            // text7Label
            // 
            resources.ApplyResources(this.text7Label, "text7Label");
            this.text7Label.Name = "text7Label";
            // 
            // text4Label
            // 
            resources.ApplyResources(this.text4Label, "text4Label");
            this.text4Label.Name = "text4Label";
            // 
            // text3TextBox
            // 
            resources.ApplyResources(this.text3TextBox, "text3TextBox");
            this.text3TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.text3TextBox.Name = "text3TextBox";
            // 
            // text3Label
            // 
            resources.ApplyResources(this.text3Label, "text3Label");
            this.text3Label.Name = "text3Label";
            // 
            // text2TextBox
            // 
            resources.ApplyResources(this.text2TextBox, "text2TextBox");
            this.text2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.text2TextBox.Name = "text2TextBox";
            // 
            // text6TextBox
            // 
            resources.ApplyResources(this.text6TextBox, "text6TextBox");
            this.text6TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.text6TextBox.Name = "text6TextBox";
            // 
            // text2Label
            // 
            resources.ApplyResources(this.text2Label, "text2Label");
            this.text2Label.Name = "text2Label";
            // 
            // text1TextBox
            // 
            resources.ApplyResources(this.text1TextBox, "text1TextBox");
            this.text1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.text1TextBox.Name = "text1TextBox";
            // 
            // text6Label
            // 
            resources.ApplyResources(this.text6Label, "text6Label");
            this.text6Label.Name = "text6Label";
            // 
            // pLUDFDBindingSource
            // 
            this.pLUDFDBindingSource.DataMember = "PLU_DF_D";
            this.pLUDFDBindingSource.DataSource = this.uIDataSet;
            this.pLUDFDBindingSource.Sort = "Value";
            // 
            // pLUDFUBindingSource
            // 
            this.pLUDFUBindingSource.DataMember = "PLU_DF_U";
            this.pLUDFUBindingSource.DataSource = this.uIDataSet;
            this.pLUDFUBindingSource.Sort = "Value";
            // 
            // pLUDASortBindingSource
            // 
            this.pLUDASortBindingSource.DataMember = "PLU_DA_Sort";
            this.pLUDASortBindingSource.DataSource = this.uIDataSet;
            this.pLUDASortBindingSource.Sort = "Value";
            // 
            // pLUTableAdapter
            // 
            this.pLUTableAdapter.ClearBeforeFill = true;
            // 
            // pLUBindingNavigator
            // 
            resources.ApplyResources(this.pLUBindingNavigator, "pLUBindingNavigator");
            this.pLUBindingNavigator.AddNewItem = null;
            this.pLUBindingNavigator.BindingSource = this.pLUBindingSource;
            this.pLUBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.pLUBindingNavigator.DeleteItem = null;
            this.pLUBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.bindingNavigatorID,
            this.bindingNavigatorGoto,
            this.bindingNavigatorFilter,
            this.validToolStripButton,
            this.SalceToolStripButton,
            this.tSBUSB,
            this.tSBExcel,
            this.tSBInternet,
            this.toolStripButton3});
            this.pLUBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.pLUBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.pLUBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.pLUBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.pLUBindingNavigator.Name = "pLUBindingNavigator";
            this.pLUBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorCountItem
            // 
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            this.bindingNavigatorMoveFirstItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            this.bindingNavigatorMovePreviousItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            // 
            // bindingNavigatorSeparator
            // 
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator1
            // 
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            // 
            // bindingNavigatorMoveNextItem
            // 
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            this.bindingNavigatorMoveNextItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMoveNextItem;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            // 
            // bindingNavigatorMoveLastItem
            // 
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            this.bindingNavigatorMoveLastItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMoveLastItem;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            // 
            // bindingNavigatorSeparator2
            // 
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            // 
            // bindingNavigatorAddNewItem
            // 
            resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
            this.bindingNavigatorAddNewItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorAddNewItem;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            this.bindingNavigatorDeleteItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorDeleteItem;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripLabel1
            // 
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // bindingNavigatorID
            // 
            resources.ApplyResources(this.bindingNavigatorID, "bindingNavigatorID");
            this.bindingNavigatorID.Name = "bindingNavigatorID";
            // 
            // bindingNavigatorGoto
            // 
            resources.ApplyResources(this.bindingNavigatorGoto, "bindingNavigatorGoto");
            this.bindingNavigatorGoto.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorGoto;
            this.bindingNavigatorGoto.Name = "bindingNavigatorGoto";
            this.bindingNavigatorGoto.Click += new System.EventHandler(this.bindingNavigatorGoto_Click);
            // 
            // bindingNavigatorFilter
            // 
            resources.ApplyResources(this.bindingNavigatorFilter, "bindingNavigatorFilter");
            this.bindingNavigatorFilter.CheckOnClick = true;
            this.bindingNavigatorFilter.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorFilter;
            this.bindingNavigatorFilter.Name = "bindingNavigatorFilter";
            this.bindingNavigatorFilter.CheckedChanged += new System.EventHandler(this.bindingNavigatorFilter_CheckedChanged);
            // 
            // validToolStripButton
            // 
            resources.ApplyResources(this.validToolStripButton, "validToolStripButton");
            this.validToolStripButton.Image = global::GARLETOR.App.Properties.Resources.Checkbox;
            this.validToolStripButton.Name = "validToolStripButton";
            this.validToolStripButton.Click += new System.EventHandler(this.validToolStripButton_Click);
            // 
            // SalceToolStripButton
            // 
            resources.ApplyResources(this.SalceToolStripButton, "SalceToolStripButton");
            this.SalceToolStripButton.Name = "SalceToolStripButton";
            this.SalceToolStripButton.Click += new System.EventHandler(this.SalceToolStripButton_Click);
            // 
            // tSBUSB
            // 
            resources.ApplyResources(this.tSBUSB, "tSBUSB");
            this.tSBUSB.Name = "tSBUSB";
            this.tSBUSB.Click += new System.EventHandler(this.tSBUSB_Click);
            // 
            // tSBExcel
            // 
            resources.ApplyResources(this.tSBExcel, "tSBExcel");
            this.tSBExcel.Name = "tSBExcel";
            this.tSBExcel.Click += new System.EventHandler(this.tSBExcel_Click);
            // 
            // tSBInternet
            // 
            resources.ApplyResources(this.tSBInternet, "tSBInternet");
            this.tSBInternet.Name = "tSBInternet";
            this.tSBInternet.Click += new System.EventHandler(this.tSBInternet_Click);
            // 
            // toolStripButton3
            // 
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Image = global::GARLETOR.App.Properties.Resources.Table;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // unitTableAdapter
            // 
            this.unitTableAdapter.ClearBeforeFill = true;
            // 
            // classTableAdapter
            // 
            this.classTableAdapter.ClearBeforeFill = true;
            // 
            // labelTableAdapter
            // 
            this.labelTableAdapter.ClearBeforeFill = true;
            // 
            // barcodeTableAdapter
            // 
            this.barcodeTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.BarcodeTableAdapter = this.barcodeTableAdapter;
            this.tableAdapterManager.ClassTableAdapter = this.classTableAdapter;
            this.tableAdapterManager.DeptTableAdapter = null;
            this.tableAdapterManager.ExcelTableAdapter = null;
            this.tableAdapterManager.FaceTableAdapter = null;
            this.tableAdapterManager.ImageTableAdapter = null;
            this.tableAdapterManager.LabelItemTableAdapter = null;
            this.tableAdapterManager.LabelTableAdapter = this.labelTableAdapter;
            this.tableAdapterManager.PasswordTableAdapter = null;
            this.tableAdapterManager.PLUTableAdapter = this.pLUTableAdapter;
            this.tableAdapterManager.PLUXTableAdapter = null;
            this.tableAdapterManager.SalesmanTableAdapter = null;
            this.tableAdapterManager.SpecTableAdapter = null;
            this.tableAdapterManager.STDconfigTableAdapter = null;
            this.tableAdapterManager.STDTableAdapter = null;
            this.tableAdapterManager.StringTableAdapter = null;
            this.tableAdapterManager.STTableAdapter = null;
            this.tableAdapterManager.UnitTableAdapter = this.unitTableAdapter;
            this.tableAdapterManager.UpdateOrder = GARLETOR.App.GARLETORDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.VIPCPTableAdapter = null;
            this.tableAdapterManager.VIPTableAdapter = null;
            // 
            // pluxTableAdapter
            // 
            this.pluxTableAdapter.ClearBeforeFill = true;
            // 
            // pluxBindingSource
            // 
            this.pluxBindingSource.DataMember = "PLUX";
            this.pluxBindingSource.DataSource = this.garletorDataSet;
            this.pluxBindingSource.Sort = "PLUID";
            // 
            // PluFormNDS
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pLUBindingNavigator);
            this.Name = "PluFormNDS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PluForm_FormClosing);
            this.Load += new System.EventHandler(this.PluForm_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLU_TaxTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SDNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_ST_HNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PDNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PT_HNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_UDNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSTimeBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSTimeBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource3)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUIDNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkNumericUpDown)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barF2NumericUpDown)).EndInit();
            this.gpackinfo.ResumeLayout(false);
            this.gpackinfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.packDomainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dF_DNNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dF_UNNumericUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDFDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDFUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDASortBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).EndInit();
            this.pLUBindingNavigator.ResumeLayout(false);
            this.pLUBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pluxBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BindingSource barcodeBindingSource1;
        private BindingSource barcodeBindingSource2;
        private GARLETORDataSetTableAdapters.BarcodeTableAdapter barcodeTableAdapter;
        private NumericUpDown barF1NumericUpDown;
        private NumericUpDown barF2NumericUpDown;
        private ComboBox barT1ComboBox;
        private ComboBox barT2ComboBox;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        /// <summary>
        /// CheckOnClick is set in InitializeComponent, so each click toggles Checked and the
        /// CheckedChanged handler does the filtering.
        /// </summary>
        private ToolStripButton bindingNavigatorFilter;
        private ToolStripButton bindingNavigatorGoto;
        /// <summary>
        /// Its text is parsed as a PLUID by the Go To button; the constructor gives its TextBox a
        /// minimum width of 80.
        /// </summary>
        private ToolStripTextBox bindingNavigatorID;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private BindingSource classBindingSource;
        private ComboBox classIDComboBox;
        private GARLETORDataSetTableAdapters.ClassTableAdapter classTableAdapter;
        private NumericUpDown dF_DNNumericUpDown;
        private NumericUpDown dF_UNNumericUpDown;
        /// <summary>
        /// Holds PLU, PLUX and the Unit, Class, Label and Barcode lookup tables that LoadData fills
        /// and Save writes.
        /// </summary>
        private GARLETORDataSet garletorDataSet;
        private BindingSource labelBindingSource1;
        private BindingSource labelBindingSource2;
        private ComboBox labelID1ComboBox;
        private ComboBox labelID2ComboBox;
        private GARLETORDataSetTableAdapters.LabelTableAdapter labelTableAdapter;
        private TextBox nameTextBox;
        private BindingSource pLU_TaxTypeBindingSource;
        private BindingNavigator pLUBindingNavigator;
        /// <summary>
        /// Sorted by PLUID and bound to the grid, navigator and detail controls; its Filter carries
        /// the User-right lower bound and any user filter.
        /// </summary>
        private BindingSource pLUBindingSource;
        private BindingSource pLUDASortBindingSource;
        private BindingSource pLUDFUBindingSource;
        private NumericUpDown pLUIDNumericUpDown;
        private BindingSource pLUPSDateBindingSource1;
        private BindingSource pLUPSDateBindingSource2;
        private BindingSource pLUPSDateBindingSource3;
        private BindingSource pLUPSTimeBindingSource1;
        private BindingSource pLUPSTimeBindingSource2;
        /// <summary>
        /// Fills and updates PLU; its DeleteQuery, UpdateQuery and UpdateQuerySet run straight on
        /// the database for the bulk actions.
        /// </summary>
        private GARLETORDataSetTableAdapters.PLUTableAdapter pLUTableAdapter;
        private NumericUpDown priceNumericUpDown;
        private NumericUpDown remarkNumericUpDown;
		private SplitContainer splitContainer;
		private NumericUpDown tareNumericUpDown;
        private TextBox text1TextBox;
        private TextBox text2TextBox;
        private TextBox text3TextBox;
        private TextBox text4TextBox;
        private TextBox text5TextBox;
        private TextBox text6TextBox;
        private TextBox text7TextBox;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Holds the combo lists read from Combo.xml; LoadData clears and reloads it on every call.
        /// </summary>
        private UIDataSet uIDataSet;
        private BindingSource unitBindingSource;
        private ComboBox unitIDComboBox;
        private GARLETORDataSetTableAdapters.UnitTableAdapter unitTableAdapter;
        private Label nameLabel;
        private Label tareLabel1;
        private Label priceLabel1;
        private Label classIDLabel;
        private Label unitIDLabel;
        private Label remarkLabel;
        private Label pLUIDLabel;
        private Label barT2Label1;
        private Label barT1Label1;
        private Label barF2Label1;
        private Label barF1Label1;
        private Label labelID2Label;
        private Label labelID1Label;
        private Label text1Label;
        private Label text2Label;
        private Label text3Label;
        private Label text4Label;
        private Label text5Label;
        private Label text6Label;
        private Label text7Label;
        private Label dF_ULabel;
        private Label dF_DLabel;
        private DataGridView pLUDataGridView;
        private Panel panel1;
        private BindingSource pLUDFDBindingSource;
        /// <summary>
        /// Its Checked state is the flag value that validToolStripButton_Click writes with its last
        /// query.
        /// </summary>
        private ToolStripButton validToolStripButton;
        private ComboBox packtypeComboBox;
		private GARLETORDataSetTableAdapters.TableAdapterManager tableAdapterManager;
		private BindingSource packTypeBindingSource;
        private Label packDeviationLabel;
        private Label packtypeLabel;
        private ToolStripLabel toolStripLabel1;
        private GroupBox gpackinfo;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
		private GroupBox groupBox5;
		private ComboBox cmbpackDomain;
        private BindingSource packDomainBindingSource;
        private ToolStripButton tSBUSB;
        private ToolStripButton tSBExcel;
        private ToolStripButton tSBInternet;
        /// <summary>
        /// Its Checked state mirrors whether the detail panel is collapsed.
        /// </summary>
        private ToolStripButton SalceToolStripButton;
        private TextBox text9TextBox;
		private TextBox text8TextBox;
        private ToolStripButton toolStripButton3;
        private Label text9Label;
        private Label text8Label;
        /// <summary>
        /// Fills and updates PLUX and answers the per-PLUID count query used to find missing PLUX
        /// rows.
        /// </summary>
        private GARLETORDataSetTableAdapters.PLUXTableAdapter pluxTableAdapter;



        /// <summary>
        /// The last filter applied, kept across reloads.
        /// </summary>
        private string strFilter = string.Empty;

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose along with the components it
        /// holds.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

	
	    /// <summary>
	    /// Its true and false values are the strings "True" and "False", set in
	    /// InitializeComponent.
	    /// </summary>
	    private DataGridViewCheckBoxColumn Sel;
        /// <summary>
        /// Named PLUIDCol because validToolStripButton_Click reads cells by this name; renaming the
        /// column breaks that lookup.
        /// </summary>
        private DataGridViewTextBoxColumn PLUIDCol;
        /// <summary>
        /// Bound to Name and third in the grid's column list, the index pLUDataGridView_CellEnter
        /// relies on.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        /// <summary>
        /// Bound to Price; LoadData sets its display format from priceDecimal, so 2 gives "F2".
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn Remark;
        /// <summary>
        /// A combo column bound to UnitID, listing the Unit table sorted by UnitID and showing
        /// Name.
        /// </summary>
        private DataGridViewComboBoxColumn dataGridViewTextBoxColumn4;
        /// <summary>
        /// Bound to Tare; LoadData sets its display format from weightDecimal.
        /// </summary>
        private DataGridViewTextBoxColumn Tare;
        private DataGridViewComboBoxColumn ClassID;
        private DataGridViewTextBoxColumn costColumn;
        private DataGridViewTextBoxColumn Index;
        private DataGridViewComboBoxColumn TaxTypeColumn;
        private DataGridViewTextBoxColumn TaxColumn;
        private DataGridViewComboBoxColumn LabelID1;
        private DataGridViewComboBoxColumn BarT1;
        private DataGridViewTextBoxColumn BarF1;
        private DataGridViewComboBoxColumn LabelID2;
        private DataGridViewComboBoxColumn BarT2;
        private DataGridViewTextBoxColumn BarF2;
        private DataGridViewTextBoxColumn Text1;
        private DataGridViewTextBoxColumn Text2;
        private DataGridViewTextBoxColumn Text3;
        private DataGridViewTextBoxColumn Text4;
        private DataGridViewTextBoxColumn Text5;
        private DataGridViewTextBoxColumn Text6;
        private DataGridViewTextBoxColumn Text7;
       

        private Label indexLabel;
        private TextBox indexTextBox;
        private GroupBox groupBox3;
        private Label pC_SDLabel;
        private NumericUpDown pC_SDNumericUpDown;
        /// <summary>
        /// The designer sets its maximum to 2359, while the date boxes beside it get their maximum
        /// from settings in LoadData.
        /// </summary>
        private NumericUpDown pC_ST_HNumericUpDown;
        private Label pC_STLabel;
        private NumericUpDown pC_PDNumericUpDown;
        private Label pC_PDLabel;
        private NumericUpDown pC_PT_HNumericUpDown;
        private Label pC_PTLabel;
        private NumericUpDown pC_UDNumericUpDown;
        private Label pC_UDLabel;
        private ComboBox pS_SDComboBox;
        private ComboBox pS_STComboBox;
        private ComboBox pS_PDComboBox;
        private ComboBox pS_PTComboBox;
        private ComboBox pS_UDComboBox;
        /// <summary>
        /// Sorted by PLUID over PLUX; bindingNavigatorAddNewItem_Click moves it to the PLUX row of
        /// a newly added PLU.
        /// </summary>
        private BindingSource pluxBindingSource;
    }
}
