/*
 * Edits the rows of the Barcode table: a grid to pick a row, bound editors for its fields, and up
 * to 32 BarItemBox controls that together build the row's TChar string. Load creates the boxes,
 * then LoadData reads the combo lists from XML, fills the table and attaches ColumnChanging and
 * RowChanged handlers that send each change to the database through barcodeTableAdapter. When the
 * current row changes, its TChar is handed to the boxes in turn; any box edit rebuilds TChar from
 * the visible boxes and writes it back to the row. Under user rights, rows whose BarID is below
 * minUserBarcodeID cannot be edited or deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using System.Data.SqlClient;
using GARLETOR.App.Properties;

namespace GARLETOR.App
{
    public partial class BarcodeForm : Form
    {
        /// <summary>
        /// One box per row of BarSub_TableLayoutPanel. The array is created in BarForm_Load, so it
        /// is null until the form loads.
        /// </summary>
        private BarItemBox[] BarItemBox;
        /// <summary>
        /// Number of boxes. It matches the Maximum of 32 on BarNum_NumericUpDown, so any count the
        /// spinner allows has a box.
        /// </summary>
        private const int BI_Max = 32;
        /// <summary>
        /// True while CurrentChanged loads TChar into the boxes, so TChar_Changed does not rebuild
        /// the string from half-loaded boxes and write it back.
        /// </summary>
        private bool TChar_In = false;
        /// <summary>
        /// True while DataSet_Refresh reloads the table, so Barcode_BarcodeRowChanged does not send
        /// the freshly loaded rows back to the database.
        /// </summary>
        private bool NoCTRowChanged = false;
        /// <summary>
        /// Set after each successful Update. BarcodeForm_Leave checks it and clears it.
        /// </summary>
        private bool DataSet_Changed = false;
        
        public BarcodeForm()
        {
            InitializeComponent();
            // Mono sizes a ToolStripTextBox by its text, so the empty Goto ID box would get no width.
            this.bindingNavigatorID.TextBox.MinimumSize = new System.Drawing.Size(80, 0);
            // Runs after InitializeComponent, because the grid and its columns must already exist.
            GridComboColumns.Map(this.barcodeDataGridView);
            NumericBoxes.Map(this);
        }

        #region Private Methods

        private void BarForm_Load(object sender, EventArgs e)
        {

            this.Icon = Resources.GARLETOR;
            // LoadData calls BarNum_NumericUpDown_ValueChanged(), which walks this array, so the
            // array must be filled before LoadData runs.
            BarItemBox = new BarItemBox[BI_Max];
            for (int i = 0; i < BI_Max; i++)
            {
                // Only the label language depends on the configuration name; every box in the loop
                // gets the same labels.
                switch (Config.GARLETORSettingsBase["config"].ToString())
                {
                    case "GARLETOR901":
                    case "GARLETOR902":
                    case "GARLETOR903":
                    case "GARLETOR904":
                    case "GARLETOR905":
                    case "GARLETOR906":
                        this.BarItemBox[i] = new BarItemBox("类别:", "内容:", "长度:", "偏移:", "溢出处理:", "内容:", "数据来源:", "内容:");
                        break;
                    case "SDLE01":
                    case "SDLE02":
                    case "SDLE03":
                    case "SDLE04":
                    case "SDLE05":
                    case "SDLE06":
                        this.BarItemBox[i] = new BarItemBox("Type:", "Content:", "Length:", "Deviation:", "Overflow:", "Content:", "data sources:", "Content:");
                        break;
                    case "SDLT01":
                    case "SDLT02":
                    case "SDLT03":
                    case "SDLT04":
                    case "SDLT05":
                    case "SDLT06":
                        this.BarItemBox[i] = new BarItemBox("Tip:", "İçerik:", "uzunluk:", "Sapma:", "Taşma:", "İçerik:", "veri:", "İçerik:");
                        break;
                    case "SDLP01":
                    case "SDLP02":
                    case "SDLP03":
                    case "SDLP04":
                    case "SDLP05":
                    case "SDLP06":
                        this.BarItemBox[i] = new BarItemBox("Tipo:", "Conteúdo:", "Comprimento:", "Desvio:", "Transbordar:", "Conteúdo:", "Origens de dados:", "Conteúdo:");
                        break;
                    default:
                        break;
                }
                this.BarItemBox[i].UserControlBtnClicked += new BarItemBox.BtnClickHandle(TChar_Changed);
                // Boxes take table rows 2 to 33. Rows 0 and 1 hold view_subpage_panel and
                // Info_Panel, and the designer puts TChar_TextBox and TE_label at rows 34 and 35,
                // after the last box.
                BarSub_TableLayoutPanel.Controls.Add(this.BarItemBox[i], 0, 2 + i);
            }
            // The navigator's add button selects the new row and redraws the grid as barcodeNewRow does.
            bindingNavigatorAddNewItem.Click += delegate { barcodeBindingSource.Position = barcodeBindingSource.Count - 1; barcodeBindingSource.ResetBindings(false); };
            LoadData();
        }

        private void LoadData()
        {
            // Users never see rows with BarID below 1.
            if (Config.right == Config.Right.User)
            {
                barcodeBindingSource.Filter = "BarID >= 1";
            }
            // The handlers are removed before Clear and Fill, so clearing and loading do not
            // trigger database updates. They are added back at 815. A delegate built from the same
            // method on the same object compares equal, so -= finds it; on the first call nothing
            // is attached yet and removal does nothing.
            garleTorDataSet.Barcode.BarcodeRowChanged -= new GARLETORDataSet.BarcodeRowChangeEventHandler(this.Barcode_BarcodeRowChanged);
            garleTorDataSet.Barcode.ColumnChanging -= new DataColumnChangeEventHandler(this.Barcode_ColumnChanging);
            uIDataSet.Clear();
            garleTorDataSet.Clear();
             
            //设置存储路径
            string strFilePath = Application.StartupPath + "\\Include\\" + Convert.ToString(Config.GARLETORSettingsBase["config"]) + "\\Combo.xml";

            // All four lookup tables are read from the same file, Include\<config>\Combo.xml under
            // the startup folder.
            uIDataSet.Barcode_Format.ReadXml(strFilePath);
            uIDataSet.Barcode_Check.ReadXml(strFilePath);
            uIDataSet.Barcode_Source.ReadXml(strFilePath);
            uIDataSet.Barcode_Over.ReadXml(strFilePath);

            barcodeTableAdapter.Fill(garleTorDataSet.Barcode);
            garleTorDataSet.Barcode.BarcodeRowChanged += new GARLETORDataSet.BarcodeRowChangeEventHandler(this.Barcode_BarcodeRowChanged);
            garleTorDataSet.Barcode.ColumnChanging += new DataColumnChangeEventHandler(Barcode_ColumnChanging);
            // Reapplies box visibility for the current count after a reload.
            BarNum_NumericUpDown_ValueChanged(); 
        }

        private GARLETORDataSet.BarcodeRow GetCurrentRow()  
        {
            // Position is -1 when the list is empty, for example when a filter matches no row, so
            // callers must handle null.
            if (barcodeBindingSource.Position == -1)
            {
                return null;
            }

            DataRowView rowView = (DataRowView)barcodeBindingSource.Current;
            return (GARLETORDataSet.BarcodeRow)rowView.Row;
        }

        #endregion



        #region Controls Event Handling
        private void Barcode_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // If the row's current BarID is below the minimum (minUserBarcodeID for users,
            // otherwise 1), any column change is cancelled by proposing the old value. For
            // example, with a minimum of 10, a row with BarID 5 cannot have its Name changed.
            if ((int)e.Row["BarID"] < (Config.right == Config.Right.User ? Settings.Default.minUserBarcodeID : 1))
            {//用户权限下貌不能修改, 或非法值
                e.ProposedValue = e.Row[e.Column.Caption];
            }
            else if (e.Column.Caption == "BarID")
            {
                // The column is matched by Caption, so this branch depends on the BarID column's
                // caption staying "BarID".
                int BarID = (int)e.ProposedValue;
                int minBarcodeID = (Config.right == Config.Right.User ? Settings.Default.minUserBarcodeID : 1);
                // An out-of-range BarID is replaced by the row's current BarID, so the edit
                // becomes no change.
                if (BarID > Settings.Default.maxBarcodeID || BarID < minBarcodeID)
                {
                    e.ProposedValue = e.Row["BarID"];
                }
                // This runs while the new value is still only proposed, so Update sends the
                // table's pending changes as they stand before this value is applied.
                try
                {
                    // Changes go to the database at once. A failure is shown, and DataSet_Changed
                    // stays false when Update throws.
                    barcodeTableAdapter.Update(garleTorDataSet.Barcode);
                    DataSet_Changed = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message,
                        Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Barcode_BarcodeRowChanged(object sender, GARLETORDataSet.BarcodeRowChangeEvent e)
        {
            // Commit and Rollback actions are skipped. They come from the table adapter accepting
            // changes and from the RejectChanges calls below, and handling them would start a
            // second Update or rejection.
            if (!NoCTRowChanged && e.Action!=DataRowAction.Rollback && e.Action != DataRowAction.Commit)
            {
                // For example, with maxBarcodeID 100, a row changed to BarID 120 is reverted to
                // its last accepted values and nothing is sent.
                if (e.Row.BarID > Settings.Default.maxBarcodeID)
                {//非法值
                    e.Row.RejectChanges();
                }
                else if (e.Row.BarID < Settings.Default.minUserBarcodeID && Config.right == Config.Right.User)
                {
                    e.Row.RejectChanges();
                }
                else
                {
                    try
                    {
                        barcodeTableAdapter.Update(garleTorDataSet.Barcode);
                        DataSet_Changed = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message,
                            Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void barcodeBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // A row is editable if it exists and its BarID is at least minUserBarcodeID; non-users
            // can edit any row.
            bool enabled = false;
            GARLETORDataSet.BarcodeRow r = GetCurrentRow();
            if (r != null && r.BarID >= Settings.Default.minUserBarcodeID)
            {
                enabled = true;
            }
            if (Config.right != Config.Right.User)
            {
                enabled = true;
            }
            if (r != null)
            {
                edit_basicpage_panel.Enabled = BarSub_TableLayoutPanel.Enabled = enabled;
                // The count is one more than the index of the last box whose GetN1 is not zero,
                // and never below 6. If boxes 0 to 8 are loaded and only box 8 is nonzero past
                // index 5, len is 9; if none is nonzero, len stays 6.
                int len = 6;
                string str = r.TChar;
                for (int i = 0; i < BI_Max; i++)
                {
                    TChar_In = true;
                    // The same string variable is passed by reference to each box in turn, so a
                    // box can change what the next box receives.
                    BarItemBox[i].BarInit(ref str);
                    TChar_In = false;
                    if (BarItemBox[i].GetN1() != 0)
                        len = i + 1;
                }
                if (len < 6) len = 6;
                // If this changes the value, ValueChanged fires after TChar_In is false, so TChar
                // is rebuilt from the boxes and written to the row.
                BarNum_NumericUpDown.Value = len;
            }
        }

        private void barcodeBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Each pushed value is committed to the row at once. If the commit throws, the current
            // row's pending edit is cancelled.
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
            {
                BindingSource bs = sender as BindingSource;
                try
                {
                    bs.EndEdit();
                }
                catch (Exception)
                {
                    bs.CancelEdit();
                }
            }
        }

        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (bindingNavigatorFilter.Checked)
            {
                // The dialog builds its filter string from the grid. Cancelling unchecks the
                // button, which raises CheckedChanged again with Checked false and removes any
                // filter.
                using (FilterForm f = new FilterForm(barcodeDataGridView))
                {
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        // Under Mono, a current row beyond the filtered rows makes the filter fail
                        // silently, so the first row is made current first.
                        barcodeBindingSource.MoveFirst();
                        barcodeBindingSource.Filter = f.FilterString;
                    }
                    else
                    {
                        bindingNavigatorFilter.Checked = false;
                    }
                }
            }
            else barcodeBindingSource.RemoveFilter();
        }

        private void bindingNavigatorGoto_Click(object sender, EventArgs e)
        {
            if (bindingNavigatorID.Text.Length != 0)
            {
                // If no row matches, the position stays where it was.
                int n = barcodeBindingSource.Find("BarID", bindingNavigatorID.Text);
                if (n != -1)
                {
                    barcodeBindingSource.Position = n;
                }
            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteCurrent();
        }

        /// <summary>
        /// Wired to the click of label4.
        /// </summary>
        private void barcodeNewRow(object sender, EventArgs e)
        {
            barcodeBindingSource.AddNew();
            // Mono's BindingSource does not make the new row current, so it is selected here, and
            // Mono's grid lists a committed new row twice until it is redrawn from the list.
            barcodeBindingSource.Position = barcodeBindingSource.Count - 1;
            barcodeBindingSource.ResetBindings(false);
        }
        #endregion

        private void BarNum_NumericUpDown_ValueChanged()
        {
            for (int i = 0; i < BI_Max; i++)
            {
                // Boxes with index below the count are shown. A count of 8 shows boxes 0 to 7.
                BarItemBox[i].Visible = BarNum_NumericUpDown.Value > i;
            }
            // The panel's height is set to end at the bottom of TE_label.
            BarSub_TableLayoutPanel.Size = new System.Drawing.Size(BarSub_TableLayoutPanel.Size.Width, TE_label.Location.Y + TE_label.Size.Height);
        }

        private void BarNum_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            BarNum_NumericUpDown_ValueChanged();
            // The string is rebuilt so it always has one part per visible box, so lowering the
            // count drops the hidden boxes' parts.
            TChar_Changed();
        }

        /// <summary>
        /// The label is hidden only when the count is exactly 6 and no box reports NewVersionOnly;
        /// anything else shows it.
        /// </summary>
        private void CheckOld()
        {
            //...检查是否旧的格式
            if (BarNum_NumericUpDown.Value != 6)
            {
                Version_Error_Label.Visible = true;
                return;
            }
            for (int i = 0 ; i < BI_Max ; ++i)
            {
                if (BarItemBox[i].NewVersionOnly())
                {
                    Version_Error_Label.Visible = true;
                    return;
                }
            }
            Version_Error_Label.Visible = false;
        }
        
        private void TChar_Changed()
        {
            if (!TChar_In)
            {
                string TChar = "";
                // Only the first Value boxes are joined, in order, so hidden boxes add nothing to
                // TChar.
                for (int i = 0 ; i < BarNum_NumericUpDown.Value; i++ )
                {
                    TChar += BarItemBox[i].StringOut();
                }
                // TChar_TextBox is bound to TChar. The text is written to the row at once, because
                // Mono pushes a binding only on validation and loses it when the row changes.
                TChar_TextBox.Text = TChar;
                TChar_TextBox.DataBindings["Text"].WriteValue();
            }
            // CheckOld runs even while TChar_In is set, so the label always matches the boxes.
            CheckOld();
        }

        private void TChar_Changed(object sender, EventArgs e)
        {
            TChar_Changed();
        }

        /// <summary>
        /// Shared by formatComboBox and checkComboBox; each item is shown as "Value - Display".
        /// </summary>
        private void barcodeComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView rowView = ((DataRowView)e.ListItem);
            if (rowView != null)
            {
                e.Value = String.Format("{0} - {1}", rowView["Value"], rowView["Display"]);
            }
        }

        private void sourceComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView rowView = ((DataRowView)e.ListItem);
            if (rowView != null)
            {
                // The number becomes a capital letter counted from A: 0 gives 'A' and 2 gives 'C'.
                char letter = (char)(65 + (int)rowView["Value"]);
                e.Value = String.Format("{0} - {1}", letter, rowView["Display"]);
            }
        }

        private void barcodeDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Handling the key stops the grid's own delete, so Delete always goes through
                // DeleteCurrent and its rights check.
                e.Handled = true;
                DeleteCurrent();
            }
        }

        private void barcodeDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Having a handler keeps the grid from showing its default error dialog. Bad cell
            // values are dropped without notice.
            e.Cancel = true;
        }

        private void BarcodeForm_Leave(object sender, EventArgs e)
        {
            barcodeDataGridView.EndEdit();
            barcodeBindingSource.EndEdit();
            // DataSet_Update is called only when at least one Update succeeded since the flag was
            // last cleared.
            if (DataSet_Changed)
            {
                DataSet_Update("Barcode");
                DataSet_Changed = false;
            }
        }

        private void BarcodeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The per-change handlers are removed first, so the edits Save commits do not each
            // start their own Update as well.
            garleTorDataSet.Barcode.ColumnChanging -= new DataColumnChangeEventHandler(Barcode_ColumnChanging);
            garleTorDataSet.Barcode.BarcodeRowChanged -= new GARLETORDataSet.BarcodeRowChangeEventHandler(Barcode_BarcodeRowChanged);
            // Moving focus makes the focused control push its pending value before Save runs.
            this.Select(true, true);
            Save();
        }

        #region Public Members

        public void Save()
        {
            // Validate commits the focused control's value. Then the grid and the binding source
            // end their edits, and a failed commit cancels the current row's edit.
            this.Validate();
            barcodeDataGridView.EndEdit();
            try
            {
                barcodeBindingSource.EndEdit();
            }
            catch (Exception)
            {
                barcodeBindingSource.CancelEdit();
            }
            // The database is called only if the data set holds uncommitted changes.
            if (garleTorDataSet.HasChanges())
            {
                try
                {
                    barcodeTableAdapter.Update(garleTorDataSet.Barcode);
                    DataSet_Changed = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message,
                        Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Delegate for invoke
        /// </summary>
        /// <param name="Type"></param>
        private delegate void DataSet_RefreshCallback(string Type);
        public void DataSet_Refresh(string Type)
        {
            // 通过线程 服务器主程序--》分连线线程 更新
            if (this.InvokeRequired)
            {
                DataSet_RefreshCallback callback = new DataSet_RefreshCallback(DataSet_Refresh);
                object[] param = new object[1];
                param[0] = Type;
                this.Invoke(callback, param);
            }
            else
            {
                // Reset Barcode
                if (Type == "Barcode")
                {
                    // Only the "Barcode" type does anything. The flag keeps the row handler quiet
                    // while the table is cleared and filled again.
                    NoCTRowChanged = true;
                    garleTorDataSet.Barcode.Clear();
                    barcodeTableAdapter.Fill(garleTorDataSet.Barcode);
                    barcodeBindingSource.ResetBindings(false);
                    NoCTRowChanged = false;
                }
            }
        }
        #endregion
        // Dummy methods
        private void DataSet_Update(string Type)
        { }

        #region Toolbar actions

        /// <summary>
        /// 删除当前条目
        /// </summary>
        private void DeleteCurrent()
        {
            GARLETORDataSet.BarcodeRow r = GetCurrentRow();
            // Users may delete only rows whose BarID is at least minUserBarcodeID; other rights
            // may delete any row.
            if (r != null && (Config.right != Config.Right.User || r.BarID >= Settings.Default.minUserBarcodeID))
            {
                // Removing the current item deletes the bound DataRow (Mono's grid Rows.Remove
                // leaves it in the table), and Update then sends that delete to the database.
                barcodeBindingSource.RemoveCurrent();
                try
                {
                    barcodeTableAdapter.Update(garleTorDataSet.Barcode);
                    DataSet_Changed = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message,
                        Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// 输出到USB
        /// </summary>
        private void tSBUSB_Click(object sender, EventArgs e)
        {
            // Pending edits are saved before the dialog opens, and LoadData rereads the data
            // afterwards, since the dialog may change it.
            Save();
            SaveFormSap SaveF = new SaveFormSap("barcodeCheckBox");
            SaveF.ShowDialog();
            SaveF.Dispose();
            LoadData();
        }

        /// <summary>
        /// 从internet 读取
        /// </summary>
        private void tSBInternet_Click(object sender, EventArgs e)
        {
            // Same order as the USB action: save, run the dialog, then reload.
            Save();
            NetFormSap NetF = new NetFormSap("barcodeCheckBox");
            NetF.ShowDialog();
            NetF.Dispose();
            LoadData();
        }
        #endregion

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            BarcodeHelpForm helpForm = new BarcodeHelpForm();
            helpForm.Show();
        }




        /// <summary>
        /// 从机种过来批量修改预设条码
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            DataChange dataChange = new DataChange();
            // The data is reloaded only when the dialog returns OK.
            if (dataChange.ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
            dataChange.Dispose();
        }

    }
}
