/*
 * Exercises the generated table adapters of GARLETORDataSet against copies of the databases. Each
 * instance makes a TempData copy of GARLETOR.mdb and the two report databases and disposes it
 * afterwards. Because xUnit builds a new instance for every fact, each fact sees fresh files, such
 * as an empty PLU table. The facts round-trip rows through Fill and Update, run the adapters'
 * query methods and check what a later Fill returns. One fact opens SelTableForm over the report
 * databases.
 */
using System;
using System.IO;
using GARLETOR.App;
using GARLETOR.App.GARLETORDataSetTableAdapters;
using Xunit;

namespace GARLETOR.Tests
{
    // The table adapters on a temp copy of the GARLETOR.mdb the build makes.
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// Created per instance, so no fact sees rows written by another.
        /// </summary>
        private readonly TempData data = new TempData("GARLETOR.mdb", "Report.mdb", "Report_en.mdb");

        public DatabaseTests()
        {
            // The password that Program appends is accepted and not used.
            Config.GARLETORSettingsBase["GARLETORConnectionString"] += ";Jet OLEDB:Database Password=x";
        }

        public void Dispose()
        {
            data.Dispose();
        }

        /// <summary>
        /// Builds a fresh dataset each time, so the asserts see what the database holds rather than
        /// rows cached in memory.
        /// </summary>
        private static GARLETORDataSet LoadPLU()
        {
            var ds = new GARLETORDataSet();
            new PLUTableAdapter().Fill(ds.PLU);
            return ds;
        }

        /// <summary>
        /// Sets only the key and the name; the round-trip test checks what the unset Sel column
        /// reads back as.
        /// </summary>
        private static void AddPLU(GARLETORDataSet ds, int pluID, string name)
        {
            var row = (GARLETORDataSet.PLURow)ds.PLU.NewRow();
            row.PLUID = pluID;
            row.Name = name;
            ds.PLU.Rows.Add(row);
        }

        [Fact]
        public void PLU_InsertEditDeleteRoundTrip()
        {
            var ds = LoadPLU();
            Assert.Equal(0, ds.PLU.Count);
            AddPLU(ds, 100, "Apple");
            ds.PLU.FindByPLUID(100).Cost = 1.25m;
            // Update writes the added row, and the next LoadPLU reads it back from the file.
            new PLUTableAdapter().Update(ds.PLU);

            ds = LoadPLU();
            GARLETORDataSet.PLURow row = ds.PLU.FindByPLUID(100);
            Assert.Equal("Apple", row.Name);
            Assert.Equal(1.25m, row.Cost);
            // Sel was never set, yet it reads back as false.
            Assert.Equal(false, row["Sel"]);
            row.Name = "Pear";
            new PLUTableAdapter().Update(ds.PLU);
            Assert.Equal("Pear", LoadPLU().PLU.FindByPLUID(100).Name);

            // Delete only marks the row; the Update below removes it from the database.
            ds.PLU.FindByPLUID(100).Delete();
            new PLUTableAdapter().Update(ds.PLU);
            Assert.Null(LoadPLU().PLU.FindByPLUID(100));
        }

        [Fact]
        public void ValidToggle_SetsListedPLUsToTheStateAndTheOthersToTheOpposite()
        {
            var ds = LoadPLU();
            AddPLU(ds, 1, "a");
            AddPLU(ds, 2, "b");
            AddPLU(ds, 3, "c");
            var adapter = new PLUTableAdapter();
            adapter.Update(ds.PLU);

            // As PluFormNDS runs them when the button becomes checked with PLUs 1 and 3 in the grid.
            adapter.UpdateQuery(false);
            // The condition text is passed as it stands. After the three calls PLUs 1 and 3 hold
            // true and PLU 2 holds false.
            adapter.UpdateQuerySet("pluid in (-999999,1,3)");
            adapter.UpdateQuery(true);
            ds = LoadPLU();
            Assert.Equal(new object[] { true, false, true }, new[] { ds.PLU[0]["Sel"], ds.PLU[1]["Sel"], ds.PLU[2]["Sel"] });

            // Unchecked with an empty grid: nothing listed, so every PLU gets the opposite, true.
            adapter.UpdateQuery(true);
            adapter.UpdateQuerySet("pluid in (-999999)");
            adapter.UpdateQuery(false);
            ds = LoadPLU();
            Assert.Equal(new object[] { true, true, true }, new[] { ds.PLU[0]["Sel"], ds.PLU[1]["Sel"], ds.PLU[2]["Sel"] });

            // DeleteQuery returns the number of rows it removed: all three.
            Assert.Equal(3, adapter.DeleteQuery());
            Assert.Equal(0, LoadPLU().PLU.Count);
        }

        [Fact]
        public void PLUX_ScalarQueryPluIDCountsStoredRows()
        {
            var ds = new GARLETORDataSet();
            var adapter = new PLUXTableAdapter();
            adapter.Fill(ds.PLUX);
            GARLETORDataSet.PLUXRow row = ds.PLUX.NewPLUXRow();
            row.PLUID = 5;
            row.Text21 = "x";
            ds.PLUX.Rows.Add(row);
            // Before Update the row exists only in memory, so the count in the database is 0.
            Assert.Equal(0, adapter.ScalarQueryPluID(5));
            adapter.Update(ds.PLUX);

            Assert.Equal(1, adapter.ScalarQueryPluID(5));
            Assert.Equal(0, adapter.ScalarQueryPluID(6));
            adapter.Fill(ds.PLUX);
            // DA_Day5_0 was never set and reads back as false.
            Assert.False(ds.PLUX[0].DA_Day5_0);
            Assert.Equal("x", ds.PLUX[0].Text21);
            adapter.DeleteQuery();
            Assert.Equal(0, adapter.ScalarQueryPluID(5));
        }

        [Fact]
        public void Face_AddFaceRowIsFoundByFaceIDAndFaceAfterSaving()
        {
            var ds = new GARLETORDataSet();
            var adapter = new FaceTableAdapter();
            adapter.Fill(ds.Face);
            // The arguments are FaceID, Face, PLUID and FaceType, as the lookups below show;
            // FaceID 1 together with Face 2 forms the key.
            ds.Face.AddFaceRow(1, 2, 100, 1);
            // A second row with the same key pair breaks the table's key constraint before
            // anything is saved.
            Assert.Throws<System.Data.ConstraintException>(() => ds.Face.AddFaceRow(1, 2, 200, 0));
            adapter.Update(ds.Face);

            ds = new GARLETORDataSet();
            adapter.Fill(ds.Face);
            Assert.Equal(100, ds.Face.FindByFaceIDFace(1, 2).PLUID);
            Assert.Equal(1, ds.Face.FindByFaceIDFace(1, 2).FaceType);
            // The key is ordered: 2, 1 is a different key and finds nothing.
            Assert.Null(ds.Face.FindByFaceIDFace(2, 1));
        }

        [Fact]
        public void SelTableForm_FillsTableFromReportEnAndDropsOccupiedTables()
        {
            Config.GARLETORSettingsBase["config"] = "SDLE02";
            // With Report.mdb gone, the form reads its tables from Report_en.mdb.
            File.Delete(Path.Combine(data.Dir, "Report.mdb"));
            var occupied = new System.Collections.Specialized.StringCollection { "PLUReport" };
            using (var form = new SelTableForm(occupied))
            {
                form.Show();
                var combo = (System.Windows.Forms.ComboBox)form.Controls.Find("tableComboBox", true)[0];
                // PLUReport is in the occupied list and is left out, leaving two entries.
                Assert.Equal(2, combo.Items.Count);
                combo.SelectedIndex = 0;
                // The first remaining entry has table ID 2.
                Assert.Equal(2, form.TableID);
            }
        }
    }
}
