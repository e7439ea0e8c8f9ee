#pragma warning disable 1591

namespace GARLETOR.App {

    /// <summary>The tables that the forms fill from Include\Config.xml and the edition's Combo.xml, Tm.xml and LabelItem.xml.</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("UIDataSet")]
    public partial class UIDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Each table field is assigned once, in InitClass, right before that same object is added
        /// to Tables; the matching property returns the field.
        /// </summary>
        private Barcode_CheckDataTable tableBarcode_Check;

        private Barcode_FormatDataTable tableBarcode_Format;

        /// <summary>
        /// Starts with no rows; like each ValueDisplayDataTable here, it has only the Value and
        /// Display columns.
        /// </summary>
        private Barcode_OverDataTable tableBarcode_Over;

        private Barcode_SourceDataTable tableBarcode_Source;

        /// <summary>
        /// Also a ValueDisplayDataTable, so each of its rows pairs an int Value with a Display
        /// string.
        /// </summary>
        private Label_SortDataTable tableLabel_Sort;

        private Label_VersionDataTable tableLabel_Version;

        private LabelItem_AlignDataTable tableLabelItem_Align;

        private LabelItem_AngleDataTable tableLabelItem_Angle;

        /// <summary>
        /// Parent side of both relations built in InitClass; the child tables' Flag1 values are
        /// matched against its Flag1 column.
        /// </summary>
        private LabelItem_Flag1DataTable tableLabelItem_Flag1;

        /// <summary>
        /// Child table of relationLabelItem_Flag1_LabelItem_Flag2, linked through its own Flag1
        /// column.
        /// </summary>
        private LabelItem_Flag2DataTable tableLabelItem_Flag2;

        /// <summary>
        /// Child table of relationLabelItem_Flag1_LabelItem_Flag3, linked the same way.
        /// </summary>
        private LabelItem_Flag3DataTable tableLabelItem_Flag3;

        private LabelItem_Font1DataTable tableLabelItem_Font1;

        private LabelItem_Font2DataTable tableLabelItem_Font2;

        private LabelItem_PrintDataTable tableLabelItem_Print;

        /// <summary>
        /// The one table in this set whose primary key, ID, numbers new rows automatically.
        /// </summary>
        private Network_AutoDataTable tableNetwork_Auto;

        private Network_DueDataTable tableNetwork_Due;

        private Network_TaskDataTable tableNetwork_Task;

        private PLU_ColDataTable tablePLU_Col;

        private PLU_DA_SortDataTable tablePLU_DA_Sort;

        private PLU_DF_DDataTable tablePLU_DF_D;

        private PLU_DF_UDataTable tablePLU_DF_U;

        private PLU_PS_DateDataTable tablePLU_PS_Date;

        private PLU_PS_TimeDataTable tablePLU_PS_Time;

        private PLU_TaxTypeDataTable tablePLU_TaxType;

        private Report_ColDataTable tableReport_Col;

        /// <summary>
        /// SpecForm fills this table from Tm.xml and looks up its rows by SpecID.
        /// </summary>
        private Spec_InfoDataTable tableSpec_Info;

        /// <summary>
        /// Has the same three-column shape as Spec_Info, keyed by StringID instead of SpecID.
        /// </summary>
        private String_InfoDataTable tableString_Info;

        private Unit_TypeDataTable tableUnit_Type;

        private TXTForm_TypeDataDataTable tableTXTForm_TypeData;

        private TXTForm_TypeDataTable tableTXTForm_Type;

        private Pack_TypeDataTable tablePack_Type;

        private Pack_DomainDataTable tablePack_Domain;

        /// <summary>
        /// Keyed by Name through a primary-key constraint, which FindByName relies on.
        /// </summary>
        private SimComboDataTable tableSimCombo;

        /// <summary>
        /// Also keyed by Name, with Lang and Display columns beside it.
        /// </summary>
        private ConfigDataTable tableConfig;

        private MoneyOprDataTable tableMoneyOpr;

        private Pack_Type1DataTable tablePack_Type1;

        private PLU_CUDataTable tablePLU_CU;

        private PLU_REDataTable tablePLU_RE;

        private PLU_SETDataTable tablePLU_SET;

        /// <summary>
        /// Links LabelItem_Flag1 rows to LabelItem_Flag2 rows for navigation only; InitClass builds
        /// it without constraints.
        /// </summary>
        private global::System.Data.DataRelation relationLabelItem_Flag1_LabelItem_Flag2;

        /// <summary>
        /// The matching link from LabelItem_Flag1 to LabelItem_Flag3.
        /// </summary>
        private global::System.Data.DataRelation relationLabelItem_Flag1_LabelItem_Flag3;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public UIDataSet() {
            // BeginInit and EndInit bracket the whole build, so the tables and relations that
            // InitClass adds form one initialization.
            this.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass, so the additions made there never
            // reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            // Relations are watched as well as Tables, so removing an object from either
            // collection runs SchemaChanged.
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Read-only property: callers reach the table built in InitClass but cannot replace it,
        /// although its rows stay editable.
        /// </summary>
        public Barcode_CheckDataTable Barcode_Check {
            get {
                return this.tableBarcode_Check;
            }
        }

        public Barcode_FormatDataTable Barcode_Format {
            get {
                return this.tableBarcode_Format;
            }
        }

        /// <summary>
        /// Returns the same object on every call, the one held in tableBarcode_Over.
        /// </summary>
        public Barcode_OverDataTable Barcode_Over {
            get {
                return this.tableBarcode_Over;
            }
        }

        /// <summary>
        /// Unlike the other list tables, its class also offers Count, the number of rows.
        /// </summary>
        public Barcode_SourceDataTable Barcode_Source {
            get {
                return this.tableBarcode_Source;
            }
        }

        public Label_SortDataTable Label_Sort {
            get {
                return this.tableLabel_Sort;
            }
        }

        public Label_VersionDataTable Label_Version {
            get {
                return this.tableLabel_Version;
            }
        }

        public LabelItem_AlignDataTable LabelItem_Align {
            get {
                return this.tableLabelItem_Align;
            }
        }

        public LabelItem_AngleDataTable LabelItem_Angle {
            get {
                return this.tableLabelItem_Angle;
            }
        }

        /// <summary>
        /// Parent table of both relations; GetChildRows on one of its rows walks to the matching
        /// Flag2 or Flag3 rows.
        /// </summary>
        public LabelItem_Flag1DataTable LabelItem_Flag1 {
            get {
                return this.tableLabelItem_Flag1;
            }
        }

        public LabelItem_Flag2DataTable LabelItem_Flag2 {
            get {
                return this.tableLabelItem_Flag2;
            }
        }

        public LabelItem_Flag3DataTable LabelItem_Flag3 {
            get {
                return this.tableLabelItem_Flag3;
            }
        }

        public LabelItem_Font1DataTable LabelItem_Font1 {
            get {
                return this.tableLabelItem_Font1;
            }
        }

        public LabelItem_Font2DataTable LabelItem_Font2 {
            get {
                return this.tableLabelItem_Font2;
            }
        }

        public LabelItem_PrintDataTable LabelItem_Print {
            get {
                return this.tableLabelItem_Print;
            }
        }

        /// <summary>
        /// The table whose ID column numbers new rows automatically, starting at 1.
        /// </summary>
        public Network_AutoDataTable Network_Auto {
            get {
                return this.tableNetwork_Auto;
            }
        }

        public Network_DueDataTable Network_Due {
            get {
                return this.tableNetwork_Due;
            }
        }

        public Network_TaskDataTable Network_Task {
            get {
                return this.tableNetwork_Task;
            }
        }

        public PLU_ColDataTable PLU_Col {
            get {
                return this.tablePLU_Col;
            }
        }

        public PLU_DA_SortDataTable PLU_DA_Sort {
            get {
                return this.tablePLU_DA_Sort;
            }
        }

        public PLU_DF_DDataTable PLU_DF_D {
            get {
                return this.tablePLU_DF_D;
            }
        }

        public PLU_DF_UDataTable PLU_DF_U {
            get {
                return this.tablePLU_DF_U;
            }
        }

        public PLU_PS_DateDataTable PLU_PS_Date {
            get {
                return this.tablePLU_PS_Date;
            }
        }

        public PLU_PS_TimeDataTable PLU_PS_Time {
            get {
                return this.tablePLU_PS_Time;
            }
        }

        public PLU_TaxTypeDataTable PLU_TaxType {
            get {
                return this.tablePLU_TaxType;
            }
        }

        public Report_ColDataTable Report_Col {
            get {
                return this.tableReport_Col;
            }
        }

        /// <summary>
        /// The table SpecForm fills with Spec_Info.ReadXml and searches with Select("SpecID = n").
        /// </summary>
        public Spec_InfoDataTable Spec_Info {
            get {
                return this.tableSpec_Info;
            }
        }

        public String_InfoDataTable String_Info {
            get {
                return this.tableString_Info;
            }
        }

        public Unit_TypeDataTable Unit_Type {
            get {
                return this.tableUnit_Type;
            }
        }

        public TXTForm_TypeDataDataTable TXTForm_TypeData {
            get {
                return this.tableTXTForm_TypeData;
            }
        }

        public TXTForm_TypeDataTable TXTForm_Type {
            get {
                return this.tableTXTForm_Type;
            }
        }

        public Pack_TypeDataTable Pack_Type {
            get {
                return this.tablePack_Type;
            }
        }

        public Pack_DomainDataTable Pack_Domain {
            get {
                return this.tablePack_Domain;
            }
        }

        /// <summary>
        /// FindByName on this table returns the row with a given Name, or null when none matches.
        /// </summary>
        public SimComboDataTable SimCombo {
            get {
                return this.tableSimCombo;
            }
        }

        /// <summary>
        /// Holds Name, Lang and Display rows, at most one per Name as the primary key requires.
        /// </summary>
        public ConfigDataTable Config {
            get {
                return this.tableConfig;
            }
        }

        public MoneyOprDataTable MoneyOpr {
            get {
                return this.tableMoneyOpr;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            // Matches the XmlRoot name on the class; WriteXml uses DataSetName as the root element
            // of the set's XML.
            this.DataSetName = "UIDataSet";
            // With an empty prefix, the set's XML elements are written with no namespace prefix.
            this.Prefix = "";
            // With enforcement on, the primary keys of Network_Auto, SimCombo and Config are
            // checked as rows arrive; adding a second row with an existing Name to SimCombo or
            // Config throws ConstraintException.
            this.EnforceConstraints = true;
            // Serialization carries the full schema along with the data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Tables go into Tables in this order, so their indexes follow it: Barcode_Check is 0,
            // Barcode_Format is 1, and PLU_SET, the 39th and last, is 38. Table names must all
            // differ, since Tables.Add rejects a second table with a name already present.
            this.tableBarcode_Check = new Barcode_CheckDataTable();
            base.Tables.Add(this.tableBarcode_Check);
            this.tableBarcode_Format = new Barcode_FormatDataTable();
            base.Tables.Add(this.tableBarcode_Format);
            this.tableBarcode_Over = new Barcode_OverDataTable();
            base.Tables.Add(this.tableBarcode_Over);
            this.tableBarcode_Source = new Barcode_SourceDataTable();
            base.Tables.Add(this.tableBarcode_Source);
            this.tableLabel_Sort = new Label_SortDataTable();
            base.Tables.Add(this.tableLabel_Sort);
            this.tableLabel_Version = new Label_VersionDataTable();
            base.Tables.Add(this.tableLabel_Version);
            this.tableLabelItem_Align = new LabelItem_AlignDataTable();
            base.Tables.Add(this.tableLabelItem_Align);
            this.tableLabelItem_Angle = new LabelItem_AngleDataTable();
            base.Tables.Add(this.tableLabelItem_Angle);
            // LabelItem_Flag1 must exist before the relations at the end, which read its
            // Flag1Column.
            this.tableLabelItem_Flag1 = new LabelItem_Flag1DataTable();
            base.Tables.Add(this.tableLabelItem_Flag1);
            this.tableLabelItem_Flag2 = new LabelItem_Flag2DataTable();
            base.Tables.Add(this.tableLabelItem_Flag2);
            this.tableLabelItem_Flag3 = new LabelItem_Flag3DataTable();
            base.Tables.Add(this.tableLabelItem_Flag3);
            this.tableLabelItem_Font1 = new LabelItem_Font1DataTable();
            base.Tables.Add(this.tableLabelItem_Font1);
            this.tableLabelItem_Font2 = new LabelItem_Font2DataTable();
            base.Tables.Add(this.tableLabelItem_Font2);
            this.tableLabelItem_Print = new LabelItem_PrintDataTable();
            base.Tables.Add(this.tableLabelItem_Print);
            // Its constructor sets up the ID key and the column defaults, so they are in force
            // before any row arrives.
            this.tableNetwork_Auto = new Network_AutoDataTable();
            base.Tables.Add(this.tableNetwork_Auto);
            this.tableNetwork_Due = new Network_DueDataTable();
            base.Tables.Add(this.tableNetwork_Due);
            this.tableNetwork_Task = new Network_TaskDataTable();
            base.Tables.Add(this.tableNetwork_Task);
            this.tablePLU_Col = new PLU_ColDataTable();
            base.Tables.Add(this.tablePLU_Col);
            this.tablePLU_DA_Sort = new PLU_DA_SortDataTable();
            base.Tables.Add(this.tablePLU_DA_Sort);
            this.tablePLU_DF_D = new PLU_DF_DDataTable();
            base.Tables.Add(this.tablePLU_DF_D);
            this.tablePLU_DF_U = new PLU_DF_UDataTable();
            base.Tables.Add(this.tablePLU_DF_U);
            this.tablePLU_PS_Date = new PLU_PS_DateDataTable();
            base.Tables.Add(this.tablePLU_PS_Date);
            this.tablePLU_PS_Time = new PLU_PS_TimeDataTable();
            base.Tables.Add(this.tablePLU_PS_Time);
            this.tablePLU_TaxType = new PLU_TaxTypeDataTable();
            base.Tables.Add(this.tablePLU_TaxType);
            this.tableReport_Col = new Report_ColDataTable();
            base.Tables.Add(this.tableReport_Col);
            this.tableSpec_Info = new Spec_InfoDataTable();
            base.Tables.Add(this.tableSpec_Info);
            this.tableString_Info = new String_InfoDataTable();
            base.Tables.Add(this.tableString_Info);
            this.tableUnit_Type = new Unit_TypeDataTable();
            base.Tables.Add(this.tableUnit_Type);
            this.tableTXTForm_TypeData = new TXTForm_TypeDataDataTable();
            base.Tables.Add(this.tableTXTForm_TypeData);
            this.tableTXTForm_Type = new TXTForm_TypeDataTable();
            base.Tables.Add(this.tableTXTForm_Type);
            this.tablePack_Type = new Pack_TypeDataTable();
            base.Tables.Add(this.tablePack_Type);
            this.tablePack_Domain = new Pack_DomainDataTable();
            base.Tables.Add(this.tablePack_Domain);
            // SimCombo and Config arrive with the primary keys their own constructors define.
            this.tableSimCombo = new SimComboDataTable();
            base.Tables.Add(this.tableSimCombo);
            this.tableConfig = new ConfigDataTable();
            base.Tables.Add(this.tableConfig);
            this.tableMoneyOpr = new MoneyOprDataTable();
            base.Tables.Add(this.tableMoneyOpr);
            this.tablePack_Type1 = new Pack_Type1DataTable();
            base.Tables.Add(this.tablePack_Type1);
            this.tablePLU_CU = new PLU_CUDataTable();
            base.Tables.Add(this.tablePLU_CU);
            this.tablePLU_RE = new PLU_REDataTable();
            base.Tables.Add(this.tablePLU_RE);
            // The last table added; the relations are built only after it.
            this.tablePLU_SET = new PLU_SETDataTable();
            base.Tables.Add(this.tablePLU_SET);
            // Passing false for createConstraints adds neither a foreign key nor a parent unique
            // key. A Flag2 row may therefore carry a Flag1 value that no parent row has, several
            // parent rows may share one value, and deleting a parent leaves its children
            // unchanged.
            this.relationLabelItem_Flag1_LabelItem_Flag2 = new global::System.Data.DataRelation("LabelItem_Flag1_LabelItem_Flag2", new global::System.Data.DataColumn[] {
                        this.tableLabelItem_Flag1.Flag1Column}, new global::System.Data.DataColumn[] {
                        this.tableLabelItem_Flag2.Flag1Column}, false);
            // Relations.Add needs both tables to belong to this set already, which is why the
            // relations follow every Tables.Add.
            this.Relations.Add(this.relationLabelItem_Flag1_LabelItem_Flag2);
            // Built like the Flag2 relation, with LabelItem_Flag3's Flag1 column as the child
            // side.
            this.relationLabelItem_Flag1_LabelItem_Flag3 = new global::System.Data.DataRelation("LabelItem_Flag1_LabelItem_Flag3", new global::System.Data.DataColumn[] {
                        this.tableLabelItem_Flag1.Flag1Column}, new global::System.Data.DataColumn[] {
                        this.tableLabelItem_Flag3.Flag1Column}, false);
            this.Relations.Add(this.relationLabelItem_Flag1_LabelItem_Flag3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only a removal leads to InitVars; adding a table or a relation leaves the cached
            // fields as they are.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>The shape that every Value/Display list table shares: an int Value and its Display text.</summary>
        public abstract class ValueDisplayDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Base constructor for every Value/Display list. A subclass passes only its table
            /// name, so Barcode_Check, for example, becomes a table named "Barcode_Check" with an
            /// int Value column followed by a string Display column.
            /// </summary>
            protected ValueDisplayDataTable(string tableName) {
                this.TableName = tableName;
                // The columns are added between BeginInit and EndInit, so the table completes its
                // setup once, after both columns exist.
                this.BeginInit();
                base.Columns.Add(new global::System.Data.DataColumn("Value", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Display", typeof(string), null, global::System.Data.MappingType.Element));
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, with no columns and no rows. Case sensitivity,
            /// locale and namespace are copied only when they differ from those of the source's
            /// data set, so the source must belong to a DataSet.
            /// </summary>
            protected ValueDisplayDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through the names that ToString gives them.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Has no body, since this class keeps no column fields that would need looking up
            /// again.
            /// </summary>
            internal void InitVars() {
            }
        }

        [global::System.Serializable()]
        public partial class Barcode_CheckDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Gets its two columns from the base constructor; only the name "Barcode_Check" comes
            /// from here.
            /// </summary>
            public Barcode_CheckDataTable() : 
                    base("Barcode_Check") {
            }

            /// <summary>
            /// Hands the source table to the base copy constructor, which carries over its settings
            /// but no columns.
            /// </summary>
            internal Barcode_CheckDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            /// <summary>
            /// DataTable.Clone and Copy create their result through this method, so a clone stays a
            /// Barcode_CheckDataTable instead of becoming a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Barcode_CheckDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Barcode_FormatDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Same pattern as Barcode_Check, under the name "Barcode_Format".
            /// </summary>
            public Barcode_FormatDataTable() : 
                    base("Barcode_Format") {
            }

            internal Barcode_FormatDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            /// <summary>
            /// Keeps clones and copies typed as Barcode_FormatDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Barcode_FormatDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Barcode_OverDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Barcode_Over"; both columns come from ValueDisplayDataTable.
            /// </summary>
            public Barcode_OverDataTable() : 
                    base("Barcode_Over") {
            }

            internal Barcode_OverDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            /// <summary>
            /// Gives Clone and Copy an empty table of this type to fill.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Barcode_OverDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Barcode_SourceDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Barcode_Source", with the shared Value and Display columns.
            /// </summary>
            public Barcode_SourceDataTable() : 
                    base("Barcode_Source") {
            }

            internal Barcode_SourceDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            /// <summary>
            /// Browsable(false) hides this from property grids, but code can still read it.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Rows.Count includes rows marked deleted until AcceptChanges removes them, so
                    // the count can exceed the number of rows a bound list shows.
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Used by Clone and Copy, as in the other list tables.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Barcode_SourceDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Label_SortDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Label_Sort"; ReadXml places XML rows into this table by matching that name.
            /// </summary>
            public Label_SortDataTable() : 
                    base("Label_Sort") {
            }

            internal Label_SortDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Label_SortDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Label_VersionDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Label_Version", with the Value and Display columns of the base.
            /// </summary>
            public Label_VersionDataTable() : 
                    base("Label_Version") {
            }

            internal Label_VersionDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            /// <summary>
            /// Keeps clones typed as Label_VersionDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Label_VersionDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class LabelItem_AlignDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "LabelItem_Align"; Value holds the int code and Display its text.
            /// </summary>
            public LabelItem_AlignDataTable() : 
                    base("LabelItem_Align") {
            }

            internal LabelItem_AlignDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new LabelItem_AlignDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class LabelItem_AngleDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "LabelItem_Angle", built the same way as the other list tables.
            /// </summary>
            public LabelItem_AngleDataTable() : 
                    base("LabelItem_Angle") {
            }

            internal LabelItem_AngleDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new LabelItem_AngleDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class LabelItem_Font1DataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "LabelItem_Font1"; it is a separate table from LabelItem_Font2, although the
            /// two share the same columns.
            /// </summary>
            public LabelItem_Font1DataTable() : 
                    base("LabelItem_Font1") {
            }

            internal LabelItem_Font1DataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new LabelItem_Font1DataTable();
            }
        }

        [global::System.Serializable()]
        public partial class LabelItem_Font2DataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "LabelItem_Font2".
            /// </summary>
            public LabelItem_Font2DataTable() : 
                    base("LabelItem_Font2") {
            }

            internal LabelItem_Font2DataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new LabelItem_Font2DataTable();
            }
        }

        [global::System.Serializable()]
        public partial class LabelItem_PrintDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "LabelItem_Print".
            /// </summary>
            public LabelItem_PrintDataTable() : 
                    base("LabelItem_Print") {
            }

            internal LabelItem_PrintDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            /// <summary>
            /// Clone and Copy return a LabelItem_PrintDataTable through this method.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new LabelItem_PrintDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Network_DueDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Network_Due"; it is a plain list table, unrelated by any relation to
            /// Network_Auto's Due column.
            /// </summary>
            public Network_DueDataTable() : 
                    base("Network_Due") {
            }

            internal Network_DueDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Network_DueDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Network_TaskDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Network_Task"; it has no relation to Network_Auto's Task column either.
            /// </summary>
            public Network_TaskDataTable() : 
                    base("Network_Task") {
            }

            internal Network_TaskDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Network_TaskDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class PLU_ColDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "PLU_Col".
            /// </summary>
            public PLU_ColDataTable() : 
                    base("PLU_Col") {
            }

            internal PLU_ColDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLU_ColDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class PLU_DA_SortDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "PLU_DA_Sort".
            /// </summary>
            public PLU_DA_SortDataTable() : 
                    base("PLU_DA_Sort") {
            }

            internal PLU_DA_SortDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLU_DA_SortDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class PLU_DF_DDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "PLU_DF_D"; a separate table from PLU_DF_U with the same two columns.
            /// </summary>
            public PLU_DF_DDataTable() : 
                    base("PLU_DF_D") {
            }

            internal PLU_DF_DDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLU_DF_DDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class PLU_DF_UDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "PLU_DF_U".
            /// </summary>
            public PLU_DF_UDataTable() : 
                    base("PLU_DF_U") {
            }

            internal PLU_DF_UDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLU_DF_UDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class PLU_PS_DateDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "PLU_PS_Date".
            /// </summary>
            public PLU_PS_DateDataTable() : 
                    base("PLU_PS_Date") {
            }

            internal PLU_PS_DateDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLU_PS_DateDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class PLU_PS_TimeDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "PLU_PS_Time".
            /// </summary>
            public PLU_PS_TimeDataTable() : 
                    base("PLU_PS_Time") {
            }

            internal PLU_PS_TimeDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLU_PS_TimeDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class PLU_TaxTypeDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "PLU_TaxType".
            /// </summary>
            public PLU_TaxTypeDataTable() : 
                    base("PLU_TaxType") {
            }

            internal PLU_TaxTypeDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLU_TaxTypeDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Report_ColDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Report_Col".
            /// </summary>
            public Report_ColDataTable() : 
                    base("Report_Col") {
            }

            internal Report_ColDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Report_ColDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Unit_TypeDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Unit_Type".
            /// </summary>
            public Unit_TypeDataTable() : 
                    base("Unit_Type") {
            }

            internal Unit_TypeDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Unit_TypeDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class TXTForm_TypeDataDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "TXTForm_TypeData"; its class name ends in DataDataTable because the table
            /// name itself ends in Data.
            /// </summary>
            public TXTForm_TypeDataDataTable() : 
                    base("TXTForm_TypeData") {
            }

            internal TXTForm_TypeDataDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TXTForm_TypeDataDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class TXTForm_TypeDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "TXTForm_Type", a different table from TXTForm_TypeData.
            /// </summary>
            public TXTForm_TypeDataTable() : 
                    base("TXTForm_Type") {
            }

            internal TXTForm_TypeDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TXTForm_TypeDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Pack_TypeDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Pack_Type"; Pack_Type1 is a separate table with the same columns.
            /// </summary>
            public Pack_TypeDataTable() : 
                    base("Pack_Type") {
            }

            internal Pack_TypeDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Pack_TypeDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Pack_DomainDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Pack_Domain".
            /// </summary>
            public Pack_DomainDataTable() : 
                    base("Pack_Domain") {
            }

            internal Pack_DomainDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Pack_DomainDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class MoneyOprDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "MoneyOpr".
            /// </summary>
            public MoneyOprDataTable() : 
                    base("MoneyOpr") {
            }

            internal MoneyOprDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MoneyOprDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class Pack_Type1DataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "Pack_Type1".
            /// </summary>
            public Pack_Type1DataTable() : 
                    base("Pack_Type1") {
            }

            internal Pack_Type1DataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Pack_Type1DataTable();
            }
        }

        [global::System.Serializable()]
        public partial class PLU_CUDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "PLU_CU".
            /// </summary>
            public PLU_CUDataTable() : 
                    base("PLU_CU") {
            }

            internal PLU_CUDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLU_CUDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class PLU_REDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "PLU_RE".
            /// </summary>
            public PLU_REDataTable() : 
                    base("PLU_RE") {
            }

            internal PLU_REDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLU_REDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class PLU_SETDataTable : ValueDisplayDataTable {

            /// <summary>
            /// Named "PLU_SET", the last table that InitClass adds.
            /// </summary>
            public PLU_SETDataTable() : 
                    base("PLU_SET") {
            }

            internal PLU_SETDataTable(global::System.Data.DataTable table) : 
                    base(table) {
            }

            protected override global::System.Data.DataTable CreateInstance() {
                // Keeps clones typed as PLU_SETDataTable, as each list table's override does for
                // its own type.
                return new PLU_SETDataTable();
            }
        }

        [global::System.Serializable()]
        public partial class LabelItem_Flag1DataTable : global::System.Data.TypedTableBase<LabelItem_Flag1Row> {

            private global::System.Data.DataColumn columnFlag1;

            private global::System.Data.DataColumn columnDisplay;

            /// <summary>
            /// Sets the name first, then InitClass adds Flag1 and Display between BeginInit and
            /// EndInit.
            /// </summary>
            public LabelItem_Flag1DataTable() {
                this.TableName = "LabelItem_Flag1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table settings just as ValueDisplayDataTable's copy constructor does; no
            /// columns are made here, so the column fields stay null.
            /// </summary>
            internal LabelItem_Flag1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// UIDataSet.InitClass passes this column as the parent side of both relations, so it
            /// must be set before they are built.
            /// </summary>
            public global::System.Data.DataColumn Flag1Column {
                get {
                    return this.columnFlag1;
                }
            }

            /// <summary>
            /// Read by LabelItem_Flag1Row.Display to reach its cell without a lookup by name.
            /// </summary>
            public global::System.Data.DataColumn DisplayColumn {
                get {
                    return this.columnDisplay;
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new LabelItem_Flag1DataTable();
            }

            /// <summary>
            /// Looks both columns up again by name; the collection returns null for a name it no
            /// longer holds, and the field then becomes null.
            /// </summary>
            internal void InitVars() {
                this.columnFlag1 = base.Columns["Flag1"];
                this.columnDisplay = base.Columns["Display"];
            }

            private void InitClass() {
                // Flag1 is added before Display, so Flag1 is column 0 and Display column 1.
                this.columnFlag1 = new global::System.Data.DataColumn("Flag1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag1);
                this.columnDisplay = new global::System.Data.DataColumn("Display", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplay);
            }

            /// <summary>
            /// Every row this table creates is a LabelItem_Flag1Row, so a row taken from Rows can
            /// be cast to that type.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LabelItem_Flag1Row(builder);
            }

            /// <summary>
            /// Reports the same row class that NewRowFromBuilder builds.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(LabelItem_Flag1Row);
            }
        }

        [global::System.Serializable()]
        public partial class LabelItem_Flag2DataTable : global::System.Data.TypedTableBase<LabelItem_Flag2Row> {

            private global::System.Data.DataColumn columnFlag1;

            private global::System.Data.DataColumn columnFlag2;

            private global::System.Data.DataColumn columnDisplay;

            /// <summary>
            /// Builds the Flag1, Flag2 and Display columns, in that order.
            /// </summary>
            public LabelItem_Flag2DataTable() {
                this.TableName = "LabelItem_Flag2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal LabelItem_Flag2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The child side of the Flag1 to Flag2 relation in UIDataSet.InitClass.
            /// </summary>
            public global::System.Data.DataColumn Flag1Column {
                get {
                    return this.columnFlag1;
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new LabelItem_Flag2DataTable();
            }

            /// <summary>
            /// Refreshes all three column fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnFlag1 = base.Columns["Flag1"];
                this.columnFlag2 = base.Columns["Flag2"];
                this.columnDisplay = base.Columns["Display"];
            }

            private void InitClass() {
                // The relation matches this Flag1 against LabelItem_Flag1.Flag1, and no constraint
                // checks that such a parent exists.
                this.columnFlag1 = new global::System.Data.DataColumn("Flag1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag1);
                this.columnFlag2 = new global::System.Data.DataColumn("Flag2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag2);
                this.columnDisplay = new global::System.Data.DataColumn("Display", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplay);
            }

            /// <summary>
            /// Rows of this table are LabelItem_Flag2Row objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LabelItem_Flag2Row(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LabelItem_Flag2Row);
            }
        }

        [global::System.Serializable()]
        public partial class LabelItem_Flag3DataTable : global::System.Data.TypedTableBase<LabelItem_Flag3Row> {

            private global::System.Data.DataColumn columnFlag1;

            private global::System.Data.DataColumn columnFlag3;

            private global::System.Data.DataColumn columnDisplay;

            /// <summary>
            /// Builds the Flag1, Flag3 and Display columns, in that order.
            /// </summary>
            public LabelItem_Flag3DataTable() {
                this.TableName = "LabelItem_Flag3";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal LabelItem_Flag3DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The child side of the Flag1 to Flag3 relation.
            /// </summary>
            public global::System.Data.DataColumn Flag1Column {
                get {
                    return this.columnFlag1;
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new LabelItem_Flag3DataTable();
            }

            internal void InitVars() {
                this.columnFlag1 = base.Columns["Flag1"];
                this.columnFlag3 = base.Columns["Flag3"];
                this.columnDisplay = base.Columns["Display"];
            }

            private void InitClass() {
                this.columnFlag1 = new global::System.Data.DataColumn("Flag1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag1);
                // Flag3 sits between Flag1 and Display, as column 1.
                this.columnFlag3 = new global::System.Data.DataColumn("Flag3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag3);
                this.columnDisplay = new global::System.Data.DataColumn("Display", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplay);
            }

            /// <summary>
            /// Rows of this table are LabelItem_Flag3Row objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LabelItem_Flag3Row(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LabelItem_Flag3Row);
            }
        }

        [global::System.Serializable()]
        public partial class Network_AutoDataTable : global::System.Data.TypedTableBase<Network_AutoRow> {

            /// <summary>
            /// Fourteen column fields follow, one for each column InitClass adds, in the same
            /// order.
            /// </summary>
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnTask;

            private global::System.Data.DataColumn columnDue;

            private global::System.Data.DataColumn columnRepeat;

            private global::System.Data.DataColumn columnFile;

            private global::System.Data.DataColumn columnUri;

            private global::System.Data.DataColumn columnPassword;

            private global::System.Data.DataColumn columnLogin;

            private global::System.Data.DataColumn columnUser;

            private global::System.Data.DataColumn columnSecond;

            private global::System.Data.DataColumn columnDay;

            private global::System.Data.DataColumn columnHour;

            private global::System.Data.DataColumn columnMinute;

            private global::System.Data.DataColumn columnDateTime;

            /// <summary>
            /// InitClass adds the fourteen columns, the key on ID and the column defaults.
            /// </summary>
            public Network_AutoDataTable() {
                this.TableName = "Network_Auto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Network_AutoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Network_AutoDataTable();
            }

            /// <summary>
            /// Refreshes every column field by name; a name missing from Columns leaves its field
            /// null.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnTask = base.Columns["Task"];
                this.columnDue = base.Columns["Due"];
                this.columnRepeat = base.Columns["Repeat"];
                this.columnFile = base.Columns["File"];
                this.columnUri = base.Columns["Uri"];
                this.columnPassword = base.Columns["Password"];
                this.columnLogin = base.Columns["Login"];
                this.columnUser = base.Columns["User"];
                this.columnSecond = base.Columns["Second"];
                this.columnDay = base.Columns["Day"];
                this.columnHour = base.Columns["Hour"];
                this.columnMinute = base.Columns["Minute"];
                this.columnDateTime = base.Columns["DateTime"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTask = new global::System.Data.DataColumn("Task", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTask);
                this.columnDue = new global::System.Data.DataColumn("Due", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDue);
                this.columnRepeat = new global::System.Data.DataColumn("Repeat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepeat);
                this.columnFile = new global::System.Data.DataColumn("File", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFile);
                this.columnUri = new global::System.Data.DataColumn("Uri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUri);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnLogin = new global::System.Data.DataColumn("Login", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogin);
                this.columnUser = new global::System.Data.DataColumn("User", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser);
                this.columnSecond = new global::System.Data.DataColumn("Second", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecond);
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnHour = new global::System.Data.DataColumn("Hour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHour);
                this.columnMinute = new global::System.Data.DataColumn("Minute", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinute);
                this.columnDateTime = new global::System.Data.DataColumn("DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateTime);
                // Passing true makes ID the primary key, so Rows.Find by ID works, and adding a
                // row whose ID is already present throws ConstraintException while constraints are
                // enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // AutoIncrementStep keeps its default of 1, so new rows receive IDs 1, 2, 3 and so
                // on; a row given its own ID keeps that value.
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                // AllowDBNull and Unique restate what the primary key already requires.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                // Defaults fill the columns a new row leaves unset: a row given only File and Uri
                // still gets Task 0, Due 0, Repeat false and Login false.
                this.columnTask.DefaultValue = ((int)(0));
                this.columnDue.DefaultValue = ((int)(0));
                this.columnRepeat.DefaultValue = ((bool)(false));
                this.columnLogin.DefaultValue = ((bool)(false));
                this.columnSecond.DefaultValue = ((int)(0));
                this.columnDay.DefaultValue = ((int)(0));
                this.columnHour.DefaultValue = ((int)(0));
                this.columnMinute.DefaultValue = ((int)(0));
                // DateTime.Now is read once, when the table is constructed, so every new row gets
                // that same moment rather than the time it was added.
                this.columnDateTime.DefaultValue = global::System.DateTime.Now;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Network_AutoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Network_AutoRow);
            }
        }

        [global::System.Serializable()]
        public partial class Spec_InfoDataTable : global::System.Data.TypedTableBase<Spec_InfoRow> {

            /// <summary>
            /// SpecForm selects on this column by its name, "SpecID".
            /// </summary>
            private global::System.Data.DataColumn columnSpecID;

            private global::System.Data.DataColumn columnDisplay;

            private global::System.Data.DataColumn columnVisible;

            /// <summary>
            /// Builds the SpecID, Display and Visible columns, in that order.
            /// </summary>
            public Spec_InfoDataTable() {
                this.TableName = "Spec_Info";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Spec_InfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Used by Spec_InfoRow.Display.
            /// </summary>
            public global::System.Data.DataColumn DisplayColumn {
                get {
                    return this.columnDisplay;
                }
            }

            /// <summary>
            /// Used by Spec_InfoRow.Visible.
            /// </summary>
            public global::System.Data.DataColumn VisibleColumn {
                get {
                    return this.columnVisible;
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Spec_InfoDataTable();
            }

            /// <summary>
            /// Refreshes the three column fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnSpecID = base.Columns["SpecID"];
                this.columnDisplay = base.Columns["Display"];
                this.columnVisible = base.Columns["Visible"];
            }

            private void InitClass() {
                // No unique constraint guards SpecID, so two rows may share an ID; SpecForm's
                // GetInfoRow then takes the first row that Select returns.
                this.columnSpecID = new global::System.Data.DataColumn("SpecID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecID);
                this.columnDisplay = new global::System.Data.DataColumn("Display", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplay);
                // Visible has no default, so a row read without a Visible value holds DBNull there
                // and Spec_InfoRow.Visible throws on it.
                this.columnVisible = new global::System.Data.DataColumn("Visible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisible);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Spec_InfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Spec_InfoRow);
            }
        }

        [global::System.Serializable()]
        public partial class String_InfoDataTable : global::System.Data.TypedTableBase<String_InfoRow> {

            private global::System.Data.DataColumn columnStringID;

            private global::System.Data.DataColumn columnDisplay;

            private global::System.Data.DataColumn columnVisible;

            /// <summary>
            /// Same shape as Spec_Info, under the name "String_Info".
            /// </summary>
            public String_InfoDataTable() {
                this.TableName = "String_Info";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal String_InfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Used by String_InfoRow.Display.
            /// </summary>
            public global::System.Data.DataColumn DisplayColumn {
                get {
                    return this.columnDisplay;
                }
            }

            /// <summary>
            /// Used by String_InfoRow.Visible.
            /// </summary>
            public global::System.Data.DataColumn VisibleColumn {
                get {
                    return this.columnVisible;
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new String_InfoDataTable();
            }

            internal void InitVars() {
                this.columnStringID = base.Columns["StringID"];
                this.columnDisplay = base.Columns["Display"];
                this.columnVisible = base.Columns["Visible"];
            }

            private void InitClass() {
                // StringID has no unique constraint either, so duplicate IDs are accepted.
                this.columnStringID = new global::System.Data.DataColumn("StringID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStringID);
                this.columnDisplay = new global::System.Data.DataColumn("Display", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplay);
                this.columnVisible = new global::System.Data.DataColumn("Visible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisible);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new String_InfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(String_InfoRow);
            }
        }

        [global::System.Serializable()]
        public partial class SimComboDataTable : global::System.Data.TypedTableBase<SimComboRow> {

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnValueDisplay;

            /// <summary>
            /// InitClass adds the Name and ValueDisplay columns and makes Name the primary key.
            /// </summary>
            public SimComboDataTable() {
                this.TableName = "SimCombo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SimComboDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Used by SimComboRow.ValueDisplay.
            /// </summary>
            public global::System.Data.DataColumn ValueDisplayColumn {
                get {
                    return this.columnValueDisplay;
                }
            }

            /// <summary>
            /// Rows.Find searches the primary key set in InitClass and returns null when no row has
            /// the given Name.
            /// </summary>
            public SimComboRow FindByName(string Name) {
                return ((SimComboRow)(this.Rows.Find(new object[] {
                            Name})));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SimComboDataTable();
            }

            /// <summary>
            /// Refreshes both column fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnValueDisplay = base.Columns["ValueDisplay"];
            }

            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValueDisplay = new global::System.Data.DataColumn("ValueDisplay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueDisplay);
                // The key makes Name unique and non-null; a second row with the same Name throws
                // ConstraintException while constraints are enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnName}, true));
                this.columnName.AllowDBNull = false;
                this.columnName.Unique = true;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SimComboRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SimComboRow);
            }
        }

        [global::System.Serializable()]
        public partial class ConfigDataTable : global::System.Data.TypedTableBase<ConfigRow> {

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnLang;

            private global::System.Data.DataColumn columnDisplay;

            /// <summary>
            /// InitClass adds the Name, Lang and Display columns and makes Name the primary key.
            /// </summary>
            public ConfigDataTable() {
                this.TableName = "Config";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ConfigDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Used by ConfigRow.Lang.
            /// </summary>
            public global::System.Data.DataColumn LangColumn {
                get {
                    return this.columnLang;
                }
            }

            /// <summary>
            /// Used by ConfigRow.Display.
            /// </summary>
            public global::System.Data.DataColumn DisplayColumn {
                get {
                    return this.columnDisplay;
                }
            }

            /// <summary>
            /// Returns the row with the given Name, or null when there is none.
            /// </summary>
            public ConfigRow FindByName(string Name) {
                return ((ConfigRow)(this.Rows.Find(new object[] {
                            Name})));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ConfigDataTable();
            }

            /// <summary>
            /// Refreshes the three column fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnLang = base.Columns["Lang"];
                this.columnDisplay = base.Columns["Display"];
            }

            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLang = new global::System.Data.DataColumn("Lang", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLang);
                this.columnDisplay = new global::System.Data.DataColumn("Display", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplay);
                // As in SimCombo, Name is unique and may not be null.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnName}, true));
                this.columnName.AllowDBNull = false;
                this.columnName.Unique = true;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConfigRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ConfigRow);
            }
        }

        public partial class LabelItem_Flag1Row : global::System.Data.DataRow {

            /// <summary>
            /// Set in the constructor, so the getters reach their columns through the typed table.
            /// </summary>
            private LabelItem_Flag1DataTable tableLabelItem_Flag1;

            internal LabelItem_Flag1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because LabelItem_Flag1DataTable.NewRowFromBuilder builds these
                // rows.
                this.tableLabelItem_Flag1 = ((LabelItem_Flag1DataTable)(this.Table));
            }

            public int Flag1 {
                get {
                    // Casts the Flag1 cell to int; a DBNull cell makes the cast throw
                    // InvalidCastException.
                    return ((int)(this[this.tableLabelItem_Flag1.Flag1Column]));
                }
            }

            public string Display {
                get {
                    // The same rule holds here: an empty Display throws instead of returning null.
                    return ((string)(this[this.tableLabelItem_Flag1.DisplayColumn]));
                }
            }
        }

        public partial class LabelItem_Flag2Row : global::System.Data.DataRow {

            /// <summary>
            /// LabelItem_Flag2DataTable.NewRowFromBuilder builds each of that table's rows through
            /// this constructor.
            /// </summary>
            internal LabelItem_Flag2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class LabelItem_Flag3Row : global::System.Data.DataRow {

            /// <summary>
            /// Built by LabelItem_Flag3DataTable.NewRowFromBuilder.
            /// </summary>
            internal LabelItem_Flag3Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class Network_AutoRow : global::System.Data.DataRow {

            /// <summary>
            /// Built by Network_AutoDataTable.NewRowFromBuilder for each new row.
            /// </summary>
            internal Network_AutoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class Spec_InfoRow : global::System.Data.DataRow {

            private Spec_InfoDataTable tableSpec_Info;

            internal Spec_InfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Set in the constructor so that Display and Visible can reach their columns
                // directly.
                this.tableSpec_Info = ((Spec_InfoDataTable)(this.Table));
            }

            public string Display {
                get {
                    // SpecForm shows this text in its grid; an entry with no Display makes the
                    // getter throw InvalidCastException.
                    return ((string)(this[this.tableSpec_Info.DisplayColumn]));
                }
            }

            public bool Visible {
                get {
                    // SpecForm's LoadData reads this for every Spec row that has an entry, so each
                    // entry needs a Visible value.
                    return ((bool)(this[this.tableSpec_Info.VisibleColumn]));
                }
            }
        }

        public partial class String_InfoRow : global::System.Data.DataRow {

            private String_InfoDataTable tableString_Info;

            internal String_InfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Set in the constructor so that Display and Visible can reach their columns
                // directly.
                this.tableString_Info = ((String_InfoDataTable)(this.Table));
            }

            public string Display {
                get {
                    // Throws InvalidCastException when the Display cell holds DBNull.
                    return ((string)(this[this.tableString_Info.DisplayColumn]));
                }
            }

            public bool Visible {
                get {
                    // Throws InvalidCastException when the Visible cell holds DBNull.
                    return ((bool)(this[this.tableString_Info.VisibleColumn]));
                }
            }
        }

        public partial class SimComboRow : global::System.Data.DataRow {

            private SimComboDataTable tableSimCombo;

            internal SimComboRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Set in the constructor for the ValueDisplay getter.
                this.tableSimCombo = ((SimComboDataTable)(this.Table));
            }

            public string ValueDisplay {
                get {
                    // A DBNull ValueDisplay makes this cast throw.
                    return ((string)(this[this.tableSimCombo.ValueDisplayColumn]));
                }
            }
        }

        public partial class ConfigRow : global::System.Data.DataRow {

            private ConfigDataTable tableConfig;

            internal ConfigRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Set in the constructor for the Lang and Display getters.
                this.tableConfig = ((ConfigDataTable)(this.Table));
            }

            public string Lang {
                get {
                    // Throws InvalidCastException when the Lang cell holds DBNull.
                    return ((string)(this[this.tableConfig.LangColumn]));
                }
            }

            public string Display {
                get {
                    // Throws InvalidCastException when the Display cell holds DBNull.
                    return ((string)(this[this.tableConfig.DisplayColumn]));
                }
            }
        }
    }
}
#pragma warning restore 1591
