/*
 * Exports the data kinds ticked on the form to text files in a chosen folder. Each ticked box's
 * name goes to TransferData.Load, the returned tables become TransferData lines, and the joined
 * text is written to one file named after the kind's first table. The status label then reports
 * success or the first error. SaveFormSap reuses the form with a single box ticked in advance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GARLETOR.App.Properties;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
    /// <summary>
    /// Writes the checked data kinds to a folder (the USB drive), one file per kind, in the lines
    /// that NetForm sends.
    /// </summary>
    public class SaveForm : NForm
    {
        /// <summary>
        /// Built by TransferData.CreateCheckBoxes; protected so SaveFormSap can tick one of them
        /// once the base constructor has created them.
        /// </summary>
        protected CheckBox[] checkBoxes;
        private TextBox folderTextBox;
        private Button browseButton;
        private Label statusLabel;
        private Button saveButton;
        private Button closeButton;

        public SaveForm()
        {
            InitializeComponent();
        }

        private void SaveForm_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.GARLETOR;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The browser opens at whatever folder is already typed.
                dialog.SelectedPath = folderTextBox.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    folderTextBox.Text = dialog.SelectedPath;
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Any exception ends the loop at once; files already written for earlier boxes stay on
            // disk.
            try
            {
                foreach (CheckBox box in checkBoxes)
                {
                    if (box.Checked)
                    {
                        // All of a kind's tables share one file: the PLU kind, for example, writes
                        // its PLU rows and then its PLUX rows into PLU.txt.
                        DataTable[] tables = TransferData.Load(box.Name);
                        List<string> lines = new List<string>();
                        foreach (DataTable table in tables)
                            lines.AddRange(TransferData.Lines(table, false));
                        // An empty folder box makes Path.Combine return only the file name, so the
                        // file lands in the process's current directory.
                        File.WriteAllBytes(Path.Combine(folderTextBox.Text, tables[0].TableName + ".txt"), Config.GetEncoding().GetBytes(TransferData.Text(lines)));
                    }
                }
                // With no box ticked nothing is written, and this still reports success.
                statusLabel.Text = Resources.msgOK;
            }
            catch (Exception x)
            {
                statusLabel.Text = Resources.msgFail + " " + x.Message;
            }
        }

        private void InitializeComponent()
        {
            this.checkBoxes = TransferData.CreateCheckBoxes();
            this.folderTextBox = new TextBox();
            this.browseButton = new Button();
            this.statusLabel = new Label();
            this.saveButton = new Button();
            this.closeButton = new Button();
            this.SuspendLayout();
            this.folderTextBox.Name = "folderTextBox";
            this.folderTextBox.Location = new System.Drawing.Point(12, 146);
            this.folderTextBox.Size = new System.Drawing.Size(316, 24);
            this.browseButton.Name = "browseButton";
            this.browseButton.Location = new System.Drawing.Point(334, 145);
            this.browseButton.Size = new System.Drawing.Size(90, 26);
            this.browseButton.Text = "Folder...";
            this.browseButton.Click += new EventHandler(this.browseButton_Click);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Location = new System.Drawing.Point(12, 180);
            this.statusLabel.Size = new System.Drawing.Size(412, 24);
            this.saveButton.Name = "saveButton";
            this.saveButton.Location = new System.Drawing.Point(238, 212);
            this.saveButton.Size = new System.Drawing.Size(90, 26);
            this.saveButton.Text = "Save";
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            this.closeButton.Name = "closeButton";
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(334, 212);
            this.closeButton.Size = new System.Drawing.Size(90, 26);
            this.closeButton.Text = "Close";
            this.closeButton.Click += delegate { this.Close(); };
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(436, 250);
            this.Controls.AddRange(this.checkBoxes);
            this.Controls.AddRange(new Control[] { this.folderTextBox, this.browseButton, this.statusLabel, this.saveButton, this.closeButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Save to a folder";
            this.Load += new EventHandler(this.SaveForm_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>SaveForm with the box of the given name checked.</summary>
    public class SaveFormSap : SaveForm
    {
        public SaveFormSap(string checkBoxName)
        {
            // Runs after the base constructor has built the boxes; a name that matches none leaves
            // every box unticked.
            foreach (CheckBox box in checkBoxes)
                box.Checked = box.Name == checkBoxName;
        }
    }
}
