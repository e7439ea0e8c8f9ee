/*
 * Shows a list of PLUs or salesmen, read from the database each time the form opens, and lets the
 * user pick one entry for a key. The tick box switches which table the list is bound to. OK writes
 * the picked ID into PLU and the tick box state into IsSalesman, while Clear key closes the form
 * with Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLETOR.App.Properties;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
    /// <summary>
    /// Chooses what a key of FaceForm holds: a PLU, or a salesman when IsSalesman is set. PLU
    /// carries the chosen ID in and out. OK keeps the choice; FaceForm clears the key on any other
    /// result.
    /// </summary>
    public class SelForm : NForm
    {
        private GARLETORDataSet garletorDataSet;
        private GARLETORDataSetTableAdapters.PLUTableAdapter pluTableAdapter;
        private GARLETORDataSetTableAdapters.SalesmanTableAdapter salesmanTableAdapter;
        private System.Windows.Forms.CheckBox salesmanCheckBox;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button clearButton;

        public SelForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds a salesman's ID rather than a PLU's whenever IsSalesman is true.
        /// </summary>
        public int PLU { get; set; }

        public bool IsSalesman { get; set; }

        private void SelForm_Load(object sender, EventArgs e)
        {
            this.pluTableAdapter.Fill(this.garletorDataSet.PLU);
            this.salesmanTableAdapter.Fill(this.garletorDataSet.Salesman);
            // Changing the tick box already rebinds through CheckedChanged; the explicit BindList
            // that follows also covers the case where the value stays the same.
            this.salesmanCheckBox.Checked = this.IsSalesman;
            this.BindList();
            // Selects the incoming ID only after the list is bound to the table it belongs to.
            this.listBox.SelectedValue = this.PLU;
        }

        private void BindList()
        {
            // Detaching first lets ValueMember switch to a column that the previously bound table
            // lacks.
            this.listBox.DataSource = null;
            if (this.salesmanCheckBox.Checked)
            {
                this.listBox.ValueMember = "SalesmanID";
                this.listBox.DataSource = this.garletorDataSet.Salesman;
            }
            else
            {
                this.listBox.ValueMember = "PLUID";
                this.listBox.DataSource = this.garletorDataSet.PLU;
            }
        }

        private void salesmanCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void listBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView row = (DataRowView)e.ListItem;
            // Each entry shows its ID and name, for example "12 - Milk" for a row with ID 12 named
            // Milk.
            e.Value = string.Format(@"{0} - {1}", row[this.listBox.ValueMember], row["Name"]);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // An empty list has no selection, so the click is ignored and the form stays open.
            if (this.listBox.SelectedValue == null)
            {
                return;
            }
            // Also reached by double-clicking the list and, because this is the AcceptButton, by
            // pressing Enter.
            this.PLU = Convert.ToInt32(this.listBox.SelectedValue);
            this.IsSalesman = this.salesmanCheckBox.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.garletorDataSet = new GARLETORDataSet();
            this.pluTableAdapter = new GARLETORDataSetTableAdapters.PLUTableAdapter();
            this.salesmanTableAdapter = new GARLETORDataSetTableAdapters.SalesmanTableAdapter();
            this.salesmanCheckBox = new System.Windows.Forms.CheckBox();
            this.listBox = new System.Windows.Forms.ListBox();
            this.okButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.salesmanCheckBox.Location = new System.Drawing.Point(12, 12);
            this.salesmanCheckBox.Size = new System.Drawing.Size(296, 24);
            this.salesmanCheckBox.Text = "Salesman";
            this.salesmanCheckBox.CheckedChanged += new System.EventHandler(this.salesmanCheckBox_CheckedChanged);
            this.listBox.DisplayMember = "Name";
            this.listBox.FormattingEnabled = true;
            this.listBox.IntegralHeight = false;
            this.listBox.Location = new System.Drawing.Point(12, 42);
            this.listBox.Size = new System.Drawing.Size(296, 300);
            this.listBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.listBox_Format);
            this.listBox.DoubleClick += new System.EventHandler(this.okButton_Click);
            this.okButton.Location = new System.Drawing.Point(132, 352);
            this.okButton.Size = new System.Drawing.Size(80, 26);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.clearButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.clearButton.Location = new System.Drawing.Point(218, 352);
            this.clearButton.Size = new System.Drawing.Size(90, 26);
            this.clearButton.Text = "Clear key";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.clearButton;
            this.ClientSize = new System.Drawing.Size(320, 390);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.salesmanCheckBox, this.listBox, this.okButton, this.clearButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Resources.strTitle;
            this.Load += new System.EventHandler(this.SelForm_Load);
            this.ResumeLayout(false);
        }
    }
}
