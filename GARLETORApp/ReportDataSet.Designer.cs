namespace GARLETOR.App {

    /// <summary>
    /// The report database (Report.mdb, Report_en.mdb): the list of its report tables. Its schema
    /// is Report.sql.
    /// </summary>
    public partial class ReportDataSet : global::System.Data.DataSet {

        private TableDataTable tableTable;

        public ReportDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public TableDataTable Table {
            get {
                return this.tableTable;
            }
        }

        public override global::System.Data.DataSet Clone() {
            ReportDataSet cln = ((ReportDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.tableTable = ((TableDataTable)(base.Tables["Table"]));
        }

        private void InitClass() {
            this.DataSetName = "ReportDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ReportDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTable = new TableDataTable();
            base.Tables.Add(this.tableTable);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public TableDataTable() {
                this.TableName = "Table";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableDataTable();
            }

            private void InitClass() {
                base.Columns.Add("TID", typeof(int));
                base.Columns.Add("Name", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        base.Columns["TID"]};
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TableRow : global::System.Data.DataRow {

            internal TableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int TID {
                get {
                    return ((int)(this["TID"]));
                }
                set {
                    this["TID"] = value;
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
        }
    }
}
namespace GARLETOR.App.ReportDataSetTableAdapters {
    using System.Data;
    using System.Data.OleDb;

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class TableTableAdapter : global::System.ComponentModel.Component {

        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public TableTableAdapter() {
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
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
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
            this._connection.ConnectionString = global::System.Convert.ToString(Config.GARLETORSettingsBase["ReportConnectionString"]);
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [TID], [Name] FROM [Table]";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        public virtual int Fill(ReportDataSet.TableDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
