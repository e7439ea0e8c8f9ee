namespace GARLETOR.App
{
    partial class FaceForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaceForm));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.editPanel = new GARLETOR.App.EditPanel();
            this.labelBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBUSB = new System.Windows.Forms.ToolStripButton();
            this.tSBInternet = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.nGroupBox1 = new System.Windows.Forms.GroupBox();
            this.faceLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.autoButton = new System.Windows.Forms.Button();
            this.fontButton = new System.Windows.Forms.Button();
            this.MagerCheckBox = new System.Windows.Forms.CheckBox();
            this.layoutComboBox = new System.Windows.Forms.ComboBox();
            this.printButton = new System.Windows.Forms.Button();
            this.layoutLabel = new System.Windows.Forms.Label();
            this.clearButton = new System.Windows.Forms.Button();
            this.faceComboBox = new System.Windows.Forms.ComboBox();
            this.idCheckBox = new System.Windows.Forms.CheckBox();
            this.GroupBoxHelp = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pluTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.PLUTableAdapter();
            this.faceTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.FaceTableAdapter();
            this.garletorDataSet = new GARLETOR.App.GARLETORDataSet();
            this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.faceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.salesmanTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.SalesmanTableAdapter();
            this.salesmanBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pluxTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.PLUXTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingNavigator)).BeginInit();
            this.labelBindingNavigator.SuspendLayout();
            this.nGroupBox1.SuspendLayout();
            this.GroupBoxHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesmanBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
            this.splitContainer.Panel1.Controls.Add(this.editPanel);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.labelBindingNavigator);
            this.splitContainer.Panel2.Controls.Add(this.nGroupBox1);
            this.splitContainer.Panel2.Controls.Add(this.GroupBoxHelp);
            this.splitContainer.TabStop = false;
            // 
            // editPanel
            // 
            resources.ApplyResources(this.editPanel, "editPanel");
            this.editPanel.Name = "editPanel";
            this.editPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.myPanel_Paint);
            this.editPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
            this.editPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            // 
            // labelBindingNavigator
            // 
            this.labelBindingNavigator.AddNewItem = null;
            this.labelBindingNavigator.CountItem = null;
            this.labelBindingNavigator.DeleteItem = null;
            this.labelBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.tSBUSB,
            this.tSBInternet,
            this.toolStripButton2});
            resources.ApplyResources(this.labelBindingNavigator, "labelBindingNavigator");
            this.labelBindingNavigator.MoveFirstItem = null;
            this.labelBindingNavigator.MoveLastItem = null;
            this.labelBindingNavigator.MoveNextItem = null;
            this.labelBindingNavigator.MovePreviousItem = null;
            this.labelBindingNavigator.Name = "labelBindingNavigator";
            this.labelBindingNavigator.PositionItem = null;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tSBUSB
            // 
            resources.ApplyResources(this.tSBUSB, "tSBUSB");
            this.tSBUSB.Name = "tSBUSB";
            this.tSBUSB.Click += new System.EventHandler(this.butusb_Click);
            // 
            // tSBInternet
            // 
            resources.ApplyResources(this.tSBInternet, "tSBInternet");
            this.tSBInternet.Name = "tSBInternet";
            this.tSBInternet.Click += new System.EventHandler(this.butnet_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::GARLETOR.App.Properties.Resources.Table;
            this.toolStripButton2.Name = "toolStripButton2";
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // nGroupBox1
            // 
            resources.ApplyResources(this.nGroupBox1, "nGroupBox1");
            this.nGroupBox1.Controls.Add(this.faceLabel);
            this.nGroupBox1.Controls.Add(this.saveButton);
            this.nGroupBox1.Controls.Add(this.autoButton);
            this.nGroupBox1.Controls.Add(this.fontButton);
            this.nGroupBox1.Controls.Add(this.MagerCheckBox);
            this.nGroupBox1.Controls.Add(this.layoutComboBox);
            this.nGroupBox1.Controls.Add(this.printButton);
            this.nGroupBox1.Controls.Add(this.layoutLabel);
            this.nGroupBox1.Controls.Add(this.clearButton);
            this.nGroupBox1.Controls.Add(this.faceComboBox);
            this.nGroupBox1.Controls.Add(this.idCheckBox);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Enter += new System.EventHandler(this.nGroupBox1_Enter);
            // 
            // faceLabel
            // 
            resources.ApplyResources(this.faceLabel, "faceLabel");
            this.faceLabel.Name = "faceLabel";
            // 
            // saveButton
            // 
            resources.ApplyResources(this.saveButton, "saveButton");
            this.saveButton.Name = "saveButton";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // autoButton
            // 
            resources.ApplyResources(this.autoButton, "autoButton");
            this.autoButton.Name = "autoButton";
            this.autoButton.UseVisualStyleBackColor = true;
            this.autoButton.Click += new System.EventHandler(this.autoButton_Click);
            // 
            // fontButton
            // 
            resources.ApplyResources(this.fontButton, "fontButton");
            this.fontButton.Name = "fontButton";
            this.fontButton.UseVisualStyleBackColor = true;
            this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
            // 
            // MagerCheckBox
            // 
            resources.ApplyResources(this.MagerCheckBox, "MagerCheckBox");
            this.MagerCheckBox.Name = "MagerCheckBox";
            this.MagerCheckBox.UseVisualStyleBackColor = true;
            this.MagerCheckBox.CheckedChanged += new System.EventHandler(this.MagerCheckBox_CheckedChanged);
            // 
            // layoutComboBox
            // 
            this.layoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.layoutComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.layoutComboBox, "layoutComboBox");
            this.layoutComboBox.Name = "layoutComboBox";
            this.layoutComboBox.SelectedIndexChanged += new System.EventHandler(this.layoutComboBox_SelectedIndexChanged);
            // 
            // printButton
            // 
            resources.ApplyResources(this.printButton, "printButton");
            this.printButton.Name = "printButton";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // layoutLabel
            // 
            resources.ApplyResources(this.layoutLabel, "layoutLabel");
            this.layoutLabel.Name = "layoutLabel";
            // 
            // clearButton
            // 
            resources.ApplyResources(this.clearButton, "clearButton");
            this.clearButton.Name = "clearButton";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // faceComboBox
            // 
            this.faceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.faceComboBox.FormattingEnabled = true;
            this.faceComboBox.Items.AddRange(new object[] {
            resources.GetString("faceComboBox.Items"),
            resources.GetString("faceComboBox.Items1"),
            resources.GetString("faceComboBox.Items2"),
            resources.GetString("faceComboBox.Items3")});
            resources.ApplyResources(this.faceComboBox, "faceComboBox");
            this.faceComboBox.Name = "faceComboBox";
            this.faceComboBox.SelectedIndexChanged += new System.EventHandler(this.faceComboBox_SelectedIndexChanged);
            // 
            // idCheckBox
            // 
            resources.ApplyResources(this.idCheckBox, "idCheckBox");
            this.idCheckBox.Checked = true;
            this.idCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.idCheckBox.Name = "idCheckBox";
            this.idCheckBox.UseVisualStyleBackColor = true;
            this.idCheckBox.CheckedChanged += new System.EventHandler(this.idCheckBox_CheckedChanged);
            // 
            // GroupBoxHelp
            // 
            resources.ApplyResources(this.GroupBoxHelp, "GroupBoxHelp");
            this.GroupBoxHelp.Controls.Add(this.textBox1);
            this.GroupBoxHelp.Name = "GroupBoxHelp";
            this.GroupBoxHelp.TabStop = false;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // pluTableAdapter
            // 
            this.pluTableAdapter.ClearBeforeFill = true;
            // 
            // faceTableAdapter
            // 
            this.faceTableAdapter.ClearBeforeFill = true;
            // 
            // garletorDataSet
            // 
            this.garletorDataSet.DataSetName = "GARLETORDataSet";
            this.garletorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pLUBindingSource
            // 
            this.pLUBindingSource.DataMember = "PLU";
            this.pLUBindingSource.DataSource = this.garletorDataSet;
            // 
            // faceBindingSource
            // 
            this.faceBindingSource.DataMember = "Face";
            this.faceBindingSource.DataSource = this.garletorDataSet;
            // 
            // salesmanTableAdapter
            // 
            this.salesmanTableAdapter.ClearBeforeFill = true;
            // 
            // salesmanBindingSource
            // 
            this.salesmanBindingSource.DataMember = "Salesman";
            this.salesmanBindingSource.DataSource = this.garletorDataSet;
            // 
            // pluxTableAdapter
            // 
            this.pluxTableAdapter.ClearBeforeFill = true;
            // 
            // FaceForm
            // 
            this.AcceptButton = this.saveButton;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer);
            this.Name = "FaceForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FaceForm_FormClosing);
            this.Load += new System.EventHandler(this.FaceForm_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingNavigator)).EndInit();
            this.labelBindingNavigator.ResumeLayout(false);
            this.labelBindingNavigator.PerformLayout();
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.GroupBoxHelp.ResumeLayout(false);
            this.GroupBoxHelp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesmanBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Button clearButton;
        private int col1;
        private int col2;
        private int dist;
        private GARLETORDataSet garletorDataSet;
        private System.Windows.Forms.BindingSource faceBindingSource;
        private System.Windows.Forms.ComboBox faceComboBox;
        private System.Windows.Forms.Label faceLabel;
        private GARLETORDataSetTableAdapters.FaceTableAdapter faceTableAdapter;
        private System.Windows.Forms.Button fontButton;
        private int head;
        private System.Windows.Forms.CheckBox idCheckBox;
        private System.Windows.Forms.ComboBox layoutComboBox;
        private System.Windows.Forms.Label layoutLabel;
        private int left;
        private int margin;
        private int marginw;
        private int marginh;
        private EditPanel editPanel;
        private int outside;
        private System.Windows.Forms.BindingSource pLUBindingSource;
        private GARLETORDataSetTableAdapters.PLUTableAdapter pluTableAdapter;
        private int rect;
        private int recth;
        private int rectw;
        private int row1;
        private int row2;
        private System.Windows.Forms.Button saveButton;
        private int top;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.CheckBox MagerCheckBox;


        private System.Windows.Forms.Button autoButton;
        private System.Windows.Forms.GroupBox GroupBoxHelp;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox nGroupBox1;
        private System.Windows.Forms.BindingNavigator labelBindingNavigator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tSBUSB;
        private System.Windows.Forms.ToolStripButton tSBInternet;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private GARLETORDataSetTableAdapters.SalesmanTableAdapter salesmanTableAdapter;
        private System.Windows.Forms.BindingSource salesmanBindingSource;
        private GARLETORDataSetTableAdapters.PLUXTableAdapter pluxTableAdapter;
    }
}
