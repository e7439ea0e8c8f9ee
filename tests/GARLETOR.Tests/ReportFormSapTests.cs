/*
 * Drives the report form end to end against a temporary copy of a report database, once for each
 * config and file pair. A row is first written to PLUReport through an OLE DB connection built by
 * reflection from the program's own assembly. Then the form's first toolbar button adds a tab for
 * the table picked in a scripted SelTableForm, and its second button clears that tab's grid after
 * a Yes answer. ProgramFolder.Answer is set before each click so that the dialog the click opens
 * is answered without a user.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class ReportFormSapTests
    {
        // Picks the first table SelTableForm offers.
        static DialogResult PickFirstTable(Form dialog)
        {
            ((SelTableForm)dialog).TableID = (int)((DataRowView)((ComboBox)dialog.Controls[0]).Items[0])["TID"];
            return DialogResult.OK;
        }

        [Theory]
        [InlineData("GARLETOR901", "Report.mdb")]
        [InlineData("SDLP04", "Report_en.mdb")]
        public void Add_ShowsTheTablePickedInSelTableForm_AndClearEmptiesIt(string config, string file)
        {
            using (new TempData(file))
            {
                Config.GARLETORSettingsBase["config"] = config;
                // A report row, written through the stand-in connection the program itself uses.
                using (DbConnection connection = (DbConnection)Activator.CreateInstance(typeof(Config).Assembly.GetType("System.Data.OleDb.OleDbConnection"),
                    Config.GARLETORSettingsBase["ReportConnectionString"].ToString().Replace("Report.mdb", file)))
                {
                    connection.Open();
                    DbCommand command = connection.CreateCommand();
                    // No column list, so the four values must match PLUReport's columns in order;
                    // 'Apple' is the second value and is checked in grid column 1 below.
                    command.CommandText = "INSERT INTO [PLUReport] VALUES (1, 'Apple', 2, 3)";
                    command.ExecuteNonQuery();
                }
                using (ReportFormSap form = new ReportFormSap())
                {
                    ToolStrip tools = TempData.Show<ToolStrip>(form);
                    TabControl tabs = form.Controls.OfType<TabControl>().First();

                    ProgramFolder.Answer(PickFirstTable);
                    tools.Items[0].PerformClick();
                    Assert.Equal("PLUReport", tabs.SelectedTab.Text);
                    DataGridView grid = (DataGridView)tabs.SelectedTab.Controls[0];
                    Assert.Equal("Apple", grid[1, 0].Value);

                    ProgramFolder.Answer(f => DialogResult.Yes);
                    tools.Items[1].PerformClick();
                    Assert.Equal(0, grid.Rows.Count);

                    // The table in use is no longer offered: the next Add picks the next one.
                    ProgramFolder.Answer(PickFirstTable);
                    tools.Items[0].PerformClick();
                    // The PLUReport tab is still there after Clear, so Clear empties its rows but
                    // does not close the tab.
                    Assert.Equal(new[] { "PLUReport", "ClassReport" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                    form.Close();
                }
            }
        }
    }
}
