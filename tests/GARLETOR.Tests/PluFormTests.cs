/*
 * Tests the PLU form against GARLETOR.mdb. Each body runs in a child process through
 * ProgramFolder.Run and calls FormData.Use before any adapter or form exists, then seeds PLU rows
 * with AddPLUs. The form is driven through its private fields and tool strip items. Stored refills
 * a fresh data set from the file, so the asserts see what was written rather than the form's copy.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GARLETOR.App;
using GARLETOR.App.GARLETORDataSetTableAdapters;
using Xunit;

namespace GARLETOR.Tests
{
    /// <summary>Settings, seed rows and private members for the tests of the PLU and key-face forms.</summary>
    static class FormData
    {
        /// <summary>
        /// Replaces the shared settings with fresh ones holding the config name, the connection
        /// string and the numeric limits, and sets the right; the settings are returned so a caller
        /// can change more of them.
        /// </summary>
        internal static MemorySettings Use(string config, Config.Right right)
        {
            MemorySettings settings = new MemorySettings();
            settings["config"] = config;
            settings["GARLETORConnectionString"] = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\GARLETOR.mdb";
            settings["priceDecimal"] = 2;
            settings["weightDecimal"] = 3;
            // With minUserPLUID at 100, PLU 5 falls below the bound and 150, 151 and 160 fall
            // above it, which the User-right test relies on.
            settings["minUserPLUID"] = 100;
            settings["maxPLUID"] = 999999;
            settings["maxPLUPrice"] = 999999;
            settings["maxPLUCost"] = 999999;
            settings["maxPLURemark"] = 99;
            settings["maxPLUTare"] = 15;
            settings["maxBarFlag"] = 99;
            settings["maxPrintDate"] = 999;
            Config.GARLETORSettingsBase = settings;
            Config.right = right;
            return settings;
        }

        internal static void AddPLUs(params int[] ids)
        {
            GARLETORDataSet ds = new GARLETORDataSet();
            foreach (int id in ids)
            {
                GARLETORDataSet.PLURow row = (GARLETORDataSet.PLURow)ds.PLU.NewRow();
                row.PLUID = id;
                row.Name = "PLU " + id;
                row.Cost = 7;
                ds.PLU.Rows.Add(row);
            }
            // One Update inserts every new row. No PLUX rows are written here, yet AddEditSave
            // ends with two stored PLUX rows for its two PLUs, so the form adds one for a seeded
            // PLU.
            new PLUTableAdapter().Update(ds.PLU);
        }

        internal static GARLETORDataSet Stored()
        {
            GARLETORDataSet ds = new GARLETORDataSet();
            new PLUTableAdapter().Fill(ds.PLU);
            new PLUXTableAdapter().Fill(ds.PLUX);
            new FaceTableAdapter().Fill(ds.Face);
            return ds;
        }

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        internal static void Click(object form, string item)
        {
            // Tool strip items are not controls, so they are found as fields rather than with
            // Controls.Find.
            Field<ToolStripItem>(form, item).PerformClick();
        }
    }

    public class PluFormTests
    {
        [Fact]
        public void Load_AddPLUWithItsPLUX_EditPriceAndSave()
        {
            ProgramFolder.Run(typeof(PluFormTests), nameof(AddEditSave));
        }

        static void AddEditSave()
        {
            FormData.Use("SDLE02", Config.Right.Admin);
            FormData.AddPLUs(150);
            using (PluFormNDS form = new PluFormNDS())
            {
                form.Show();
                // Processes pending messages so that events raised during load have run before the
                // asserts.
                Application.DoEvents();
                GARLETORDataSet ds = FormData.Field<GARLETORDataSet>(form, "garletorDataSet");
                Assert.Equal(1, ds.PLU.Count);

                // The new row gets PLUID 151, one past the highest, and its PLUX row comes with
                // it.
                FormData.Click(form, "bindingNavigatorAddNewItem");
                Assert.Equal(2, ds.PLU.Count);
                Assert.Equal(1, ds.PLUX.Select("PLUID = 151").Length);
                Assert.Equal(2, FormData.Field<DataGridView>(form, "pLUDataGridView").Rows.Count);

                BindingSource plu = FormData.Field<BindingSource>(form, "pLUBindingSource");
                // Moves to PLU 151 so the price edit lands on the new row.
                plu.Position = plu.Find("PLUID", 151);
                // Go to with text that is not a number leaves the position unchanged.
                FormData.Field<ToolStripTextBox>(form, "bindingNavigatorID").Text = "15x";
                FormData.Click(form, "bindingNavigatorGoto");
                Assert.Equal(plu.Find("PLUID", 151), plu.Position);
                FormData.Click(form, "SalceToolStripButton");
                FormData.Field<NumericUpDown>(form, "priceNumericUpDown").Value = 12.5m;
                // The valid toggle reloads the form; the price must not be lost.
                FormData.Click(form, "validToolStripButton");
                // Stored reads the file after Close, so by then the new PLU and its price have
                // been written.
                form.Close();
            }
            GARLETORDataSet stored = FormData.Stored();
            Assert.Equal(2, stored.PLU.Count);
            Assert.Equal(2, stored.PLUX.Rows.Count);
            Assert.Equal(12.5m, stored.PLU.FindByPLUID(151)["Price"]);
            // The test never sets UnitID or Packtype, so 4 and 0 are the values a new PLU is
            // given.
            Assert.Equal(4, stored.PLU.FindByPLUID(151)["UnitID"]);
            Assert.Equal(0, stored.PLU.FindByPLUID(151)["Packtype"]);
        }

        [Fact]
        public void ComboColumns_ShowTheNameStoreTheIdOfAPickedNameAndKeepAnUnpickedValue()
        {
            ProgramFolder.Run(typeof(PluFormTests), nameof(ComboColumns));
        }

        static void ComboColumns()
        {
            FormData.Use("SDLE02", Config.Right.Admin);
            FormData.AddPLUs(150);
            using (PluFormNDS form = new PluFormNDS())
            {
                form.Show();
                Application.DoEvents();
                DataGridView grid = FormData.Field<DataGridView>(form, "pLUDataGridView");
                int classID = FormData.Field<DataGridViewColumn>(form, "ClassID").Index;
                int taxType = FormData.Field<DataGridViewColumn>(form, "TaxTypeColumn").Index;
                // The tax cell shows a name from the combo's list, not the stored number.
                Assert.Equal("No tax", grid[taxType, 0].FormattedValue);

                // An edit ended without a pick keeps the cell's value.
                FormData.Field<GARLETORDataSet>(form, "garletorDataSet").PLU.FindByPLUID(150)["TaxType"] = 1;
                // TaxType 1 was set on the data row directly; the file later holding 1 shows that
                // the empty edit did not overwrite it.
                grid.CurrentCell = grid[taxType, 0];
                grid.BeginEdit(true);
                grid.EndEdit();

                grid.CurrentCell = grid[classID, 0];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedIndex = 1;
                Assert.Equal("Vegetables", grid.EditingControl.Text);
                // Switching the data file keeps the edits, in the file they were made in.
                ProgramFolder.Answer(f => DialogResult.OK);
                // The answer is queued before the click because the click blocks in the modal
                // dialog until the timer answers it.
                FormData.Click(form, "toolStripButton3");
                // Save runs after the switch; both edits are read back from the file after the
                // using block.
                form.Save();
            }
            Assert.Equal(2, FormData.Stored().PLU.FindByPLUID(150)["ClassID"]);
            Assert.Equal(1, FormData.Stored().PLU.FindByPLUID(150)["TaxType"]);
        }

        [Fact]
        public void UserRight_HidesAndRejectsPLUIDsBelowMinUserPLUID()
        {
            ProgramFolder.Run(typeof(PluFormTests), nameof(UserRange));
        }

        static void UserRange()
        {
            FormData.Use("SDLE02", Config.Right.User);
            FormData.AddPLUs(5, 150);
            using (PluFormNDS form = new PluFormNDS())
            {
                form.Show();
                Application.DoEvents();
                BindingSource plu = FormData.Field<BindingSource>(form, "pLUBindingSource");
                Assert.Equal(1, plu.Count);

                // The main window's PLUs button saves the open form; the checks hold after that.
                form.Save();
                GARLETORDataSet.PLURow row = FormData.Field<GARLETORDataSet>(form, "garletorDataSet").PLU.FindByPLUID(150);
                // A PLUID below 100 is refused and the row keeps 150, while 160 is accepted.
                row.PLUID = 7;
                Assert.Equal(150, row.PLUID);
                row.PLUID = 160;
                Assert.Equal(160, row.PLUID);

                // Deleting every row shown keeps the hidden PLU 5.
                FormData.Field<DataGridView>(form, "pLUDataGridView").SelectAll();
                FormData.Click(form, "bindingNavigatorDeleteItem");
                // Stored reads the file, so the delete was already written; only PLU 5 remains.
                Assert.Equal(new[] { 5 }, Array.ConvertAll(FormData.Stored().PLU.Select(), r => (int)r["PLUID"]));
            }
        }

        [Fact]
        public void Delete_SelectedRowsOnly_OrAllWhenAllAreSelected()
        {
            ProgramFolder.Run(typeof(PluFormTests), nameof(Delete));
        }

        static void Delete()
        {
            FormData.Use("SDLE02", Config.Right.Admin);
            FormData.AddPLUs(1, 2, 3);
            // PLUX rows left over from deleted PLUs 4 and 5.
            GARLETORDataSet leftover = new GARLETORDataSet();
            // Each Rows.Add fills only the first column, which gives PLUX rows for 4 and 5 with no
            // PLU behind them.
            leftover.PLUX.Rows.Add(4);
            leftover.PLUX.Rows.Add(5);
            new PLUXTableAdapter().Update(leftover.PLUX);
            using (PluFormNDS form = new PluFormNDS())
            {
                form.Show();
                Application.DoEvents();
                // PLU 1, below minUserPLUID, gets its PLUX row for the Administrator.
                GARLETORDataSet.PLUXDataTable plux = FormData.Field<GARLETORDataSet>(form, "garletorDataSet").PLUX;
                Assert.NotNull(plux.Rows.Find(1));
                DataGridView grid = FormData.Field<DataGridView>(form, "pLUDataGridView");
                // After clearing, only the second row, PLU 2, is selected, so the delete removes
                // it alone and leaves 1 and 3 in the file.
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                FormData.Click(form, "bindingNavigatorDeleteItem");
                Assert.Equal(new[] { 1, 3 }, Array.ConvertAll(FormData.Stored().PLU.Select(), r => (int)r["PLUID"]));

                // Adding PLUs 4 and 5 replaces their leftover PLUX rows and keeps the others.
                FormData.Click(form, "bindingNavigatorAddNewItem");
                FormData.Click(form, "bindingNavigatorAddNewItem");
                // Select with PLUID as the sort returns rows in PLUID order; the PLUX row of the
                // deleted PLU 2 is still there.
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Array.ConvertAll(plux.Select("", "PLUID"), r => (int)r["PLUID"]));

                // With every row selected, the delete empties both the file and the form's table.
                grid.SelectAll();
                FormData.Click(form, "bindingNavigatorDeleteItem");
                Assert.Equal(0, FormData.Stored().PLU.Count);
                Assert.Equal(0, FormData.Field<GARLETORDataSet>(form, "garletorDataSet").PLU.Count);
            }
        }
    }
}
