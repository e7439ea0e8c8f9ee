using System;
using System.Data;
using System.Windows.Forms;

namespace GARLETOR.App
{
    /// <summary>
    /// Editor of the Spec table, StringForm's twin: Tm.xml's Spec_Info names each SpecID and says
    /// whether it is shown.
    /// </summary>
    public class SpecForm : EditorForm
    {
        private GARLETORDataSetTableAdapters.SpecTableAdapter specTableAdapter = new GARLETORDataSetTableAdapters.SpecTableAdapter();
        private UIDataSet uIDataSet = new UIDataSet();
        private ToolStripButton validToolStripButton;

        public SpecForm()
            : base("Specs", "Spec", false, "SpecID", "ID")
        {
            this.Name = "SpecForm";
            this.bindingSource.Filter = "Visible";
            this.dataGridView.Columns[0].ReadOnly = true;
            this.dataGridView.Columns[0].FillWeight = 10F;
            DataGridViewColumn display = this.AddColumn(new DataGridViewTextBoxColumn(), "", "Display");
            display.ReadOnly = true;
            display.FillWeight = 50F;
            this.AddColumn(new DataGridViewTextBoxColumn(), "Value", "Value").FillWeight = 30F;
            this.AddColumn(new DataGridViewCheckBoxColumn(), "Valid", "Valid").FillWeight = 10F;
            this.dataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView_CellFormatting);
            this.validToolStripButton = this.AddButton("Valid", this.validToolStripButton_Click);
        }

        protected override void FillTable()
        {
            this.specTableAdapter.Fill(this.garletorDataSet.Spec);
        }

        protected override void UpdateTable()
        {
            this.specTableAdapter.Update(this.garletorDataSet.Spec);
        }

        /// <summary>Returns the Spec_Info row of the ID, or null when Tm.xml does not list it.</summary>
        private UIDataSet.Spec_InfoRow GetInfoRow(int specID)
        {
            DataRow[] rows = this.uIDataSet.Spec_Info.Select("SpecID = " + specID);
            return rows.Length == 0 ? null : (UIDataSet.Spec_InfoRow)rows[0];
        }

        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The unbound column 1 shows the name Tm.xml gives the row's SpecID. Rows that Tm.xml
            // hides drop out through the binding source's "Visible" filter.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                UIDataSet.Spec_InfoRow info = this.GetInfoRow((int)this.dataGridView[0, e.RowIndex].Value);
                e.Value = info == null ? string.Empty : info.Display;
                e.FormattingApplied = true;
            }
        }

        protected override void LoadData()
        {
            this.uIDataSet.Clear();

            string configFileName = System.Windows.Forms.Application.StartupPath + @"\Include\" +
                Convert.ToString(Config.GARLETORSettingsBase["config"]) + @"\Tm.xml";

            this.uIDataSet.Spec_Info.ReadXml(configFileName);
            base.LoadData();

            // As in StringForm, the Visible flag is rewritten from the XML on every load, and a
            // hidden entry is made invalid.
            foreach (GARLETORDataSet.SpecRow row in this.garletorDataSet.Spec)
            {
                UIDataSet.Spec_InfoRow info = this.GetInfoRow(row.SpecID);
                row.BeginEdit();
                row.Visible = info != null && info.Visible;
                if (!row.Visible)
                {
                    row.Valid = false;
                }
                row.EndEdit();
            }

            try
            {
                this.UpdateTable();
            }
            catch (Exception ex)
            {
                this.ShowFail(ex);
            }
        }

        private void validToolStripButton_Click(object sender, EventArgs e)
        {
            // A toggle: each click flips the checked state and sets every shown row's Valid to it.
            bool b = !this.validToolStripButton.Checked;
            this.validToolStripButton.Checked = b;

            foreach (DataRowView drw in this.bindingSource)
            {
                ((GARLETORDataSet.SpecRow)drw.Row).Valid = b;
            }

            try
            {
                this.UpdateTable();
            }
            catch (Exception ex)
            {
                this.ShowFail(ex);
            }
        }
    }
}
