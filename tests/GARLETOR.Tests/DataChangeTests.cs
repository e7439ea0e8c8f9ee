/*
 * Drives the DataChange form, which manages the saved data files of an edition. Each name.mdb in
 * Include\<edition> other than the _GARLETOR.mdb template is one file, GARLETOR.mdb beside the
 * program is the working copy, and the fileName setting names the file in use. The scenario seeds
 * the template and file A with distinct text, then adds B from the template and switches to it. It
 * then fails a switch once the working copy is gone and deletes A, checking file contents and
 * settings after each step.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class DataChangeTests
    {
        [Fact]
        public void AddSwitchAndDelete()
        {
            ProgramFolder.Run(typeof(DataChangeTests), nameof(AddSwitchAndDeleteInProgramFolder));
        }

        static void AddSwitchAndDeleteInProgramFolder()
        {
            MemorySettings settings = new MemorySettings();
            settings["config"] = "SDLE02";
            settings["fileName"] = "A";
            Config.GARLETORSettingsBase = settings;
            string edition = Path.Combine(Application.StartupPath, "Include", "SDLE02");
            // Clears the edition's .mdb files so the list holds only what is written below.
            foreach (string file in Directory.GetFiles(edition, "*.mdb"))
            {
                File.Delete(file);
            }
            // Each file gets its own text so the asserts can tell which was copied where.
            File.WriteAllText(Path.Combine(edition, "_GARLETOR.mdb"), "template");
            File.WriteAllText(Path.Combine(edition, "A.mdb"), "saved A");
            string working = Path.Combine(Application.StartupPath, "GARLETOR.mdb");
            File.WriteAllText(working, "working A");

            using (DataChange form = new DataChange())
            {
                form.Show();
                ComboBox files = (ComboBox)form.Controls["fileComboBox"];
                // The template is not offered as a file; only A is listed.
                Assert.Equal(new object[] { "A" }, files.Items.Cast<object>());

                // The first answer types the name B into the input form, and the second confirms
                // with Yes.
                ProgramFolder.Answer(f => { ((InputForm)f).inputTextBox.Text = "B"; return DialogResult.OK; }, f => DialogResult.Yes);
                ProgramFolder.Click(form, "addButton");
                Assert.Equal("template", File.ReadAllText(Path.Combine(edition, "B.mdb")));
                Assert.Equal("B", files.Text);

                // Switching saves the working copy back as A.mdb, loads B.mdb as the new working
                // copy and records B in the settings.
                ProgramFolder.Click(form, "selButton");
                Assert.Equal("B", settings["fileName"]);
                Assert.Equal("working A", File.ReadAllText(Path.Combine(edition, "A.mdb")));
                Assert.Equal("template", File.ReadAllText(working));
            }

            using (DataChange form = new DataChange())
            {
                form.Show();
                ComboBox files = (ComboBox)form.Controls["fileComboBox"];
                Assert.Equal("B", files.Text);
                // With the file in use selected, the delete button is off.
                Assert.False(form.Controls.Find("delButton", true)[0].Enabled);
                // Without the working copy the switch fails with a message and B.mdb is kept.
                File.Delete(working);
                files.SelectedItem = "A";
                ProgramFolder.Answer(f => DialogResult.OK);
                ProgramFolder.Click(form, "selButton");
                Assert.Equal("template", File.ReadAllText(Path.Combine(edition, "B.mdb")));
                Assert.Equal("B", settings["fileName"]);
                // Restores the working copy, so the delete below can be checked against it.
                File.WriteAllText(working, "template");
                ProgramFolder.Answer(f => DialogResult.Yes);
                // Deleting a file that is not in use removes only its .mdb and its list entry; the
                // fileName setting and the working copy stay as they were.
                ProgramFolder.Click(form, "delButton");
                Assert.False(File.Exists(Path.Combine(edition, "A.mdb")));
                Assert.Equal(new object[] { "B" }, files.Items.Cast<object>());
                Assert.Equal("B", settings["fileName"]);
                Assert.Equal("template", File.ReadAllText(working));
            }
        }
    }
}
