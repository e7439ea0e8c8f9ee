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
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "garletor-" + Guid.NewGuid().ToString("N"));

        public TempData(params string[] files)
        {
            Directory.CreateDirectory(this.Dir);
            string built = Path.GetDirectoryName(typeof(TempData).Assembly.Location);
            foreach (string file in files)
                File.Copy(Path.Combine(built, file), Path.Combine(this.Dir, file));
            AppDomain.CurrentDomain.SetData("DataDirectory", this.Dir);
            MemorySettings settings = new MemorySettings();
            settings["config"] = "GARLETOR901";
            settings["GARLETORConnectionString"] = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\GARLETOR.mdb";
            settings["ReportConnectionString"] = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\Report.mdb";
            Config.GARLETORSettingsBase = settings;
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(this.Dir, true);
        }

        /// <summary>
        /// Runs the action while a timer answers every modal window that match picks (a message
        /// box or a dialog) with the given result; returns the captions of the windows answered.
        /// </summary>
        public static List<string> Answering(Func<Form, bool> match, DialogResult result, Action action)
        {
            List<string> answered = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(match).ToList())
                    {
                        answered.Add(form.Text);
                        form.DialogResult = result;
                    }
                };
                timer.Start();
                action();
            }
            return answered;
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        public static T Control<T>(Form form) where T : Control
        {
            form.Show();
            Application.DoEvents();
            return form.Controls.OfType<T>().First();
        }
    }

    public class EditorTests : IDisposable
    {
        readonly TempData data = new TempData("GARLETOR.mdb");

        public void Dispose()
        {
            this.data.Dispose();
        }

        /// <summary>
        /// Opens the editor, changes the first shown row through the grid's binding, saves, and
        /// returns the value that a second editor of the same kind shows after loading.
        /// </summary>
        static object EditSaveAndReopen(Func<EditorForm> create, string column, object value)
        {
            using (EditorForm form = create())
            {
                BindingSource source = (BindingSource)TempData.Control<DataGridView>(form).DataSource;
                ((DataRowView)source[0])[column] = value;
                form.Save();
                form.Close();
            }
            using (EditorForm form = create())
            {
                BindingSource source = (BindingSource)TempData.Control<DataGridView>(form).DataSource;
                object seen = ((DataRowView)source[0])[column];
                form.Close();
                return seen;
            }
        }

        [Fact]
        public void SalesmanForm_KeepsAnEditedName()
        {
            Assert.Equal("Anna", EditSaveAndReopen(() => new SalesmanForm(), "Name", "Anna"));
        }

        [Fact]
        public void VIPForm_KeepsAnEditedName()
        {
            Assert.Equal("Bob", EditSaveAndReopen(() => new VIPForm(), "Name", "Bob"));
        }

        [Fact]
        public void DeptForm_KeepsAnEditedName()
        {
            Assert.Equal("Bakery", EditSaveAndReopen(() => new DeptForm(), "Name", "Bakery"));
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
                DataGridView grid = TempData.Control<DataGridView>(form);
                Assert.Equal(new[] { "User", "Administrator", "Super administrator" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue));
                form.Close();
            }
        }

        [Fact]
        public void SpecForm_KeepsAnEditedValueAndShowsTheDisplayFromTmXml()
        {
            Assert.Equal("42", EditSaveAndReopen(() => new SpecForm(), "Value", "42"));
            using (SpecForm form = new SpecForm())
            {
                Assert.Equal("Spec 1", TempData.Control<DataGridView>(form)[1, 0].Value);
                form.Close();
            }
        }

        [Fact]
        public void Save_ReportsAFailedUpdateInsteadOfThrowing()
        {
            using (SalesmanForm form = new SalesmanForm())
            {
                BindingSource source = (BindingSource)TempData.Control<DataGridView>(form).DataSource;
                ((DataRowView)source[0])["Name"] = "Anna";
                File.Delete(Path.Combine(this.data.Dir, "GARLETOR.mdb"));

                List<string> shown = TempData.Answering(TempData.IsMessageBox, DialogResult.OK, form.Save);

                Assert.Equal(new[] { "GARLETOR" }, shown);
                Assert.True(TempData.Answering(TempData.IsMessageBox, DialogResult.OK, form.Close).Count == 1);
            }
        }
    }
}
