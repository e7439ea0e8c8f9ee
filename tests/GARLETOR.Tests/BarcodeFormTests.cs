/*
 * Drives BarcodeForm through its BindingNavigator against the program's database file and checks
 * the outcome by reading the Barcode table back through BarcodeTableAdapter. One test filters the
 * list while the current position lies past the filtered count and expects only the matching rows
 * in both the binding source and the grid. The other adds rows as Admin and as User, expecting a
 * user's new BarID to stay at 13 whatever is typed and the first row's name to refuse a change. It
 * then deletes rows and finally removes the database file, so that both the failed delete and the
 * failed save on closing must be shown.
 */
using System.Data;
using System.Windows.Forms;
using GARLETOR.App;
using GARLETOR.App.GARLETORDataSetTableAdapters;
using Xunit;

namespace GARLETOR.Tests
{
    public class BarcodeFormTests
    {
        [Fact]
        public void AddFormat_UserRightKeepsBarIDInItsRange()
        {
            ProgramFolder.Run(typeof(BarcodeFormTests), nameof(AddInProgramFolder));
        }

        // Adds a row through the navigator's add button and returns the row it makes current.
        static DataRowView AddNew(BarcodeForm form, out BindingSource formats)
        {
            // Find searches nested controls as well, since the navigator can sit inside a
            // container.
            BindingNavigator navigator = (BindingNavigator)form.Controls.Find("barcodeBindingNavigator", true)[0];
            formats = navigator.BindingSource;
            navigator.AddNewItem.PerformClick();
            // The add button appends the new row and moves the position to it, so Position must be
            // the last index.
            Assert.Equal(formats.Count - 1, formats.Position);
            return (DataRowView)formats.Current;
        }

        [Fact]
        public void Filter_WithTheCurrentRowBeyondTheFilteredCount_ShowsOnlyTheMatchingRows()
        {
            ProgramFolder.Run(typeof(BarcodeFormTests), nameof(FilterInProgramFolder));
        }

        static void FilterInProgramFolder()
        {
            StringFormTests.Settings();
            Config.right = Config.Right.Admin;
            GARLETORDataSet data = new GARLETORDataSet();
            data.Barcode.Rows.Add(5, "Format 5");
            data.Barcode.Rows.Add(6, "Format 6");
            new BarcodeTableAdapter().Update(data.Barcode);
            using (BarcodeForm form = new BarcodeForm())
            {
                form.Show();
                BindingNavigator navigator = (BindingNavigator)form.Controls.Find("barcodeBindingNavigator", true)[0];
                BindingSource formats = navigator.BindingSource;
                // Index 2 is beyond the two rows the filter is expected to keep, BarID 5 and 6.
                formats.Position = 2;
                // Prepares the reply to the dialog that the filter button opens: the first field,
                // the condition >= and the value 5.
                ProgramFolder.Answer(f =>
                {
                    ((ComboBox)f.Controls["fieldComboBox"]).SelectedIndex = 0;
                    ((ComboBox)f.Controls["condComboBox"]).SelectedItem = ">=";
                    f.Controls["valueTextBox"].Text = "5";
                    return DialogResult.OK;
                });
                ((ToolStripButton)navigator.Items["bindingNavigatorFilter"]).PerformClick();
                Assert.Equal(2, formats.Count);
                Assert.Equal(2, ((DataGridView)form.Controls.Find("barcodeDataGridView", true)[0]).Rows.Count);
            }
        }

        static void AddInProgramFolder()
        {
            StringFormTests.Settings();
            BindingSource formats;
            Config.right = Config.Right.Admin;
            using (BarcodeForm form = new BarcodeForm())
            {
                form.Show();
                DataRowView row = AddNew(form, out formats);
                // Admin sets BarID 12 directly; moving the position ends the edit of the new row,
                // and the later Fill shows that it reaches the file.
                row["BarID"] = 12;
                row["Name"] = "Admin format";
                formats.Position = 0;
            }

            Config.right = Config.Right.User;
            using (BarcodeForm form = new BarcodeForm())
            {
                form.Show();
                DataRowView row = AddNew(form, out formats);
                // The new user row starts at 13 and keeps that value when 5 or 150 is typed,
                // because both lie outside the user's range.
                Assert.Equal(13, row["BarID"]);
                row["BarID"] = 5;
                Assert.Equal(13, row["BarID"]);
                row["BarID"] = 150;
                Assert.Equal(13, row["BarID"]);
                formats.Position = 0;

                // Row 0 is expected to be the EAN-13 weight format, whose name a user cannot
                // change.
                DataRowView first = (DataRowView)formats[0];
                first["Name"] = "changed";
                Assert.Equal("EAN-13 weight", first["Name"]);
            }

            // A fresh data set filled from the file shows what the forms saved: 12 from Admin, 13
            // from User and no row with 5.
            GARLETORDataSet data = new GARLETORDataSet();
            new BarcodeTableAdapter().Fill(data.Barcode);
            Assert.Equal("Admin format", data.Barcode.Select("BarID = 12")[0]["Name"]);
            Assert.Single(data.Barcode.Select("BarID = 13"));
            Assert.Empty(data.Barcode.Select("BarID = 5"));
            Assert.Equal("EAN-13 weight", data.Barcode.Select("BarID = 1")[0]["Name"]);

            // Delete removes the user's row 13 from the database and keeps row 1, which lies below
            // the user limit for barcodes, also when the limit for labels is lower.
            ((System.Configuration.SettingsBase)typeof(BarcodeForm).Assembly.GetType("GARLETOR.App.Properties.Settings")
                .GetProperty("Default").GetValue(null, null))["minUserLabelID"] = 1;
            using (BarcodeForm form = new BarcodeForm())
            {
                form.Show();
                formats = ((BindingNavigator)form.Controls.Find("barcodeBindingNavigator", true)[0]).BindingSource;
                FormData.Click(form, "bindingNavigatorDeleteItem");
                formats.Position = formats.Find("BarID", 13);
                FormData.Click(form, "bindingNavigatorDeleteItem");
            }
            data = new GARLETORDataSet();
            new BarcodeTableAdapter().Fill(data.Barcode);
            Assert.Empty(data.Barcode.Select("BarID = 13"));
            Assert.Single(data.Barcode.Select("BarID = 1"));

            // With the data file gone, the failed delete of row 12 and the failed save on closing
            // are each shown.
            int shown = 0;
            using (BarcodeForm form = new BarcodeForm())
            {
                form.Show();
                formats = ((BindingNavigator)form.Controls.Find("barcodeBindingNavigator", true)[0]).BindingSource;
                formats.Position = formats.Find("BarID", 12);
                System.IO.File.Delete(System.IO.Path.Combine(Application.StartupPath, "GARLETOR.mdb"));
                // Two replies are queued, one for each expected message box, and each reply counts
                // the box it closes.
                ProgramFolder.Answer(f => { shown++; return DialogResult.OK; }, f => { shown++; return DialogResult.OK; });
                FormData.Click(form, "bindingNavigatorDeleteItem");
                form.Close();
            }
            Assert.Equal(2, shown);
        }
    }
}
