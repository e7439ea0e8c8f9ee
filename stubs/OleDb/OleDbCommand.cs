// Stand-in for the Jet OLE DB provider (System.Data.OleDb on Access .mdb files), which cannot be had
// here: the command runs its SQL on SQLite, with the positional ? parameters bound in order.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Starts at 0 and is never passed to the SQLite command in this stub; the real OleDbCommand
    /// defaults to 30 seconds.
    /// </summary>
    public class OleDbCommand : DbCommand
    {
        private OleDbConnection connection;
        private OleDbTransaction transaction;
        private OleDbParameterCollection parameters = new OleDbParameterCollection();
        private string commandText = "";
        private CommandType commandType = CommandType.Text;

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
        }

        public override string CommandText
        {
            get { return this.commandText; }
            set { this.commandText = value ?? ""; }
        }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType
        {
            get { return this.commandType; }
            set { this.commandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbConnection Connection
        {
            get { return this.connection; }
            set { this.connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return this.connection; }
            set { this.connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters { get { return this.parameters; } }

        protected override DbParameterCollection DbParameterCollection { get { return this.parameters; } }

        public new OleDbTransaction Transaction
        {
            get { return this.transaction; }
            set { this.transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return this.transaction; }
            set { this.transaction = (OleDbTransaction)value; }
        }

        /// <summary>
        /// Does nothing in this stub; the real OleDbCommand tries to cancel the running execution.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        // Jet gives every whole number at most as Int32 (Count(*) included); SQLite gives Int64.
        public override object ExecuteScalar()
        {
            using (SqliteCommand command = this.Build())
            {
                object value = command.ExecuteScalar();
                if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                    return (int)(long)value;
                return value;
            }
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = this.Build())
                return command.ExecuteNonQuery();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand command = this.Build();
            return command.ExecuteReader(behavior);
        }

        private SqliteCommand Build()
        {
            if (this.connection == null || this.connection.Inner == null)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            // CommandType is never read here, so the text always runs as SQL, while the real
            // provider reads TableDirect text as a table name. Only each parameter's Value is
            // bound: its OleDbType and Direction are dropped, so output parameters, which the real
            // provider fills, stay as they were.
            SqliteCommand command = new SqliteCommand(this.commandText, this.connection.Inner);
            if (this.transaction != null)
                command.Transaction = this.transaction.Inner;
            foreach (OleDbParameter parameter in this.parameters)
            {
                // A parameter without a name is bound to the next ? of the statement.
                SqliteParameter bound = new SqliteParameter();
                bound.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(bound);
            }
            return command;
        }
    }
}
