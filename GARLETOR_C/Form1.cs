/*
 * Saves the editor text as C source and runs an external batch on it: RUN writes a.c and link.txt
 * under the bin folder and launches de.bat, LINKER opens the second form, and ABOUT shows a
 * message box.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace GARLETOR
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Extra link flags that RUN appends after the base flags on each click.
        /// </summary>
        public string libraries;

        [DebuggerNonUserCode()]
        public Form1()
        {
            InitializeComponent();
        }

        private void RUNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string linkFlags = "-lmingw32 -lSDLmain -lGARLETOR ";
            // libraries starts null; null or empty leaves only the base flags, whose trailing space
            // separates any appended libraries.
            if (!string.IsNullOrEmpty(libraries))
                linkFlags += libraries;

            // Both writes overwrite their files before the batch starts, so it reads the current
            // text and flags.
            My.MyProject.Computer.FileSystem.WriteAllText("C:\\GARLETOR_C\\bin\\a.c", RichTextBox1.Text, false);
            My.MyProject.Computer.FileSystem.WriteAllText("C:\\GARLETOR_C\\bin\\link.txt", linkFlags, false);
            // The Process handle is disposed at once; RUN does not wait for the batch to finish.
            Process.Start("C:\\GARLETOR_C\\bin\\de.bat")?.Dispose();
        }

        private void LINKERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form2.Show();
        }

        private void ABOUTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("By JOHN DOE Contact -> john.doe@mail.example", "GARLETOR", MessageBoxButtons.OK);
        }
    }
}
