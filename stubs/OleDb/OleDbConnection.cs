// Stand-in for the Jet OLE DB provider (System.Data.OleDb on Access .mdb files), which cannot be had
// here: Mono's own OleDbConnection throws in its constructor. The .mdb files are SQLite databases,
// reached through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : DbConnection
    {
        private string connectionString = "";
        private SqliteConnection inner;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return this.connectionString; }
            // Accepted at any time and not parsed until DataSource is read; the real
            // OleDbConnection throws on a malformed string and on a change while the connection is
            // open.
            set { this.connectionString = value ?? ""; }
        }

        public override string Database { get { return ""; } }

        // "Data Source" names the file; |DataDirectory| is the program folder (or the AppDomain's
        // DataDirectory when set) and backslashes are path separators. Provider and
        // "Jet OLEDB:Database Password" are accepted and not used.
        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = this.connectionString;
                object source;
                if (!builder.TryGetValue("Data Source", out source))
                    return "";
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir))
                    dir = AppDomain.CurrentDomain.BaseDirectory;
                string path = source.ToString().Replace("|DataDirectory|", dir.TrimEnd('\\', '/') + "\\");
                return path.Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        public override string ServerVersion { get { return "SQLite"; } }

        public override ConnectionState State
        {
            get { return this.inner == null ? ConnectionState.Closed : this.inner.State; }
        }

        internal SqliteConnection Inner { get { return this.inner; } }

        public override void Open()
        {
            if (this.State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string path = this.DataSource;
            if (path.Length == 0)
                throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.FailIfMissing = true;
            this.inner = new SqliteConnection(builder.ConnectionString);
            this.inner.Open();
        }

        public override void Close()
        {
            if (this.inner != null)
            {
                this.inner.Dispose();
                this.inner = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (this.inner == null)
                throw new InvalidOperationException("The connection is not open.");
            // The isolationLevel argument is ignored and SQLite's default transaction is used,
            // whereas the real provider asks the data source for the given level.
            return new OleDbTransaction(this, this.inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = this;
            return command;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.Close();
            base.Dispose(disposing);
        }
    }

    public class OleDbTransaction : DbTransaction
    {
        private OleDbConnection connection;
        private SqliteTransaction inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        internal SqliteTransaction Inner { get { return this.inner; } }

        protected override DbConnection DbConnection { get { return this.connection; } }

        public override IsolationLevel IsolationLevel { get { return this.inner.IsolationLevel; } }

        public override void Commit()
        {
            this.inner.Commit();
        }

        public override void Rollback()
        {
            this.inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
