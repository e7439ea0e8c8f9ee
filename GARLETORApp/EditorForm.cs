/*
 * Provides the shared table editor. A subclass passes a caption, the dataset table name, whether
 * rows may be added or deleted, and pairs of column and header names, then implements FillTable
 * and UpdateTable for its adapter. The constructor binds a BindingSource to one table of the
 * form's own dataset and hangs both the grid and the navigator on it. Load clears the dataset and
 * fills it; Save commits pending edits and writes back only when the dataset has changes, and
 * closing calls Save. Failures are shown in a message box rather than thrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GARLETOR.App
{
    /// <summary>
    /// The body shared by the table editors, in StringForm's pattern: a grid with a
    /// BindingNavigator bound to one GARLETORDataSet table, filled on Load and written back by
    /// Save, which also runs when the form closes.
    /// </summary>
    public abstract class EditorForm : Nevron.UI.WinForm.Controls.NForm
    {
        protected GARLETORDataSet garletorDataSet = new GARLETORDataSet();
        protected BindingSource bindingSource = new BindingSource();
        protected BindingNavigator bindingNavigator = new BindingNavigator(true);
        protected DataGridView dataGridView = new DataGridView();

        /// <summary>
        /// columns holds pairs of data property then header, so ClassForm's "ClassID", "ID",
        /// "Name", "Name" gives two columns headed ID and Name. The count must be even, or the
        /// loop's i + 1 index falls outside the array.
        /// </summary>
        protected EditorForm(string text, string dataMember, bool canAddDelete, params string[] columns)
        {
            this.Text = text;
            this.ClientSize = new Size(640, 480);
            this.ImeMode = ImeMode.Off;

            this.bindingSource.DataSource = this.garletorDataSet;
            this.bindingSource.DataMember = dataMember;

            // The standard items show short texts, because the shared art is blank.
            this.SetText(this.bindingNavigator.MoveFirstItem, "|<");
            this.SetText(this.bindingNavigator.MovePreviousItem, "<");
            this.SetText(this.bindingNavigator.MoveNextItem, ">");
            this.SetText(this.bindingNavigator.MoveLastItem, ">|");
            this.SetText(this.bindingNavigator.AddNewItem, "Add");
            this.SetText(this.bindingNavigator.DeleteItem, "Delete");
            this.bindingNavigator.CountItemFormat = "of {0}";
            this.bindingNavigator.BindingSource = this.bindingSource;
            // Without add and delete, the buttons are removed from the strip and the navigator's
            // references are cleared, so it neither shows nor handles them.
            if (!canAddDelete)
            {
                this.bindingNavigator.Items.Remove(this.bindingNavigator.AddNewItem);
                this.bindingNavigator.Items.Remove(this.bindingNavigator.DeleteItem);
                this.bindingNavigator.AddNewItem = null;
                this.bindingNavigator.DeleteItem = null;
            }
            this.dataGridView.Dock = DockStyle.Fill;
            // New rows come only from the navigator's Add button; deleting in the grid follows the
            // same flag.
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = canAddDelete;
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.BackgroundColor = Color.FromArgb(225, 225, 225);
            this.dataGridView.BorderStyle = BorderStyle.None;
            this.dataGridView.GridColor = Color.FromArgb(180, 180, 180);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.DataSource = this.bindingSource;
            // Cancelling suppresses the default data error dialog.
            this.dataGridView.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.Cancel = true; };
            for (int i = 0; i < columns.Length; i += 2)
                this.AddColumn(new DataGridViewTextBoxColumn(), columns[i], columns[i + 1]);

            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.bindingNavigator);
            this.Load += new EventHandler(this.EditorForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.EditorForm_FormClosing);
        }

        /// <summary>Fills the edited table through its table adapter.</summary>
        protected abstract void FillTable();

        /// <summary>Writes the edited table back through its table adapter.</summary>
        protected abstract void UpdateTable();

        /// <summary>
        /// The header text also serves as the column name, so lookups by name use the header. Each
        /// column takes a share of the grid's width.
        /// </summary>
        protected DataGridViewColumn AddColumn(DataGridViewColumn column, string dataPropertyName, string headerText)
        {
            column.DataPropertyName = dataPropertyName;
            column.HeaderText = headerText;
            column.Name = headerText;
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridView.Columns.Add(column);
            return column;
        }

        private void SetText(ToolStripItem item, string text)
        {
            item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            item.Text = text;
        }

        /// <summary>
        /// Appends a text-only button with the given handler after the standard navigator items.
        /// </summary>
        protected ToolStripButton AddButton(string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton();
            this.SetText(button, text);
            button.Click += click;
            this.bindingNavigator.Items.Add(button);
            return button;
        }

        /// <summary>
        /// The message is msgFail, a blank line and the exception text, owned by this form.
        /// </summary>
        protected void ShowFail(Exception ex)
        {
            MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message,
                Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Commits in order: Validate and the grid's EndEdit move the edited cell into the current
        /// row, then bindingSource.EndEdit ends the row edit. Only after that does HasChanges see
        /// the edit. If ending the row fails, that edit is dropped and earlier changes are still
        /// written.
        /// </summary>
        public void Save()
        {
            this.Validate();
            // Mono's Validate does not commit the cell being edited; the grid's EndEdit does.
            this.dataGridView.EndEdit();
            try
            {
                this.bindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                this.ShowFail(ex);
                // A row that cannot be committed is rolled back, so it is not left half-edited.
                this.bindingSource.CancelEdit();
            }

            // UpdateTable runs only when some row was added, changed or deleted since the fill or
            // the last accepted update.
            if (this.garletorDataSet.HasChanges())
            {
                try
                {
                    this.UpdateTable();
                }
                catch (Exception ex)
                {
                    // The error is only reported, so when called from FormClosing the form still
                    // closes.
                    this.ShowFail(ex);
                }
            }
        }

        /// <summary>
        /// Clearing first means a second call replaces the rows rather than adding to the old ones.
        /// Subclasses may override this to load more than the edited table.
        /// </summary>
        protected virtual void LoadData()
        {
            this.garletorDataSet.Clear();
            this.FillTable();
        }

        private void EditorForm_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.GARLETOR;
            this.LoadData();
        }

        private void EditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing always tries to save; a failed update is only reported.
            this.Save();
        }
    }
}
