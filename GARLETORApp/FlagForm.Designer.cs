namespace GARLETOR.App {
    
    
    /// <summary>
    ///Flag form 的摘要说明
    ///</summary>
    public partial class FlagForm : Nevron.UI.WinForm.Controls.NForm {
        
        private System.Windows.Forms.ComboBox flag1ComboBox;
        
        private System.Windows.Forms.ComboBox flag2ComboBox;
        
        private System.Windows.Forms.ComboBox flag3ComboBox;
        
        /// <summary>
        /// Lists the LabelItem_Flag1 table; the flag2 and flag3 sources follow its current row
        /// through the named relations.
        /// </summary>
        private System.Windows.Forms.BindingSource labelItemFlag1BindingSource;
        
        private System.Windows.Forms.BindingSource labelItemFlag1LabelItemFlag2BindingSource;
        
        private System.Windows.Forms.BindingSource labelItemFlag1LabelItemFlag3BindingSource;
        
        private System.Windows.Forms.Button okButton;
        
        private System.Windows.Forms.TextBox textBox;
        
        /// <summary>
        /// Empty until the Load handler reads the configuration's LabelItem.xml into it.
        /// </summary>
        private UIDataSet uIDataSet;
        
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The components container holds the three binding sources, so disposing it releases
            // them together.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows 窗体设计器生成的代码
        
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlagForm));
            this.flag1ComboBox = new System.Windows.Forms.ComboBox();
            this.labelItemFlag1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uIDataSet = new UIDataSet();
            this.flag2ComboBox = new System.Windows.Forms.ComboBox();
            this.labelItemFlag1LabelItemFlag2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.flag3ComboBox = new System.Windows.Forms.ComboBox();
            this.labelItemFlag1LabelItemFlag3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.okButton = new System.Windows.Forms.Button();
            this.textBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // flag1ComboBox
            // 
            this.flag1ComboBox.DataSource = this.labelItemFlag1BindingSource;
            this.flag1ComboBox.DisplayMember = "Display";
            this.flag1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flag1ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.flag1ComboBox, "flag1ComboBox");
            this.flag1ComboBox.Name = "flag1ComboBox";
            this.flag1ComboBox.ValueMember = "Flag1";
            this.flag1ComboBox.SelectedIndexChanged += new System.EventHandler(this.flag1ComboBox_SelectedIndexChanged);
            // 
            // labelItemFlag1BindingSource
            // 
            this.labelItemFlag1BindingSource.DataMember = "LabelItem_Flag1";
            this.labelItemFlag1BindingSource.DataSource = this.uIDataSet;
            // 
            // uIDataSet
            // 
            this.uIDataSet.DataSetName = "UIDataSet";
            this.uIDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uIDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // flag2ComboBox
            // 
            this.flag2ComboBox.DataSource = this.labelItemFlag1LabelItemFlag2BindingSource;
            this.flag2ComboBox.DisplayMember = "Display";
            this.flag2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flag2ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.flag2ComboBox, "flag2ComboBox");
            this.flag2ComboBox.Name = "flag2ComboBox";
            this.flag2ComboBox.ValueMember = "Flag2";
            this.flag2ComboBox.SelectedIndexChanged += new System.EventHandler(this.flag1ComboBox_SelectedIndexChanged);
            // 
            // labelItemFlag1LabelItemFlag2BindingSource
            // 
            this.labelItemFlag1LabelItemFlag2BindingSource.DataMember = "LabelItem_Flag1_LabelItem_Flag2";
            this.labelItemFlag1LabelItemFlag2BindingSource.DataSource = this.labelItemFlag1BindingSource;
            // 
            // flag3ComboBox
            // 
            this.flag3ComboBox.DataSource = this.labelItemFlag1LabelItemFlag3BindingSource;
            this.flag3ComboBox.DisplayMember = "Display";
            this.flag3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flag3ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.flag3ComboBox, "flag3ComboBox");
            this.flag3ComboBox.Name = "flag3ComboBox";
            this.flag3ComboBox.ValueMember = "Flag3";
            // 
            // labelItemFlag1LabelItemFlag3BindingSource
            // 
            this.labelItemFlag1LabelItemFlag3BindingSource.DataMember = "LabelItem_Flag1_LabelItem_Flag3";
            this.labelItemFlag1LabelItemFlag3BindingSource.DataSource = this.labelItemFlag1BindingSource;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // textBox
            // 
            resources.ApplyResources(this.textBox, "textBox");
            this.textBox.Name = "textBox";
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // FlagForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.flag1ComboBox);
            this.Controls.Add(this.flag2ComboBox);
            this.Controls.Add(this.flag3ComboBox);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.okButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlagForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FlagForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
    }
}
