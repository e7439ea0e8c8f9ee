/*
 * Lets the user pick a language and a configuration profile listed in Include\Config.xml, then
 * switches the application to that profile. Loading reads the profile table and preselects the
 * language of the stored "config" profile. The language combo filters the profile list through a
 * binding source and changes the UI culture at once. OK saves pending data, stores the new name,
 * copies the profile's GARLETOR.config over GARLETOR.exe.config and restarts the application; a
 * failed copy restores the old name. Closing the form puts back the culture captured on load.
 */
namespace GARLETOR.App {
    using App.Properties;
    using Nevron.UI.WinForm.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>系统设置。</summary>
    public class ConfigForm : NForm {
        /// <summary>
        /// Designer container that owns the binding source; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button cancelButton;
        /// <summary>
        /// Views the Config table of uIDataSet; its Filter on the Lang column decides which
        /// profiles configComboBox lists.
        /// </summary>
        private BindingSource configBindingSource;
        /// <summary>
        /// Shows each profile's Display column, while SelectedValue is its Name column, the value
        /// stored under "config".
        /// </summary>
        private ComboBox configComboBox;
        private Button okButton;
        private UIDataSet uIDataSet;
        private ComboBox configLangComboBox;
        /// <summary>
        /// UI culture name read on load, before Load changes it, so OnFormClosed can restore it.
        /// </summary>
        private string loadCulture;

        /// <summary>初始化 <see cref="ConfigForm"/> 类的新实例。</summary>
        public ConfigForm() {
            this.InitializeComponent();
            this.ImeMode = ImeMode.Off;
        }

        /// <summary>重写 Form.Dispose 以清理组件列表。</summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        /// <seealso cref="System.Windows.Forms.Form.Dispose(bool)" />
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>窗体的加载事件。</summary>
        /// <param name="sender">事件的发送者。</param>
        /// <param name="e">System.EventArgs</param>
        private void ConfigForm_Load(object sender, EventArgs e) {
            this.Icon = Resources.GARLETOR;
            // Read before CurrentCulture is called below; otherwise the culture put back on close
            // would be the profile's own.
            this.loadCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            string xmlConfig = Application.StartupPath + @"\Include\Config.xml";
            this.uIDataSet.Config.ReadXml(xmlConfig);
            // Convert.ToString turns a missing setting into an empty string, not null. FindByName
            // then returns null when no row has that name, and the language choice falls back to
            // the first item below.
            UIDataSet.ConfigRow configRow = this.uIDataSet.Config.FindByName(Convert.ToString(Config.GARLETORSettingsBase["config"]));
            if (configRow != null) {
                Config.CurrentCulture(configRow.Lang);
                // 选择当前语言和配置文件。
                switch (configRow.Lang) {
                    case "zh-CN":
                        // With a DropDownList, setting Text selects the item whose text matches
                        // exactly, which raises SelectedIndexChanged and sets the filter and
                        // culture again. If the loaded resources label the item differently,
                        // nothing is selected, and the fallback below picks the first item.
                        this.configLangComboBox.Text = "中文(Simplified Chinese)";
                        this.configBindingSource.Filter = "Lang='zh-CN'";
                        break;

                    case "en-US":
                        this.configLangComboBox.Text = "English";
                        this.configBindingSource.Filter = "Lang='en-US'";
                        break;

                    case "tr":
                        this.configLangComboBox.Text = "Türkçe";
                        this.configBindingSource.Filter = "Lang='tr'";
                        break;

                    case "pt":
                        this.configLangComboBox.Text = "Português";
                        this.configBindingSource.Filter = "Lang='pt'";
                        break;

                    default:
                        break;
                }
            }
            // Covers three cases: no matching row, an unknown Lang and an unmatched label. Setting
            // index 0 fires the language handler, so the filter and culture follow the first
            // language.
            if (this.configLangComboBox.SelectedIndex == -1) {
                this.configLangComboBox.SelectedIndex = 0;
            }
            if (this.configComboBox.SelectedIndex == -1) {
                this.configComboBox.SelectedIndex = 0;
            }
            // Moves the selection onto the stored profile when that name is in the filtered list.
            this.configComboBox.SelectedValue = Config.GARLETORSettingsBase["config"];
        }

        /// <summary>确认按钮的事件。</summary>
        /// <param name="sender">事件的发送者。</param>
        /// <param name="e">System.EventArgs</param>
        private void okButton_Click(object sender, EventArgs e) {
            // Nothing happens when no profile is selected or the selection equals the stored name;
            // the button's DialogResult still closes the form with OK.
            if (this.configComboBox.SelectedValue != null) {
                string selected = (string)this.configComboBox.SelectedValue;
                if (Convert.ToString(Config.GARLETORSettingsBase["config"]) != selected) {
                    string oldConfig = Convert.ToString(Config.GARLETORSettingsBase["config"]);
                    // 如果更改配置文件的时候窗体有应该保存的脏数据，那么，先保存它，否则会把当前的脏数据丢失。
                    Config.SaveDirty();
                    // The reset callback runs and the dirty flag is cleared while the old name is
                    // still stored; neither step is undone if the copy later fails.
                    Config.resetEvent.Invoke();
                    Config.GARLETORSettingsBase["dirty"] = false;
                    // The new profile name is saved before the file copy. A failed copy puts the
                    // old name back below, so "config" always matches GARLETOR.exe.config.
                    Config.GARLETORSettingsBase["config"] = selected;
                    Config.GARLETORSettingsBase.Save();
                    // 更改应用程序当前应用的配置文件。
                    string newConfig = Application.StartupPath + @"\Include\" + selected + @"\GARLETOR.config";
                    string curConfig = Application.StartupPath + @"\GARLETOR.exe.config";
                    try {
                        // Overwrites the active configuration with the profile's GARLETOR.config;
                        // the copy must finish before the restart so the new process reads the new
                        // settings.
                        System.IO.File.Copy(newConfig, curConfig, true);
                    } catch (Exception ex) {
                        // The error is reported, the old profile stays stored and nothing restarts.
                        MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message, Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Config.GARLETORSettingsBase["config"] = oldConfig;
                        Config.GARLETORSettingsBase.Save();
                        return;
                    }
                    // 重启应用程序。
                    Application.Restart();
                }
            }
        }

        /// <summary>窗体的Language的SelectedIndexChanged事件。</summary>
        /// <param name="sender">事件的发送者。</param>
        /// <param name="e">System.EventArgs</param>
        private void configLangComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Also reached when Load selects a language, so it runs before the dialog is shown.
            if (sender is ComboBox comboBox) {
                string lang = string.Empty;
                // 如果选择语言发生了变化，更改 configBindingSource 的 Filter 属性。
                switch (comboBox.SelectedItem.ToString()) {
                    case "中文(Simplified Chinese)":
                    case "Simplified Chinese":
                    case "Chinês simplificado":
                        lang = "zh-CN";
                        break;

                    case "英文(English)":
                    case "English":
                    case "Inglês":
                        lang = "en-US";
                        break;

                    case "土耳其(Türkçe)":
                    case "Turkey":
                    case "Türkçe":
                    case "Turco":
                        lang = "tr";
                        break;

                    case "葡萄牙(Português)":
                    case "Portuguese":
                    case "Português":
                        lang = "pt";
                        break;

                    default:
                        break;
                }
                // An unrecognised label leaves lang empty, so the filter keeps only rows whose
                // Lang is empty, and CurrentCulture receives an empty name.
                this.configBindingSource.Filter = "Lang='" + lang + "'";
                // Changing the language here also switches the culture at once, before OK is
                // pressed. Closing the dialog without a restart puts the culture back.
                Config.CurrentCulture(lang);
            }
        }

        /// <summary>Puts back the culture in force when the dialog opened; after a restart it no longer matters.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e) {
            // Runs after OK and Cancel alike, so an unconfirmed language choice does not outlast
            // the dialog in this process.
            Config.CurrentCulture(this.loadCulture);
            base.OnFormClosed(e);
        }

        /// <summary>设计器所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。</summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this.configComboBox = new System.Windows.Forms.ComboBox();
            this.configBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uIDataSet = new GARLETOR.App.UIDataSet();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.configLangComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.configBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.configComboBox, "configComboBox");
            this.configComboBox.DataSource = this.configBindingSource;
            this.configComboBox.DisplayMember = "Display";
            this.configComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.configComboBox.FormattingEnabled = true;
            this.configComboBox.Name = "configComboBox";
            this.configComboBox.ValueMember = "Name";

            this.configBindingSource.DataMember = "Config";
            this.configBindingSource.DataSource = this.uIDataSet;

            this.uIDataSet.DataSetName = "UIDataSet";
            this.uIDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);

            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.configLangComboBox, "configLangComboBox");
            this.configLangComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.configLangComboBox.FormattingEnabled = true;
            this.configLangComboBox.Items.AddRange(new object[] { resources.GetString("configLangComboBox.Items"), resources.GetString("configLangComboBox.Items1"), resources.GetString("configLangComboBox.Items2"), resources.GetString("configLangComboBox.Items3") });
            this.configLangComboBox.Name = "configLangComboBox";
            this.configLangComboBox.SelectedIndexChanged += new System.EventHandler(this.configLangComboBox_SelectedIndexChanged);

            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.configLangComboBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.configComboBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.configBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
