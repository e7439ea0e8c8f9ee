using System.Diagnostics;
using System;

namespace GARLETOR
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            MenuStrip1 = new System.Windows.Forms.MenuStrip();
            RichTextBox1 = new System.Windows.Forms.RichTextBox();
            ABOUTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            RUNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            LINKERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            MenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // MenuStrip1
            // 
            MenuStrip1.BackColor = System.Drawing.Color.Teal;
            MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ABOUTToolStripMenuItem, RUNToolStripMenuItem, LINKERToolStripMenuItem });
            MenuStrip1.Location = new System.Drawing.Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new System.Drawing.Size(892, 24);
            MenuStrip1.TabIndex = 0;
            MenuStrip1.Text = "MenuStrip1";
            // 
            // RichTextBox1
            // 
            RichTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            RichTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            RichTextBox1.Location = new System.Drawing.Point(0, 24);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new System.Drawing.Size(892, 742);
            RichTextBox1.TabIndex = 1;
            RichTextBox1.Text = "";
            // 
            // ABOUTToolStripMenuItem
            // 
            ABOUTToolStripMenuItem.Name = "ABOUTToolStripMenuItem";
            ABOUTToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            ABOUTToolStripMenuItem.Text = "ABOUT";
            ABOUTToolStripMenuItem.Click += ABOUTToolStripMenuItem_Click;
            // 
            // RUNToolStripMenuItem
            // 
            RUNToolStripMenuItem.Name = "RUNToolStripMenuItem";
            RUNToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            RUNToolStripMenuItem.Text = "RUN";
            RUNToolStripMenuItem.Click += RUNToolStripMenuItem_Click;
            // 
            // LINKERToolStripMenuItem
            // 
            LINKERToolStripMenuItem.Name = "LINKERToolStripMenuItem";
            LINKERToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            LINKERToolStripMenuItem.Text = "LINKER";
            LINKERToolStripMenuItem.Click += LINKERToolStripMenuItem_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(892, 766);
            Controls.Add(RichTextBox1);
            Controls.Add(MenuStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = MenuStrip1;
            Name = "Form1";
            Text = "GARLETOR";
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem ABOUTToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem RUNToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem LINKERToolStripMenuItem;
        internal System.Windows.Forms.RichTextBox RichTextBox1;
    }
}
