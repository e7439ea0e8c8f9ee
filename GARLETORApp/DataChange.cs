/*
 * Lets the user choose which database file under Include\<config> is loaded into the working file
 * GARLETOR.mdb, and add or remove such files. The load handler fills the drop-down from that
 * folder and preselects the file named by the "fileName" setting. UpdateUI then enables Select and
 * Delete from the list count and the current selection. Every switch goes through ChangeFilename,
 * which writes the working copy back over the current file, changes the setting, then copies the
 * chosen file in. Delete and Select both call CheckRight first, which runs that switch and its
 * reverse as a test, so each check copies files on disk.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GARLETOR.App.Properties;
using GARLETOR.Common;
using System.Data.OleDb;

namespace GARLETOR.App
{
    /// <summary>
    /// Lists the .mdb files in Include\&lt;config&gt; under the startup folder. It adds new ones
    /// from the _GARLETOR.mdb template, deletes them, and switches which one is copied into the
    /// working file GARLETOR.mdb.
    /// </summary>
    public class DataChange : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label dataLabel;
        private System.Windows.Forms.ComboBox fileComboBox;
        private System.Windows.Forms.Button delButton;
        private System.Windows.Forms.Button selButton;
        private System.Windows.Forms.Button addButton;
        private GARLETORDataSet garletorDataSet;
        private System.Windows.Forms.Button btnExit;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GARLETOR.App.DataChange));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.addButton = new System.Windows.Forms.Button();
            this.delButton = new System.Windows.Forms.Button();
            this.selButton = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.dataLabel = new System.Windows.Forms.Label();
            this.fileComboBox = new System.Windows.Forms.ComboBox();
            this.garletorDataSet = new GARLETOR.App.GARLETORDataSet();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.addButton);
            this.groupBox1.Controls.Add(this.delButton);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // addButton
            // 
            resources.ApplyResources(this.addButton, "addButton");
            this.addButton.Name = "addButton";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // delButton
            // 
            resources.ApplyResources(this.delButton, "delButton");
            this.delButton.Name = "delButton";
            this.delButton.UseVisualStyleBackColor = true;
            this.delButton.Click += new System.EventHandler(this.delButton_Click);
            // 
            // selButton
            // 
            resources.ApplyResources(this.selButton, "selButton");
            this.selButton.Name = "selButton";
            this.selButton.UseVisualStyleBackColor = true;
            this.selButton.Click += new System.EventHandler(this.selButton_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dataLabel
            // 
            resources.ApplyResources(this.dataLabel, "dataLabel");
            this.dataLabel.Name = "dataLabel";
            // 
            // fileComboBox
            // 
            this.fileComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.fileComboBox, "fileComboBox");
            this.fileComboBox.Name = "fileComboBox";
            this.fileComboBox.SelectedIndexChanged += new System.EventHandler(this.fileComboBox_SelectedIndexChanged);
            // 
            // garletorDataSet
            // 
            this.garletorDataSet.DataSetName = "GARLETORDataSet";
            this.garletorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DataChange
            // 
            this.AcceptButton = this.selButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.selButton);
            this.Controls.Add(this.dataLabel);
            this.Controls.Add(this.fileComboBox);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "DataChange";
            this.Opacity = 0.85;
            this.Load += new System.EventHandler(this.FormLogo_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private int lso = 0;

        public DataChange()
        {
            InitializeComponent();

        }



        private void btnExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally. CancelButton also
            // points here, so Esc ends up in this handler.
            DialogResult = DialogResult.Cancel;
        }

        private void FormLogo_Load(object sender, EventArgs e)
        {
            Icon = Resources.GARLETOR;
            // The folder is Include\ plus the "config" setting, under the startup folder. A
            // missing folder makes GetFiles throw here.
            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(Application.StartupPath + "\\Include\\" + Convert.ToString(Config.GARLETORSettingsBase["config"]));
            fileComboBox.BeginUpdate();
            foreach (System.IO.FileInfo fi in dir.GetFiles("*.mdb"))
            {
                // Replace removes ".mdb" wherever it appears, so "Sales.mdb" is listed as "Sales".
                // The other handlers add ".mdb" back to rebuild the path.
                string fileName = fi.Name.Replace(".mdb", "");
                // _GARLETOR is the template copied by addButton_Click and is never listed.
                if (fileName != "_GARLETOR")
                {
                    int idx = fileComboBox.Items.Add(fileName);
                    // Selects the entry named by the stored "fileName" setting, so the list opens
                    // on the file that ChangeFilename last loaded into the working copy.
                    if (Convert.ToString(Config.GARLETORSettingsBase["fileName"]) == fileName)
                    {
                        fileComboBox.SelectedIndex = idx;
                    }
                }
            }
            fileComboBox.EndUpdate();
            // When no entry matches the setting, the first one is chosen so Select has a target.
            // An empty folder leaves nothing selected.
            if (fileComboBox.Items.Count > 0 && fileComboBox.SelectedIndex < 0)
            {
                fileComboBox.SelectedIndex = 0;
            }
            // Setting SelectedIndex above already runs UpdateUI through the change handler. This
            // call also covers an empty list, where no selection event fires.
            UpdateUI();
        }
        ////设置全局之文件名
        private static void ChangeFilename(string filename)
        {
            // An empty name does nothing. The order matters. First the working copy is saved over
            // the current file, then the setting is switched, then the chosen file is loaded.
            // Switching "A" to "B" does GARLETOR.mdb -> A.mdb, sets fileName = B, then B.mdb ->
            // GARLETOR.mdb. Loading before saving would lose edits made in the working copy.
            if (filename.Length != 0)
            {
                // Persists pending setting changes before the current file name is read back from
                // the settings.
                Config.GARLETORSettingsBase.Save();
                string workingFile = Application.StartupPath + "\\GARLETOR.mdb";
                string currentFile = string.Format("{0}\\Include\\{1}\\{2}.mdb",
                    Application.StartupPath, Convert.ToString(Config.GARLETORSettingsBase["config"]), Convert.ToString(Config.GARLETORSettingsBase["fileName"]));
                // The saved file is deleted only when the working copy is there to replace it,
                // so an absent GARLETOR.mdb makes the copy below throw with the saved file intact.
                if (System.IO.File.Exists(currentFile) && System.IO.File.Exists(workingFile))
                {
                    System.IO.File.Delete(currentFile);
                }
                System.IO.File.Copy(workingFile, currentFile, true);

                Config.GARLETORSettingsBase["fileName"] = filename;
                Config.GARLETORSettingsBase.Save();

                string chosenFile = string.Format("{0}\\Include\\{1}\\{2}.mdb",
                    Application.StartupPath, Convert.ToString(Config.GARLETORSettingsBase["config"]), Convert.ToString(Config.GARLETORSettingsBase["fileName"]));
                string file_path = Application.StartupPath + "\\GARLETOR.mdb";

                // If the chosen file is missing, GARLETOR.mdb keeps its previous content while the
                // setting already names the new file.
                if (System.IO.File.Exists(chosenFile))
                {
                    System.IO.File.Copy(chosenFile, file_path, true);
                }
            }
        }

        //检查文件是否可用
        bool CheckRight(string filename)
        {

            // Switches to filename and back, leaving the setting and the working copy on the old
            // file. A failed file copy is shown and gives false.
            string old_filename = Convert.ToString(Config.GARLETORSettingsBase["fileName"]);
            try
            {
                // Both calls copy real files. The first saves the working copy and loads filename.
                // The second saves it back under filename and reloads the old file. If the second
                // call throws, the setting is left on filename.
                ChangeFilename(filename);
                ChangeFilename(old_filename);
            }
            catch (Exception fe)
            {
                MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + fe.Message,
                    Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            string fileName = string.Empty;
            using (InputForm iF = new InputForm())
            {
                // Cancel or an empty name ends the add. The template name is refused because that
                // file is hidden from the list and is the source of every new file.
                if (iF.ShowDialog(this) != DialogResult.OK || iF.inputTextBox.Text == "_GARLETOR" || iF.inputTextBox.Text.Length == 0)
                {
                    return;
                }
                fileName = iF.inputTextBox.Text;
            }
            if (MessageBox.Show(this, string.Format(Resources.msgAddNew, fileName), Resources.strTitle,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string filePath = Application.StartupPath + "\\Include\\" + Convert.ToString(Config.GARLETORSettingsBase["config"]) + "\\";
                try
                {
                    // Copy without overwrite throws when the name already exists. A duplicate name
                    // therefore shows the error and leaves the list unchanged, since the item is
                    // added only after a successful copy.
                    System.IO.File.Copy(filePath + "_GARLETOR.mdb", filePath + fileName + ".mdb");
                    int idx = fileComboBox.Items.Add(fileName);
                    fileComboBox.SelectedIndex = idx;
                    UpdateUI();
                }
                catch (Exception fe)
                {
                    MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + fe.Message
                        , Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void delButton_Click(object sender, EventArgs e)
        {
            if (fileComboBox.SelectedIndex == -1) { return; }
            string fileName = fileComboBox.Text;
            // The trial switch runs before the user is asked, so a file that cannot be swapped in
            // is refused before any confirmation.
            if (CheckRight(fileName))
            {
                if (MessageBox.Show(this, string.Format(Resources.msgDelete, fileName), Resources.strTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string filePath = Application.StartupPath + "\\Include\\" + Convert.ToString(Config.GARLETORSettingsBase["config"]) + "\\";
                    try
                    {
                        // This button is enabled only when UpdateUI allows it: two or more
                        // entries, and the selection is not the file named by the setting. So the
                        // file removed is not the one backing the working copy.
                        System.IO.File.Delete(filePath + fileName + ".mdb");
                        int idx = fileComboBox.SelectedIndex;
                        if (idx >= 0 && idx < fileComboBox.Items.Count)
                        {
                            fileComboBox.Items.RemoveAt(idx);
                            // Moves the selection to the previous entry, or to the new first entry
                            // when index 0 was removed. Removing index 2 selects 1, and removing 0
                            // selects 0.
                            fileComboBox.SelectedIndex = idx > 0 ? (idx - 1) : 0;
                            UpdateUI();
                        }
                    }
                    catch (Exception fe)
                    {
                        MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + fe.Message,
                            Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        MessageBox.Show(this, Resources.msgFail, Resources.strTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void fileComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void selButton_Click(object sender, EventArgs e)
        {
            if (fileComboBox.SelectedIndex == -1) { return; }
            string fileName = fileComboBox.Text;
            // A failed trial switch has already been reported by CheckRight, and the dialog stays
            // open.
            if (!CheckRight(fileName))
            {
                return;
            }
            // Saves the working copy under the current name, then loads the chosen file into
            // GARLETOR.mdb.
            ChangeFilename(fileName);
            // Reports OK to the caller and closes the dialog when it is shown modally.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            INIFile iniFile = new INIFile(Application.StartupPath + "\\user.ini");
            DialogResult = DialogResult.OK;
        }

        private void UpdateUI()
        {
            int count = fileComboBox.Items.Count;
            selButton.Enabled = count > 0;
            // With entries A and B and fileName set to A, selecting A disables Delete and
            // selecting B enables it. With a single entry Delete stays off, so deleting never
            // empties the list.
            delButton.Enabled = count > 1 && fileComboBox.Text != Convert.ToString(Config.GARLETORSettingsBase["fileName"]);
        }
    }
}
