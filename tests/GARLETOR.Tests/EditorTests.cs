/*
 * Tests that each table editor keeps an edit after a save and reopen, run against a temporary copy
 * of the shipped database. TempData copies files from the build output into a new temp folder,
 * points |DataDirectory| at it and installs in-memory settings; Dispose undoes both.
 * EditSaveAndReopen types through the grid's editing control, saves while the cell is still in
 * edit, then reads the first row from a second form of the same kind. Tests that need Tm.xml or
 * dialog answers go through ProgramFolder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    /// <summary>
    /// The program's data files copied from the build output into a temp folder, which
    /// |DataDirectory| then names, and the settings that point at them.
    /// </summary>
    public sealed class TempData : IDisposable
    {
        /// <summary>
        /// A GUID folder name keeps each instance's copies apart from those of any other test.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public TempData(params string[] files)
        {
            Directory.CreateDirectory(this.Dir);
            foreach (string file in files)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(this.Dir, file));
            // The connection strings name |DataDirectory|, so this value must be set before any
            // form fills a table.
            AppDomain.CurrentDomain.SetData("DataDirectory", this.Dir);
            UseSettings();
        }

        /// <summary>Settings of the GARLETOR901 edition with the shipped connection strings.</summary>
        public static void UseSettings()
        {
            MemorySettings settings = new MemorySettings();
            settings["config"] = "GARLETOR901";
            settings["GARLETORConnectionString"] = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\GARLETOR.mdb";
            settings["ReportConnectionString"] = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\Report.mdb";
            Config.GARLETORSettingsBase = settings;
        }

        public void Dispose()
        {
            // Clearing the value before deleting the folder stops a later connection from
            // resolving to a folder that is gone.
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(this.Dir, true);
        }

        /// <summary>Shows the form, so that its Load runs, and returns its first control of type T.</summary>
        public static T Show<T>(Form form) where T : Control
        {
            form.Show();
            // DoEvents runs the messages queued by showing the form before the caller reads the
            // grid.
            Application.DoEvents();
            return form.Controls.OfType<T>().First();
        }
    }

    public class EditorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new EditorTests for each test, so each test starts from an unedited copy
        /// of GARLETOR.mdb.
        /// </summary>
        readonly TempData data = new TempData("GARLETOR.mdb");

        public void Dispose()
        {
            this.data.Dispose();
        }

        /// <summary>
        /// Opens the editor, types the value into the column's cell of the first row (of a row
        /// added first where the shipped table is empty), saves with the cell still in edit, and
        /// returns the value that a second editor of the same kind shows after loading.
        /// </summary>
        static object EditSaveAndReopen(Func<EditorForm> create, string column, string value, bool add = false)
        {
            using (EditorForm form = create())
            {
                DataGridView grid = TempData.Show<DataGridView>(form);
                if (add)
                    ((BindingSource)grid.DataSource).AddNew();
                // The cell is found by the column's DataPropertyName, so the index of the bound
                // column in the grid does not matter.
                grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == column).Index, 0];
                grid.BeginEdit(true);
                // The text is left uncommitted in the editor, so the test passes only if Save
                // commits the pending edit itself.
                grid.EditingControl.Text = value;
                form.Save();
                form.Close();
            }
            using (EditorForm form = create())
            {
                BindingSource source = (BindingSource)TempData.Show<DataGridView>(form).DataSource;
                // The value is read from the bound row rather than the cell, so it is the stored
                // value and not its formatted text.
                object seen = ((DataRowView)source[0])[column];
                form.Close();
                return seen;
            }
        }

        [Fact]
        public void SalesmanForm_KeepsAnAddedName()
        {
            Assert.Equal("Anna", EditSaveAndReopen(() => new SalesmanForm(), "Name", "Anna", true));
        }

        [Fact]
        public void VIPForm_KeepsAnAddedName()
        {
            Assert.Equal("Bob", EditSaveAndReopen(() => new VIPForm(), "Name", "Bob", true));
        }

        [Fact]
        public void DeptForm_KeepsAnAddedName()
        {
            Assert.Equal("Bakery", EditSaveAndReopen(() => new DeptForm(), "Name", "Bakery", true));
        }

        [Fact]
        public void ClassForm_KeepsAnEditedName()
        {
            Assert.Equal("Bread", EditSaveAndReopen(() => new ClassForm(), "Name", "Bread"));
        }

        [Fact]
        public void UnitForm_KeepsAnEditedName()
        {
            Assert.Equal("pound", EditSaveAndReopen(() => new UnitForm(), "Name", "pound"));
        }

        [Fact]
        public void LabelFormTwo_KeepsAnEditedName()
        {
            Assert.Equal("Big label", EditSaveAndReopen(() => new LabelFormTwo(), "Name", "Big label"));
        }

        [Fact]
        public void PasswordForm_KeepsAChangedPasswordAndNamesTheRights()
        {
            Assert.Equal("1234", EditSaveAndReopen(() => new PasswordForm(), "Password", "1234"));
            using (PasswordForm form = new PasswordForm())
            {
                DataGridView grid = TempData.Show<DataGridView>(form);
                // Rights 0, 1 and 2 are shown through CellFormatting's names, in the shipped
                // table's row order.
                Assert.Equal(new[] { "User", "Administrator", "Super administrator" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue));
                form.Close();
            }
        }

        [Fact]
        public void SpecForm_KeepsAnEditedValueAndShowsTheDisplayFromTmXml()
        {
            // SpecForm reads Include\<edition>\Tm.xml from the program folder.
            ProgramFolder.Run(typeof(EditorTests), nameof(SpecFormInProgramFolder));
        }

        static void SpecFormInProgramFolder()
        {
            // The method is static and reads no instance data, so it installs the settings it
            // needs itself.
            TempData.UseSettings();
            Assert.Equal("42", EditSaveAndReopen(() => new SpecForm(), "Value", "42"));
            using (SpecForm form = new SpecForm())
            {
                // Column 1 is SpecForm's unbound Display column, filled from Tm.xml by SpecID.
                Assert.Equal("Spec 1", TempData.Show<DataGridView>(form)[1, 0].FormattedValue);
                form.Close();
            }
        }

        [Fact]
        public void Save_ReportsAFailedUpdateInsteadOfThrowing()
        {
            List<string> captions = new List<string>();
            Func<Form, DialogResult> ok = f => { captions.Add(f.Text); return DialogResult.OK; };
            using (ClassForm form = new ClassForm())
            {
                BindingSource source = (BindingSource)TempData.Show<DataGridView>(form).DataSource;
                ((DataRowView)source[0])["Name"] = "Bread";
                // The grid is already loaded, so only the later update finds the database missing.
                File.Delete(Path.Combine(this.data.Dir, "GARLETOR.mdb"));

                // Save reports the failure, and so does the save on closing.
                ProgramFolder.Answer(ok, ok);
                form.Save();
                form.Close();
            }
            // Each failure dialog is answered OK and its caption recorded, so two entries mean one
            // report from Save and one from closing.
            Assert.Equal(new[] { "GARLETOR", "GARLETOR" }, captions);
        }
    }
}
