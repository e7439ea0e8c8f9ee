/*
 * Loads PLU rows and their lookup tables into a typed DataSet and shows the PLU rows in a grid,
 * where combo columns map stored IDs to names. Lookup lists come from the database tables and from
 * a Combo.xml file, and the grid and navigator share one binding source. Once loading is done,
 * PLU_PLURowChanged is attached so that each committed row change calls pLUTableAdapter.Update.
 * Save and LoadData detach that handler before bulk work and attach it again afterwards, so the
 * order of those calls matters. Three paths set the view's filter: the navigator filter button,
 * the search box and the User right's lower PLUID bound, which each path adds again.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
	/// <summary>
	/// Grid editor for PLU rows. Edits are saved per row while the form is open, and in one batch
	/// on close or after a cost overwrite.
	/// </summary>
	public class StorePluConfigForm : NForm
	{
		/// <summary>
		/// Label and barcode combo columns each get their own binding source (…1 for
		/// LabelID1/BarT1, …2 for LabelID2/BarT2), so the two pairs of columns do not share a
		/// current position.
		/// </summary>
		private BindingSource barcodeBindingSource1;

		private BindingSource barcodeBindingSource2;

		private GARLETORDataSetTableAdapters.BarcodeTableAdapter barcodeTableAdapter;

		private ToolStripLabel bindingNavigatorCountItem;

		private ToolStripButton bindingNavigatorFilter;

		private ToolStripButton bindingNavigatorGoto;

		private ToolStripTextBox bindingNavigatorID;

		private ToolStripButton bindingNavigatorMoveFirstItem;

		private ToolStripButton bindingNavigatorMoveLastItem;

		private ToolStripButton bindingNavigatorMoveNextItem;

		private ToolStripButton bindingNavigatorMovePreviousItem;

		private ToolStripTextBox bindingNavigatorPositionItem;

		private ToolStripSeparator bindingNavigatorSeparator;

		private ToolStripSeparator bindingNavigatorSeparator1;

		private ToolStripSeparator bindingNavigatorSeparator2;

		private BindingSource classBindingSource;

		private GARLETORDataSetTableAdapters.ClassTableAdapter classTableAdapter;

		private GARLETORDataSet garletorDataSet;


		private BindingSource labelBindingSource1;

		private BindingSource labelBindingSource2;

		private GARLETORDataSetTableAdapters.LabelTableAdapter labelTableAdapter;

		/// <summary>
		/// Tax type choices come from uIDataSet, not the database. The combo stores Value and shows
		/// Display.
		/// </summary>
		private BindingSource pLU_TaxTypeBindingSource;

		private BindingNavigator pLUBindingNavigator;

		/// <summary>
		/// Central source for the grid and the navigator. Its Filter always carries the
		/// minUserPLUID bound for User rights, and Find and Position work on its filtered, sorted
		/// view.
		/// </summary>
		private BindingSource pLUBindingSource;

		private BindingSource pLUDASortBindingSource;

		private BindingSource pLUDFUBindingSource;

		private BindingSource pLUPSDateBindingSource1;

		private BindingSource pLUPSDateBindingSource2;

		private BindingSource pLUPSDateBindingSource3;

		private BindingSource pLUPSTimeBindingSource1;

		private BindingSource pLUPSTimeBindingSource2;

		private GARLETORDataSetTableAdapters.PLUTableAdapter pLUTableAdapter;

		private ToolStripSeparator toolStripSeparator1;

		/// <summary>
		/// Filled only from Combo.xml in LoadData, and cleared before each read.
		/// </summary>
		private UIDataSet uIDataSet;

		private BindingSource unitBindingSource;

		private GARLETORDataSetTableAdapters.UnitTableAdapter unitTableAdapter;

		private BindingSource pLUDFDBindingSource;

		private GARLETORDataSetTableAdapters.TableAdapterManager tableAdapterManager;

		private BindingSource packTypeBindingSource;

		private ToolStripLabel toolStripLabel1;

		private ToolStripSeparator toolStripSeparator3;

		private GARLETORDataSetTableAdapters.ImageTableAdapter imageTableAdapter;

		private BindingSource imageBindingSource;

		private ToolStripButton toolStripButton1;

	    private DataGridView pLUDataGridView;

	    /// <summary>
	    /// PLUID, Name, Price, Remark, Index and UnitID are read-only in the grid. Rows can't be
	    /// added or deleted there, so edits only change existing rows.
	    /// </summary>
	    private DataGridViewTextBoxColumn PLUIDCol;

	    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;

	    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

	    private DataGridViewTextBoxColumn Remark;

	    private DataGridViewTextBoxColumn Index;

	    /// <summary>
	    /// Cost is editable, shown with three decimals, and a null cost displays as "0".
	    /// </summary>
	    private DataGridViewTextBoxColumn costColumn;

	    private DataGridViewComboBoxColumn dataGridViewTextBoxColumn4;

	    private DataGridViewTextBoxColumn Tare;

	    private DataGridViewComboBoxColumn ClassID;

	    private DataGridViewComboBoxColumn TaxTypeColumn;

	    private DataGridViewTextBoxColumn TaxColumn;

	    private DataGridViewComboBoxColumn LabelID1;

	    private DataGridViewComboBoxColumn BarT1;

	    private DataGridViewTextBoxColumn BarF1;

	    private DataGridViewComboBoxColumn LabelID2;

	    private DataGridViewComboBoxColumn BarT2;

	    private DataGridViewTextBoxColumn BarF2;

	    private DataGridViewTextBoxColumn Text1;

	    private DataGridViewTextBoxColumn Text2;

	    private DataGridViewTextBoxColumn Text3;

	    private DataGridViewTextBoxColumn Text4;

	    private DataGridViewTextBoxColumn Text5;

	    private DataGridViewTextBoxColumn Text6;

	    private DataGridViewTextBoxColumn Text7;

		/// <summary>
		/// Used only for Find by its "PLU" column during the cost overwrite, after V_STCostPirce is
		/// refilled.
		/// </summary>
		private BindingSource v_STCostPirceBindingSource;

		private GARLETORDataSetTableAdapters.V_STCostPirceTableAdapter v_STCostPirceTableAdapter;

		private GroupBox groupBox1;

		private Label label4;

		private TextBox tbplu;

		private Button button1;

		private Label label1;

		private TextBox tbpluname;

		private TextBox tbRemark;

		private Label label2;

		private Label label3;

		private TextBox tbindex;

		private Button button2;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds the filter left by the navigator filter button, including the user bound. The
		/// search buttons do not change it.
		/// </summary>
		private string strFilter = string.Empty;

		/// <summary>
		/// The binding sources and the navigator were created with components as their container,
		/// so disposing it releases them along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and bindings. AutoGenerateColumns is off, so only the listed columns
		/// appear. Each combo column's DataSource, ValueMember and DisplayMember turn a stored ID
		/// into a name.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StorePluConfigForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.garletorDataSet = new GARLETOR.App.GARLETORDataSet();
			this.classBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pLU_TaxTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.uIDataSet = new GARLETOR.App.UIDataSet();
			this.labelBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.barcodeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.labelBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
			this.barcodeBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
			this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.packTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pLUPSDateBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.pLUPSTimeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.pLUPSDateBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
			this.pLUPSTimeBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
			this.pLUPSDateBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
			this.pLUDASortBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pLUDFUBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pLUDFDBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pLUTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.PLUTableAdapter();
			this.pLUBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorID = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorGoto = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorFilter = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.unitTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.UnitTableAdapter();
			this.classTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.ClassTableAdapter();
			this.labelTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.LabelTableAdapter();
			this.barcodeTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.BarcodeTableAdapter();
			this.tableAdapterManager = new GARLETOR.App.GARLETORDataSetTableAdapters.TableAdapterManager();
			this.imageTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.ImageTableAdapter();
			this.imageBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pLUDataGridView = new System.Windows.Forms.DataGridView();
			this.PLUIDCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.costColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Tare = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ClassID = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.TaxTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.TaxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LabelID1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.BarT1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.BarF1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LabelID2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.BarT2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.BarF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Text1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Text2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Text3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Text4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Text5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Text6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Text7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.v_STCostPirceBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.v_STCostPirceTableAdapter = new GARLETOR.App.GARLETORDataSetTableAdapters.V_STCostPirceTableAdapter();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbplu = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.tbpluname = new System.Windows.Forms.TextBox();
			this.tbRemark = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tbindex = new System.Windows.Forms.TextBox();
			// The binding sources get no BeginInit: Mono's BindingSource rejects Sort while it initialises.
			((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.packTypeBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).BeginInit();
			this.pLUBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.v_STCostPirceBindingSource)).BeginInit();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.unitBindingSource.DataMember = "Unit";
			this.unitBindingSource.DataSource = this.garletorDataSet;
			this.unitBindingSource.Sort = "UnitID";
			this.garletorDataSet.DataSetName = "GARLETORDataSet";
			this.garletorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.classBindingSource.DataMember = "Class";
			this.classBindingSource.DataSource = this.garletorDataSet;
			this.classBindingSource.Sort = "ClassID";
			this.pLU_TaxTypeBindingSource.DataMember = "PLU_TaxType";
			this.pLU_TaxTypeBindingSource.DataSource = this.uIDataSet;
			this.pLU_TaxTypeBindingSource.Sort = "Value";
			this.uIDataSet.DataSetName = "UIDataSet";
			this.uIDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
			this.uIDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.labelBindingSource1.DataMember = "Label";
			this.labelBindingSource1.DataSource = this.garletorDataSet;
			this.labelBindingSource1.Sort = "LabelID";
			this.barcodeBindingSource1.DataMember = "Barcode";
			this.barcodeBindingSource1.DataSource = this.garletorDataSet;
			this.barcodeBindingSource1.Sort = "BarID";
			this.labelBindingSource2.DataMember = "Label";
			this.labelBindingSource2.DataSource = this.garletorDataSet;
			this.labelBindingSource2.Sort = "LabelID";
			this.barcodeBindingSource2.DataMember = "Barcode";
			this.barcodeBindingSource2.DataSource = this.garletorDataSet;
			this.barcodeBindingSource2.Sort = "BarID";
			this.pLUBindingSource.DataMember = "PLU";
			this.pLUBindingSource.DataSource = this.garletorDataSet;
			this.pLUBindingSource.Sort = "PLUID ";
			this.pLUBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.pLUBindingSource_BindingComplete);
			this.packTypeBindingSource.DataMember = "Pack_Type";
			this.packTypeBindingSource.DataSource = this.uIDataSet;
			this.pLUPSDateBindingSource1.DataMember = "PLU_PS_Date";
			this.pLUPSDateBindingSource1.DataSource = this.uIDataSet;
			this.pLUPSDateBindingSource1.Sort = "Value";
			this.pLUPSTimeBindingSource1.DataMember = "PLU_PS_Time";
			this.pLUPSTimeBindingSource1.DataSource = this.uIDataSet;
			this.pLUPSTimeBindingSource1.Sort = "Value";
			this.pLUPSDateBindingSource2.DataMember = "PLU_PS_Date";
			this.pLUPSDateBindingSource2.DataSource = this.uIDataSet;
			this.pLUPSDateBindingSource2.Sort = "Value";
			this.pLUPSTimeBindingSource2.DataMember = "PLU_PS_Time";
			this.pLUPSTimeBindingSource2.DataSource = this.uIDataSet;
			this.pLUPSTimeBindingSource2.Sort = "Value";
			this.pLUPSDateBindingSource3.DataMember = "PLU_PS_Date";
			this.pLUPSDateBindingSource3.DataSource = this.uIDataSet;
			this.pLUPSDateBindingSource3.Sort = "Value";
			this.pLUDASortBindingSource.DataMember = "PLU_DA_Sort";
			this.pLUDASortBindingSource.DataSource = this.uIDataSet;
			this.pLUDASortBindingSource.Sort = "Value";
			this.pLUDFUBindingSource.DataMember = "PLU_DF_U";
			this.pLUDFUBindingSource.DataSource = this.uIDataSet;
			this.pLUDFUBindingSource.Sort = "Value";
			this.pLUDFDBindingSource.DataMember = "PLU_DF_D";
			this.pLUDFDBindingSource.DataSource = this.uIDataSet;
			this.pLUDFDBindingSource.Sort = "Value";
			this.pLUTableAdapter.ClearBeforeFill = true;
			resources.ApplyResources(this.pLUBindingNavigator, "pLUBindingNavigator");
			this.pLUBindingNavigator.AddNewItem = null;
			this.pLUBindingNavigator.BindingSource = this.pLUBindingSource;
			this.pLUBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.pLUBindingNavigator.DeleteItem = null;
			this.pLUBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.bindingNavigatorMoveFirstItem,
				this.bindingNavigatorMovePreviousItem,
				this.bindingNavigatorSeparator,
				this.bindingNavigatorPositionItem,
				this.bindingNavigatorCountItem,
				this.bindingNavigatorSeparator1,
				this.bindingNavigatorMoveNextItem,
				this.bindingNavigatorMoveLastItem,
				this.bindingNavigatorSeparator2,
				this.toolStripLabel1,
				this.bindingNavigatorID,
				this.bindingNavigatorGoto,
				this.bindingNavigatorFilter,
				this.toolStripSeparator3,
				this.toolStripButton1,
				this.toolStripSeparator1
			});
			this.pLUBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.pLUBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.pLUBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.pLUBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.pLUBindingNavigator.Name = "pLUBindingNavigator";
			this.pLUBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
			this.bindingNavigatorMoveFirstItem.Image = GARLETOR.App.Properties.Resources.bindingNavigatorMoveFirstItem;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
			this.bindingNavigatorMovePreviousItem.Image = GARLETOR.App.Properties.Resources.bindingNavigatorMovePreviousItem;
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
			this.bindingNavigatorMoveNextItem.Image = GARLETOR.App.Properties.Resources.bindingNavigatorMoveNextItem;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
			this.bindingNavigatorMoveLastItem.Image = GARLETOR.App.Properties.Resources.bindingNavigatorMoveLastItem;
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
			this.toolStripLabel1.Name = "toolStripLabel1";
			resources.ApplyResources(this.bindingNavigatorID, "bindingNavigatorID");
			this.bindingNavigatorID.Name = "bindingNavigatorID";
			resources.ApplyResources(this.bindingNavigatorGoto, "bindingNavigatorGoto");
			this.bindingNavigatorGoto.Image = GARLETOR.App.Properties.Resources.bindingNavigatorGoto;
			this.bindingNavigatorGoto.Name = "bindingNavigatorGoto";
			this.bindingNavigatorGoto.Click += new System.EventHandler(this.bindingNavigatorGoto_Click);
			resources.ApplyResources(this.bindingNavigatorFilter, "bindingNavigatorFilter");
			this.bindingNavigatorFilter.CheckOnClick = true;
			this.bindingNavigatorFilter.Image = GARLETOR.App.Properties.Resources.bindingNavigatorFilter;
			this.bindingNavigatorFilter.Name = "bindingNavigatorFilter";
			this.bindingNavigatorFilter.CheckedChanged += new System.EventHandler(this.bindingNavigatorFilter_CheckedChanged);
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";

			resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
			this.toolStripButton1.Image = global::GARLETOR.App.Properties.Resources.Schedule;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);

			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.unitTableAdapter.ClearBeforeFill = true;
			this.classTableAdapter.ClearBeforeFill = true;
			this.labelTableAdapter.ClearBeforeFill = true;
			this.barcodeTableAdapter.ClearBeforeFill = true;
			this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
			this.tableAdapterManager.BarcodeTableAdapter = this.barcodeTableAdapter;
			this.tableAdapterManager.ClassTableAdapter = this.classTableAdapter;
			this.tableAdapterManager.DeptTableAdapter = null;
			this.tableAdapterManager.ExcelTableAdapter = null;

			this.tableAdapterManager.FaceTableAdapter = null;
			this.tableAdapterManager.ImageTableAdapter = null;

			this.tableAdapterManager.LabelItemTableAdapter = null;
			this.tableAdapterManager.LabelTableAdapter = this.labelTableAdapter;
			this.tableAdapterManager.PasswordTableAdapter = null;
			this.tableAdapterManager.PLUTableAdapter = this.pLUTableAdapter;
			this.tableAdapterManager.PLUXTableAdapter = null;
			this.tableAdapterManager.SalesmanTableAdapter = null;
			this.tableAdapterManager.SpecTableAdapter = null;
			this.tableAdapterManager.STDconfigTableAdapter = null;
			this.tableAdapterManager.STDTableAdapter = null;
			this.tableAdapterManager.StringTableAdapter = null;
			this.tableAdapterManager.STTableAdapter = null;
			this.tableAdapterManager.UnitTableAdapter = this.unitTableAdapter;
			this.tableAdapterManager.UpdateOrder = GARLETOR.App.GARLETORDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
			this.tableAdapterManager.VIPCPTableAdapter = null;
			this.tableAdapterManager.VIPTableAdapter = null;
			this.imageTableAdapter.ClearBeforeFill = true;
			this.imageBindingSource.DataMember = "Image";
			this.imageBindingSource.DataSource = this.garletorDataSet;
			resources.ApplyResources(this.pLUDataGridView, "pLUDataGridView");
			this.pLUDataGridView.AllowUserToAddRows = false;
			this.pLUDataGridView.AllowUserToDeleteRows = false;
			this.pLUDataGridView.AutoGenerateColumns = false;
			this.pLUDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.pLUDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.pLUDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.pLUDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.pLUDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.PLUIDCol,
				this.dataGridViewTextBoxColumn36,
				this.dataGridViewTextBoxColumn5,
				this.Remark,
				this.Index,
				this.costColumn,
				this.dataGridViewTextBoxColumn4,
				this.Tare,
				this.ClassID,
				this.TaxTypeColumn,
				this.TaxColumn,
				this.LabelID1,
				this.BarT1,
				this.BarF1,
				this.LabelID2,
				this.BarT2,
				this.BarF2,
				this.Text1,
				this.Text2,
				this.Text3,
				this.Text4,
				this.Text5,
				this.Text6,
				this.Text7
			});
			this.pLUDataGridView.DataSource = this.pLUBindingSource;
			this.pLUDataGridView.GridColor = System.Drawing.Color.FromArgb(180, 180, 180);
			this.pLUDataGridView.Name = "pLUDataGridView";
			this.pLUDataGridView.RowTemplate.Height = 23;
			this.pLUDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pLUDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.pLUDataGridView_DataError);
			this.PLUIDCol.DataPropertyName = "PLUID";
			resources.ApplyResources(this.PLUIDCol, "PLUIDCol");
			this.PLUIDCol.MaxInputLength = 6;
			this.PLUIDCol.Name = "PLUIDCol";
			this.PLUIDCol.ReadOnly = true;
			this.dataGridViewTextBoxColumn36.DataPropertyName = "Name";
			resources.ApplyResources(this.dataGridViewTextBoxColumn36, "dataGridViewTextBoxColumn36");
			this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
			this.dataGridViewTextBoxColumn36.ReadOnly = true;
			this.dataGridViewTextBoxColumn5.DataPropertyName = "Price";
			dataGridViewCellStyle2.NullValue = null;
			this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			this.Remark.DataPropertyName = "Remark";
			resources.ApplyResources(this.Remark, "Remark");
			this.Remark.Name = "Remark";
			this.Remark.ReadOnly = true;
			this.Index.DataPropertyName = "Index";
			resources.ApplyResources(this.Index, "Index");
			this.Index.Name = "Index";
			this.Index.ReadOnly = true;
			this.costColumn.DataPropertyName = "Cost";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Pink;
			dataGridViewCellStyle3.Format = "N3";
			dataGridViewCellStyle3.NullValue = "0";
			this.costColumn.DefaultCellStyle = dataGridViewCellStyle3;
			resources.ApplyResources(this.costColumn, "costColumn");
			this.costColumn.Name = "costColumn";
			this.dataGridViewTextBoxColumn4.DataPropertyName = "UnitID";
			this.dataGridViewTextBoxColumn4.DataSource = this.unitBindingSource;
			this.dataGridViewTextBoxColumn4.DisplayMember = "Name";
			resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewTextBoxColumn4.ValueMember = "UnitID";
			this.Tare.DataPropertyName = "Tare";
			resources.ApplyResources(this.Tare, "Tare");
			this.Tare.Name = "Tare";
			this.ClassID.DataPropertyName = "ClassID";
			this.ClassID.DataSource = this.classBindingSource;
			this.ClassID.DisplayMember = "Name";
			resources.ApplyResources(this.ClassID, "ClassID");
			this.ClassID.Name = "ClassID";
			this.ClassID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ClassID.ValueMember = "ClassID";
			this.TaxTypeColumn.DataPropertyName = "TaxType";
			this.TaxTypeColumn.DataSource = this.pLU_TaxTypeBindingSource;
			this.TaxTypeColumn.DisplayMember = "Display";
			resources.ApplyResources(this.TaxTypeColumn, "TaxTypeColumn");
			this.TaxTypeColumn.Name = "TaxTypeColumn";
			this.TaxTypeColumn.ValueMember = "Value";
			this.TaxColumn.DataPropertyName = "Tax";
			resources.ApplyResources(this.TaxColumn, "TaxColumn");
			this.TaxColumn.Name = "TaxColumn";
			this.LabelID1.DataPropertyName = "LabelID1";
			this.LabelID1.DataSource = this.labelBindingSource1;
			this.LabelID1.DisplayMember = "Name";
			resources.ApplyResources(this.LabelID1, "LabelID1");
			this.LabelID1.Name = "LabelID1";
			this.LabelID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.LabelID1.ValueMember = "LabelID";

			this.BarT1.DataPropertyName = "BarT1";
			this.BarT1.DataSource = this.barcodeBindingSource1;
			this.BarT1.DisplayMember = "Name";
			resources.ApplyResources(this.BarT1, "BarT1");
			this.BarT1.Name = "BarT1";
			this.BarT1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.BarT1.ValueMember = "BarID";

			this.BarF1.DataPropertyName = "BarF1";
			resources.ApplyResources(this.BarF1, "BarF1");
			this.BarF1.Name = "BarF1";

			this.LabelID2.DataPropertyName = "LabelID2";
			this.LabelID2.DataSource = this.labelBindingSource2;
			this.LabelID2.DisplayMember = "Name";
			resources.ApplyResources(this.LabelID2, "LabelID2");
			this.LabelID2.Name = "LabelID2";
			this.LabelID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.LabelID2.ValueMember = "LabelID";

			this.BarT2.DataPropertyName = "BarT2";
			this.BarT2.DataSource = this.barcodeBindingSource2;
			this.BarT2.DisplayMember = "Name";
			resources.ApplyResources(this.BarT2, "BarT2");
			this.BarT2.Name = "BarT2";
			this.BarT2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.BarT2.ValueMember = "BarID";

			this.BarF2.DataPropertyName = "BarF2";
			resources.ApplyResources(this.BarF2, "BarF2");
			this.BarF2.Name = "BarF2";

			this.Text1.DataPropertyName = "Text1";
			resources.ApplyResources(this.Text1, "Text1");
			this.Text1.Name = "Text1";


			this.Text2.DataPropertyName = "Text2";
			resources.ApplyResources(this.Text2, "Text2");
			this.Text2.Name = "Text2";


			this.Text3.DataPropertyName = "Text3";
			resources.ApplyResources(this.Text3, "Text3");
			this.Text3.Name = "Text3";


			this.Text4.DataPropertyName = "Text4";
			resources.ApplyResources(this.Text4, "Text4");
			this.Text4.Name = "Text4";


			this.Text5.DataPropertyName = "Text5";
			resources.ApplyResources(this.Text5, "Text5");
			this.Text5.Name = "Text5";


			this.Text6.DataPropertyName = "Text6";
			resources.ApplyResources(this.Text6, "Text6");
			this.Text6.Name = "Text6";


			this.Text7.DataPropertyName = "Text7";
			resources.ApplyResources(this.Text7, "Text7");
			this.Text7.Name = "Text7";
			this.v_STCostPirceBindingSource.DataMember = "V_STCostPirce";
			this.v_STCostPirceBindingSource.DataSource = this.garletorDataSet;
			this.v_STCostPirceTableAdapter.ClearBeforeFill = true;
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.tbplu);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.tbpluname);
			this.groupBox1.Controls.Add(this.tbRemark);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.tbindex);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			resources.ApplyResources(this.tbplu, "tbplu");
			this.tbplu.Name = "tbplu";
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			resources.ApplyResources(this.tbpluname, "tbpluname");
			this.tbpluname.Name = "tbpluname";
			resources.ApplyResources(this.tbRemark, "tbRemark");
			this.tbRemark.Name = "tbRemark";
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			resources.ApplyResources(this.tbindex, "tbindex");
			this.tbindex.Name = "tbindex";
			resources.ApplyResources(this, "$this");
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.pLUDataGridView);
			base.Controls.Add(this.pLUBindingNavigator);
			base.Name = "StorePluConfigForm";
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PluForm_FormClosing);
			base.Load += new System.EventHandler(this.PluForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.garletorDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.classBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLU_TaxTypeBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelBindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelBindingSource2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.packTypeBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUPSTimeBindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUPSTimeBindingSource2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUDASortBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUDFUBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUDFDBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).EndInit();
			this.pLUBindingNavigator.ResumeLayout(false);
			this.pLUBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.v_STCostPirceBindingSource)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void bindingNavigatorFilter_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.bindingNavigatorFilter.Checked)
			{
				using (FilterForm filterForm = new FilterForm(this.pLUDataGridView))
				{
					// Cancelling unchecks the button. That raises CheckedChanged again and runs
					// the unchecked branch below, which restores the base filter.
					if (filterForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
					{
						// Under Mono, a current row beyond the filtered rows makes the filter fail
						// silently, so the first row is made current first.
						this.pLUBindingSource.MoveFirst();
						this.pLUBindingSource.Filter = filterForm.FilterString;
						if (Config.right == Config.Right.User)
						{
							// Users always get the minUserPLUID lower bound on top of the chosen
							// filter.
							this.pLUBindingSource.Filter = this.pLUBindingSource.Filter + " AND PLUID >= " + System.Convert.ToString(Config.GARLETORSettingsBase["minUserPLUID"]);
						}
					}
					else
					{
						this.bindingNavigatorFilter.Checked = false;
					}
					// On cancel, the re-entrant unchecked branch has already reset the filter, so
					// this stores the base filter. For example, a chosen "Price > 5" with
					// minUserPLUID 1000 becomes "Price > 5 AND PLUID >= 1000".
					this.strFilter = this.pLUBindingSource.Filter;
				}
				return;
			}
			// Unchecking resets to the base view: the user bound for User rights, otherwise no
			// filter.
			if (Config.right == Config.Right.User)
			{
				this.pLUBindingSource.Filter = "PLUID >= " + System.Convert.ToString(Config.GARLETORSettingsBase["minUserPLUID"]);
			}
			else
			{
				this.pLUBindingSource.RemoveFilter();
			}
			this.strFilter = this.pLUBindingSource.Filter;
		}

		/// <summary>
		/// Searches only the current filtered view, so a PLUID hidden by the filter is not found.
		/// Find returns a position in that view, which is why it can be assigned to Position
		/// directly.
		/// </summary>
		private void bindingNavigatorGoto_Click(object sender, System.EventArgs e)
		{
			int id;
			if (int.TryParse(this.bindingNavigatorID.Text, out id))
			{
				// Find returns -1 when no PLUID matches, and the current position is then left as
				// it is, as it is for text that is not a number.
				int index = this.pLUBindingSource.Find("PLUID", id);
				if (index != -1)
				{
					this.pLUBindingSource.Position = index;
				}
			}
		}

		private void PLU_PLURowChanged(object sender, GARLETORDataSet.PLURowChangeEvent e)
		{
			// Update calls AcceptChanges, which raises RowChanged with Commit. Skipping Commit and
			// Rollback stops the handler from saving again from inside its own save.
			if (e.Action != System.Data.DataRowAction.Rollback && e.Action != System.Data.DataRowAction.Commit)
			{
				// Rows whose PLUID is above maxPLUID have their edit undone and are never sent to
				// the database.
				if (e.Row.PLUID > System.Convert.ToInt32(Config.GARLETORSettingsBase["maxPLUID"]))
				{
					// RejectChanges restores the row's original values and raises RowChanged with
					// Rollback, which the first test skips. For example, with maxPLUID 9999 an
					// edit to PLU 10000 is silently undone.
					e.Row.RejectChanges();
					return;
				}
				// Users with the User right cannot save rows below minUserPLUID. This matches the
				// filter that hides those rows from them.
				if(e.Row.PLUID < System.Convert.ToInt32(Config.GARLETORSettingsBase["minUserPLUID"]) && Config.right == Config.Right.User)
				{
                    e.Row.RejectChanges();
					return;
				}
				try
				{
					// Every committed row change saves the whole PLU table straight away. A
					// failure is only shown in a message box, so the row stays modified in the
					// DataSet.
					this.pLUTableAdapter.Update(this.garletorDataSet.PLU);
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, Properties.Resources.msgFail + System.Environment.NewLine + System.Environment.NewLine + ex.Message, Properties.Resources.strTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
		}

		private void pLUBindingSource_BindingComplete(object sender, System.Windows.Forms.BindingCompleteEventArgs e)
		{
			// Each value pushed from a control into the row is committed at once. That fires
			// RowChanged, which triggers the per-row save.
			if (e.BindingCompleteContext == System.Windows.Forms.BindingCompleteContext.DataSourceUpdate)
			{
				// Only pLUBindingSource subscribes to this event, so sender is that source.
				System.Windows.Forms.BindingSource bindingSource = sender as System.Windows.Forms.BindingSource;
				try
				{
					bindingSource.EndEdit();
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, Properties.Resources.msgFail + System.Environment.NewLine + System.Environment.NewLine + ex.Message, Properties.Resources.strTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					// A failed commit is rolled back so the row does not stay in a half-edited
					// state.
					bindingSource.CancelEdit();
				}
			}
		}

		private void pLUDataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
			// Cancelling suppresses the grid's default error dialog, for example for a combo value
			// not in its list.
			e.Cancel = true;
		}

	    public void Save()
		{
			// Detach the per-row save handler first. Otherwise each edit committed below would
			// also write through PLU_PLURowChanged, on top of the single batch Update at the end.
			this.garletorDataSet.PLU.PLURowChanged -= new GARLETORDataSet.PLURowChangeEventHandler(this.PLU_PLURowChanged);
			// Select, Validate and the grid's EndEdit push a value still being edited in the grid
			// cell into the row before EndEdit commits it (Mono's Validate does not).
			Select(true, true);
			this.Validate();
			this.pLUDataGridView.EndEdit();
			try
			{
				// If the commit throws, only the current row's pending edit is cancelled. The
				// batch Update below still sends every other change.
				this.pLUBindingSource.EndEdit();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, Properties.Resources.msgFail + System.Environment.NewLine + System.Environment.NewLine + ex.Message, Properties.Resources.strTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				this.pLUBindingSource.CancelEdit();
			}
			// The database is contacted only when something changed. Only the PLU table is
			// written, even though HasChanges checks the whole DataSet.
			if (this.garletorDataSet.HasChanges())
			{
				try
				{
					this.pLUTableAdapter.Update(this.garletorDataSet.PLU);
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, Properties.Resources.msgFail + System.Environment.NewLine + System.Environment.NewLine + ex.Message, Properties.Resources.strTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
			// Edits made after the batch are saved per row again.
			this.garletorDataSet.PLU.PLURowChanged += new GARLETORDataSet.PLURowChangeEventHandler(this.PLU_PLURowChanged);
		}

		private void PluForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing the form always saves. There is no prompt to discard changes.
			this.Save();
		}
		/// <summary>
		/// Runs after the constructor, so the database and Combo.xml are read when the form is
		/// first shown, not when it is created.
		/// </summary>
		private void PluForm_Load(object sender, System.EventArgs e)
		{
			base.Icon = Properties.Resources.GARLETOR;
			this.LoadData();
		}

		public StorePluConfigForm()
		{
			this.InitializeComponent();
			// Mono sizes a ToolStripTextBox by its text, so the empty PLU number box would get no width.
			this.bindingNavigatorID.TextBox.MinimumSize = new System.Drawing.Size(80, 0);
			// Must follow InitializeComponent, which creates the grid and its columns.
			GridComboColumns.Map(this.pLUDataGridView);
			this.ImeMode = ImeMode.Off;
		}

		private void LoadData()
		{
			// Clearing the DataSet raises row events, so the handler must be detached before
			// Clear.
			this.garletorDataSet.PLU.PLURowChanged -= new GARLETORDataSet.PLURowChangeEventHandler(this.PLU_PLURowChanged);
			this.garletorDataSet.Clear();
			this.uIDataSet.Clear();
			// Set before any rows are filled, so a User never sees rows below the bound, even for
			// a moment.
			if (Config.right == Config.Right.User)
			{
				this.pLUBindingSource.Filter = "PLUID >= " + System.Convert.ToInt32(Config.GARLETORSettingsBase["minUserPLUID"]);
			}
			// Combo lists are read from a per-config XML file under Include. An exception from
			// ReadXml here stops the rest of the load.
			string comboFile = System.Windows.Forms.Application.StartupPath + "\\Include\\" + System.Convert.ToString(Config.GARLETORSettingsBase["config"]) + "\\Combo.xml";
			// For config GARLETOR901 the path is the startup folder followed by
			// Include\GARLETOR901\Combo.xml.
			this.uIDataSet.ReadXml(comboFile);
			// Lookup tables are filled before PLU, so the combo columns already have their lists
			// when PLU rows reach the grid. ClearBeforeFill makes each Fill replace the table's
			// rows.
			this.barcodeTableAdapter.Fill(this.garletorDataSet.Barcode);
			this.labelTableAdapter.Fill(this.garletorDataSet.Label);

			this.classTableAdapter.Fill(this.garletorDataSet.Class);
			this.unitTableAdapter.Fill(this.garletorDataSet.Unit);
			this.pLUTableAdapter.Fill(this.garletorDataSet.PLU);
			// Hooked only after all the Fill calls, so loading the tables never triggers saves.
			// The handler is removed first, so reloading never attaches it twice.
			this.garletorDataSet.PLU.PLURowChanged += new GARLETORDataSet.PLURowChangeEventHandler(this.PLU_PLURowChanged);
			// Decimal places come from settings, so priceDecimal 2 gives the format "F2" and 12.5
			// shows as 12.50.
			this.dataGridViewTextBoxColumn5.DefaultCellStyle.Format = "F" + System.Convert.ToInt32(Config.GARLETORSettingsBase["priceDecimal"]).ToString();
			this.Tare.DefaultCellStyle.Format = "F" + System.Convert.ToInt32(Config.GARLETORSettingsBase["weightDecimal"]).ToString();
		}

		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			// Any config not listed leaves the confirmation text empty, but the dialog still
			// appears.
			string message = "";
			// Only the eight config names listed choose a message.
			switch (Config.GARLETORSettingsBase["config"].ToString())
			{
			case "GARLETOR901":
			case "GARLETOR902":
			case "GARLETOR903":
			case "GARLETOR905":
				message = "单价采用“库存加权平均法”，即{累计入库金额/入库数＝库存平加权平反潜机单价}，确认[覆盖之前的PLU单价设置]";
				break;
			case "SDLE01":
			case "SDLE02":
			case "SDLE03":
			case "SDLE05":
				message = "Unit price of the inventory weighted average method \"namely {total storage amount / storage number = inventory weighted average vindicated latent machine price}, confirm [cover before the PLU price set]\"";
				break;
			}
			System.Windows.Forms.DialogResult dialogResult;
			using (AskMessageForm askMessageForm = new AskMessageForm(message))
			{
				dialogResult = askMessageForm.ShowDialog();
			}
			if (dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				// The cost view is cleared and refilled each time, so costs come from current
				// receipt data.
				this.garletorDataSet.V_STCostPirce.Clear();
				this.v_STCostPirceTableAdapter.Fill(this.garletorDataSet.V_STCostPirce);
				// Loops over every row in the table, including rows the current filter hides. The
				// per-row handler is still attached, so each Cost assignment raises RowChanged and
				// writes PLU straight away. Rows above maxPLUID, or below minUserPLUID for Users,
				// get their new cost rejected.
				foreach (GARLETORDataSet.PLURow pluRow in this.garletorDataSet.PLU)
				{
					// A PLU with no receipt row gets a cost of 0. Every PLU's cost is overwritten
					// either way.
					int index = this.v_STCostPirceBindingSource.Find("PLU", pluRow.PLUID);
					if (index >= 0)
					{
						// The value goes through ToString and Convert.ToDecimal, so it is parsed
						// with the current culture.
						pluRow.Cost = System.Convert.ToDecimal(((System.Data.DataRowView)this.v_STCostPirceBindingSource[index])["costprice"].ToString());
					}
					else
					{
						pluRow.Cost = 0m;
					}
				}
				// Commits any edit still open in the grid and sends whatever the per-row saves
				// left pending.
				this.Save();
			}
		}

		/// <summary>
		/// Builds a new filter from the search boxes. For example, PLU "12" and name "app" give "
		/// 1=1  and PLUID =12 and name like '%app%'", and a User with minUserPLUID 1000 also gets "
		/// and PLUID &gt;= 1000". The navigator filter button keeps its checked state.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// "1=1" lets every optional clause start with "and", including when no box is filled
			// in.
			string filter = " 1=1 ";
			string pluText = this.tbplu.Text;
			int pluId = 0;
			// PLU text is appended only if it parses as an integer, so "12a" adds no clause and
			// the filter expression stays valid.
			if (int.TryParse(pluText, out pluId))
			{
				filter = filter + " and PLUID =" + pluText;
			}
			string nameText = this.tbpluname.Text;
			if (nameText.Trim() != "")
			{
				filter = filter + " and name like '%" + EscapeLikeValue(nameText) + "%'";
			}
            string indexText = this.tbindex.Text;
            if (indexText.Trim() != "")
            {
                // Index is matched as a substring, like the name, with the same escaping.
                filter = filter + " and Index like '%" + EscapeLikeValue(indexText) + "%'";
            }

			string remarkText = this.tbRemark.Text;
			
			int remarkNumber = 0;
			// Remark is likewise used only when it is an integer and is compared with =, not LIKE.
			if (int.TryParse(remarkText, out remarkNumber))
			{
                // remarkText is appended as typed, and int.TryParse has already confirmed it is
                // only an integer.
                filter = filter + " and Remark =" + remarkText;
			}

			// This replaces any filter, so the PLUID lower bound for users is added again.
			if (Config.right == Config.Right.User)
			{
				filter = filter + " and PLUID >= " + System.Convert.ToInt32(Config.GARLETORSettingsBase["minUserPLUID"]);
			}
			this.pLUBindingSource.Filter = filter;
		}

		private static string EscapeLikeValue(string value)
		{
			// Escapes text for a DataColumn LIKE pattern. Wildcards and brackets are wrapped in
			// brackets and single quotes are doubled, so "50%" becomes "50[%]" and "a'b" becomes
			// "a''b".
			System.Text.StringBuilder builder = new System.Text.StringBuilder(value.Length);
			foreach (char c in value)
			{
				// '*' is escaped as well as '%' because a DataColumn LIKE pattern treats both as
				// wildcards.
				if (c == '[' || c == ']' || c == '*' || c == '%')
				{
					builder.Append('[').Append(c).Append(']');
				}
				else if (c == '\'')
				{
					builder.Append("''");
				}
				else
				{
					builder.Append(c);
				}
			}
			return builder.ToString();
		}

		/// <summary>
		/// Only empties the search boxes. The grid keeps its current filter until button1 applies a
		/// new one.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			this.tbplu.Text = "";
			this.tbpluname.Text = "";
			this.tbindex.Text = "";
			this.tbRemark.Text = "";
		}
	}
}
