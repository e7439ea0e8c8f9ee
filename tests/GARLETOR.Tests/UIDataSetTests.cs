/*
 * Checks that UIDataSet reads the XML files found in the Include folder under the test's base
 * directory. Config.xml supplies editions, and SDLE02's Combo.xml and LabelItem.xml supply lists
 * and related rows. Each test builds its own data set and disposes it.
 */
using System;
using System.IO;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class UIDataSetTests
    {
        static string Include(string file)
        {
            // BaseDirectory is where the test assembly runs, so the Include files have to be
            // copied there with the build.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Include", file);
        }

        [Fact]
        public void ConfigXml_ReadsIntoConfigTableAndFindByNameFindsRow()
        {
            using (var ds = new UIDataSet())
            {
                ds.Config.ReadXml(Include("Config.xml"));
                UIDataSet.ConfigRow row = ds.Config.FindByName("SDLE02");
                Assert.Equal("en-US", row.Lang);
                Assert.Equal("SDLE 02", row.Display);
                // An unknown edition name gives null rather than throwing.
                Assert.Null(ds.Config.FindByName("NoSuchEdition"));
            }
        }

        [Fact]
        public void ComboXml_FillsListsAndSimCombo()
        {
            using (var ds = new UIDataSet())
            {
                ds.ReadXml(Include(Path.Combine("SDLE02", "Combo.xml")));
                Assert.True(ds.Barcode_Source.Count > 0);
                Assert.StartsWith("0|", ds.SimCombo.FindByName("All Text").ValueDisplay);
                foreach (string name in new[] { "PLU Text", "Global Text", "Print Format Text", "BOther Text" })
                    Assert.NotNull(ds.SimCombo.FindByName(name));
            }
        }

        [Fact]
        public void TableReadXml_TakesOnlyItsOwnRowsFromSharedFile()
        {
            using (var ds = new UIDataSet())
            {
                // Reading into one table keeps only that table's rows from a file shared by many
                // tables, so Network_Due stays empty and Value is typed as int.
                ds.Network_Task.ReadXml(Include(Path.Combine("SDLE02", "Combo.xml")));
                Assert.Equal(3, ds.Network_Task.Rows.Count);
                Assert.Equal(0, ds.Network_Due.Rows.Count);
                Assert.IsType<int>(ds.Network_Task.Rows[0]["Value"]);
            }
        }

        [Fact]
        public void LabelItemXml_RelatesFlag2AndFlag3RowsToFlag1()
        {
            using (var ds = new UIDataSet())
            {
                ds.ReadXml(Include(Path.Combine("SDLE02", "LabelItem.xml")));
                UIDataSet.LabelItem_Flag1Row barcode = null;
                foreach (UIDataSet.LabelItem_Flag1Row row in ds.LabelItem_Flag1)
                    if (row.Flag1 == 1) barcode = row;
                // The related rows are fetched through the data set's named relations from Flag1
                // to Flag2 and to Flag3.
                Assert.Equal(2, barcode.GetChildRows("LabelItem_Flag1_LabelItem_Flag2").Length);
                Assert.Equal(2, barcode.GetChildRows("LabelItem_Flag1_LabelItem_Flag3").Length);
            }
        }
    }
}
