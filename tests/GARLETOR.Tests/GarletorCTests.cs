/*
 * Drives the default instances of Form1 and Form2 from the GARLETOR.My project. A run writes the
 * editor text to a.c and the link flags to link.txt in the bin folder. The linker dialog sets
 * extra libraries that later runs append to those flags. The working directory is moved to a temp
 * folder holding that bin path and restored in finally.
 */
using System;
using System.IO;
using GARLETOR.My;
using Xunit;

namespace GARLETOR.Tests
{
    public class GarletorCTests
    {
        [Fact]
        public void Run_WritesSourceAndFlags_LinkerAppendsLibraries()
        {
            // A unique folder per run, deleted with everything under it at the end.
            string dir = Path.Combine(Path.GetTempPath(), "garletor_c_" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(dir, "C:", "GARLETOR_C", "bin");
            Directory.CreateDirectory(bin);
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            Form1 form1 = MyProject.Forms.Form1;
            try
            {
                form1.RichTextBox1.Text = "int main() { return 0; }";
                // de.bat is a Windows batch file: only its start fails here.
                Assert.ThrowsAny<Exception>(() => form1.RUNToolStripMenuItem.PerformClick());
                // The file is written before the batch start fails, and the default flags end with
                // a space.
                Assert.Equal("-lmingw32 -lSDLmain -lGARLETOR ", File.ReadAllText(Path.Combine(bin, "link.txt")));

                form1.LINKERToolStripMenuItem.PerformClick();
                Form2 form2 = MyProject.Forms.Form2;
                Assert.True(form2.Visible);
                form2.TextBox1.Text = "-lm -lfoo";
                form2.Button1.PerformClick();
                Assert.Equal("-lm -lfoo", form1.libraries);
                // OK stores the dialog's text in form1.libraries and disposes the dialog.
                Assert.True(form2.IsDisposed);

                Assert.ThrowsAny<Exception>(() => form1.RUNToolStripMenuItem.PerformClick());
                Assert.Equal("int main() { return 0; }", File.ReadAllText(Path.Combine(bin, "a.c")));
                // The extra libraries follow the trailing space of the default flags.
                Assert.Equal("-lmingw32 -lSDLmain -lGARLETOR -lm -lfoo", File.ReadAllText(Path.Combine(bin, "link.txt")));
            }
            finally
            {
                form1.Dispose();
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }
    }
}
