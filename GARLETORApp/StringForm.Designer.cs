namespace GARLETOR.App
{
    partial class StringForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StringForm));
            this.garletorDataSet = new GARLETOR.App.GARLETORDataSet();
            this.stringBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stringTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.StringTableAdapter();
            this.stringBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.validToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tSBUSB = new System.Windows.Forms.ToolStripButton();
            this.tSBInternet = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.uIDataSet = new GARLETOR.App.UIDataSet();
            this.stringInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stringDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringBindingNavigator)).BeginInit();
            this.stringBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // garletorDataSet
            // 
            this.garletorDataSet.DataSetName = "GARLETORDataSet";
            this.garletorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stringBindingSource
            // 
            this.stringBindingSource.DataMember = "String";
            this.stringBindingSource.DataSource = this.garletorDataSet;
            this.stringBindingSource.Filter = "Visible";
            // 
            // stringTableAdapter
            // 
            this.stringTableAdapter.ClearBeforeFill = true;
            // 
            // stringBindingNavigator
            // 
            resources.ApplyResources(this.stringBindingNavigator, "stringBindingNavigator");
            this.stringBindingNavigator.AddNewItem = null;
            this.stringBindingNavigator.BindingSource = this.stringBindingSource;
            this.stringBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.stringBindingNavigator.DeleteItem = null;
            this.stringBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.toolStripSeparator1,
            this.validToolStripButton,
            this.tSBUSB,
            this.tSBInternet,
            this.toolStripButton3});
            this.stringBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.stringBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.stringBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.stringBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.stringBindingNavigator.Name = "stringBindingNavigator";
            this.stringBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorCountItem
            // 
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            this.bindingNavigatorMoveFirstItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            this.bindingNavigatorMovePreviousItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            // 
            // bindingNavigatorSeparator
            // 
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator1
            // 
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            // 
            // bindingNavigatorMoveNextItem
            // 
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            this.bindingNavigatorMoveNextItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMoveNextItem;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            // 
            // bindingNavigatorMoveLastItem
            // 
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            this.bindingNavigatorMoveLastItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMoveLastItem;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // validToolStripButton
            // 
            resources.ApplyResources(this.validToolStripButton, "validToolStripButton");
            this.validToolStripButton.Name = "validToolStripButton";
            this.validToolStripButton.Click += new System.EventHandler(this.validToolStripButton_Click);
            // 
            // tSBUSB
            // 
            resources.ApplyResources(this.tSBUSB, "tSBUSB");
            this.tSBUSB.Name = "tSBUSB";
            this.tSBUSB.Click += new System.EventHandler(this.tSBUSB_Click);
            // 
            // tSBInternet
            // 
            resources.ApplyResources(this.tSBInternet, "tSBInternet");
            this.tSBInternet.Name = "tSBInternet";
            this.tSBInternet.Click += new System.EventHandler(this.tSBInternet_Click);
            // 
            // toolStripButton3
            // 
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Image = global::GARLETOR.App.Properties.Resources.Table;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // uIDataSet
            // 
            this.uIDataSet.DataSetName = "UIDataSet";
            this.uIDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uIDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stringInfoBindingSource
            // 
            this.stringInfoBindingSource.DataMember = "String_Info";
            this.stringInfoBindingSource.DataSource = this.uIDataSet;
            this.stringInfoBindingSource.Sort = "StringID";
            // 
            // stringDataGridView
            // 
            resources.ApplyResources(this.stringDataGridView, "stringDataGridView");
            this.stringDataGridView.AllowUserToAddRows = false;
            this.stringDataGridView.AllowUserToDeleteRows = false;
            this.stringDataGridView.AutoGenerateColumns = false;
            this.stringDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.stringDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stringDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Display,
            this.dataGridViewTextBoxColumn2,
            this.Valid});
            this.stringDataGridView.DataSource = this.stringBindingSource;
            this.stringDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.stringDataGridView.MultiSelect = false;
            this.stringDataGridView.Name = "stringDataGridView";
            this.stringDataGridView.RowTemplate.Height = 23;
            this.stringDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.stringDataGridView_DataError);
            this.stringDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.stringDataGridView_RowsAdded);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "StringID";
            this.dataGridViewTextBoxColumn1.FillWeight = 10F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Display
            // 
            this.Display.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Display.FillWeight = 50F;
            resources.ApplyResources(this.Display, "Display");
            this.Display.Name = "Display";
            this.Display.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Value";
            this.dataGridViewTextBoxColumn2.FillWeight = 30F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // Valid
            // 
            this.Valid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Valid.DataPropertyName = "Valid";
            this.Valid.FillWeight = 10F;
            resources.ApplyResources(this.Valid, "Valid");
            this.Valid.Name = "Valid";
            this.Valid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // StringForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.stringDataGridView);
            this.Controls.Add(this.stringBindingNavigator);
            this.Name = "StringForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StringForm_FormClosing);
            this.Load += new System.EventHandler(this.StringForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringBindingNavigator)).EndInit();
            this.stringBindingNavigator.ResumeLayout(false);
            this.stringBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private GARLETORDataSet garletorDataSet;
        private System.Windows.Forms.BindingNavigator stringBindingNavigator;
        private System.Windows.Forms.BindingSource stringBindingSource;
        private System.Windows.Forms.DataGridView stringDataGridView;
        private System.Windows.Forms.BindingSource stringInfoBindingSource;
        private GARLETOR.App.GARLETORDataSetTableAdapters.StringTableAdapter stringTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private UIDataSet uIDataSet;
        private System.Windows.Forms.ToolStripButton validToolStripButton;
        private System.Windows.Forms.ToolStripButton tSBUSB;
        private System.Windows.Forms.ToolStripButton tSBInternet;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Display;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Valid;
    }
}
