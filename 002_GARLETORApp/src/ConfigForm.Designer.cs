using System;

namespace GARLETOR.App
{
    public partial class ConfigForm : Nevron.UI.WinForm.Controls.NForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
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
            // 
            // configComboBox
            // 
            resources.ApplyResources(this.configComboBox, "configComboBox");
            this.configComboBox.DataSource = this.configBindingSource;
            this.configComboBox.DisplayMember = "Display";
            this.configComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.configComboBox.FormattingEnabled = true;
            this.configComboBox.Name = "configComboBox";
            this.configComboBox.ValueMember = "Name";
            // 
            // configBindingSource
            // 
            this.configBindingSource.DataMember = "Config";
            this.configBindingSource.DataSource = this.uIDataSet;
            // 
            // uIDataSet
            // 
            this.uIDataSet.DataSetName = "UIDataSet";
            this.uIDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uIDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // configLangComboBox
            // 
            resources.ApplyResources(this.configLangComboBox, "configLangComboBox");
            this.configLangComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.configLangComboBox.FormattingEnabled = true;
            this.configLangComboBox.Items.AddRange(new object[] {
            resources.GetString("configLangComboBox.Items"),
            resources.GetString("configLangComboBox.Items1")});
            this.configLangComboBox.Name = "configLangComboBox";
            // 
            // ConfigForm
            // 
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
            // 
            // 注册事件。
            // 
            this.configLangComboBox.SelectedIndexChanged += new System.EventHandler(this.configLangComboBox_SelectedIndexChanged);
            // 
            // 结束布局。
            // 
            ((System.ComponentModel.ISupportInitialize)(this.configBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 组件的必需变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox configComboBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private UIDataSet uIDataSet;
        private System.Windows.Forms.BindingSource configBindingSource;
        private System.Windows.Forms.ComboBox configLangComboBox;
    }
}
