namespace GARLETOR.App
{
    partial class AutoTaskForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoTaskForm));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.network_AutoDataGridView = new System.Windows.Forms.DataGridView();
            this.taskColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.network_TaskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uiDataSet = new GARLETOR.App.UIDataSet();
            this.dueColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.network_DueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repeatColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.network_AutoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uriGroupBox = new System.Windows.Forms.GroupBox();
            this.fileComboBox = new System.Windows.Forms.ComboBox();
            this.passowrdLabel = new System.Windows.Forms.Label();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.uriTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.logCheckBox = new System.Windows.Forms.CheckBox();
            this.usernameTextBox = new System.Windows.Forms.TextBox();
            this.secondLabel = new System.Windows.Forms.Label();
            this.secondNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.taskLabel = new System.Windows.Forms.Label();
            this.taskComboBox = new System.Windows.Forms.ComboBox();
            this.dueLabel = new System.Windows.Forms.Label();
            this.dueComboBox = new System.Windows.Forms.ComboBox();
            this.dateTimeLabel = new System.Windows.Forms.Label();
            this.repeatCheckBox = new System.Windows.Forms.CheckBox();
            this.dayLabel = new System.Windows.Forms.Label();
            this.dayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hourLabel = new System.Windows.Forms.Label();
            this.hourNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minuteLabel = new System.Windows.Forms.Label();
            this.minuteNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dueTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dueDatePicker = new System.Windows.Forms.DateTimePicker();
            this.network_AutoBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.network_AutoDataGridView)).BeginInit();
            // The binding sources get no BeginInit: Mono's BindingSource rejects Sort while it initialises.
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            this.uriGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.network_AutoBindingNavigator)).BeginInit();
            this.network_AutoBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.network_AutoDataGridView);
            // 
            // splitContainer.Panel2
            // 
            resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
            this.splitContainer.Panel2.Controls.Add(this.uriGroupBox);
            this.splitContainer.Panel2.Controls.Add(this.secondLabel);
            this.splitContainer.Panel2.Controls.Add(this.secondNumericUpDown);
            this.splitContainer.Panel2.Controls.Add(this.taskLabel);
            this.splitContainer.Panel2.Controls.Add(this.taskComboBox);
            this.splitContainer.Panel2.Controls.Add(this.dueLabel);
            this.splitContainer.Panel2.Controls.Add(this.dueComboBox);
            this.splitContainer.Panel2.Controls.Add(this.dateTimeLabel);
            this.splitContainer.Panel2.Controls.Add(this.repeatCheckBox);
            this.splitContainer.Panel2.Controls.Add(this.dayLabel);
            this.splitContainer.Panel2.Controls.Add(this.dayNumericUpDown);
            this.splitContainer.Panel2.Controls.Add(this.hourLabel);
            this.splitContainer.Panel2.Controls.Add(this.hourNumericUpDown);
            this.splitContainer.Panel2.Controls.Add(this.minuteLabel);
            this.splitContainer.Panel2.Controls.Add(this.minuteNumericUpDown);
            this.splitContainer.Panel2.Controls.Add(this.dueTimePicker);
            this.splitContainer.Panel2.Controls.Add(this.dueDatePicker);
            // 
            // network_AutoDataGridView
            // 
            this.network_AutoDataGridView.AllowUserToAddRows = false;
            this.network_AutoDataGridView.AutoGenerateColumns = false;
            this.network_AutoDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.network_AutoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.network_AutoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.network_AutoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.taskColumn,
            this.dueColumn,
            this.repeatColumn,
            this.idColumn});
            this.network_AutoDataGridView.DataSource = this.network_AutoBindingSource;
            resources.ApplyResources(this.network_AutoDataGridView, "network_AutoDataGridView");
            this.network_AutoDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.network_AutoDataGridView.Name = "network_AutoDataGridView";
            this.network_AutoDataGridView.RowTemplate.Height = 23;
            this.network_AutoDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.network_AutoDataGridView_DataError);
            // 
            // taskColumn
            // 
            this.taskColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.taskColumn.DataPropertyName = "Task";
            this.taskColumn.DataSource = this.network_TaskBindingSource;
            this.taskColumn.DisplayMember = "Display";
            resources.ApplyResources(this.taskColumn, "taskColumn");
            this.taskColumn.Name = "taskColumn";
            this.taskColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.taskColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.taskColumn.ValueMember = "Value";
            // 
            // network_TaskBindingSource
            // 
            this.network_TaskBindingSource.DataMember = "Network_Task";
            this.network_TaskBindingSource.DataSource = this.uiDataSet;
            this.network_TaskBindingSource.Filter = "[Value] <> 2";
            this.network_TaskBindingSource.Sort = "Value";
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dueColumn
            // 
            this.dueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dueColumn.DataPropertyName = "Due";
            this.dueColumn.DataSource = this.network_DueBindingSource;
            this.dueColumn.DisplayMember = "Display";
            resources.ApplyResources(this.dueColumn, "dueColumn");
            this.dueColumn.Name = "dueColumn";
            this.dueColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dueColumn.ValueMember = "Value";
            // 
            // network_DueBindingSource
            // 
            this.network_DueBindingSource.DataMember = "Network_Due";
            this.network_DueBindingSource.DataSource = this.uiDataSet;
            this.network_DueBindingSource.Sort = "Value";
            // 
            // repeatColumn
            // 
            this.repeatColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.repeatColumn.DataPropertyName = "Repeat";
            resources.ApplyResources(this.repeatColumn, "repeatColumn");
            this.repeatColumn.Name = "repeatColumn";
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "ID";
            this.idColumn.Name = "idColumn";
            resources.ApplyResources(this.idColumn, "idColumn");
            // 
            // network_AutoBindingSource
            // 
            this.network_AutoBindingSource.DataMember = "Network_Auto";
            this.network_AutoBindingSource.DataSource = this.uiDataSet;
            this.network_AutoBindingSource.Sort = "ID";
            this.network_AutoBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.network_AutoBindingSource_BindingComplete);
            this.network_AutoBindingSource.CurrentItemChanged += new System.EventHandler(this.network_AutoBindingSource_CurrentItemChanged);
            // 
            // uriGroupBox
            // 
            this.uriGroupBox.Controls.Add(this.fileComboBox);
            this.uriGroupBox.Controls.Add(this.passowrdLabel);
            this.uriGroupBox.Controls.Add(this.usernameLabel);
            this.uriGroupBox.Controls.Add(this.uriTextBox);
            this.uriGroupBox.Controls.Add(this.passwordTextBox);
            this.uriGroupBox.Controls.Add(this.logCheckBox);
            this.uriGroupBox.Controls.Add(this.usernameTextBox);
            resources.ApplyResources(this.uriGroupBox, "uriGroupBox");
            this.uriGroupBox.Name = "uriGroupBox";
            this.uriGroupBox.TabStop = false;
            // 
            // fileComboBox
            // 
            this.fileComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.network_AutoBindingSource, "File", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.fileComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fileComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.fileComboBox, "fileComboBox");
            this.fileComboBox.Name = "fileComboBox";
            // 
            // passowrdLabel
            // 
            resources.ApplyResources(this.passowrdLabel, "passowrdLabel");
            this.passowrdLabel.Name = "passowrdLabel";
            // 
            // usernameLabel
            // 
            resources.ApplyResources(this.usernameLabel, "usernameLabel");
            this.usernameLabel.Name = "usernameLabel";
            // 
            // uriTextBox
            // 
            this.uriTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.network_AutoBindingSource, "Uri", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uriTextBox, "uriTextBox");
            this.uriTextBox.Name = "uriTextBox";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.network_AutoBindingSource, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.passwordTextBox, "passwordTextBox");
            this.passwordTextBox.Name = "passwordTextBox";
            // 
            // logCheckBox
            // 
            resources.ApplyResources(this.logCheckBox, "logCheckBox");
            this.logCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.network_AutoBindingSource, "Login", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.logCheckBox.Name = "logCheckBox";
            this.logCheckBox.UseVisualStyleBackColor = true;
            // 
            // usernameTextBox
            // 
            this.usernameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.network_AutoBindingSource, "User", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.usernameTextBox, "usernameTextBox");
            this.usernameTextBox.Name = "usernameTextBox";
            // 
            // secondLabel
            // 
            resources.ApplyResources(this.secondLabel, "secondLabel");
            this.secondLabel.Name = "secondLabel";
            // 
            // secondNumericUpDown
            // 
            this.secondNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.network_AutoBindingSource, "Second", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.secondNumericUpDown, "secondNumericUpDown");
            this.secondNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.secondNumericUpDown.Name = "secondNumericUpDown";
            // 
            // taskLabel
            // 
            resources.ApplyResources(this.taskLabel, "taskLabel");
            this.taskLabel.Name = "taskLabel";
            // 
            // taskComboBox
            // 
            this.taskComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.network_AutoBindingSource, "Task", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.taskComboBox.DataSource = this.network_TaskBindingSource;
            this.taskComboBox.DisplayMember = "Display";
            this.taskComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.taskComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.taskComboBox, "taskComboBox");
            this.taskComboBox.Name = "taskComboBox";
            this.taskComboBox.ValueMember = "Value";
            // 
            // dueLabel
            // 
            resources.ApplyResources(this.dueLabel, "dueLabel");
            this.dueLabel.Name = "dueLabel";
            // 
            // dueComboBox
            // 
            this.dueComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.network_AutoBindingSource, "Due", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dueComboBox.DataSource = this.network_DueBindingSource;
            this.dueComboBox.DisplayMember = "Display";
            this.dueComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dueComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.dueComboBox, "dueComboBox");
            this.dueComboBox.Name = "dueComboBox";
            this.dueComboBox.ValueMember = "Value";
            // 
            // dateTimeLabel
            // 
            resources.ApplyResources(this.dateTimeLabel, "dateTimeLabel");
            this.dateTimeLabel.Name = "dateTimeLabel";
            // 
            // repeatCheckBox
            // 
            this.repeatCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.network_AutoBindingSource, "Repeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.repeatCheckBox, "repeatCheckBox");
            this.repeatCheckBox.Name = "repeatCheckBox";
            this.repeatCheckBox.UseVisualStyleBackColor = true;
            // 
            // dayLabel
            // 
            resources.ApplyResources(this.dayLabel, "dayLabel");
            this.dayLabel.Name = "dayLabel";
            // 
            // dayNumericUpDown
            // 
            this.dayNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.network_AutoBindingSource, "Day", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.dayNumericUpDown, "dayNumericUpDown");
            this.dayNumericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.dayNumericUpDown.Name = "dayNumericUpDown";
            // 
            // hourLabel
            // 
            resources.ApplyResources(this.hourLabel, "hourLabel");
            this.hourLabel.Name = "hourLabel";
            // 
            // hourNumericUpDown
            // 
            this.hourNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.network_AutoBindingSource, "Hour", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.hourNumericUpDown, "hourNumericUpDown");
            this.hourNumericUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.hourNumericUpDown.Name = "hourNumericUpDown";
            // 
            // minuteLabel
            // 
            resources.ApplyResources(this.minuteLabel, "minuteLabel");
            this.minuteLabel.Name = "minuteLabel";
            // 
            // minuteNumericUpDown
            // 
            this.minuteNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.network_AutoBindingSource, "Minute", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.minuteNumericUpDown, "minuteNumericUpDown");
            this.minuteNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minuteNumericUpDown.Name = "minuteNumericUpDown";
            // 
            // dueTimePicker
            // 
            this.dueTimePicker.Checked = false;
            this.dueTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.network_AutoBindingSource, "DateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dueTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.dueTimePicker, "dueTimePicker");
            this.dueTimePicker.Name = "dueTimePicker";
            this.dueTimePicker.ShowUpDown = true;
            // 
            // dueDatePicker
            // 
            this.dueDatePicker.Checked = false;
            this.dueDatePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.network_AutoBindingSource, "DateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dueDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dueDatePicker, "dueDatePicker");
            this.dueDatePicker.Name = "dueDatePicker";
            // 
            // network_AutoBindingNavigator
            // 
            this.network_AutoBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.network_AutoBindingNavigator.BindingSource = this.network_AutoBindingSource;
            this.network_AutoBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.network_AutoBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.network_AutoBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            resources.ApplyResources(this.network_AutoBindingNavigator, "network_AutoBindingNavigator");
            this.network_AutoBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.network_AutoBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.network_AutoBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.network_AutoBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.network_AutoBindingNavigator.Name = "network_AutoBindingNavigator";
            this.network_AutoBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorAddNewItem;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorDeleteItem;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMoveNextItem;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorMoveLastItem;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // AutoTaskForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.network_AutoBindingNavigator);
            this.Name = "AutoTaskForm";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AutoTaskForm_FormClosed);
            this.Load += new System.EventHandler(this.AutoTaskForm_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.network_AutoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.network_TaskBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.network_DueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.network_AutoBindingSource)).EndInit();
            this.uriGroupBox.ResumeLayout(false);
            this.uriGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.network_AutoBindingNavigator)).EndInit();
            this.network_AutoBindingNavigator.ResumeLayout(false);
            this.network_AutoBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.NumericUpDown dayNumericUpDown;
        private System.Windows.Forms.DataGridViewComboBoxColumn dueColumn;
        private System.Windows.Forms.ComboBox dueComboBox;
        private System.Windows.Forms.DateTimePicker dueDatePicker;
        private System.Windows.Forms.DateTimePicker dueTimePicker;
        private System.Windows.Forms.ComboBox fileComboBox;
        private System.Windows.Forms.NumericUpDown hourNumericUpDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
        private System.Windows.Forms.CheckBox logCheckBox;
        private System.Windows.Forms.NumericUpDown minuteNumericUpDown;
        private System.Windows.Forms.BindingNavigator network_AutoBindingNavigator;
        private System.Windows.Forms.BindingSource network_AutoBindingSource;
        private System.Windows.Forms.DataGridView network_AutoDataGridView;
        private System.Windows.Forms.BindingSource network_DueBindingSource;
        private System.Windows.Forms.BindingSource network_TaskBindingSource;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.CheckBox repeatCheckBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn repeatColumn;
        private System.Windows.Forms.NumericUpDown secondNumericUpDown;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridViewComboBoxColumn taskColumn;
        private System.Windows.Forms.ComboBox taskComboBox;
        private UIDataSet uiDataSet;
        private System.Windows.Forms.GroupBox uriGroupBox;
        private System.Windows.Forms.TextBox uriTextBox;
        private System.Windows.Forms.TextBox usernameTextBox;
        private System.Windows.Forms.Label passowrdLabel;
        private System.Windows.Forms.Label usernameLabel;
        private System.Windows.Forms.Label secondLabel;
        private System.Windows.Forms.Label taskLabel;
        private System.Windows.Forms.Label dueLabel;
        private System.Windows.Forms.Label dateTimeLabel;
        private System.Windows.Forms.Label dayLabel;
        private System.Windows.Forms.Label hourLabel;
        private System.Windows.Forms.Label minuteLabel;
    }
}
