/*
 * Tests the string editing form against the GARLETOR database in the program folder. Settings
 * swaps the shared Config settings for an in-memory SDLE02 set and is internal so that other tests
 * can reuse it. The body edits Tm.xml to hide string 3 and marks that row Valid. It then opens the
 * form and checks that nine strings are listed without string 3. It also checks that edits are
 * saved both before a data-file reload and on close, and that string 3 ends up stored with both
 * Visible and Valid false.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLETOR.App;
using GARLETOR.App.GARLETORDataSetTableAdapters;
using Xunit;

namespace GARLETOR.Tests
{
    public class StringFormTests
    {
        internal static MemorySettings Settings()
        {
            MemorySettings settings = new MemorySettings();
            settings["config"] = "SDLE02";
            settings["fileName"] = "GARLETOR";
            // |DataDirectory| is replaced by ADO.NET with the application's data directory when
            // the connection opens.
            settings["GARLETORConnectionString"] = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\GARLETOR.mdb";
            Config.GARLETORSettingsBase = settings;
            return settings;
        }

        [Fact]
        public void LoadShowsNamesHidesWhatTmHidesAndClosingSavesTypedValue()
        {
            ProgramFolder.Run(typeof(StringFormTests), nameof(LoadAndSaveInProgramFolder));
        }

        static void LoadAndSaveInProgramFolder()
        {
            Settings();
            string tm = Path.Combine(Application.StartupPath, "Include", "SDLE02", "Tm.xml");
            // Hides string 3 by matching its exact XML text; if Tm.xml is laid out differently the
            // Replace changes nothing.
            File.WriteAllText(tm, File.ReadAllText(tm).Replace("<StringID>3</StringID><Display>Text 3</Display><Visible>true", "<StringID>3</StringID><Display>Text 3</Display><Visible>false"));
            StringTableAdapter adapter = new StringTableAdapter();
            GARLETORDataSet data = new GARLETORDataSet();
            adapter.Fill(data.String);
            ((GARLETORDataSet.StringRow)data.String.Select("StringID = 3")[0]).Valid = true;
            adapter.Update(data.String);

            StringForm form = new StringForm();
            form.Show();
            DataGridView grid = (DataGridView)form.Controls.Find("stringDataGridView", true)[0];
            BindingSource strings = (BindingSource)grid.DataSource;
            Assert.Equal(9, strings.Count);
            Assert.DoesNotContain(strings.Cast<DataRowView>(), r => (int)r["StringID"] == 3);
            Assert.Equal("Text 1", grid[1, 0].Value);

            // Typed, then the Data file button: the value is saved before the reload.
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Value").Index, 1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "Kept";
            ProgramFolder.Answer(f => DialogResult.OK);
            FormData.Click(form, "toolStripButton3");

            // Typed into the cell and not committed: closing saves it all the same.
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Value").Index, 0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "Hello";
            form.Close();

            adapter.Fill(data.String);
            Assert.Equal("Hello", data.String.Select("StringID = 1")[0]["Value"]);
            Assert.Equal("Kept", data.String.Select("StringID = 2")[0]["Value"]);
            Assert.False(((GARLETORDataSet.StringRow)data.String.Select("StringID = 3")[0]).Visible);
            Assert.False(((GARLETORDataSet.StringRow)data.String.Select("StringID = 3")[0]).Valid);
        }
    }
}
