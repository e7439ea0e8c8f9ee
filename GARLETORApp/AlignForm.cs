/*
 * A small dialog offers nine buttons, named for the cells of a three-by-three grid from top-left
 * to bottom-right. Clicking one stores a number from 1 to 9 in Align and closes the form, so
 * callers show the form and then read Align once it has closed. Button sizes, positions and text
 * come from the form's resources, not from code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using GARLETOR.App.Properties;

namespace GARLETOR.App
{
    public class AlignForm : Nevron.UI.WinForm.Controls.NForm
    {
        public AlignForm()
        {
            InitializeComponent();
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
        }

        /// <summary>
        /// Holds 0 unless a caller sets Align first; closing the form without clicking a button
        /// leaves whatever value it already held.
        /// </summary>
        private int _align;

        public int Align
        {
            get { return _align; }
            set { _align = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps this call from
            // failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlignForm));
            this.leftTopButton = new System.Windows.Forms.Button();
            this.centerTopButton = new System.Windows.Forms.Button();
            this.rightTopButton = new System.Windows.Forms.Button();
            this.leftButton = new System.Windows.Forms.Button();
            this.centerButton = new System.Windows.Forms.Button();
            this.rightButton = new System.Windows.Forms.Button();
            this.leftBottomButton = new System.Windows.Forms.Button();
            this.centerBottomButton = new System.Windows.Forms.Button();
            this.rightBottomButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // leftTopButton
            // 
            resources.ApplyResources(this.leftTopButton, "leftTopButton");
            this.leftTopButton.Name = "leftTopButton";
            this.leftTopButton.UseVisualStyleBackColor = true;
            this.leftTopButton.Click += new System.EventHandler(this.leftTopButton_Click);
            // 
            // centerTopButton
            // 
            resources.ApplyResources(this.centerTopButton, "centerTopButton");
            this.centerTopButton.Name = "centerTopButton";
            this.centerTopButton.UseVisualStyleBackColor = true;
            this.centerTopButton.Click += new System.EventHandler(this.centerTopButton_Click);
            // 
            // rightTopButton
            // 
            resources.ApplyResources(this.rightTopButton, "rightTopButton");
            this.rightTopButton.Name = "rightTopButton";
            this.rightTopButton.UseVisualStyleBackColor = true;
            this.rightTopButton.Click += new System.EventHandler(this.rightTopButton_Click);
            // 
            // leftButton
            // 
            resources.ApplyResources(this.leftButton, "leftButton");
            this.leftButton.Name = "leftButton";
            this.leftButton.UseVisualStyleBackColor = true;
            this.leftButton.Click += new System.EventHandler(this.leftButton_Click);
            // 
            // centerButton
            // 
            resources.ApplyResources(this.centerButton, "centerButton");
            this.centerButton.Name = "centerButton";
            this.centerButton.UseVisualStyleBackColor = true;
            this.centerButton.Click += new System.EventHandler(this.centerButton_Click);
            // 
            // rightButton
            // 
            resources.ApplyResources(this.rightButton, "rightButton");
            this.rightButton.Name = "rightButton";
            this.rightButton.UseVisualStyleBackColor = true;
            this.rightButton.Click += new System.EventHandler(this.rightButton_Click);
            // 
            // leftBottomButton
            // 
            resources.ApplyResources(this.leftBottomButton, "leftBottomButton");
            this.leftBottomButton.Name = "leftBottomButton";
            this.leftBottomButton.UseVisualStyleBackColor = true;
            this.leftBottomButton.Click += new System.EventHandler(this.leftBottomButton_Click);
            // 
            // centerBottomButton
            // 
            resources.ApplyResources(this.centerBottomButton, "centerBottomButton");
            this.centerBottomButton.Name = "centerBottomButton";
            this.centerBottomButton.UseVisualStyleBackColor = true;
            this.centerBottomButton.Click += new System.EventHandler(this.centerBottomButton_Click);
            // 
            // rightBottomButton
            // 
            resources.ApplyResources(this.rightBottomButton, "rightBottomButton");
            this.rightBottomButton.Name = "rightBottomButton";
            this.rightBottomButton.UseVisualStyleBackColor = true;
            this.rightBottomButton.Click += new System.EventHandler(this.rightBottomButton_Click);
            // 
            // AlignForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.rightBottomButton);
            this.Controls.Add(this.centerBottomButton);
            this.Controls.Add(this.leftBottomButton);
            this.Controls.Add(this.rightButton);
            this.Controls.Add(this.centerButton);
            this.Controls.Add(this.leftButton);
            this.Controls.Add(this.rightTopButton);
            this.Controls.Add(this.centerTopButton);
            this.Controls.Add(this.leftTopButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlignForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AlignForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Numbers run row by row from the top-left: the top row is 1 to 3, the middle row 4 to 6
        /// and the bottom row 7 to 9, left to right, so bottom-center is 7 + 1 = 8.
        /// </summary>
        private void centerBottomButton_Click(Object sender, EventArgs e)
        {
            _align = 8;
            this.Close();
        }

        private void centerButton_Click(Object sender, EventArgs e)
        {
            _align = 5;
            this.Close();
        }

        private void centerTopButton_Click(Object sender, EventArgs e)
        {
            _align = 2;
            this.Close();
        }

        private void leftBottomButton_Click(Object sender, EventArgs e)
        {
            _align = 7;
            this.Close();
        }

        private void leftButton_Click(Object sender, EventArgs e)
        {
            _align = 4;
            this.Close();
        }

        private void leftTopButton_Click(Object sender, EventArgs e)
        {
            _align = 1;
            this.Close();
        }

        private void rightBottomButton_Click(Object sender, EventArgs e)
        {
            _align = 9;
            this.Close();
        }

        private void rightButton_Click(Object sender, EventArgs e)
        {
            _align = 6;
            this.Close();
        }

        private void rightTopButton_Click(Object sender, EventArgs e)
        {
            _align = 3;
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;

        private void AlignForm_Load(object sender, EventArgs e)
        {
            // The icon is set on Load from application resources, after InitializeComponent has
            // applied the form's own resource settings.
            this.Icon = Resources.GARLETOR;
        }

        private Button centerBottomButton;
        private Button centerButton;
        private Button centerTopButton;
        private Button leftBottomButton;
        private Button leftButton;
        private Button leftTopButton;
        private Button rightBottomButton;
        private Button rightButton;
        private Button rightTopButton;
    }
}
