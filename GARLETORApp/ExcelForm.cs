/*
 * Exports and imports the PLU table as tab-separated text through TransferData, in the encoding
 * from Config.GetEncoding. Export fills a fresh dataset and writes its lines with a header. Import
 * reads the file's first line as the column names and finds the PLUID column. For each later line
 * whose first field is the table name, it either updates the row with that key or adds a new one,
 * then writes all changes in one adapter update. The button handlers ask for a file and pass the
 * work to Run, which reports success or the error.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GARLETOR.App.Properties;
using GARLETOR.App.GARLETORDataSetTableAdapters;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
    /// <summary>
    /// Exports the PLU table to a tab-separated text file with a line of column names, which Excel
    /// opens, and imports such a file back: rows are matched by PLUID, existing ones are updated
    /// and new ones added.
    /// </summary>
    public class ExcelForm : NForm
    {
        private Label infoLabel;
        private Button exportButton;
        private Button importButton;
        private Button closeButton;

        public ExcelForm()
        {
            InitializeComponent();
        }

        private void ExcelForm_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.GARLETOR;
        }

        public void Export(string fileName)
        {
            GARLETORDataSet data = new GARLETORDataSet();
            new PLUTableAdapter().Fill(data.PLU);
            File.WriteAllText(fileName, TransferData.Text(TransferData.Lines(data.PLU, true)), Config.GetEncoding());
        }

        public void Import(string fileName)
        {
            GARLETORDataSet data = new GARLETORDataSet();
            PLUTableAdapter adapter = new PLUTableAdapter();
            adapter.Fill(data.PLU);
            string[] lines = File.ReadAllLines(fileName, Config.GetEncoding());
            // The first line must be the header. An empty file fails here with an out-of-range
            // error, which Run reports.
            string[] header = lines[0].Split('\t');
            // If there is no PLUID column, pluID is -1, the length test never skips a line, and
            // fields[-1] throws, which aborts the import before any update.
            int pluID = Array.IndexOf(header, "PLUID");
            for (int i = 1; i < lines.Length; i++)
            {
                string[] fields = lines[i].Split('\t');
                // Only lines whose first field is the PLU table's name are read, and a line too
                // short to hold the PLUID field is skipped.
                if (fields[0] != data.PLU.TableName || fields.Length <= pluID)
                    continue;
                DataRow row = data.PLU.FindByPLUID(Config.ParseInt(fields[pluID]));
                if (row == null)
                {
                    row = data.PLU.NewRow();
                    TransferData.Read(row, header, fields);
                    data.PLU.Rows.Add(row);
                }
                else
                    TransferData.Read(row, header, fields);
            }
            // All rows are written in one Update after the loop, so an exception on any line stops
            // before this point and nothing is written.
            adapter.Update(data.PLU);
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = Resources.strExcelFilter;
                dialog.FileName = "PLU.txt";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // Run calls the delegate at once inside the using block, so the dialog's FileName
                // is read before the dialog is disposed.
                Run(delegate { Export(dialog.FileName); });
            }
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = Resources.strExcelFilter;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                Run(delegate { Import(dialog.FileName); });
            }
        }

        private void Run(MethodInvoker work)
        {
            try
            {
                work();
                MessageBox.Show(this, Resources.msgImEx, Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception x)
            {
                MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + x.Message, Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.infoLabel = new Label();
            this.exportButton = new Button();
            this.importButton = new Button();
            this.closeButton = new Button();
            this.SuspendLayout();
            this.infoLabel.Location = new System.Drawing.Point(12, 12);
            this.infoLabel.Size = new System.Drawing.Size(300, 48);
            this.infoLabel.Text = "The PLUs as a tab-separated text file, which Excel opens. Import matches rows by PLU number.";
            this.exportButton.Name = "exportButton";
            this.exportButton.Location = new System.Drawing.Point(12, 70);
            this.exportButton.Size = new System.Drawing.Size(96, 26);
            this.exportButton.Text = "Export...";
            this.exportButton.Click += new EventHandler(this.exportButton_Click);
            this.importButton.Name = "importButton";
            this.importButton.Location = new System.Drawing.Point(114, 70);
            this.importButton.Size = new System.Drawing.Size(96, 26);
            this.importButton.Text = "Import...";
            this.importButton.Click += new EventHandler(this.importButton_Click);
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(216, 70);
            this.closeButton.Size = new System.Drawing.Size(96, 26);
            this.closeButton.Text = "Close";
            this.closeButton.Click += delegate { this.Close(); };
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(324, 108);
            this.Controls.AddRange(new Control[] { this.infoLabel, this.exportButton, this.importButton, this.closeButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Excel import and export";
            this.Load += new EventHandler(this.ExcelForm_Load);
            this.ResumeLayout(false);
        }
    }
}
