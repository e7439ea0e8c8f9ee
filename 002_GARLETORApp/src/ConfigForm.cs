using System;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using System.IO;
using GARLETOR.App.Properties;

namespace GARLETOR.App
{
    public partial class ConfigForm : NForm
    {
        /// <summary>
        /// 构造一个新的 <see cref="ConfigForm"/> 实例。
        /// </summary>
        public ConfigForm()
        {
            this.InitializeComponent();

            this.ImeMode = ImeMode.Off;
        }

        private void ConfigForm_Load(object sender, EventArgs e)
        {
            string file = Application.StartupPath + "\\Include\\Config.xml";
            uIDataSet.Config.ReadXml(file);

            // An empty XML file or an unknown saved name leaves row null, so both combo boxes fall
            // back to their first item.
            UIDataSet.ConfigRow row = uIDataSet.Config.FindByName(Convert.ToString(Config.GARLETORSettingsBase["config"]));
            if (row != null)
            {
                Config.CurrentCulture(row.Lang);
                switch (row.Lang)
                {
                    case "zh-CN":
                        configLangComboBox.Text = "中文(Simplified Chinese)";
                        configBindingSource.Filter = "Lang='zh-CN'";
                        break;
                    case "en-US":
                        configLangComboBox.Text = "English";
                        configBindingSource.Filter = "Lang='en-US'";
                        break;
                }
            }
            // This applies only if no Lang case matched; setting index 0 fires the language
            // handler, which filters the presets.
            if (configLangComboBox.SelectedIndex == -1)
            {
                configLangComboBox.SelectedIndex = 0;
            }
            if (configComboBox.SelectedIndex == -1)
            {
                configComboBox.SelectedIndex = 0;
            }

            // A value missing from the filtered list leaves the previous selection from above in
            // place.
            configComboBox.SelectedValue = Config.GARLETORSettingsBase["config"];
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (configComboBox.SelectedValue != null)
            {
                string config = (string)configComboBox.SelectedValue;
                // Picking the preset that is already active does nothing: no save, no copy and no
                // restart.
                if (Convert.ToString(Config.GARLETORSettingsBase["config"]) != config)
                {
                    // The settings are saved before the file copy, so a failed copy leaves
                    // "config" pointing at a preset whose file was never applied.
                    Config.SaveDirty();
                    Config.resetEvnet();
                    Config.GARLETORSettingsBase["dirty"] = false;
                    Config.GARLETORSettingsBase["config"] = config;
                    Config.GARLETORSettingsBase.Save();

                    string rFile = Application.StartupPath + "\\Include\\" + config + "\\GARLETOR.config";
                    string wFile = Application.StartupPath + "\\GARLETOR.exe.config";

                    try
                    {
                        System.IO.File.Copy(rFile, wFile, true);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, Resources.msgFail + Environment.NewLine + Environment.NewLine + ex.Message, Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Restart runs even when the copy failed, so the app comes back up with the
                    // previous GARLETOR.exe.config while the settings already name the new preset.
                    Application.Restart();
                }
            }
        }

        /// <summary>
        /// 语言选项变化。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void configLangComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                string lang = string.Empty;
                // Item text from either resource culture maps to one culture code; any other text
                // leaves lang empty, and the filter then matches no rows.
                switch (comboBox.SelectedItem.ToString())
                {
                    case "中文(Simplified Chinese)":
                    case "Simplified Chinese":
                        lang = "zh-CN";
                        break;
                    case "英文(English)":
                    case "English":
                        lang = "en-US";
                        break;
                }

                string filter = "Lang='" + lang + "'";
                configBindingSource.Filter = filter;

                Config.CurrentCulture(lang);
            }
        }
    }
}
