/*
 * Shows a fixed, read-only help text about barcode item codes in one label. The Close button
 * closes the form itself and also serves as the Escape key's cancel button.
 */
using System;
using System.Windows.Forms;
using GARLETOR.App.Properties;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
    /// <summary>
    /// Explains the item codes that BarItemBox writes into a barcode format (BarcodeForm's help
    /// button).
    /// </summary>
    public class BarcodeHelpForm : NForm
    {
        private System.Windows.Forms.Label helpLabel;
        private System.Windows.Forms.Button closeButton;

        public BarcodeHelpForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.helpLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.helpLabel.Location = new System.Drawing.Point(12, 12);
            this.helpLabel.Size = new System.Drawing.Size(500, 300);
            this.helpLabel.Text = string.Join(Environment.NewLine, new string[] {
                "A barcode format is a row of items. Each item box writes one code, and the codes",
                "follow one another in the format text (TChar).",
                "",
                "Letters and three digits, e.g. B520: the letters name the data source (A = 0,",
                "B = 1 ... Z = 25, BA = 26 ...). The digits are the length, the offset (how many",
                "characters are skipped) and the overflow handling.",
                "",
                "A000: source A, an empty item.",
                "",
                ">text: the text is printed as it is. A character 11 ends it.",
                "",
                "?nnn: the header number nnn (000 to 999).",
                "",
                "@gcc: a text from a combo list. g is the list (0 PLU text, 1 global text,",
                "2 print format text, 3 other text), cc is the entry in that list.",
                "",
                "Number of items: at least 6. A format with more than 6 items, or with a source",
                "that needs two letters or direct text, works only on newer scales."});
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(437, 322);
            this.closeButton.Size = new System.Drawing.Size(75, 26);
            this.closeButton.Text = "Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(524, 360);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.helpLabel, this.closeButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barcode items";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
