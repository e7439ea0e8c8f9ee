/*
 * Manages a fixed set of numbered advertisement picture slots kept in the ADImage table of a typed
 * dataset. The table is read from, and written back to, an XML file named after the current config
 * value, in a folder of the same name under the startup path. LoadData fills the table from that
 * file, adds any slot numbers the config's model group is missing, and then attaches
 * Image_ImageRowChanged so that later row edits rewrite the whole file. Importing copies a picture
 * under a GUID name with a "T" thumbnail, deleting removes both files, and Save renders a "C"
 * cropped copy for every slot whose picture exists. The panel paints the current slot and, in an
 * edit mode toggled by double-click, lets the mouse move or resize a crop frame stored in the
 * row's X, Y, Width and Height. Paint records the frame and handle rectangles that the mouse
 * handlers hit-test, and bulk changes detach the row-changed handler before they start and
 * reattach it when they finish.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using Nevron.UI.WinForm.Controls;
using System.Resources;

namespace GARLETOR.App
{
    /// <summary>
    /// The grid, navigator, numeric box and panel all follow AdimageBindingSource, so its current
    /// row is the slot that every toolbar and panel action works on.
    /// </summary>
    public class ImageAdsForm : NForm
    {
        /// <summary>
        /// Holds the designer-created components, such as the binding source and navigator, so that
        /// they are disposed together with the form.
        /// </summary>
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from the finalizer
            // path. The base call runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageAdsForm));
            this.AdiMgBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.AdimageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.garletorDataSet = new GARLETOR.App.GARLETORDataSet();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tSBUSB = new System.Windows.Forms.ToolStripButton();
            this.tSBInternet = new System.Windows.Forms.ToolStripButton();
            this.validToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ADImageDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ImagePic = new System.Windows.Forms.DataGridViewImageColumn();
            this.IsShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.subPanel = new GARLETOR.App.EditPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.GroupBoxHelp = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.AdiMgBindingNavigator)).BeginInit();
            this.AdiMgBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdimageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ADImageDataGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.GroupBoxHelp.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // AdiMgBindingNavigator
            // 
            this.AdiMgBindingNavigator.AddNewItem = null;
            this.AdiMgBindingNavigator.BindingSource = this.AdimageBindingSource;
            this.AdiMgBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.AdiMgBindingNavigator.DeleteItem = null;
            this.AdiMgBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.tSBUSB,
            this.tSBInternet,
            this.validToolStripButton,
            this.toolStripButton2});
            resources.ApplyResources(this.AdiMgBindingNavigator, "AdiMgBindingNavigator");
            this.AdiMgBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.AdiMgBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.AdiMgBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.AdiMgBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.AdiMgBindingNavigator.Name = "AdiMgBindingNavigator";
            this.AdiMgBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // AdimageBindingSource
            // 
            this.AdimageBindingSource.DataMember = "ADImage";
            this.AdimageBindingSource.DataSource = this.garletorDataSet;
            this.AdimageBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.imageBindingSource_BindingComplete);
            this.AdimageBindingSource.PositionChanged += new System.EventHandler(this.imageBindingSource_PositionChanged);
            // 
            // garletorDataSet
            // 
            this.garletorDataSet.DataSetName = "GARLETORDataSet";
            this.garletorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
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
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorAddNewItem;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = global::GARLETOR.App.Properties.Resources.bindingNavigatorDeleteItem;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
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
            // validToolStripButton
            // 
            this.validToolStripButton.Image = global::GARLETOR.App.Properties.Resources.Checkbox;
            resources.ApplyResources(this.validToolStripButton, "validToolStripButton");
            this.validToolStripButton.Name = "validToolStripButton";
            this.validToolStripButton.Click += new System.EventHandler(this.validToolStripButton_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::GARLETOR.App.Properties.Resources.Table;
            this.toolStripButton2.Name = "toolStripButton2";
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ADImageDataGridView);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // ADImageDataGridView
            // 
            this.ADImageDataGridView.AllowUserToAddRows = false;
            this.ADImageDataGridView.AllowUserToDeleteRows = false;
            this.ADImageDataGridView.AutoGenerateColumns = false;
            this.ADImageDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ADImageDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Sel,
            this.ImagePic,
            this.IsShow,
            this.Edit,
            this.dgvFileName});
            this.ADImageDataGridView.DataSource = this.AdimageBindingSource;
            resources.ApplyResources(this.ADImageDataGridView, "ADImageDataGridView");
            this.ADImageDataGridView.MultiSelect = false;
            this.ADImageDataGridView.Name = "ADImageDataGridView";
            this.ADImageDataGridView.RowTemplate.Height = 90;
            this.ADImageDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ADImageDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.imageDataGridView_CellFormatting);
            this.ADImageDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.imageDataGridView_DataError);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IMGID";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // Sel
            // 
            this.Sel.DataPropertyName = "Sel";
            resources.ApplyResources(this.Sel, "Sel");
            this.Sel.Name = "Sel";
            // 
            // ImagePic
            // 
            resources.ApplyResources(this.ImagePic, "ImagePic");
            this.ImagePic.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ImagePic.Name = "ImagePic";
            // 
            // IsShow
            // 
            this.IsShow.DataPropertyName = "IsShow";
            resources.ApplyResources(this.IsShow, "IsShow");
            this.IsShow.Name = "IsShow";
            // 
            // Edit
            // 
            this.Edit.DataPropertyName = "Edit";
            resources.ApplyResources(this.Edit, "Edit");
            this.Edit.Name = "Edit";
            // 
            // dgvFileName
            // 
            this.dgvFileName.DataPropertyName = "FileName";
            resources.ApplyResources(this.dgvFileName, "dgvFileName");
            this.dgvFileName.Name = "dgvFileName";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.subPanel);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // subPanel
            // 
            this.subPanel.CausesValidation = false;
            resources.ApplyResources(this.subPanel, "subPanel");
            this.subPanel.Name = "subPanel";
            this.subPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.subPanel_Paint);
            this.subPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.subPanel_MouseDoubleClick);
            this.subPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.subPanel_MouseDown);
            this.subPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.subPanel_MouseMove);
            this.subPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.subPanel_MouseUp);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // GroupBoxHelp
            // 
            this.GroupBoxHelp.Controls.Add(this.textBox1);
            resources.ApplyResources(this.GroupBoxHelp, "GroupBoxHelp");
            this.GroupBoxHelp.Name = "GroupBoxHelp";
            this.GroupBoxHelp.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.radioButton2);
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.numericUpDown1);
            this.groupBox3.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Checked = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AdimageBindingSource, "Sleep", true));
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Name = "numericUpDown1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Sel";
            resources.ApplyResources(this.dataGridViewCheckBoxColumn1, "dataGridViewCheckBoxColumn1");
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // dataGridViewImageColumn1
            // 
            resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "Edit";
            resources.ApplyResources(this.dataGridViewCheckBoxColumn2, "dataGridViewCheckBoxColumn2");
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FileName";
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.GroupBoxHelp);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.AdiMgBindingNavigator);
            this.Name = "ImageAdsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImageForm_FormClosing);
            this.Load += new System.EventHandler(this.ImageForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AdiMgBindingNavigator)).EndInit();
            this.AdiMgBindingNavigator.ResumeLayout(false);
            this.AdiMgBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdimageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ADImageDataGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.GroupBoxHelp.ResumeLayout(false);
            this.GroupBoxHelp.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// AddNewItem and DeleteItem are set to null in the designer, so the navigator never adds
        /// or removes rows by itself. Its add and delete buttons run the import and delete handlers
        /// instead, and the slot set stays fixed.
        /// </summary>
        private BindingNavigator AdiMgBindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton tSBUSB;
        private ToolStripButton tSBInternet;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        /// <summary>
        /// Only the ADImage table is filled and saved by this form. LoadData also clears the Unit
        /// table.
        /// </summary>
        private GARLETORDataSet garletorDataSet;
        /// <summary>
        /// Bound to the ADImage member of the dataset. Its Position and Current choose the row that
        /// the panel paints, the numeric box edits and the import or delete buttons change.
        /// </summary>
        private BindingSource AdimageBindingSource;
        private DataGridView ADImageDataGridView;
        private TextBox textBox1;
        private GroupBox GroupBoxHelp;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private ToolStripButton validToolStripButton;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        /// <summary>
        /// The drawing surface for the current slot. The radio button handlers set its size, and
        /// the crop frame is stored in its pixel coordinates.
        /// </summary>
        private EditPanel subPanel;
        private GroupBox groupBox3;
        /// <summary>
        /// Bound to the Sleep column of the current row. With the BindingComplete handler, a
        /// changed value is committed to the row as soon as it is pushed.
        /// </summary>
        private NumericUpDown numericUpDown1;
        private Label label1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private Label label2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn Sel;
        /// <summary>
        /// This column has no DataPropertyName, so its cells get values only from CellFormatting
        /// and from direct assignment in the import and delete handlers.
        /// </summary>
        private DataGridViewImageColumn ImagePic;
        private DataGridViewCheckBoxColumn IsShow;
        private DataGridViewCheckBoxColumn Edit;
        private DataGridViewTextBoxColumn dgvFileName;
        /// <summary>
        /// Which of the two is checked chooses the 480x272 or 800x480 output size. The designer
        /// starts with radioButton2 checked.
        /// </summary>
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label3;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// The designer controls are built first, so everything after InitializeComponent works on
        /// controls that already exist.
        /// </summary>
        public ImageAdsForm()
        {
            InitializeComponent();//系统初始化
            // Receives the whole form after its controls are created.
            NumericBoxes.Map(this);
            ImeMode = ImeMode.Off;//禁用输入法

        }

        /// <summary>
        /// Runs once before the form is first shown, so the slots are in place before the user can
        /// navigate or import.
        /// </summary>
        private void ImageForm_Load(object sender, EventArgs e)
        {
            this.Icon = global::GARLETOR.App.Properties.Resources.GARLETOR;
            LoadData();
        }

        //导入广告展示图片
        public void LoadData()
        {
            // Constraints are turned off and the row-changed handler is removed while the table is
            // refilled. This stops every added slot row from rewriting the XML file, and stops
            // constraint checks while loading half-finished rows.
            garletorDataSet.EnforceConstraints = false;
            garletorDataSet.ADImage.ADImageRowChanged -= new GARLETORDataSet.ADImageRowChangeEventHandler(this.Image_ImageRowChanged);
            // The Unit table is emptied as well, even though nothing on this form binds to it.
            garletorDataSet.Unit.Clear();
            // For example, a config value of SDLT06 gives StartupPath\SDLT06\SDLT06.xml. The same
            // folder also holds every imported picture and its T and C copies.
            string xmlFolder = Application.StartupPath + "\\" + Config.GARLETORSettingsBase["config"].ToString() + "\\";
            string xmlFileName = Config.GARLETORSettingsBase["config"].ToString() + ".xml";
            // The table is emptied before reading, so rows from an earlier load are not merged
            // with the file. When the file is missing, the table stays empty and every slot below
            // is added fresh.
            garletorDataSet.ADImage.Clear();
            if (File.Exists(xmlFolder + xmlFileName))
            {
                garletorDataSet.ADImage.ReadXml(xmlFolder + xmlFileName);
            }
            //补足2001-2004
            //以后的10025
            //以后的2025
            switch (Config.GARLETORSettingsBase["config"].ToString())
            {
                // These five configs share slots 2001-2004, keep the screen-size choice visible
                // and get the help text set just below.
                case "SDLT01":
                case "SDLT02":
                case "SDLT03":
                case "SDLT04":
                case "SDLT05":
                    label3.Visible = true;
                    radioButton1.Visible = true;
                    radioButton2.Visible = true;
                    textBox1.Text = "Elektronik Terazi Ekranı Reklam Resmi Yönetim Modülü: Resim otomatik olarak 480*272 görüntü boyutuna sıkıştırılacaktır.(CDS-A+ ve CDS-A++ modelleri için geçerlidir.)\r\nTerazi ekranı reklam gösterimi 2001 ve 2004 arasındaki numaralara sahip resimleri içerir.\r\nResim kırpmayı etkinleştirmek için resme çift tıklayın, program otomatik olarak kırpılacak alanı seçecektir.\r\nYüklenen resmi otomatik olarak ayarlanacaktır.";
                    // These models get slots 2001-2004. FindByIMGID keeps slots already read from
                    // the XML, so a saved slot is never added a second time.
                    for (int i = 2001; i <= 2004; i++)
                    {
                        if (garletorDataSet.ADImage.FindByIMGID(i) == null)
                        {
                            GARLETORDataSet.ADImageRow myADImageRow = garletorDataSet.ADImage.NewADImageRow();
                            myADImageRow.IMGID = i;
                            garletorDataSet.ADImage.AddADImageRow(myADImageRow);
                        }
                    }
                    break;
                // These four configs are also the only ones given their own help text by the
                // second switch at the end.
                case "GARLETOR906":
                case "SDLE06":
                case "SDLT06":
                case "SDLP06":
                    // This model group uses slots 10001-10025 and shows no screen-size choice.
                    for (int i = 10001; i <= 10025; i++)
                    {
                        if (garletorDataSet.ADImage.FindByIMGID(i) == null)
                        {
                            GARLETORDataSet.ADImageRow myADImageRow = garletorDataSet.ADImage.NewADImageRow();
                            myADImageRow.IMGID = i;
                            garletorDataSet.ADImage.AddADImageRow(myADImageRow);
                        }
                    }
                    // Hiding the radio buttons does not change their state, so the output size
                    // stays at whatever is checked. At startup that is radioButton2, and importing
                    // forces it for this group.
                    label3.Visible = false;
                    radioButton1.Visible = false;
                    radioButton2.Visible = false;
                    break;
                // Any config not named above falls here. It keeps the help text from the form
                // resources, because the second switch has no text for it.
                default:
                    label3.Visible = true;
                    radioButton1.Visible = true;
                    radioButton2.Visible = true;
                    // All other models get slots 2001-2025 and can choose the screen size.
                    for (int i = 2001; i <= 2025; i++)
                    {
                        if (garletorDataSet.ADImage.FindByIMGID(i) == null)
                        {
                            GARLETORDataSet.ADImageRow myADImageRow = garletorDataSet.ADImage.NewADImageRow();
                            myADImageRow.IMGID = i;
                            garletorDataSet.ADImage.AddADImageRow(myADImageRow);
                        }
                    }
                    break;
            }
            // The handler is attached again only after filling is done, so XML writes start from
            // the loaded state.
            garletorDataSet.ADImage.ADImageRowChanged += new GARLETORDataSet.ADImageRowChangeEventHandler(this.Image_ImageRowChanged);
            // Turning constraints back on makes the dataset check every row at once. If the loaded
            // XML holds rows that break a constraint, this line throws ConstraintException.
            garletorDataSet.EnforceConstraints = true;
            // This only picks the help text. The slot ranges were already chosen by the first
            // switch.
            switch (Config.GARLETORSettingsBase["config"].ToString())
            {
                case "GARLETOR906":
                    textBox1.Text = "电子秤屏广告图片管理模块，导入的图片会自动压缩图片大小。\r\n图号只支持10001-10025之间，超出无效。\r\n双击图片打开图片剪裁，系统会自动保留未剪裁之前的图片，双击再次\r\n下载时会自动调整图片大。";
                    break;
                case "SDLE06":
                    textBox1.Text = "Electronic scales screen advertising picture management module, the picture will be automatically compressed into the image size.\r\n\r\nFigure No. only supports 10001-10025, beyond invalid.\r\n\r\nDouble click the picture to open the picture clipping, the system will automatically retain not cut before the picture, double-click again \r\n\r\nDownload will automatically adjust the picture.";
                    break;
                case "SDLT06":
                    textBox1.Text = "Elektronik Terazi ekran reklam resmi yönetim modülü, resim otomatik olarak görüntü boyutuna sıkıştırılacaktır.(ADS-F ve ADS-T Modelleri için geçerlidir.)\r\n\r\nTerazi ekranı reklam gösterimi 10001 ile 10025 arasındaki  numaralara sahip resimlerini içerir..\r\n\r\nResim kırpmayı açmak için resme çift tıklayın, program otomatik olarak kırpılacak alanı seçecektir.\r\n\r\nYüklene resmi otomatik olarak ayarlayacaktır.";
                    break;
                case "SDLP06":
                    textBox1.Text = "Módulo de gerenciamento de imagem de publicidade de tela de balança eletrônica, a imagem será automaticamente compactada no tamanho da imagem.\r\n\r\nFigura No. suporta apenas 10001-10025, além de inválido.\r\n\r\nClique duas vezes na imagem para abra o recorte da imagem, o sistema irá reter automaticamente o corte antes da imagem, clique duas vezes novamente \r\n\r\nO download ajustará automaticamente a imagem.";
                    break;
                default:
                    break;
            }
        }


        //修改广告展示图片信息时生成XML
        private void Image_ImageRowChanged(object sender, GARLETORDataSet.ADImageRowChangeEvent e)
        {
            // Commit and Rollback come from accepting or rejecting changes, not from edits, so
            // they do not trigger a file write.
            if (e.Action != DataRowAction.Rollback && e.Action != DataRowAction.Commit)
            {
                try
                {
                    string xmlFolder = Application.StartupPath + "\\" + Config.GARLETORSettingsBase["config"].ToString() + "\\";
                    string xmlFileName = Config.GARLETORSettingsBase["config"].ToString() + ".xml";
                    // The whole ADImage table is written on every qualifying change, so the file
                    // always mirrors the full in-memory table and not only the changed row.
                    garletorDataSet.ADImage.WriteXml(xmlFolder + xmlFileName);
                }
                catch (Exception exp)
                {
                    // The failed write is reported, but the edit stays in memory. The next
                    // successful write saves it along with any later changes.
                    MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + exp.Message, Properties.Resources.strTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //修改广告展示图片选择框是否选择时生成XML
        public void Save()
        {
            // Every slot row is processed on each call, not only rows marked Sel or Edit, so every
            // existing picture gets its C file rebuilt.
            foreach (GARLETORDataSet.ADImageRow row in garletorDataSet.ADImage.Rows)
            {
                string realPath = Application.StartupPath + "\\" + Config.GARLETORSettingsBase["config"].ToString() + "\\";
                // An empty slot has an empty FileName, so the path below is the folder itself.
                // File.Exists returns false for a directory, and the crop step is skipped.
                string realName = row["FileName"].ToString();

                if (File.Exists(realPath + realName))
                {
                    // 480x272 is the starting output size. It is replaced by 800x480 when
                    // radioButton2 is checked.
                    int outWidth = 480;
                    int outHeight = 272;
                    if (radioButton1.Checked)
                    {
                        outWidth = 480;
                        outHeight = 272;
                    }
                    if (radioButton2.Checked)
                    {
                        outWidth = 800;
                        outHeight = 480;
                    }

                    // The cropped file is written next to the original with a "C" prefix. The
                    // frame values are in panel pixels, and the last two arguments give the output
                    // size.
                    new Common().GetCutImage(realPath + realName, realPath + "C" + realName, row.X, row.Y, row.Width, row.Height, outWidth, outHeight);
                }
                // Every row leaves edit mode here. This loop runs before the handler is removed,
                // so these changes still pass through Image_ImageRowChanged.
                row.Edit = false;
            }
            // The handler is removed so that the EndEdit calls below do not each write the XML. A
            // single write follows only when HasChanges reports edits.
            garletorDataSet.ADImage.ADImageRowChanged -= new GARLETORDataSet.ADImageRowChangeEventHandler(this.Image_ImageRowChanged);
            // Focus is moved and Validate is run so that a control still holding an uncommitted
            // value, such as the numeric box, pushes it into the row before the EndEdit calls.
            Select(true, true);
            Validate();
            ADImageDataGridView.EndEdit();
            try
            {
                AdimageBindingSource.EndEdit();
            }
            catch (Exception exp)
            {
                MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + exp.Message, Properties.Resources.strTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If committing fails, the pending edit on the current row is thrown away, so the
                // XML write below cannot save a half-applied value.
                AdimageBindingSource.CancelEdit();
            }

            // HasChanges covers the whole dataset, so a change in any table, not only ADImage,
            // leads to a write.
            if (garletorDataSet.HasChanges())
            {
                try
                {
                    string xmlFolder = Application.StartupPath + "\\" + Config.GARLETORSettingsBase["config"].ToString() + "\\";
                    string xmlFileName = Config.GARLETORSettingsBase["config"].ToString() + ".xml";
                    garletorDataSet.ADImage.WriteXml(xmlFolder + xmlFileName);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + exp.Message, Properties.Resources.strTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The handler is attached again so that later edits save straight away.
            garletorDataSet.ADImage.ADImageRowChanged += new GARLETORDataSet.ADImageRowChangeEventHandler(this.Image_ImageRowChanged);

        }

        //添加广告展示选项
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Importing fills the current slot row, so it does nothing when there is no current
            // row.
            if (this.AdimageBindingSource.Current == null) return;
            // The radio buttons are set before the file dialog opens. Their CheckedChanged
            // handlers resize the panel even if the user then cancels.
            switch (Config.GARLETORSettingsBase["config"].ToString())
            {
                case "GARLETOR906":
                case "SDLE06":
                case "SDLT06":
                case "SDLP06":
                    radioButton1.Checked = false;
                    radioButton2.Checked = true;
                    break;
                default:
                    {
                        // Only the OK answer chooses the 800x480 screen. Any other result chooses
                        // 480x272.
                        AskMessageForm askMessageForm = new AskMessageForm();
                        // Only the OK result chooses the larger size, so closing the dialog any
                        // other way gives 480x272.
                        if (askMessageForm.ShowDialog() == DialogResult.OK)
                        {
                            radioButton1.Checked = false;
                            radioButton2.Checked = true;
                        }
                        else
                        {
                            radioButton1.Checked = true;
                            radioButton2.Checked = false;
                        }
                    }
                    break;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = "c:\\";
            // FilterIndex is 1-based, so the dialog opens on the BMP entry. The last entry lets
            // any file through, and that file is still copied.
            dialog.Filter = "BMP文件|*.bmp|JPG文件|*.jpg|所有文件|*.*";
            dialog.RestoreDirectory = true;
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string path = dialog.FileName;

                string folderPath = Application.StartupPath + "\\" + Config.GARLETORSettingsBase["config"].ToString() + "\\";
                // A GUID file name keeps imports from overwriting each other, even when two source
                // files have the same name. The extension is kept.
                string fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(path);
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }

                // The last argument allows overwriting. A fresh GUID name makes a clash unlikely.
                File.Copy(path, folderPath + fileName, true);

                // The 90x90 thumbnail goes into the same folder with a "T" prefix, which
                // CellFormatting and Delete look for.
                new Common().GetThumbnail(path, folderPath + "T" + fileName, 90, 90);

                BindingSource bs = this.AdimageBindingSource;
                DataRowView rw = (DataRowView)bs.Current;
                // Writes go through the DataRowView, so they stay pending until the EndEdit calls
                // below commit them, and the commit goes through the row-changed handler.
                rw["FileName"] = fileName;
                // A new import starts with the frame covering the whole panel at the chosen screen
                // size.
                rw["X"] = 0;
                rw["Y"] = 0;
                if (radioButton1.Checked)
                {
                    rw["Width"] = 480;
                    rw["Height"] = 272;
                }
                if (radioButton2.Checked)
                {
                    rw["Width"] = 800;
                    rw["Height"] = 480;
                }
                // The row view is committed first and then the binding source, so the new name and
                // frame are in the row before the panel repaints and before Save reads them.
                rw.EndEdit();
                bs.EndEdit();
                subPanel.Invalidate();
                // The thumbnail is set straight into the grid cell. CellFormatting would do the
                // same on the next repaint.
                if (File.Exists(folderPath + "T" + fileName))
                {
                    // The row at the binding position: Mono's grid has no current row until one is clicked.
                    this.ADImageDataGridView.Rows[bs.Position].Cells["ImagePic"].Value = new Common().getImage(folderPath + "T" + fileName);
                }
                // Save builds the cropped file and writes the XML at once.
                Save();
            }
        }

        //删除广告图片
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to clear, and the casts below would fail.
            if (AdimageBindingSource.Current == null)
            {
                return;
            }
            try
            {
                DataRowView row = (DataRowView)AdimageBindingSource.Current;
                string realPath = Application.StartupPath + "\\" + Config.GARLETORSettingsBase["config"].ToString() + "\\";
                string realName = row["FileName"].ToString();
                // The file name is cleared only when the picture file exists, so a row whose file
                // is already gone keeps its name.
                if (File.Exists(realPath + realName))
                {
                    // File.Delete does not throw when the thumbnail file is missing, so a picture
                    // without a thumbnail still deletes cleanly.
                    File.Delete(realPath + realName);
                    // The thumbnail is deleted along with the picture because both come from the
                    // same name.
                    File.Delete(realPath + "T" + realName);
                    // An empty FileName makes the panel paint grey and makes Save, CellFormatting
                    // and the double-click handler skip this slot.
                    row["FileName"] = "";
                    row.EndEdit();
                }

                subPanel.Invalidate();
                // The cell is cleared by hand because CellFormatting only sets a value when a
                // thumbnail exists, so it would not remove the old one.
                this.ADImageDataGridView.Rows[AdimageBindingSource.Position].Cells["ImagePic"].Value = null;

                // Save rebuilds the C files and writes the XML. The panel is invalidated again
                // after it so that it repaints from the saved row.
                Save();
                subPanel.Invalidate();
            }
            catch (Exception exp)
            {
                // The culture name chooses the title of the error box. Any culture not listed gets
                // the Chinese title.
                switch (Application.CurrentCulture.ToString().ToLower())
                {
                    // The culture name is lower-cased first, so "en-US" matches "en-us". A neutral
                    // "tr" or "pt" matches, but a regional name such as "tr-TR" falls to the
                    // default.
                    case "tr":
                        MessageBox.Show(exp.Message, "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case "pt":
                        MessageBox.Show(exp.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case "en-us":
                        MessageBox.Show(exp.Message, "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    default:
                        MessageBox.Show(exp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
            }

        }

        //发送到设备
        private void tSBUSB_Click(object sender, EventArgs e)
        {
            // "AdCheckBox" is passed on as given. The USB and network send dialogs both take it.
            SaveFormSap saveFormSap = new SaveFormSap("AdCheckBox");
            // Shown modally, so the form waits until the dialog closes.
            saveFormSap.ShowDialog();

        }
        //发行到设备
        private void tSBInternet_Click(object sender, EventArgs e)
        {
            // Same flow as the USB button, using the network dialog.
            NetFormSap netFormSap = new NetFormSap("AdCheckBox");
            netFormSap.ShowDialog();
        }

        /// <summary>
        /// Raised for bound cell values the grid cannot show, for example a null in a checkbox
        /// column.
        /// </summary>
        private void imageDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling hides the grid's default error dialog for cell values that cannot be
            // shown.
            e.Cancel = true;
        }

        private void imageBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only pushes from a control into the data source are committed. Pushes the other way,
            // from the data source to a control, are ignored.
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
            {
                BindingSource bs = sender as BindingSource;
                try
                {
                    // Each value a bound control pushes into the data source is committed to the
                    // row right away. This fires the row-changed handler, which saves the XML.
                    bs.EndEdit();
                }
                catch (Exception exp)
                {
                    MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + exp.Message, Properties.Resources.strTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A rejected value is rolled back on the current row so that it is not left in
                    // a half-edited state.
                    bs.CancelEdit();
                }

            }
        }

        /// <summary>
        /// The close is never cancelled here, even when Save reports an error.
        /// </summary>
        private void ImageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing always saves, which rebuilds every cropped file and writes the XML if
            // anything changed.
            Save();
        }

        private void imageDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative column index means the row header, which has no column to look up.
            if (e.ColumnIndex < 0)
            {
                return;
            }
            // The check is by column name, so renaming the ImagePic column would stop thumbnails
            // from showing.
            if (ADImageDataGridView.Columns[e.ColumnIndex].Name.Equals("ImagePic"))
            {
                string realPath = Application.StartupPath + "\\" + Config.GARLETORSettingsBase["config"].ToString() + "\\";
                // The grid shows the "T" thumbnail. When no thumbnail exists, the cell keeps its
                // own value.
                string realName = ADImageDataGridView["dgvFileName", e.RowIndex].Value.ToString();
                if (File.Exists(realPath + "T" + realName))
                {
                    // A new image object is created each time the cell is formatted.
                    e.Value = new Common().getImage(realPath + "T" + realName);
                }
            }
        }

        /// <summary>
        /// Runs on every move of the binding position, including moves from the navigator and from
        /// grid clicks.
        /// </summary>
        private void imageBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // GetCurrentRow also commits any open grid cell edit before the radio buttons are
            // synced from the row.
            GARLETORDataSet.ADImageRow rw = GetCurrentRow();
            if (rw == null)
            {
                return;
            }
            // The screen-size choice is read back from the row's frame width. A width other than
            // 480 or 800, for example after a resize drag, leaves the radio buttons as they were.
            if (rw["Width"].ToString() == "480")
            {
                radioButton1.Checked = true;
                radioButton2.Checked = false;
            }
            if (rw["Width"].ToString() == "800")
            {
                radioButton1.Checked = false;
                radioButton2.Checked = true;
            }
            // The panel is repainted for the newly current slot.
            subPanel.Invalidate();
        }

        /// <summary>
        /// The button's own Checked state holds the toggle. The rows do not, so rows changed one by
        /// one in the grid can differ from it.
        /// </summary>
        private void validToolStripButton_Click(object sender, EventArgs e)
        {
            // The toolbar button acts as a toggle that sets Sel the same way on every row in the
            // view.
            bool check = !validToolStripButton.Checked;
            validToolStripButton.Checked = check;


            BindingSource bs = AdimageBindingSource;
            // The binding source is set to a dataset table member, so its List is a DataView over
            // ADImage.
            DataView dv = (DataView)bs.List;
            foreach (DataRowView rw in dv)
            {
                // The row-changed handler is still attached here, so each row's EndEdit can write
                // the XML file once more before Save runs.
                rw["Sel"] = check;
                rw.EndEdit();
            }
            bs.EndEdit();

            Save();
        }


        private GARLETORDataSet.ADImageRow GetCurrentRow()
        {
            // Position -1 means there is no current row, so callers get null.
            if (AdimageBindingSource.Position == -1)
            {
                return null;
            }
            // Any pending grid cell edit is committed first, so the row read here holds the newest
            // values.
            ADImageDataGridView.EndEdit();
            System.Data.DataRowView rw = (System.Data.DataRowView)AdimageBindingSource.Current;
            return (GARLETOR.App.GARLETORDataSet.ADImageRow)rw.Row;
        }

        /// <summary>
        /// Repaints the current slot from its files on every paint, using the current size of the
        /// panel.
        /// </summary>
        private void subPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // The row's Edit flag chooses between the plain preview and the crop editor below.
            GARLETORDataSet.ADImageRow rw = GetCurrentRow();

            //是否显示内容
            string realPath = Application.StartupPath + "\\" + Config.GARLETORSettingsBase["config"].ToString() + "\\";
            string realName = rw == null ? "" : rw["FileName"].ToString();
            // A row with no file, or a file that no longer exists, paints plain grey and skips all
            // image work.
            if (rw == null || !File.Exists(realPath + realName))
            {
                g.Clear(Color.Gray);
                return;
            }
            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.HighQuality;
            // The picture is loaded from disk on every paint and released at the end of this
            // method.
            Image image = new Common().getImage(realPath + realName);
            int sw = subPanel.Width;
            int sh = subPanel.Height;
            // Outside edit mode the panel shows only the cropped area, stretched to fill the
            // panel. In edit mode it shows the whole picture with the frame drawn over it.
            if (!rw.Edit)
            {
                // Drawing goes to an offscreen bitmap first, and the finished bitmap is copied to
                // the panel in one step.
                Image buffer = new Bitmap(subPanel.Width, subPanel.Height);
                Graphics graphics = Graphics.FromImage(buffer);
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.Clear(Color.White);

                // The crop frame is stored in panel pixels, so each value is scaled by image size
                // over panel size to get source pixels. For example, a 1600x960 picture on an
                // 800x480 panel turns rw.X=100 into 200 and rw.Width=800 into 1600.
                int x = (int)(image.Width * 1.0 / subPanel.Width * rw.X);
                int y = (int)(image.Height * 1.0 / subPanel.Height * rw.Y);
                int width = (int)(image.Width * 1.0 / subPanel.Width * rw.Width);
                int height = (int)(image.Height * 1.0 / subPanel.Height * rw.Height);
                Rectangle shape = new Rectangle(x, y, width, height);
                // The source rectangle is stretched to the full panel, so the preview shows the
                // crop at the panel's aspect ratio whatever the frame's shape.
                graphics.DrawImage(image, new Rectangle(0, 0, sw, sh), shape, GraphicsUnit.Pixel);
                g.DrawImage(buffer, 0, 0);
                graphics.Dispose();
                buffer.Dispose();
            }
            else
            {
                Image buffer = new Bitmap(subPanel.Width, subPanel.Height);
                Graphics graphics = Graphics.FromImage(buffer);
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.Clear(Color.White);

                // The whole picture is stretched over the panel, so a panel pixel maps to the
                // picture at the same ratio that the preview branch uses to scale the frame back.
                graphics.DrawImage(image, new Rectangle(0, 0, sw, sh), new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
                g.DrawImage(buffer, 0, 0);

                // The four 5x5 handles are placed just outside the frame's corners. MouseDown and
                // MouseMove hit-test against these same fields, so they always match the last
                // paint.
                rcCur = new Rectangle(rw.X, rw.Y, rw.Width, rw.Height);
                rcLeftTop = new Rectangle(rcCur.Left - 5, rcCur.Top - 5, 5, 5);
                rcLeftBottom = new Rectangle(rcCur.Left - 5, rcCur.Bottom, 5, 5);
                rcRightTop = new Rectangle(rcCur.Right, rcCur.Top - 5, 5, 5);
                rcRightBottom = new Rectangle(rcCur.Right, rcCur.Bottom, 5, 5);
                // The whole panel is greyed, then the area inside the frame is drawn again from
                // the unshaded bitmap, so only the outside looks dimmed.
                using (SolidBrush shade = new SolidBrush(Color.FromArgb(125, Color.Gray)))
                {
                    g.FillRectangle(shade, 0, 0, subPanel.Width, subPanel.Height);
                }
                // The same rectangle is used as both source and destination, so the inside of the
                // frame is copied 1:1 from the unshaded buffer over the grey overlay.
                g.DrawImage(buffer, rcCur, rcCur, GraphicsUnit.Pixel);
                graphics.Dispose();
                buffer.Dispose();
                g.FillRectangle(Brushes.Red, rcLeftTop);
                g.FillRectangle(Brushes.Red, rcLeftBottom);
                g.FillRectangle(Brushes.Red, rcRightTop);
                g.FillRectangle(Brushes.Red, rcRightBottom);
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    // The pattern alternates 2 units drawn and 3 units skipped, in multiples of
                    // the pen width.
                    pen.DashPattern = new float[2] { 2f, 3 };
                    g.DrawRectangle(pen, rcCur);
                }
                g.ResetTransform();
            }
            image.Dispose();
        }

        /// <summary>
        /// The frame and its four handles as last painted in edit mode. They keep their old values
        /// while edit mode is off.
        /// </summary>
        private Rectangle rcCur;
        private Rectangle rcLeftTop;
        private Rectangle rcLeftBottom;
        private Rectangle rcRightTop;
        private Rectangle rcRightBottom;
        /// <summary>
        /// The part grabbed at MouseDown. MouseMove uses it only while _bIsDrag is true.
        /// </summary>
        private DragState _dragState;
        /// <summary>
        /// The press point, along with the frame values in _x, _y, _width and _height, is copied at
        /// MouseDown. Each MouseMove measures its offset from these.
        /// </summary>
        private Point _ptStart;
        private bool _bIsDrag;
        private int _height;
        private int _x;
        private int _y;
        private int _width;

        /// <summary>
        /// Move shifts the whole frame. Each corner value resizes from that corner.
        /// </summary>
        private enum DragState
        {
            Move = 0,
            LeftTop = 1,
            LeftBottom = 2,
            RightTop = 3,
            RightBottom = 4
        }

        /// <summary>
        /// A drag can start only in edit mode, on a slot whose picture file exists.
        /// </summary>
        private void subPanel_MouseDown(object sender, MouseEventArgs e)
        {
            GARLETORDataSet.ADImageRow rw = GetCurrentRow();
            if (rw == null || !rw.Edit)
            {
                return;
            }

            string realPath = Application.StartupPath + "\\" + Config.GARLETORSettingsBase["config"].ToString() + "\\";
            string realName = rw["FileName"].ToString();
            if (rw == null || !File.Exists(realPath + realName))
            {
                return;
            }
            // A press outside the frame and its handles grabs nothing, so no drag starts.
            if (!rcCur.Contains(e.X, e.Y) && !rcLeftTop.Contains(e.X, e.Y) && !rcRightBottom.Contains(e.X, e.Y)
                && !rcLeftBottom.Contains(e.X, e.Y) && !rcRightTop.Contains(e.X, e.Y))
            {
                return;
            }


            // The tests run in order, and a later match overwrites an earlier one.
            if (rcLeftTop.Contains(e.X, e.Y))
            {
                _dragState = DragState.LeftTop;
            }
            if (rcRightBottom.Contains(e.X, e.Y))
            {
                _dragState = DragState.RightBottom;
            }
            if (rcLeftBottom.Contains(e.X, e.Y))
            {
                _dragState = DragState.LeftBottom;
            }
            if (rcRightTop.Contains(e.X, e.Y))
            {
                _dragState = DragState.RightTop;
            }
            // This test runs last, so a press inside the frame always moves it. The 5-pixel
            // handles sit just outside rcCur, so they never overlap it.
            if (rcCur.Contains(e.X, e.Y))
            {
                _dragState = DragState.Move;
            }


            // From here until MouseUp, MouseMove changes the frame instead of only setting the
            // cursor.
            _bIsDrag = true;
            // Capturing the mouse keeps MouseMove and MouseUp coming even when the pointer leaves
            // the panel during a drag.
            subPanel.Capture = true;

            // The frame values are copied here so that every MouseMove works from the same
            // starting point.
            if (rw != null)
            {
                _x = rw.X;
                _y = rw.Y;
                _width = rw.Width;
                _height = rw.Height;
            }
            _ptStart = new Point(e.X, e.Y);
        }

        private void subPanel_MouseMove(object sender, MouseEventArgs e)
        {
            GARLETORDataSet.ADImageRow rw = GetCurrentRow();
            if (!rw.Edit)
            {
                return;
            }
            // With no drag in progress, the cursor only shows what a press at this point would
            // grab, using the same order as MouseDown.
            if (!_bIsDrag)
            {
                //如果当前位置在矩形里，则鼠标形状为SizeAll
                if (rcCur.Contains(e.X, e.Y))
                {
                    (sender as Control).Cursor = Cursors.SizeAll;
                }
                else if (rcLeftTop.Contains(e.X, e.Y) || rcRightBottom.Contains(e.X, e.Y))
                {
                    (sender as Control).Cursor = Cursors.SizeNWSE;
                }
                else if (rcLeftBottom.Contains(e.X, e.Y) || rcRightTop.Contains(e.X, e.Y))
                {
                    (sender as Control).Cursor = Cursors.SizeNESW;
                }
                else
                {
                    (sender as Control).Cursor = Cursors.Arrow;
                }
            }
            else
            {
                // The offset is measured from the press point and applied to the values saved at
                // MouseDown, not added step by step, so repeated moves do not pile up rounding.
                // For example, dragging LeftTop by (10, 5) from X=0, Width=480 gives X=10,
                // Width=470, Y=5, Height=267.
                int cX = e.X - _ptStart.X;
                int cY = e.Y - _ptStart.Y;

                switch (_dragState)
                {
                    // Only the edges that the grabbed corner owns change. The opposite corner
                    // stays fixed because position and size change by the same amount in opposite
                    // directions.
                    case DragState.Move:
                        // A move changes only the position, so the frame keeps its size.
                        rw.X = _x + cX;
                        rw.Y = _y + cY;
                        break;
                    case DragState.LeftTop:
                        rw.X = _x + cX;
                        rw.Width = _width - cX;
                        rw.Y = _y + cY;
                        rw.Height = _height - cY;
                        break;
                    case DragState.LeftBottom:
                        rw.X = _x + cX;
                        rw.Width = _width - cX;
                        rw.Height = _height + cY;
                        break;
                    case DragState.RightTop:
                        rw.Width = _width + cX;
                        rw.Y = _y + cY;
                        rw.Height = _height - cY;
                        break;
                    case DragState.RightBottom:
                        rw.Width = _width + cX;
                        rw.Height = _height + cY;
                        break;
                }
                // Refresh repaints right away rather than waiting for a queued Invalidate, so the
                // frame follows the mouse while dragging.
                subPanel.Refresh();
            }
        }

        /// <summary>
        /// The drag ends, and the frame keeps the values from the last MouseMove. The C file is
        /// rebuilt at the next double-click or Save.
        /// </summary>
        private void subPanel_MouseUp(object sender, MouseEventArgs e)
        {
            subPanel.Capture = false;
            _bIsDrag = false;
        }

        /// <summary>
        /// A double-click that turns edit mode on and one that turns it off both regenerate the
        /// cropped file.
        /// </summary>
        private void subPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GARLETORDataSet.ADImageRow rw = GetCurrentRow();
            string realPath = Application.StartupPath + "\\" + Config.GARLETORSettingsBase["config"].ToString() + "\\";
            // A slot with no imported picture has nothing to crop, so the double-click does nothing.
            if (rw == null || !File.Exists(realPath + rw["FileName"].ToString()))
            {
                return;
            }
            // Double-clicking switches edit mode on or off. The cropped "C" file is rewritten on
            // every switch, using the frame as it stands now.
            rw.Edit = !rw.Edit;
            rw.EndEdit();
            subPanel.Invalidate();

            string realName = rw["FileName"].ToString();

            // 480x272 is the starting output size. It is replaced by 800x480 when radioButton2 is
            // checked.
            int outWidth = 480;
            int outHeight = 272;
            if (radioButton1.Checked)
            {
                outWidth = 480;
                outHeight = 272;
            }
            if (radioButton2.Checked)
            {
                outWidth = 800;
                outHeight = 480;
            }

            // The C file is rebuilt from the original, so repeated crops never compound.
            new Common().GetCutImage(realPath + realName, realPath + "C" + realName, rw.X, rw.Y, rw.Width, rw.Height, outWidth, outHeight);

        }


        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The panel is resized to the chosen screen size, so one panel pixel equals one screen
            // pixel. The crop frame stored in the row therefore uses screen-sized coordinates.
            subPanel.Width = 480;
            subPanel.Height = 272;
        }

        /// <summary>
        /// 800x480 is the other screen size. PositionChanged and the import code tell the two sizes
        /// apart by Width being 480 or 800.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            subPanel.Width = 800;
            subPanel.Height = 480;
        }

        /// <summary>
        /// Opens the DataChange dialog modally.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            DataChange dataChange = new DataChange();
            if (dataChange.ShowDialog() == DialogResult.OK)
            {
                // Slots and XML are loaded again only when the dialog returns OK.
                LoadData();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            dataChange.Dispose();
        }
    }
}
