namespace GARLETOR.App
{
    /// <summary>
    /// 自动配置对话框类
    /// </summary>
    public partial class AutoTaskForm : Nevron.UI.WinForm.Controls.NForm
    {
        /// <summary>
        /// 自动配置对话框类的构造函数
        /// </summary>
        public AutoTaskForm()
        {
            InitializeComponent();
            GridComboColumns.Map(this.network_AutoDataGridView);
            NumericBoxes.Map(this);

            // 禁用输入法
            this.ImeMode = System.Windows.Forms.ImeMode.Off;

            // Under Mono BindingComplete is never raised: the lists and check boxes update the UI
            // themselves. SelectedItem has no change event, so the File list writes its value.
            this.taskComboBox.SelectedIndexChanged += delegate { this.UpdateUI(); };
            this.dueComboBox.SelectedIndexChanged += delegate { this.UpdateUI(); };
            this.repeatCheckBox.CheckedChanged += delegate { this.UpdateUI(); };
            this.logCheckBox.CheckedChanged += delegate { this.UpdateUI(); };
            this.fileComboBox.SelectedIndexChanged += delegate { this.fileComboBox.DataBindings[0].WriteValue(); };
            // Mono does not push a changed row to the other controls: each picker reads back the
            // DateTime the other wrote.
            this.dueDatePicker.ValueChanged += delegate { this.dueTimePicker.DataBindings[0].ReadValue(); };
            this.dueTimePicker.ValueChanged += delegate { this.dueDatePicker.DataBindings[0].ReadValue(); };
            // Under Mono the add button does not validate, the new row is not made current, and the grid
            // shows the row twice once it is committed: the add button moves the focus (which commits a
            // value still typed into the row being left), selects the new row, commits it and redraws the grid.
            this.bindingNavigatorAddNewItem.Click += delegate
            {
                this.Select(true, true);
                this.network_AutoBindingSource.Position = this.network_AutoBindingSource.Count - 1;
                this.network_AutoBindingSource.EndEdit();
                this.network_AutoBindingSource.ResetBindings(false);
            };
        }

        /// <summary>
        /// 自动配置对话框关闭事件过程
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        private void AutoTaskForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // 强制绑定源完成编辑操作
            this.Select(true, true);
            // Validate pushes the focused control's pending value into the row before EndEdit.
            // Mono's Validate does nothing: there the Select above commits it by moving the focus,
            // and the grid's EndEdit commits the cell being edited.
            this.Validate();
            this.network_AutoDataGridView.EndEdit();
            try
            {
                this.network_AutoBindingSource.EndEdit();
            }
            catch (System.Exception ex)
            {
                // 报告异常
                System.Windows.Forms.MessageBox.Show(this,
                    GARLETOR.App.Properties.Resources.msgFail + System.Environment.NewLine + System.Environment.NewLine + ex.Message,
                    GARLETOR.App.Properties.Resources.strTitle,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);

                // 取消当前修改
                this.network_AutoBindingSource.CancelEdit();
            }

            // 保存自动配置
            if (this.uiDataSet.HasChanges())
            {
                // Only the task table is saved, and only when something changed. The lookup tables
                // are reloaded on each open.
                string filePath = System.Windows.Forms.Application.StartupPath + "\\AutoTask.xml";

                this.uiDataSet.Network_Auto.WriteXml(filePath);
            }
        }

        /// <summary>
        /// 自动配置对话框加载事件过程
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        private void AutoTaskForm_Load(object sender, System.EventArgs e)
        {
            // 加载图标
            this.Icon = GARLETOR.App.Properties.Resources.GARLETOR;

            // 加载下载任务、到期动作
            string filePath = System.Windows.Forms.Application.StartupPath + "\\Include\\" +
                System.Convert.ToString(Config.GARLETORSettingsBase["config"]) + "\\Combo.xml";

            // Both lookup tables come from the same Combo.xml, found under a folder named by the
            // config setting.
            this.uiDataSet.Network_Due.ReadXml(filePath);
            this.uiDataSet.Network_Task.ReadXml(filePath);

            // The File list holds the edition's data files, named as DataChange lists them.
            foreach (System.IO.FileInfo fi in new System.IO.FileInfo(filePath).Directory.GetFiles("*.mdb"))
            {
                if (fi.Name != "_GARLETOR.mdb") this.fileComboBox.Items.Add(fi.Name.Replace(".mdb", ""));
            }

            // 加载自动配置
            filePath = System.Windows.Forms.Application.StartupPath + "\\AutoTask.xml";

            // Without the file the task list simply starts empty.
            if (System.IO.File.Exists(filePath))
            {
                this.uiDataSet.Network_Auto.ReadXml(filePath);
            }

            // 更新用户界面
            this.UpdateUI();
        }

        /// <summary>
        /// 任务绑定源绑定完成事件过程
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        private void network_AutoBindingSource_BindingComplete(object sender, System.Windows.Forms.BindingCompleteEventArgs e)
        {
            // 数据源已更新
            if (e.BindingCompleteContext == System.Windows.Forms.BindingCompleteContext.DataSourceUpdate)
            {
                System.Windows.Forms.BindingSource bindingSource = sender as System.Windows.Forms.BindingSource;

                try
                {
                    // Each control binding pushes its value on every property change. Ending the
                    // edit here commits the row at once, so HasChanges sees it. A value the row
                    // rejects is reported and rolled back.
                    bindingSource.EndEdit();
                }
                catch (System.Exception ex)
                {
                    // 报告异常
                    System.Windows.Forms.MessageBox.Show(this,
                        GARLETOR.App.Properties.Resources.msgFail + System.Environment.NewLine + System.Environment.NewLine + ex.Message,
                        GARLETOR.App.Properties.Resources.strTitle,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);

                    // 取消当前修改
                    bindingSource.CancelEdit();
                }
            }
        }

        /// <summary>
        /// 当前任务变动事件过程
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        private void network_AutoBindingSource_CurrentItemChanged(object sender, System.EventArgs e)
        {
            this.UpdateUI();
        }

        /// <summary>
        /// 数据表格数据错误事件过程
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        private void network_AutoDataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            // Cancelling suppresses the grid's default error dialog, for example when a row holds
            // a task or due value missing from the combo lists.
            e.Cancel = true;
        }

        /// <summary>
        /// 更新用户界面
        /// </summary>
        private void UpdateUI()
        {
            // 更新期限相关控件
            int dueValue = 0;

            // With no current row or an empty list the index is -1. The cast is skipped, and value
            // 0 leaves the date, time and address controls disabled.
            if (dueComboBox.SelectedIndex != -1)
            {
                dueValue = (int)dueComboBox.SelectedValue;
            }

            // Both pickers bind to the same DateTime column, one for the date and one for the
            // time, so they are always enabled together. Only due value 1 uses them.
            this.dueDatePicker.Enabled = this.dueTimePicker.Enabled = (dueValue == 1);
            this.repeatCheckBox.Enabled = (dueValue != 2);

            // Due value 2 forbids repeating, so the check is cleared as well as disabled. Through
            // its binding this also writes false into the row's Repeat column.
            if (dueValue == 2)
            {
                this.repeatCheckBox.Checked = false;
            }

            // 更新重复任务相关控件
            this.secondNumericUpDown.Enabled = this.minuteNumericUpDown.Enabled = this.hourNumericUpDown.Enabled = this.dayNumericUpDown.Enabled =
                this.repeatCheckBox.Checked;

            // 更新下载相关控件
            int taskValue = 0;

            if (taskComboBox.SelectedIndex != -1)
            {
                taskValue = (int)taskComboBox.SelectedValue;
            }

            // Only task values 8 and 9 use the address group. The task list filters out value 2,
            // so a row holding 2 shows no selection and counts as 0 here.
            this.uriGroupBox.Enabled = (taskValue == 8 || taskValue == 9);
            this.usernameTextBox.Enabled = this.passwordTextBox.Enabled = this.logCheckBox.Checked;
        }
    }
}
