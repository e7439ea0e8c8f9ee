namespace GARLETOR.App {

    /// <summary>
    /// The program's database (GARLETOR.mdb): PLUs, key faces, barcode formats, labels, strings,
    /// salesmen, passwords and the lookup tables they refer to. Its schema is GARLETOR.sql.
    /// </summary>
    public partial class GARLETORDataSet : global::System.Data.DataSet {

        private PLUDataTable tablePLU;

        private PLUXDataTable tablePLUX;

        private UnitDataTable tableUnit;

        private ClassDataTable tableClass;

        private LabelDataTable tableLabel;

        private BarcodeDataTable tableBarcode;

        private FaceDataTable tableFace;

        private SalesmanDataTable tableSalesman;

        private StringDataTable tableString;

        private ImageDataTable tableImage;

        private V_STCostPirceDataTable tableV_STCostPirce;

        private ADImageDataTable tableADImage;

        private DeptDataTable tableDept;

        private VIPDataTable tableVIP;

        private PasswordDataTable tablePassword;

        private SpecDataTable tableSpec;

        public GARLETORDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public PLUDataTable PLU {
            get {
                return this.tablePLU;
            }
        }

        public PLUXDataTable PLUX {
            get {
                return this.tablePLUX;
            }
        }

        public UnitDataTable Unit {
            get {
                return this.tableUnit;
            }
        }

        public ClassDataTable Class {
            get {
                return this.tableClass;
            }
        }

        public LabelDataTable Label {
            get {
                return this.tableLabel;
            }
        }

        public BarcodeDataTable Barcode {
            get {
                return this.tableBarcode;
            }
        }

        public FaceDataTable Face {
            get {
                return this.tableFace;
            }
        }

        public SalesmanDataTable Salesman {
            get {
                return this.tableSalesman;
            }
        }

        public StringDataTable String {
            get {
                return this.tableString;
            }
        }

        public ImageDataTable Image {
            get {
                return this.tableImage;
            }
        }

        public V_STCostPirceDataTable V_STCostPirce {
            get {
                return this.tableV_STCostPirce;
            }
        }

        public ADImageDataTable ADImage {
            get {
                return this.tableADImage;
            }
        }

        public DeptDataTable Dept {
            get {
                return this.tableDept;
            }
        }

        public VIPDataTable VIP {
            get {
                return this.tableVIP;
            }
        }

        public PasswordDataTable Password {
            get {
                return this.tablePassword;
            }
        }

        public SpecDataTable Spec {
            get {
                return this.tableSpec;
            }
        }

        public override global::System.Data.DataSet Clone() {
            GARLETORDataSet cln = ((GARLETORDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.tablePLU = ((PLUDataTable)(base.Tables["PLU"]));
            if ((this.tablePLU != null)) {
                this.tablePLU.InitVars();
            }
            this.tablePLUX = ((PLUXDataTable)(base.Tables["PLUX"]));
            this.tableUnit = ((UnitDataTable)(base.Tables["Unit"]));
            this.tableClass = ((ClassDataTable)(base.Tables["Class"]));
            this.tableLabel = ((LabelDataTable)(base.Tables["Label"]));
            this.tableBarcode = ((BarcodeDataTable)(base.Tables["Barcode"]));
            this.tableFace = ((FaceDataTable)(base.Tables["Face"]));
            this.tableSalesman = ((SalesmanDataTable)(base.Tables["Salesman"]));
            this.tableString = ((StringDataTable)(base.Tables["String"]));
            this.tableImage = ((ImageDataTable)(base.Tables["Image"]));
            this.tableV_STCostPirce = ((V_STCostPirceDataTable)(base.Tables["V_STCostPirce"]));
            this.tableADImage = ((ADImageDataTable)(base.Tables["ADImage"]));
            this.tableDept = ((DeptDataTable)(base.Tables["Dept"]));
            this.tableVIP = ((VIPDataTable)(base.Tables["VIP"]));
            this.tablePassword = ((PasswordDataTable)(base.Tables["Password"]));
            this.tableSpec = ((SpecDataTable)(base.Tables["Spec"]));
        }

        private void InitClass() {
            this.DataSetName = "GARLETORDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/GARLETORDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePLU = new PLUDataTable();
            base.Tables.Add(this.tablePLU);
            this.tablePLUX = new PLUXDataTable();
            base.Tables.Add(this.tablePLUX);
            this.tableUnit = new UnitDataTable();
            base.Tables.Add(this.tableUnit);
            this.tableClass = new ClassDataTable();
            base.Tables.Add(this.tableClass);
            this.tableLabel = new LabelDataTable();
            base.Tables.Add(this.tableLabel);
            this.tableBarcode = new BarcodeDataTable();
            base.Tables.Add(this.tableBarcode);
            this.tableFace = new FaceDataTable();
            base.Tables.Add(this.tableFace);
            this.tableSalesman = new SalesmanDataTable();
            base.Tables.Add(this.tableSalesman);
            this.tableString = new StringDataTable();
            base.Tables.Add(this.tableString);
            this.tableImage = new ImageDataTable();
            base.Tables.Add(this.tableImage);
            this.tableV_STCostPirce = new V_STCostPirceDataTable();
            base.Tables.Add(this.tableV_STCostPirce);
            this.tableADImage = new ADImageDataTable();
            base.Tables.Add(this.tableADImage);
            this.tableDept = new DeptDataTable();
            base.Tables.Add(this.tableDept);
            this.tableVIP = new VIPDataTable();
            base.Tables.Add(this.tableVIP);
            this.tablePassword = new PasswordDataTable();
            base.Tables.Add(this.tablePassword);
            this.tableSpec = new SpecDataTable();
            base.Tables.Add(this.tableSpec);
        }

        public delegate void PLURowChangeEventHandler(object sender, PLURowChangeEvent e);

        public delegate void PLUXRowChangeEventHandler(object sender, PLUXRowChangeEvent e);

        public delegate void BarcodeRowChangeEventHandler(object sender, BarcodeRowChangeEvent e);

        public delegate void ADImageRowChangeEventHandler(object sender, ADImageRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PLUDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnPLUID;

            public PLUDataTable() {
                this.TableName = "PLU";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PLUIDColumn {
                get {
                    return this.columnPLUID;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public PLURow this[int index] {
                get {
                    return ((PLURow)(this.Rows[index]));
                }
            }

            public event PLURowChangeEventHandler PLURowChanged;

            public PLURow FindByPLUID(int PLUID) {
                return ((PLURow)(this.Rows.Find(new object[] {
                            PLUID})));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                PLUDataTable cln = ((PLUDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLUDataTable();
            }

            internal void InitVars() {
                this.columnPLUID = base.Columns["PLUID"];
            }

            private void InitClass() {
                this.columnPLUID = base.Columns.Add("PLUID", typeof(int));
                base.Columns.Add("Sel", typeof(bool)).DefaultValue = false;
                base.Columns.Add("Name", typeof(string)).DefaultValue = "";
                base.Columns.Add("Price", typeof(decimal)).DefaultValue = 0m;
                base.Columns.Add("Remark", typeof(int)).DefaultValue = 0;
                base.Columns.Add("UnitID", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Tare", typeof(decimal)).DefaultValue = 0m;
                base.Columns.Add("ClassID", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Cost", typeof(decimal)).DefaultValue = 0m;
                base.Columns.Add("Index", typeof(string)).DefaultValue = "";
                base.Columns.Add("TaxType", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Tax", typeof(decimal)).DefaultValue = 0m;
                base.Columns.Add("LabelID1", typeof(int)).DefaultValue = 0;
                base.Columns.Add("BarT1", typeof(int)).DefaultValue = 0;
                base.Columns.Add("BarF1", typeof(int)).DefaultValue = 0;
                base.Columns.Add("LabelID2", typeof(int)).DefaultValue = 0;
                base.Columns.Add("BarT2", typeof(int)).DefaultValue = 0;
                base.Columns.Add("BarF2", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Text1", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text2", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text3", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text4", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text5", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text6", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text7", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text8", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text9", typeof(string)).DefaultValue = "";
                base.Columns.Add("PC_SD", typeof(int)).DefaultValue = 0;
                base.Columns.Add("PC_ST", typeof(int)).DefaultValue = 0;
                base.Columns.Add("PC_PD", typeof(int)).DefaultValue = 0;
                base.Columns.Add("PC_PT", typeof(int)).DefaultValue = 0;
                base.Columns.Add("PC_UD", typeof(int)).DefaultValue = 0;
                base.Columns.Add("PS_SD", typeof(int)).DefaultValue = 0;
                base.Columns.Add("PS_ST", typeof(int)).DefaultValue = 0;
                base.Columns.Add("PS_PD", typeof(int)).DefaultValue = 0;
                base.Columns.Add("PS_PT", typeof(int)).DefaultValue = 0;
                base.Columns.Add("PS_UD", typeof(int)).DefaultValue = 0;
                base.Columns.Add("PackDeviation", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Packtype", typeof(int)).DefaultValue = 0;
                base.Columns.Add("DF_UN", typeof(decimal)).DefaultValue = 0m;
                base.Columns.Add("DF_DN", typeof(decimal)).DefaultValue = 0m;
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["PLUID"]};
                base.Columns["PLUID"].AutoIncrement = true;
                base.Columns["PLUID"].AutoIncrementSeed = 1;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PLURow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PLURow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PLURowChanged != null)) {
                    this.PLURowChanged(this, new PLURowChangeEvent(((PLURow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PLUXDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public PLUXDataTable() {
                this.TableName = "PLUX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public PLUXRow this[int index] {
                get {
                    return ((PLUXRow)(this.Rows[index]));
                }
            }

            public event PLUXRowChangeEventHandler PLUXRowChanged;

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PLUXDataTable();
            }

            private void InitClass() {
                base.Columns.Add("PLUID", typeof(int));
                base.Columns.Add("DA_Sort5", typeof(int)).DefaultValue = 0;
                base.Columns.Add("DA_Day5_0", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day5_1", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day5_2", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day5_3", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day5_4", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day5_5", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day5_6", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Dn5", typeof(int)).DefaultValue = 0;
                base.Columns.Add("DA_Up5", typeof(int)).DefaultValue = 0;
                base.Columns.Add("DA_Num5", typeof(int)).DefaultValue = 0;
                base.Columns.Add("DA_Sort6", typeof(int)).DefaultValue = 0;
                base.Columns.Add("DA_Day6_0", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day6_1", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day6_2", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day6_3", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day6_4", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day6_5", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Day6_6", typeof(bool)).DefaultValue = false;
                base.Columns.Add("DA_Dn6", typeof(int)).DefaultValue = 0;
                base.Columns.Add("DA_Up6", typeof(int)).DefaultValue = 0;
                base.Columns.Add("DA_Num6", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Text21", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text22", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text23", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text24", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text25", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text26", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text27", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text28", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text29", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text30", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text31", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text32", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text33", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text34", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text35", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text36", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text37", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text38", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text39", typeof(string)).DefaultValue = "";
                base.Columns.Add("Text40", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["PLUID"]};
            }

            public PLUXRow NewPLUXRow() {
                return ((PLUXRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PLUXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PLUXRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PLUXRowChanged != null)) {
                    this.PLUXRowChanged(this, new PLUXRowChangeEvent(((PLUXRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UnitDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public UnitDataTable() {
                this.TableName = "Unit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new UnitDataTable();
            }

            private void InitClass() {
                base.Columns.Add("UnitID", typeof(int));
                base.Columns.Add("Name", typeof(string)).DefaultValue = "";
                base.Columns.Add("punit", typeof(int)).DefaultValue = 0;
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["UnitID"]};
                base.Columns["UnitID"].AutoIncrement = true;
                base.Columns["UnitID"].AutoIncrementSeed = 1;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UnitRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(UnitRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ClassDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public ClassDataTable() {
                this.TableName = "Class";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ClassDataTable();
            }

            private void InitClass() {
                base.Columns.Add("ClassID", typeof(int));
                base.Columns.Add("Name", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["ClassID"]};
                base.Columns["ClassID"].AutoIncrement = true;
                base.Columns["ClassID"].AutoIncrementSeed = 1;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClassRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ClassRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LabelDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public LabelDataTable() {
                this.TableName = "Label";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new LabelDataTable();
            }

            private void InitClass() {
                base.Columns.Add("LabelID", typeof(int));
                base.Columns.Add("Name", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["LabelID"]};
                base.Columns["LabelID"].AutoIncrement = true;
                base.Columns["LabelID"].AutoIncrementSeed = 1;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LabelRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LabelRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BarcodeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public BarcodeDataTable() {
                this.TableName = "Barcode";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public event BarcodeRowChangeEventHandler BarcodeRowChanged;

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new BarcodeDataTable();
            }

            private void InitClass() {
                base.Columns.Add("BarID", typeof(int));
                base.Columns.Add("Name", typeof(string)).DefaultValue = "";
                base.Columns.Add("Format", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Check", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Num1", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Num2", typeof(int)).DefaultValue = 0;
                base.Columns.Add("TChar", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["BarID"]};
                base.Columns["BarID"].AutoIncrement = true;
                base.Columns["BarID"].AutoIncrementSeed = 1;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BarcodeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(BarcodeRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BarcodeRowChanged != null)) {
                    this.BarcodeRowChanged(this, new BarcodeRowChangeEvent(((BarcodeRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FaceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public FaceDataTable() {
                this.TableName = "Face";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public FaceRow AddFaceRow(int FaceID, int Face, int PLUID, int FaceType) {
                FaceRow rowFaceRow = ((FaceRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FaceID,
                        Face,
                        PLUID,
                        FaceType};
                rowFaceRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFaceRow);
                return rowFaceRow;
            }

            public FaceRow FindByFaceIDFace(int FaceID, int Face) {
                return ((FaceRow)(this.Rows.Find(new object[] {
                            FaceID,
                            Face})));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new FaceDataTable();
            }

            private void InitClass() {
                base.Columns.Add("FaceID", typeof(int));
                base.Columns.Add("Face", typeof(int));
                base.Columns.Add("PLUID", typeof(int)).DefaultValue = 0;
                base.Columns.Add("FaceType", typeof(int)).DefaultValue = 0;
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["FaceID"],
                        base.Columns["Face"]};
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FaceRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FaceRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SalesmanDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public SalesmanDataTable() {
                this.TableName = "Salesman";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public SalesmanRow FindBySalesmanID(int SalesmanID) {
                return ((SalesmanRow)(this.Rows.Find(new object[] {
                            SalesmanID})));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SalesmanDataTable();
            }

            private void InitClass() {
                base.Columns.Add("SalesmanID", typeof(int));
                base.Columns.Add("Name", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["SalesmanID"]};
                base.Columns["SalesmanID"].AutoIncrement = true;
                base.Columns["SalesmanID"].AutoIncrementSeed = 1;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SalesmanRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SalesmanRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StringDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public StringDataTable() {
                this.TableName = "String";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new StringDataTable();
            }

            private void InitClass() {
                base.Columns.Add("StringID", typeof(int));
                base.Columns.Add("Value", typeof(string)).DefaultValue = "";
                base.Columns.Add("Valid", typeof(bool)).DefaultValue = false;
                base.Columns.Add("Visible", typeof(bool)).DefaultValue = false;
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["StringID"]};
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StringRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(StringRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ImageDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public ImageDataTable() {
                this.TableName = "Image";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ImageDataTable();
            }

            private void InitClass() {
                base.Columns.Add("IMGID", typeof(int));
                base.Columns.Add("FileName", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["IMGID"]};
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ImageRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ImageRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class V_STCostPirceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public V_STCostPirceDataTable() {
                this.TableName = "V_STCostPirce";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new V_STCostPirceDataTable();
            }

            private void InitClass() {
                base.Columns.Add("PLU", typeof(int)).DefaultValue = 0;
                base.Columns.Add("costprice", typeof(decimal)).DefaultValue = 0m;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_STCostPirceRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(V_STCostPirceRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ADImageDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public ADImageDataTable() {
                this.TableName = "ADImage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public event ADImageRowChangeEventHandler ADImageRowChanged;

            public void AddADImageRow(ADImageRow row) {
                this.Rows.Add(row);
            }

            public ADImageRow FindByIMGID(int IMGID) {
                return ((ADImageRow)(this.Rows.Find(new object[] {
                            IMGID})));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ADImageDataTable();
            }

            private void InitClass() {
                base.Columns.Add("IMGID", typeof(int));
                base.Columns.Add("Sel", typeof(bool)).DefaultValue = false;
                base.Columns.Add("IsShow", typeof(bool)).DefaultValue = false;
                base.Columns.Add("Edit", typeof(bool)).DefaultValue = false;
                base.Columns.Add("FileName", typeof(string)).DefaultValue = "";
                base.Columns.Add("X", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Y", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Width", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Height", typeof(int)).DefaultValue = 0;
                base.Columns.Add("Sleep", typeof(int)).DefaultValue = 0;
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["IMGID"]};
            }

            public ADImageRow NewADImageRow() {
                return ((ADImageRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADImageRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ADImageRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ADImageRowChanged != null)) {
                    this.ADImageRowChanged(this, new ADImageRowChangeEvent(((ADImageRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DeptDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public DeptDataTable() {
                this.TableName = "Dept";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new DeptDataTable();
            }

            private void InitClass() {
                base.Columns.Add("DeptID", typeof(int));
                base.Columns.Add("Name", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["DeptID"]};
                base.Columns["DeptID"].AutoIncrement = true;
                base.Columns["DeptID"].AutoIncrementSeed = 1;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DeptRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DeptRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VIPDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public VIPDataTable() {
                this.TableName = "VIP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new VIPDataTable();
            }

            private void InitClass() {
                base.Columns.Add("VIPID", typeof(int));
                base.Columns.Add("Name", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["VIPID"]};
                base.Columns["VIPID"].AutoIncrement = true;
                base.Columns["VIPID"].AutoIncrementSeed = 1;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VIPRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(VIPRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PasswordDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public PasswordDataTable() {
                this.TableName = "Password";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public PasswordRow FindByRight(int Right) {
                return ((PasswordRow)(this.Rows.Find(new object[] {
                            Right})));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PasswordDataTable();
            }

            private void InitClass() {
                base.Columns.Add("Right", typeof(int));
                base.Columns.Add("Password", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["Right"]};
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PasswordRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PasswordRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SpecDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public SpecDataTable() {
                this.TableName = "Spec";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SpecDataTable();
            }

            private void InitClass() {
                base.Columns.Add("SpecID", typeof(int));
                base.Columns.Add("Value", typeof(string)).DefaultValue = "";
                base.Columns.Add("Valid", typeof(bool)).DefaultValue = false;
                base.Columns.Add("Visible", typeof(bool)).DefaultValue = false;
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["SpecID"]};
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpecRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SpecRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PLURow : global::System.Data.DataRow {

            internal PLURow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int PLUID {
                get {
                    return ((int)(this["PLUID"]));
                }
                set {
                    this["PLUID"] = value;
                }
            }

            public string Name {
                get {
                    return ((string)(this["Name"]));
                }
                set {
                    this["Name"] = value;
                }
            }

            public decimal Cost {
                get {
                    return ((decimal)(this["Cost"]));
                }
                set {
                    this["Cost"] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PLUXRow : global::System.Data.DataRow {

            internal PLUXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int PLUID {
                get {
                    return ((int)(this["PLUID"]));
                }
                set {
                    this["PLUID"] = value;
                }
            }

            public int DA_Sort5 {
                get {
                    return ((int)(this["DA_Sort5"]));
                }
                set {
                    this["DA_Sort5"] = value;
                }
            }

            public bool DA_Day5_0 {
                get {
                    return ((bool)(this["DA_Day5_0"]));
                }
                set {
                    this["DA_Day5_0"] = value;
                }
            }

            public bool DA_Day5_1 {
                get {
                    return ((bool)(this["DA_Day5_1"]));
                }
                set {
                    this["DA_Day5_1"] = value;
                }
            }

            public bool DA_Day5_2 {
                get {
                    return ((bool)(this["DA_Day5_2"]));
                }
                set {
                    this["DA_Day5_2"] = value;
                }
            }

            public bool DA_Day5_3 {
                get {
                    return ((bool)(this["DA_Day5_3"]));
                }
                set {
                    this["DA_Day5_3"] = value;
                }
            }

            public bool DA_Day5_4 {
                get {
                    return ((bool)(this["DA_Day5_4"]));
                }
                set {
                    this["DA_Day5_4"] = value;
                }
            }

            public bool DA_Day5_5 {
                get {
                    return ((bool)(this["DA_Day5_5"]));
                }
                set {
                    this["DA_Day5_5"] = value;
                }
            }

            public bool DA_Day5_6 {
                get {
                    return ((bool)(this["DA_Day5_6"]));
                }
                set {
                    this["DA_Day5_6"] = value;
                }
            }

            public int DA_Dn5 {
                get {
                    return ((int)(this["DA_Dn5"]));
                }
                set {
                    this["DA_Dn5"] = value;
                }
            }

            public int DA_Up5 {
                get {
                    return ((int)(this["DA_Up5"]));
                }
                set {
                    this["DA_Up5"] = value;
                }
            }

            public int DA_Num5 {
                get {
                    return ((int)(this["DA_Num5"]));
                }
                set {
                    this["DA_Num5"] = value;
                }
            }

            public int DA_Sort6 {
                get {
                    return ((int)(this["DA_Sort6"]));
                }
                set {
                    this["DA_Sort6"] = value;
                }
            }

            public bool DA_Day6_0 {
                get {
                    return ((bool)(this["DA_Day6_0"]));
                }
                set {
                    this["DA_Day6_0"] = value;
                }
            }

            public bool DA_Day6_1 {
                get {
                    return ((bool)(this["DA_Day6_1"]));
                }
                set {
                    this["DA_Day6_1"] = value;
                }
            }

            public bool DA_Day6_2 {
                get {
                    return ((bool)(this["DA_Day6_2"]));
                }
                set {
                    this["DA_Day6_2"] = value;
                }
            }

            public bool DA_Day6_3 {
                get {
                    return ((bool)(this["DA_Day6_3"]));
                }
                set {
                    this["DA_Day6_3"] = value;
                }
            }

            public bool DA_Day6_4 {
                get {
                    return ((bool)(this["DA_Day6_4"]));
                }
                set {
                    this["DA_Day6_4"] = value;
                }
            }

            public bool DA_Day6_5 {
                get {
                    return ((bool)(this["DA_Day6_5"]));
                }
                set {
                    this["DA_Day6_5"] = value;
                }
            }

            public bool DA_Day6_6 {
                get {
                    return ((bool)(this["DA_Day6_6"]));
                }
                set {
                    this["DA_Day6_6"] = value;
                }
            }

            public int DA_Dn6 {
                get {
                    return ((int)(this["DA_Dn6"]));
                }
                set {
                    this["DA_Dn6"] = value;
                }
            }

            public int DA_Up6 {
                get {
                    return ((int)(this["DA_Up6"]));
                }
                set {
                    this["DA_Up6"] = value;
                }
            }

            public int DA_Num6 {
                get {
                    return ((int)(this["DA_Num6"]));
                }
                set {
                    this["DA_Num6"] = value;
                }
            }

            public string Text21 {
                get {
                    return ((string)(this["Text21"]));
                }
                set {
                    this["Text21"] = value;
                }
            }

            public string Text22 {
                get {
                    return ((string)(this["Text22"]));
                }
                set {
                    this["Text22"] = value;
                }
            }

            public string Text23 {
                get {
                    return ((string)(this["Text23"]));
                }
                set {
                    this["Text23"] = value;
                }
            }

            public string Text24 {
                get {
                    return ((string)(this["Text24"]));
                }
                set {
                    this["Text24"] = value;
                }
            }

            public string Text25 {
                get {
                    return ((string)(this["Text25"]));
                }
                set {
                    this["Text25"] = value;
                }
            }

            public string Text26 {
                get {
                    return ((string)(this["Text26"]));
                }
                set {
                    this["Text26"] = value;
                }
            }

            public string Text27 {
                get {
                    return ((string)(this["Text27"]));
                }
                set {
                    this["Text27"] = value;
                }
            }

            public string Text28 {
                get {
                    return ((string)(this["Text28"]));
                }
                set {
                    this["Text28"] = value;
                }
            }

            public string Text29 {
                get {
                    return ((string)(this["Text29"]));
                }
                set {
                    this["Text29"] = value;
                }
            }

            public string Text30 {
                get {
                    return ((string)(this["Text30"]));
                }
                set {
                    this["Text30"] = value;
                }
            }

            public string Text31 {
                get {
                    return ((string)(this["Text31"]));
                }
                set {
                    this["Text31"] = value;
                }
            }

            public string Text32 {
                get {
                    return ((string)(this["Text32"]));
                }
                set {
                    this["Text32"] = value;
                }
            }

            public string Text33 {
                get {
                    return ((string)(this["Text33"]));
                }
                set {
                    this["Text33"] = value;
                }
            }

            public string Text34 {
                get {
                    return ((string)(this["Text34"]));
                }
                set {
                    this["Text34"] = value;
                }
            }

            public string Text35 {
                get {
                    return ((string)(this["Text35"]));
                }
                set {
                    this["Text35"] = value;
                }
            }

            public string Text36 {
                get {
                    return ((string)(this["Text36"]));
                }
                set {
                    this["Text36"] = value;
                }
            }

            public string Text37 {
                get {
                    return ((string)(this["Text37"]));
                }
                set {
                    this["Text37"] = value;
                }
            }

            public string Text38 {
                get {
                    return ((string)(this["Text38"]));
                }
                set {
                    this["Text38"] = value;
                }
            }

            public string Text39 {
                get {
                    return ((string)(this["Text39"]));
                }
                set {
                    this["Text39"] = value;
                }
            }

            public string Text40 {
                get {
                    return ((string)(this["Text40"]));
                }
                set {
                    this["Text40"] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UnitRow : global::System.Data.DataRow {

            internal UnitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ClassRow : global::System.Data.DataRow {

            internal ClassRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LabelRow : global::System.Data.DataRow {

            internal LabelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BarcodeRow : global::System.Data.DataRow {

            internal BarcodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int BarID {
                get {
                    return ((int)(this["BarID"]));
                }
                set {
                    this["BarID"] = value;
                }
            }

            public string TChar {
                get {
                    return ((string)(this["TChar"]));
                }
                set {
                    this["TChar"] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FaceRow : global::System.Data.DataRow {

            internal FaceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int PLUID {
                get {
                    return ((int)(this["PLUID"]));
                }
                set {
                    this["PLUID"] = value;
                }
            }

            public int FaceType {
                get {
                    return ((int)(this["FaceType"]));
                }
                set {
                    this["FaceType"] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SalesmanRow : global::System.Data.DataRow {

            internal SalesmanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string Name {
                get {
                    return ((string)(this["Name"]));
                }
                set {
                    this["Name"] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StringRow : global::System.Data.DataRow {

            internal StringRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int StringID {
                get {
                    return ((int)(this["StringID"]));
                }
                set {
                    this["StringID"] = value;
                }
            }

            public bool Valid {
                get {
                    return ((bool)(this["Valid"]));
                }
                set {
                    this["Valid"] = value;
                }
            }

            public bool Visible {
                get {
                    return ((bool)(this["Visible"]));
                }
                set {
                    this["Visible"] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ImageRow : global::System.Data.DataRow {

            internal ImageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class V_STCostPirceRow : global::System.Data.DataRow {

            internal V_STCostPirceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ADImageRow : global::System.Data.DataRow {

            internal ADImageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int IMGID {
                get {
                    return ((int)(this["IMGID"]));
                }
                set {
                    this["IMGID"] = value;
                }
            }

            public int X {
                get {
                    return ((int)(this["X"]));
                }
                set {
                    this["X"] = value;
                }
            }

            public int Y {
                get {
                    return ((int)(this["Y"]));
                }
                set {
                    this["Y"] = value;
                }
            }

            public int Width {
                get {
                    return ((int)(this["Width"]));
                }
                set {
                    this["Width"] = value;
                }
            }

            public int Height {
                get {
                    return ((int)(this["Height"]));
                }
                set {
                    this["Height"] = value;
                }
            }

            public bool Edit {
                get {
                    return ((bool)(this["Edit"]));
                }
                set {
                    this["Edit"] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DeptRow : global::System.Data.DataRow {

            internal DeptRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VIPRow : global::System.Data.DataRow {

            internal VIPRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PasswordRow : global::System.Data.DataRow {

            internal PasswordRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int Right {
                get {
                    return ((int)(this["Right"]));
                }
                set {
                    this["Right"] = value;
                }
            }

            public string Password {
                get {
                    return ((string)(this["Password"]));
                }
                set {
                    this["Password"] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SpecRow : global::System.Data.DataRow {

            internal SpecRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int SpecID {
                get {
                    return ((int)(this["SpecID"]));
                }
                set {
                    this["SpecID"] = value;
                }
            }

            public bool Valid {
                get {
                    return ((bool)(this["Valid"]));
                }
                set {
                    this["Valid"] = value;
                }
            }

            public bool Visible {
                get {
                    return ((bool)(this["Visible"]));
                }
                set {
                    this["Visible"] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PLURowChangeEvent : global::System.EventArgs {

            private PLURow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public PLURowChangeEvent(PLURow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public PLURow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PLUXRowChangeEvent : global::System.EventArgs {

            private PLUXRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public PLUXRowChangeEvent(PLUXRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public PLUXRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class BarcodeRowChangeEvent : global::System.EventArgs {

            private BarcodeRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public BarcodeRowChangeEvent(BarcodeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public BarcodeRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ADImageRowChangeEvent : global::System.EventArgs {

            private ADImageRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public ADImageRowChangeEvent(ADImageRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ADImageRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
namespace GARLETOR.App.GARLETORDataSetTableAdapters {
    using System.Data;
    using System.Data.OleDb;

    /// <summary>
    /// Gives a table adapter the INSERT, UPDATE and DELETE commands of its table: one ? parameter per
    /// column, rows found by the primary key, the way the designer writes them out one by one.
    /// </summary>
    internal static class AdapterCommands {

        internal static void Init(OleDbDataAdapter adapter, DataTable table, OleDbConnection connection) {
            string columns = "";
            string values = "";
            string sets = "";
            string where = "";
            foreach (DataColumn column in table.Columns) {
                columns += (columns.Length == 0 ? "" : ", ") + "[" + column.ColumnName + "]";
                values += (values.Length == 0 ? "?" : ", ?");
                sets += (sets.Length == 0 ? "" : ", ") + "[" + column.ColumnName + "] = ?";
            }
            foreach (DataColumn column in table.PrimaryKey) {
                where += (where.Length == 0 ? "" : " AND ") + "[" + column.ColumnName + "] = ?";
            }
            adapter.InsertCommand = NewCommand(connection, "INSERT INTO [" + table.TableName + "] (" + columns + ") VALUES (" + values + ")");
            adapter.UpdateCommand = NewCommand(connection, "UPDATE [" + table.TableName + "] SET " + sets + " WHERE " + where);
            adapter.DeleteCommand = NewCommand(connection, "DELETE FROM [" + table.TableName + "] WHERE " + where);
            foreach (DataColumn column in table.Columns) {
                adapter.InsertCommand.Parameters.Add(NewParameter(column, DataRowVersion.Current));
                adapter.UpdateCommand.Parameters.Add(NewParameter(column, DataRowVersion.Current));
            }
            foreach (DataColumn column in table.PrimaryKey) {
                adapter.UpdateCommand.Parameters.Add(NewParameter(column, DataRowVersion.Original));
                adapter.DeleteCommand.Parameters.Add(NewParameter(column, DataRowVersion.Original));
            }
        }

        private static OleDbCommand NewCommand(OleDbConnection connection, string commandText) {
            OleDbCommand command = new OleDbCommand();
            command.Connection = connection;
            command.CommandText = commandText;
            command.CommandType = CommandType.Text;
            return command;
        }

        private static OleDbParameter NewParameter(DataColumn column, DataRowVersion version) {
            OleDbType type = OleDbType.VarWChar;
            if ((column.DataType == typeof(int))) {
                type = OleDbType.Integer;
            }
            else if ((column.DataType == typeof(bool))) {
                type = OleDbType.Boolean;
            }
            else if ((column.DataType == typeof(decimal))) {
                type = OleDbType.Currency;
            }
            string name = (version == DataRowVersion.Original ? "Original_" : "") + column.ColumnName;
            return new OleDbParameter(name, type, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), column.ColumnName, version, false, null);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class PLUTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public PLUTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.PLUDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[4];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [PLUID], [Sel], [Name], [Price], [Remark], [UnitID], [Tare], [ClassID], [Cost], [Index], [TaxType], [Tax], [LabelID1], [BarT1], [BarF1], [LabelID2], [BarT2], [BarF2], [Text1], [Text2], [Text3], [Text4], [Text5], [Text6], [Text7], [Text8], [Text9], [PC_SD], [PC_ST], [PC_PD], [PC_PT], [PC_UD], [PS_SD], [PS_ST], [PS_PD], [PS_PT], [PS_UD], [PackDeviation], [Packtype], [DF_UN], [DF_DN] FROM [PLU]";
            this._commandCollection[0].CommandType = CommandType.Text;
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "DELETE FROM [PLU]";
            this._commandCollection[1].CommandType = CommandType.Text;
            this._commandCollection[2] = new OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE [PLU] SET [Sel] = (([Sel] IS NULL) = ?)";
            this._commandCollection[2].CommandType = CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("Sel", OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Sel", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE [PLU] SET [Sel] = NULL WHERE instr(replace(?, ')', ','), ',' || [PLUID] || ',') > 0";
            this._commandCollection[3].CommandType = CommandType.Text;
            this._commandCollection[3].Parameters.Add(new OleDbParameter("Set", OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Set", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual int Fill(GARLETORDataSet.PLUDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.PLUDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Deletes every PLU.
        /// </summary>
        public virtual int DeleteQuery() {
            OleDbCommand command = this.CommandCollection[1];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Sets Sel to the given value on the PLUs that UpdateQuerySet marked, and to the opposite value on
        /// all other PLUs. Run with no PLU marked, it sets every PLU to the opposite value. PluFormNDS calls
        /// UpdateQuery(!checked), UpdateQuerySet(list), UpdateQuery(checked): the listed PLUs end with the
        /// checked state and all others with the opposite one.
        /// </summary>
        public virtual int UpdateQuery(bool Sel) {
            OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = Sel;
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Marks the PLUs whose PLUID the text lists, as in "pluid in (-999999,12,15)", for the next UpdateQuery.
        /// The text is a parameter: only the comma-separated numbers in it are matched.
        /// </summary>
        public virtual int UpdateQuerySet(string Set) {
            OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = Set;
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class PLUXTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public PLUXTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.PLUXDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[3];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [PLUID], [DA_Sort5], [DA_Day5_0], [DA_Day5_1], [DA_Day5_2], [DA_Day5_3], [DA_Day5_4], [DA_Day5_5], [DA_Day5_6], [DA_Dn5], [DA_Up5], [DA_Num5], [DA_Sort6], [DA_Day6_0], [DA_Day6_1], [DA_Day6_2], [DA_Day6_3], [DA_Day6_4], [DA_Day6_5], [DA_Day6_6], [DA_Dn6], [DA_Up6], [DA_Num6], [Text21], [Text22], [Text23], [Text24], [Text25], [Text26], [Text27], [Text28], [Text29], [Text30], [Text31], [Text32], [Text33], [Text34], [Text35], [Text36], [Text37], [Text38], [Text39], [Text40] FROM [PLUX]";
            this._commandCollection[0].CommandType = CommandType.Text;
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "DELETE FROM [PLUX]";
            this._commandCollection[1].CommandType = CommandType.Text;
            this._commandCollection[2] = new OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM [PLUX] WHERE [PLUID] = ?";
            this._commandCollection[2].CommandType = CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("PLUID", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PLUID", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual int Fill(GARLETORDataSet.PLUXDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.PLUXDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Deletes every PLUX row.
        /// </summary>
        public virtual int DeleteQuery() {
            OleDbCommand command = this.CommandCollection[1];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Counts the stored PLUX rows of the given PLUID.
        /// </summary>
        public virtual int ScalarQueryPluID(int PLUID) {
            OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = PLUID;
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return global::System.Convert.ToInt32(returnValue);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class UnitTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public UnitTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.UnitDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [UnitID], [Name], [punit] FROM [Unit]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.UnitDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.UnitDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ClassTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ClassTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.ClassDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [ClassID], [Name] FROM [Class]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.ClassDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.ClassDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class LabelTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public LabelTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.LabelDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [LabelID], [Name] FROM [Label]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.LabelDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.LabelDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class BarcodeTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public BarcodeTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.BarcodeDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [BarID], [Name], [Format], [Check], [Num1], [Num2], [TChar] FROM [Barcode]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.BarcodeDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.BarcodeDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class FaceTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public FaceTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.FaceDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [FaceID], [Face], [PLUID], [FaceType] FROM [Face]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.FaceDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.FaceDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SalesmanTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public SalesmanTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.SalesmanDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [SalesmanID], [Name] FROM [Salesman]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.SalesmanDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.SalesmanDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class StringTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public StringTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.StringDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [StringID], [Value], [Valid], [Visible] FROM [String]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.StringDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.StringDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class DeptTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public DeptTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.DeptDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [DeptID], [Name] FROM [Dept]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.DeptDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.DeptDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class VIPTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public VIPTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.VIPDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [VIPID], [Name] FROM [VIP]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.VIPDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.VIPDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class PasswordTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public PasswordTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.PasswordDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [Right], [Password] FROM [Password]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.PasswordDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.PasswordDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SpecTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public SpecTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            AdapterCommands.Init(this._adapter, new GARLETORDataSet.SpecDataTable(), this.Connection);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [SpecID], [Value], [Valid], [Visible] FROM [Spec]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.SpecDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Update(GARLETORDataSet.SpecDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ImageTableAdapter : global::System.ComponentModel.Component {

        private bool _clearBeforeFill;

        public ImageTableAdapter() {
            this.ClearBeforeFill = true;
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class V_STCostPirceTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public V_STCostPirceTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["GARLETORConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [PLU], [costprice] FROM [V_STCostPirce]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(GARLETORDataSet.V_STCostPirceDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }

    /// <summary>
    ///Nothing in the program fills this table; TableAdapterManager names the type.
    ///</summary>
    public partial class ExcelTableAdapter : global::System.ComponentModel.Component {
    }

    /// <summary>
    ///Nothing in the program fills this table; TableAdapterManager names the type.
    ///</summary>
    public partial class LabelItemTableAdapter : global::System.ComponentModel.Component {
    }

    /// <summary>
    ///Nothing in the program fills this table; TableAdapterManager names the type.
    ///</summary>
    public partial class STDconfigTableAdapter : global::System.ComponentModel.Component {
    }

    /// <summary>
    ///Nothing in the program fills this table; TableAdapterManager names the type.
    ///</summary>
    public partial class STDTableAdapter : global::System.ComponentModel.Component {
    }

    /// <summary>
    ///Nothing in the program fills this table; TableAdapterManager names the type.
    ///</summary>
    public partial class STTableAdapter : global::System.ComponentModel.Component {
    }

    /// <summary>
    ///Nothing in the program fills this table; TableAdapterManager names the type.
    ///</summary>
    public partial class VIPCPTableAdapter : global::System.ComponentModel.Component {
    }

    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component {

        public UpdateOrderOption UpdateOrder { get; set; }

        public BarcodeTableAdapter BarcodeTableAdapter { get; set; }

        public ClassTableAdapter ClassTableAdapter { get; set; }

        public DeptTableAdapter DeptTableAdapter { get; set; }

        public ExcelTableAdapter ExcelTableAdapter { get; set; }

        public FaceTableAdapter FaceTableAdapter { get; set; }

        public ImageTableAdapter ImageTableAdapter { get; set; }

        public LabelItemTableAdapter LabelItemTableAdapter { get; set; }

        public LabelTableAdapter LabelTableAdapter { get; set; }

        public PasswordTableAdapter PasswordTableAdapter { get; set; }

        public PLUTableAdapter PLUTableAdapter { get; set; }

        public PLUXTableAdapter PLUXTableAdapter { get; set; }

        public SalesmanTableAdapter SalesmanTableAdapter { get; set; }

        public SpecTableAdapter SpecTableAdapter { get; set; }

        public STDconfigTableAdapter STDconfigTableAdapter { get; set; }

        public STDTableAdapter STDTableAdapter { get; set; }

        public StringTableAdapter StringTableAdapter { get; set; }

        public STTableAdapter STTableAdapter { get; set; }

        public UnitTableAdapter UnitTableAdapter { get; set; }

        public VIPCPTableAdapter VIPCPTableAdapter { get; set; }

        public VIPTableAdapter VIPTableAdapter { get; set; }

        public bool BackupDataSetBeforeUpdate { get; set; }

        /// <summary>
        ///Update Order Option
        ///</summary>
        public enum UpdateOrderOption {

            InsertUpdateDelete = 0,

            UpdateInsertDelete = 1,
        }
    }
}
