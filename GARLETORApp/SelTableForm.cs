/*
 * A dialog that lets the user pick one report table, hiding any whose name is already taken. On
 * load it opens the report database chosen by the configured language variant and fills the typed
 * Table rows. It then drops rows named in the occupied list, and the combo box shows what is left.
 * The caller reads TableID after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using GARLETOR.App.Properties;
using System.Data.OleDb;
using System.Collections.Specialized;

namespace GARLETOR.App
{
    public class SelTableForm : NForm
    {
        private OleDbConnection connection;
        private Button cancelButton;
        /// <summary>
        /// Table names to hide. The Load handler reads it, so it relies on the list passed to the
        /// second constructor.
        /// </summary>
        private StringCollection occupiedList;
        private Button okButton;
        private ReportDataSet reportDataSet;
        private BindingSource tableBindingSource;
        private ComboBox tableComboBox;
        private ReportDataSetTableAdapters.TableTableAdapter tableTableAdapter;
        private IContainer components = null;

        public SelTableForm()
        {
            this.InitializeComponent();
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
        }

        public SelTableForm(StringCollection _occupiedList)
        {
            this.InitializeComponent();
            this.occupiedList = _occupiedList;
        }

        private void SelTableForm_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.GARLETOR;
            this.reportDataSet.Table.Clear();
            string connStr = "";
            // The language variant in the configuration picks the database file: Report.mdb for
            // the GARLETOR editions, Report_en.mdb for SDLE, SDLT and SDLP. Any value not listed
            // here leaves connStr empty.
            switch (Config.GARLETORSettingsBase["config"].ToString())
            {
                case "GARLETOR901":
                case "GARLETOR902":
                case "GARLETOR903":
                case "GARLETOR904":
                case "GARLETOR905":
                    connStr = Config.GARLETORSettingsBase["ReportConnectionString"].ToString();
                    break;

                case "SDLE01":
                case "SDLE02":
                case "SDLE03":
                case "SDLE04":
                case "SDLE05":
                    connStr = Config.GARLETORSettingsBase["ReportConnectionString"].ToString().Replace("Report.mdb", "Report_en.mdb");
                    break;

                case "SDLT01":
                case "SDLT02":
                case "SDLT03":
                case "SDLT04":
                case "SDLT05":
                case "SDLP01":
                case "SDLP02":
                case "SDLP03":
                case "SDLP04":
                case "SDLP05":
                    connStr = Config.GARLETORSettingsBase["ReportConnectionString"].ToString().Replace("Report.mdb", "Report_en.mdb");
                    break;
            }

            this.connection = new OleDbConnection(connStr);
            this.tableTableAdapter.Connection = connection;
            this.tableTableAdapter.Fill(this.reportDataSet.Table);
            // Rows fresh from Fill are Unchanged, so Delete only marks them Deleted and the
            // enumeration survives. AcceptChanges then removes them from the collection and from
            // the bound combo box.
            foreach (ReportDataSet.TableRow item in this.reportDataSet.Table)
            {
                if (this.occupiedList.Contains(item.Name))
                {
                    item.Delete();
                }
            }
            this.reportDataSet.Table.AcceptChanges();
        }

        public int TableID
        {
            get
            {
                // The index is -1 when nothing is selected, for example when every table name was
                // in the occupied list and the combo box is empty.
                if (this.tableComboBox.SelectedIndex == -1)
                {
                    return -1;
                }
                else
                    return (int)this.tableComboBox.SelectedValue;
            }
            set
            {
                this.tableComboBox.SelectedValue = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Binds the combo box to the Table rows through tableBindingSource, showing Name and
        /// yielding TID. The OK and Cancel buttons carry DialogResult values, so ShowDialog returns
        /// OK or Cancel without any click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelTableForm));
            this.reportDataSet = new ReportDataSet();
            this.tableBindingSource = new BindingSource(this.components);
            this.tableTableAdapter = new GARLETOR.App.ReportDataSetTableAdapters.TableTableAdapter();
            this.tableComboBox = new ComboBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            base.SuspendLayout();
            this.reportDataSet.DataSetName = "ReportDataSet";
            this.reportDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableBindingSource.DataMember = "Table";
            this.tableBindingSource.DataSource = this.reportDataSet;
            this.tableTableAdapter.ClearBeforeFill = true;
            resources.ApplyResources(this.tableComboBox, "tableComboBox");
            this.tableComboBox.DataSource = this.tableBindingSource;
            this.tableComboBox.DisplayMember = "Name";
            this.tableComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tableComboBox.FormattingEnabled = true;
            this.tableComboBox.Name = "tableComboBox";
            this.tableComboBox.ValueMember = "TID";
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            base.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            base.CancelButton = this.cancelButton;
            base.Controls.Add(this.tableComboBox);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.cancelButton);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SelTableForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.SelTableForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
