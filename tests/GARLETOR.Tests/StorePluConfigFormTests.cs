/*
 * Checks the PLU configuration form's search, clear, go-to and cost-from-stock actions. Each test
 * body runs through ProgramFolder.Run, which takes the test type and the name of a static method.
 * FormData.Use sets up an SDLE02 database with the given right before any PLUs are added. Controls
 * are reached by their field names, and ProgramFolder.Answer scripts the reply to any dialog a
 * click opens.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class StorePluConfigFormTests
    {
        [Fact]
        public void Search_FiltersByPLUNameAndIndex_ClearEmptiesTheBoxes()
        {
            ProgramFolder.Run(typeof(StorePluConfigFormTests), nameof(Search));
        }

        static void Search()
        {
            FormData.Use("SDLE02", Config.Right.Admin);
            FormData.AddPLUs(1, 2, 12);
            using (StorePluConfigForm form = new StorePluConfigForm())
            {
                form.Show();
                BindingSource plu = FormData.Field<BindingSource>(form, "pLUBindingSource");
                // An admin sees PLUs 1, 2 and 12 before any search.
                Assert.Equal(3, plu.Count);
                // Go to with text that is not a number leaves the position unchanged.
                plu.Position = 1;
                FormData.Field<ToolStripTextBox>(form, "bindingNavigatorID").Text = "1x";
                FormData.Click(form, "bindingNavigatorGoto");
                Assert.Equal(1, plu.Position);
                FormData.Field<TextBox>(form, "tbpluname").Text = "PLU 1";
                ProgramFolder.Click(form, "button1");
                // The name filter leaves two of the three rows; adding the number 12 below narrows
                // the result to one.
                Assert.Equal(2, plu.Count);
                FormData.Field<TextBox>(form, "tbplu").Text = "12";
                ProgramFolder.Click(form, "button1");
                Assert.Equal(1, plu.Count);
                FormData.Field<TextBox>(form, "tbplu").Text = "1x";
                // A non-numeric PLU number and index text holding a quote, a bracket and a percent
                // sign must filter down to nothing rather than fail.
                FormData.Field<TextBox>(form, "tbindex").Text = "a'[%";
                ProgramFolder.Click(form, "button1");
                Assert.Equal(0, plu.Count);

                ProgramFolder.Click(form, "button2");
                // Joining both boxes checks in one assertion that each is empty.
                Assert.Equal("", FormData.Field<TextBox>(form, "tbpluname").Text + FormData.Field<TextBox>(form, "tbindex").Text);

                // A user's search keeps PLUs below minUserPLUID (100) hidden.
                Config.right = Config.Right.User;
                ProgramFolder.Click(form, "button1");
                Assert.Equal(0, plu.Count);
            }
        }

        [Fact]
        public void CostFromStock_OverwritesEveryCost_PLUWithoutStockGetsZero()
        {
            ProgramFolder.Run(typeof(StorePluConfigFormTests), nameof(Cost));
        }

        static void Cost()
        {
            MemorySettings settings = FormData.Use("SDLE02", Config.Right.Admin);
            FormData.AddPLUs(1, 2);
            DbConnection connection = (DbConnection)Activator.CreateInstance(typeof(Config).Assembly.GetType("System.Data.OleDb.OleDbConnection"));
            connection.ConnectionString = (string)settings["GARLETORConnectionString"];
            connection.Open();
            DbCommand command = connection.CreateCommand();
            // PLU 1 gets two stock rows, 10 for 30 and 10 for 20, so 50 over 20 gives the 2.5 cost
            // asserted below; PLU 2 has no stock and gets 0.
            command.CommandText = "INSERT INTO [ST] ([STID], [PLU], [Qty], [Amount]) VALUES (1, 1, 10, 30), (2, 1, 10, 20)";
            command.ExecuteNonQuery();
            connection.Close();

            using (StorePluConfigForm form = new StorePluConfigForm())
            {
                form.Show();
                ProgramFolder.Answer(f => DialogResult.OK);
                FormData.Click(form, "toolStripButton1");
            }
            // Read back from the database after the form is disposed, which shows the costs were
            // saved and not only held in the form.
            GARLETORDataSet stored = FormData.Stored();
            Assert.Equal(2.5m, stored.PLU.FindByPLUID(1).Cost);
            Assert.Equal(0m, stored.PLU.FindByPLUID(2).Cost);
        }
    }
}
