/*
 * Creates the OleDb classes that the program's assembly defines, by reflection, and checks them
 * end to end. A Jet connection string with |DataDirectory| opens a file in a temp folder, and one
 * command creates and fills a table. A data adapter then fills typed columns and writes a change
 * back through positional ? parameters.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    // The .mdb stand-in as the program's assembly holds it (its type names clash with System.Data's).
    public class OleDbTests
    {
        private static T Create<T>(string name)
        {
            // Looks the name up in the assembly that defines Config and calls its parameterless
            // constructor; an unknown name makes GetType return null, and CreateInstance then
            // throws.
            return (T)Activator.CreateInstance(typeof(Config).Assembly.GetType("System.Data.OleDb." + name));
        }

        [Fact]
        public void JetConnectionString_FillsTypedColumnsAndUpdatesWithPositionalParameters()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "t.mdb"), new byte[0]);
            // The |DataDirectory| token in connection strings resolves from this AppDomain value,
            // which puts the database in the temp folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            try
            {
                DbConnection connection = Create<DbConnection>("OleDbConnection");
                connection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\t.mdb;Jet OLEDB:Database Password=x";
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = "CREATE TABLE PLU (PLUID INTEGER PRIMARY KEY, Price DECIMAL, Valid BIT, Made DATETIME);"
                    + "INSERT INTO PLU VALUES (1, 1.5, 1, '2020-01-02 03:04:05')";
                command.ExecuteNonQuery();
                command.CommandText = "SELECT COUNT(*) FROM PLU";
                Assert.Equal(1, command.ExecuteScalar());
                // DbDataAdapter opens a closed connection for Fill and Update and closes it again
                // afterwards.
                connection.Close();

                DataTable table = new DataTable();
                table.Columns.Add("PLUID", typeof(int));
                table.Columns.Add("Price", typeof(decimal));
                table.Columns.Add("Valid", typeof(bool));
                table.Columns.Add("Made", typeof(DateTime));
                DbDataAdapter adapter = Create<DbDataAdapter>("OleDbDataAdapter");
                adapter.SelectCommand = connection.CreateCommand();
                adapter.SelectCommand.CommandText = "SELECT PLUID, Price, Valid, Made FROM PLU";
                adapter.UpdateCommand = connection.CreateCommand();
                adapter.UpdateCommand.CommandText = "UPDATE PLU SET Price = ? WHERE PLUID = ?";
                // Parameters bind by position, so they are added in the order of the ? marks:
                // Price first, then PLUID.
                foreach (string column in new[] { "Price", "PLUID" })
                {
                    DbParameter parameter = adapter.UpdateCommand.CreateParameter();
                    parameter.SourceColumn = column;
                    adapter.UpdateCommand.Parameters.Add(parameter);
                }
                Assert.Equal(1, adapter.Fill(table));
                Assert.Equal(new object[] { 1, 1.5m, true, new DateTime(2020, 1, 2, 3, 4, 5) }, table.Rows[0].ItemArray);
                table.Rows[0]["Price"] = 2.25m;
                Assert.Equal(1, adapter.Update(table));
                // Clearing and refilling reads the price back from the file, not from the edited
                // row.
                table.Clear();
                adapter.Fill(table);
                Assert.Equal(2.25m, table.Rows[0]["Price"]);
            }
            finally
            {
                // Clears DataDirectory so later code in this process does not resolve it to the
                // deleted folder.
                AppDomain.CurrentDomain.SetData("DataDirectory", null);
                Directory.Delete(dir, true);
            }
        }
    }
}
