/*
 * Dialog for the library flags kept on Form1: loading copies Form1's libraries string into the
 * text box; OK writes the text back and closes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace GARLETOR
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        [DebuggerNonUserCode()]
        public Form2()
        {
            Load += Form2_Load;
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            TextBox1.Text = My.MyProject.Forms.Form1.libraries;
        }

        /// <summary>
        /// Closing by other means keeps the old string.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // RUN appends libraries after its base flags.
            My.MyProject.Forms.Form1.libraries = TextBox1.Text;
            Close();
        }
    }
}
