/*
 * Lets the user assign PLU or salesman entries to the keys of a chosen keyboard layout, drawn over
 * a template image, and keeps them as Face rows keyed by cell index and page. LoadData fills the
 * data set, builds the layout list from the "config" setting and calls ChangeFace, which loads the
 * template and sets the grid fields (top, left, rectw, recth, marginw, marginh, col1/row1,
 * col2/row2, dist, head, outside). Painting, hit testing, MakeIndex, saving to JPEG and printing
 * all read those same fields, so they must be set by ChangeFace before any of them runs. Clicks
 * open SelForm and write the chosen entry into the data set for the page in _face. Edits stay in
 * memory until Save, which runs on closing and before the transfer and data dialogs, each of which
 * is followed by a full reload.
 */
using System;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using GARLETOR.Common;
using System.Drawing;

namespace GARLETOR.App
{
    public partial class FaceForm : NForm
    {
        /// <summary>
        /// Template image of the current layout, replaced and disposed by ChangeFace. Drawing
        /// always works on a copy, so text never lands on this bitmap.
        /// </summary>
        private Bitmap _bitmap;
        /// <summary>
        /// Horizontal resolution of the template. Together with _dpiG it sizes the panel and turns
        /// mouse positions back into bitmap pixels.
        /// </summary>
        private float _dpiB;
        /// <summary>
        /// Screen DPI read in ChangeFace. With a 96 DPI screen and a 72 DPI template the panel is
        /// 96/72 times the bitmap's pixel size, and a click at x = 96 maps to bitmap x = 72.
        /// </summary>
        private float _dpiG;
        /// <summary>
        /// Zero-based page index taken from faceComboBox. It is the second half of every Face row
        /// key, and DrawFace2 also reads the page at _face + 1.
        /// </summary>
        private int _face;
        /// <summary>
        /// Font for key names: the stored "faceFont" setting, or an 8 pt fallback set in LoadData.
        /// fontButton replaces it.
        /// </summary>
        private Font _font;
        /// <summary>
        /// Fixed 8 pt font for the key numbers that DrawFace2 draws when idCheckBox is checked.
        /// </summary>
        private Font _idFont;
        /// <summary>
        /// One document is kept for the form's lifetime. printButton_Click detaches its handlers
        /// before attaching them, so repeated clicks leave exactly one of each handler attached.
        /// </summary>
        private System.Drawing.Printing.PrintDocument docToPrint = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// Lock object taken in docToPrint_BeginPrint while the printer dialog is open.
        /// </summary>
        private object printLock = new object();
        /// <summary>
        /// The designer sets idCheckBox to checked. Here it is unchecked and hidden, so DrawFace2
        /// draws no key numbers and the user cannot turn them on from this form.
        /// </summary>
        public FaceForm()
        {
            InitializeComponent();
            this.ImeMode = ImeMode.Off;

            this.idCheckBox.Checked = false;
            this.idCheckBox.Visible = false;
        }

        /// <summary>
        /// Maps a display name to a template key, loads Include\PLU\&lt;key&gt;.jpg, sets the grid
        /// fields for that key and resizes the panel. A name that no rule matches is used as the
        /// key unchanged. The checks run in sequence and a later match overwrites an earlier one.
        /// Example: "CDS-A+" with Config.useTr set becomes "MDS-108A", so the grid is 12 columns by
        /// 9 rows of 207 x 207 px cells.
        /// </summary>
        private void ChangeFace(string face)
        {
            string key = string.Empty;

            key = face;
            // Display names used when Config.useExpros is set; each one points at an existing
            // template key.
            if (Config.useExpros)
            {
                if (face == "SCP-打印型")
                {
                    key = "SCP-Print";
                }
                if (face == "SCP-收银型")
                {
                    key = "SCP-Price";
                }
                if (face == "SCP-MDX")
                {
                    key = "SCP-MDX";
                }
                if (face == "CL-3000D")
                {
                    key = "MDS-108A";
                }
                if (face == "POSCALE")
                {
                    key = "ADS-49B";
                }
                if (face == "POSCALE-P")
                {
                    key = "AES-99A";
                }
                if (face == "POSCALE-PLUS")
                {
                    key = "ADS-42A";
                }
                if (face == "CL-501")
                {
                    key = "ADS-302";
                }
                if (face == "CL-3000D-88")
                {
                    key = "MDS-88A";
                }
                if (face == "CL-3000-77")
                {
                    key = "MDS-77H";
                }
            }

            // Config.useTr and Config.usePt map the same six names to the same keys, so it makes
            // no difference whether one flag or both are set.
            if (Config.useTr)
            {
                if (face == "CDS-B")
                {
                    key = "MDS-81B";
                }
                if (face == "CDS-A+")
                {
                    key = "MDS-108A";
                }
                if (face == "CDS-P")
                {
                    key = "ADS-302";
                }

                if (face == "CDS-88A")
                {
                    key = "MDS-88A";
                }

                if (face == "CDS-77H")
                {
                    key = "MDS-77H";
                }
                if (face == "CDS-A++")
                {
                    key = "AES-99A";
                }
            }

            if (Config.usePt)
            {
                if (face == "CDS-B")
                {
                    key = "MDS-81B";
                }
                if (face == "CDS-A+")
                {
                    key = "MDS-108A";
                }
                if (face == "CDS-P")
                {
                    key = "ADS-302";
                }

                if (face == "CDS-88A")
                {
                    key = "MDS-88A";
                }

                if (face == "CDS-77H")
                {
                    key = "MDS-77H";
                }
                if (face == "CDS-A++")
                {
                    key = "AES-99A";
                }
            }

            // These two names are mapped whatever the flags are. "MDS-AI" reuses the MDS-88A
            // template and grid.
            if (face == "MDS-AI")
            {
                key = "MDS-88A";
            }
            if (face == "ADS-C7+")
            {
                key = "ADS-48C";
            }
            // The template must exist as Include\PLU\<key>.jpg under the startup folder. Opening
            // it throws if the file is missing. It is read into memory, because Mono's
            // Bitmap(string) does not take the backslash path, and so the file is not held open.
            // The template it replaces is disposed.
            string filename = System.Windows.Forms.Application.StartupPath + @"\Include\PLU\" + key + ".jpg";
            // The old template is kept until the new file has been read, so if the read throws,
            // _bitmap still holds the previous template.
            Bitmap oldBitmap = this._bitmap;
            this._bitmap = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(filename)));
            if (oldBitmap != null)
            {
                oldBitmap.Dispose();
            }
            // Only keys listed here change the grid. Any other key loads its image but keeps the
            // geometry of the previous layout. Every listed case sets col2 and row2 to 0, so the
            // second-block loops in drawing and hit testing do nothing for these layouts.
            switch (key)
            {
                case "ADS-301":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 200;
                    recth = 200;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 6;
                    row1 = 8;
                    col2 = 0;
                    row2 = 0;
                    break;
                // ADS-302 and ADS-303 share one geometry: 7 columns by 8 rows of 200 x 200 px
                // cells.
                case "ADS-302":
                case "ADS-303":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 200;
                    recth = 200;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 7;
                    row1 = 8;
                    col2 = 0;
                    row2 = 0;
                    break;
                // Example cell for ADS-42A: with left 0, top 4 and no margins, cell (row 1, column
                // 2) starts at x = 2 * 189 = 378 and y = 4 + 170 = 174.
                case "ADS-42A":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 189;
                    recth = 170;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 6;
                    row1 = 7;
                    col2 = 0;
                    row2 = 0;
                    break;
                case "ADS-49B":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 189;
                    recth = 171;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 7;
                    row1 = 7;
                    col2 = 0;
                    row2 = 0;
                    break;

                case "ADS-48C":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 200;
                    recth = 200;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 8;
                    row1 = 6;
                    col2 = 0;
                    row2 = 0;
                    break;
                // ADS-49 and AES-99A share an 11 x 9 grid of 207 px cells.
                case "ADS-49":
                case "AES-99A":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 207;
                    recth = 207;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 11;
                    row1 = 9;
                    col2 = 0;
                    row2 = 0;
                    break;
                case "MDS-108A":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 207;
                    recth = 207;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 12;
                    row1 = 9;
                    col2 = 0;
                    row2 = 0;
                    break;

                case "MDS-81B":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 207;
                    recth = 208;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 9;
                    row1 = 9;
                    col2 = 0;
                    row2 = 0;
                    break;

                case "MDS-88A":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 207;
                    recth = 208;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 11;
                    row1 = 8;
                    col2 = 0;
                    row2 = 0;
                    break;

                case "MDS-77H":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 208;
                    recth = 208;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 11;
                    row1 = 7;
                    col2 = 0;
                    row2 = 0;
                    break;

                case "AES-81B":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 207;
                    recth = 208;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 9;
                    row1 = 9;
                    col2 = 0;
                    row2 = 0;
                    break;
                case "NDS-81":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 207;
                    recth = 208;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 9;
                    row1 = 9;
                    col2 = 0;
                    row2 = 0;
                    break;
                case "ADS-45AV":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 220;
                    recth = 190;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 9;
                    row1 = 5;
                    col2 = 0;
                    row2 = 0;
                    break;
                case "ADS-48B":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 190;
                    recth = 190;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 8;
                    row1 = 6;
                    col2 = 0;
                    row2 = 0;
                    break;
                case "ADS-54A":
                    top = 4;
                    left = 0;
                    rect = 0;
                    rectw = 214;
                    recth = 190;
                    margin = 0;
                    marginw = 0;
                    marginh = 0;
                    dist = 0;
                    head = 0;
                    outside = 0;
                    col1 = 9;
                    row1 = 6;
                    col2 = 0;
                    row2 = 0;
                    break;
            }
            if ((this.margin == 0) && (this.rect == 0))
            {
                this.margin = 0;
                this.rect = 0;
            }

            // get DPI
            using (Graphics g = CreateGraphics())
            {
                // Only the horizontal DPI is read. Both panel dimensions and both mouse axes are
                // scaled by this one ratio.
                this._dpiG = g.DpiX;
            }
            this._dpiB = this._bitmap.HorizontalResolution;
            // Example: a template 1500 px wide at 72 DPI on a 96 DPI screen gives a panel 2000 px
            // wide. The cast truncates any fraction.
            this.editPanel.Width = (int)(this._bitmap.Width * this._dpiG / this._dpiB);
            this.editPanel.Height = (int)(this._bitmap.Height * this._dpiG / this._dpiB);
            // Queues a repaint, which runs myPanel_Paint with the new template and grid.
            this.editPanel.Invalidate();
        }

        /// <summary>
        /// Removes every row the binding source lists. No filter is set on faceBindingSource, so
        /// this removes keys on all pages, not only the page shown. The removals reach the database
        /// only at Save.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            while (this.faceBindingSource.Count > 0)
            {
                this.faceBindingSource.RemoveAt(0);
            }
            this.editPanel.Invalidate();
        }

        /// <summary>
        /// Deletes the Face row for this cell on the current page. An empty cell is left as it is.
        /// Called when SelForm does not return OK.
        /// </summary>
        private void ClearFacePLU(int row, int col, int block)
        {
            int index = this.MakeIndex(row, col, block);
            GARLETORDataSet.FaceRow faceRow = this.garletorDataSet.Face.FindByFaceIDFace(index, _face);
            if (faceRow != null)
            {
                faceRow.Delete();
            }
        }

        /// <summary>
        /// Draws the current page's key names onto a copy of the template. If g is given, the
        /// result is drawn onto it; otherwise, if a filename is given, it is saved as a JPEG; if
        /// both are null, nothing is output. The text box for cell (i, j) is x = left + 10 + j *
        /// (marginw + rectw) - outside, y = top + 10 + i * (marginh + recth) + head, width rectw +
        /// 2 * outside, height recth - head. Example for ADS-42A, cell (0, 1): x = 199, y = 14, box
        /// 189 x 170.
        /// </summary>
        private void DrawFace(Graphics g, string filename)
        {
            // The copy is given the template's resolution again, so DrawImage shows it at the same
            // scale that ChangeFace used to size the panel.
            using (Bitmap bitmap = new Bitmap(this._bitmap))
            {
                bitmap.SetResolution(this._bitmap.HorizontalResolution, this._bitmap.VerticalResolution);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    StringFormat idFormat = new StringFormat();
                    idFormat.Alignment = StringAlignment.Near;
                    idFormat.LineAlignment = StringAlignment.Far;

                    for (int i = 0; i < this.row1; i++)
                    {
                        for (int j = 0; j < this.col1; j++)
                        {
                            // -1 means the cell has no Face row on this page, and such a cell is
                            // left blank.
                            int facePLU = this.GetFacePLU(i, j, 0);
                            if (facePLU != -1)
                            {
                                string s;

                                // Type 1 stores a salesman ID in PLUID; any other type is looked
                                // up as a PLU. An ID with no matching row draws an empty string.
                                if (this.GetFaceType(i, j, 0) == 1)
                                {
                                    s = this.GetSalesmanName(facePLU);
                                }
                                else
                                {
                                    s = this.GetPLUName(facePLU);
                                }
                                graphics.DrawString(s, this._font, Brushes.Black, new RectangleF((float)(this.left + 10 + (j * (this.marginw + this.rectw))) - this.outside, (float)((this.top + 10 + (i * (this.marginh + this.recth))) + this.head), (float)(this.rectw + (2 * this.outside)), (float)(this.recth - this.head)), format);

                            }
                        }
                    }
                    // Second block: its x position starts after col1 cells, less one marginw, plus
                    // dist. Its y has no +10 offset.
                    for (int k = 0; k < this.row2; k++)
                    {
                        for (int m = 0; m < this.col2; m++)
                        {
                            int facePLU = this.GetFacePLU(k, m, 1);
                            if (facePLU != -1)
                            {
                                string s;
                                if (this.GetFaceType(k, m, 1) == 1)
                                {
                                    s = this.GetSalesmanName(facePLU);
                                }
                                else
                                {
                                    s = this.GetPLUName(facePLU);
                                }
                                graphics.DrawString(s, this._font, Brushes.Black, new RectangleF(((((this.left + 10) + (this.col1 * (this.marginw + this.rectw))) - this.marginw) + this.dist + (m * (this.marginw + this.rectw))) - this.outside, (float)((this.top + (k * (this.marginh + this.recth))) + this.head), (float)(this.rectw + (2 * this.outside)), (float)(this.recth - this.head)), format);
                            }
                        }
                    }
                }
                // High-quality bicubic interpolation is used because DrawImage rescales the bitmap
                // from its own DPI to the target's.
                if (g != null)
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.DrawImage(bitmap, new Point(0, 0));
                }
                else if (filename != null)
                {
                    // Quality 100 is the highest JPEG quality setting.
                    SaveJPGWithCompressionSetting(bitmap, filename, 100);

                }
            }
        }
        
        /// <summary>
        /// Merged view of pages _face and _face + 1 in one grid. When a cell has entries on both
        /// pages, the current page's name goes in the upper half, the next page's name goes in the
        /// lower half, and a divider line is drawn between them. When a cell has an entry on only
        /// one of the pages, that name fills the whole cell as in DrawFace. The output is chosen
        /// from g and filename the same way as in DrawFace.
        /// </summary>
        private void DrawFace2(Graphics g, string filename)
        {
            using (Bitmap bitmap = new Bitmap(this._bitmap))
            {
                bitmap.SetResolution(this._bitmap.HorizontalResolution, this._bitmap.VerticalResolution);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    StringFormat idFormat = new StringFormat();
                    idFormat.Alignment = StringAlignment.Near;
                    idFormat.LineAlignment = StringAlignment.Far;

                    for (int i = 0; i < this.row1; i++)
                    {
                        for (int j = 0; j < this.col1; j++)
                        {
                            // The page is passed explicitly here, unlike DrawFace, because the
                            // same cell is also looked up on the next page.
                            int facePLU = this.GetFacePLU(i, j, 0,this._face);
                            if (facePLU != -1)
                            {
                                string s;

                                if (this.GetFaceType(i, j, 0) == 1)
                                {
                                    s = this.GetSalesmanName(facePLU);
                                }
                                else
                                {
                                    s = this.GetPLUName(facePLU);
                                }
                                // When the next page also fills this cell, the name is shifted 8
                                // px lower and gets half the cell height. Example with recth 208
                                // and head 0: the box is 104 px tall, starting 18 px below the
                                // cell's top.
                                int pairedPLU = this.GetFacePLU(i, j, 0, this._face + 1);
                                if (pairedPLU != -1)
                                {
                                    graphics.DrawString(s, this._font, Brushes.Black, new RectangleF((float)(this.left + 10 + (j * (this.marginw + this.rectw))) - this.outside, (float)((this.top + 18 + (i * (this.marginh + this.recth))) + this.head), (float)(this.rectw + (2 * this.outside)), (float)(this.recth / 2 - this.head)), format);
                                }
                                else
                                {
                                    graphics.DrawString(s, this._font, Brushes.Black, new RectangleF((float)(this.left + 10 + (j * (this.marginw + this.rectw))) - this.outside, (float)((this.top + 10 + (i * (this.marginh + this.recth))) + this.head), (float)(this.rectw + (2 * this.outside)), (float)(this.recth - this.head)), format);
                                }
                            }

                            // Looks up the same cell index on the next page, whose own type names
                            // the ID; the pair is laid out in one cell.
                            int nextFacePLU = this.GetFacePLU(i, j, 0,this._face+1);
                            if (nextFacePLU != -1)
                            {
                                // Divider across the middle of the cell, running from 30 px inside
                                // the left edge to 10 px short of the right edge. The pen is
                                // disposed right after drawing.
                                Pen pen = new Pen(Color.Black, 2);
                                graphics.DrawLine(pen, new PointF((float)(this.left + 10 +20+ (j * (this.marginw + this.rectw))) - this.outside, (float)(this.top + (i * (this.marginh + this.recth))) + this.recth / 2 + this.head), new PointF((float)(this.left - 10 + this.rectw + (j * (this.marginw + this.rectw))) - this.outside, (float)(this.top + (i * (this.marginh + this.recth))) + this.recth / 2 + this.head));
                                pen.Dispose();
                                string s;

                                // The type is read straight from the next page's row because
                                // GetFaceType only looks at _face. The row exists, since
                                // nextFacePLU was not -1.
                                if (this.garletorDataSet.Face.FindByFaceIDFace(this.MakeIndex(i, j, 0), this._face + 1).FaceType == 1)
                                {
                                    s = this.GetSalesmanName(nextFacePLU);
                                }
                                else
                                {
                                    s = this.GetPLUName(nextFacePLU);
                                }
                                int pairedPLU = this.GetFacePLU(i, j, 0, this._face);
                                if (pairedPLU != -1)
                                {
                                    // Lower half of a shared cell: top + recth / 2 + head, height
                                    // recth / 2 - head. This box has no +10 x offset.
                                    graphics.DrawString(s, this._font, Brushes.Black, new RectangleF((float)(this.left + (j * (this.marginw + this.rectw))) - this.outside, (float)(this.top + (i * (this.marginh + this.recth))) + this.recth / 2 + this.head, (float)(this.rectw + (2 * this.outside)), (float)(this.recth / 2 - this.head)), format);
                                    if (this.idCheckBox.Checked)
                                    {
                                        // The number is moved 10 px left per digit so longer IDs
                                        // stay inside the cell. Example with rectw 207 and ID 123:
                                        // x = left + 10 + 207 - 25 - 30 = left + 162 within the
                                        // column.
                                        graphics.DrawString(nextFacePLU.ToString(), this._idFont, Brushes.Black, new RectangleF((float)(this.left + 10 + this.rectw - 25 - nextFacePLU.ToString().Length * 10 + (j * (this.marginw + this.rectw))), (float)(this.top - 20 + (i * (this.marginh + this.recth)) + this.recth / 2 + this.recth / 3 + 10), (float)this.rectw, (float)(this.recth / 4)), idFormat);
                                    }

                                }
                                else
                                {
                                    // The next page alone fills this cell, so its name takes the
                                    // full box as in DrawFace.
                                    graphics.DrawString(s, this._font, Brushes.Black, new RectangleF((float)(this.left + 10 + (j * (this.marginw + this.rectw))) - this.outside, (float)((this.top + 10 + (i * (this.marginh + this.recth))) + this.head), (float)(this.rectw + (2 * this.outside)), (float)(this.recth - this.head)), format);
                                    if (this.idCheckBox.Checked)
                                    {
                                        graphics.DrawString(nextFacePLU.ToString(), this._idFont, Brushes.Black, new RectangleF((float)(this.left + 10 + 10 + (j * (this.marginw + this.rectw))), (float)(this.top - 10 + (i * (this.marginh + this.recth)) + this.recth * 3 / 4 + 10), (float)this.rectw, (float)(this.recth / 4)), idFormat);
                                    }
                                }

                                
                            }
                            

                        }
                    }
                    // The second block shows only the current page, with the optional key number
                    // in the lower-left quarter of each cell.
                    for (int k = 0; k < this.row2; k++)
                    {
                        for (int m = 0; m < this.col2; m++)
                        {
                            int facePLU = this.GetFacePLU(k, m, 1);
                            if (facePLU != -1)
                            {
                                string s;
                                if (this.GetFaceType(k, m, 1) == 1)
                                {
                                    s = this.GetSalesmanName(facePLU);
                                }
                                else
                                {
                                    s = this.GetPLUName(facePLU);
                                }
                                graphics.DrawString(s, this._font, Brushes.Black, new RectangleF(((((this.left + 10) + (this.col1 * (this.marginw + this.rectw))) - this.marginw) + this.dist + (m * (this.marginw + this.rectw))) - this.outside, (float)((this.top + (k * (this.marginh + this.recth))) + this.head), (float)(this.rectw + (2 * this.outside)), (float)(this.recth - this.head)), format);
                                if (this.idCheckBox.Checked)
                                {
                                    graphics.DrawString(facePLU.ToString(), this._idFont, Brushes.Black, new RectangleF((float)(this.left + 10 + (this.col1 * (this.marginw + this.rectw)) - this.marginw + this.dist + (m * (this.marginw + this.rectw))), (float)(this.top - 10 + (k * (this.marginh + this.recth)) + this.recth * 3 / 4 + 10), (float)this.rectw, (float)(this.recth / 4)), idFormat);
                                }

                            }
                        }
                    }
                }
                if (g != null)
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.DrawImage(bitmap, new Point(0, 0));
                }
                else if (filename != null)
                {
                    SaveJPGWithCompressionSetting(bitmap, filename, 100);

                }
            }
        }


        /// <summary>
        /// faceComboBox has four designer items, so the merge box is offered only for pages 0 to 2,
        /// which have a following page. On page 3 it is hidden and unchecked. The label's language
        /// comes from characters in the "config" setting, tested in the order '9', 'E', 'T', 'P';
        /// if none is present, the label text is left unchanged. Example: _face = 1 with an 'E'
        /// config gives "Page 2/3 Show".
        /// </summary>
        private void faceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._face = this.faceComboBox.SelectedIndex;
            if (this._face + 1 < 4)
            {
                if (Config.GARLETORSettingsBase["config"].ToString().IndexOf("9") >= 0)
                {
                    this.MagerCheckBox.Text = "页" + (this._face + 1).ToString() + "页" + (this._face + 2).ToString() + "合并显示";
                }
                else if (Config.GARLETORSettingsBase["config"].ToString().IndexOf("E") >= 0)
                {
                    this.MagerCheckBox.Text = "Page " + (this._face + 1).ToString() + "/" + (this._face + 2).ToString() + " Show";

                }
                else if (Config.GARLETORSettingsBase["config"].ToString().IndexOf("T") >= 0)
                {
                    this.MagerCheckBox.Text = "Sayfa  " + (this._face + 1).ToString() + "/" + (this._face + 2).ToString() + " Göster";

                }
                else if (Config.GARLETORSettingsBase["config"].ToString().IndexOf("P") >= 0)
                {
                    this.MagerCheckBox.Text = "Página  " + (this._face + 1).ToString() + "/" + (this._face + 2).ToString() + " Mostrar";

                }
                this.MagerCheckBox.Visible = true;
            }
            else
            {
                this.MagerCheckBox.Visible = false;
                this.MagerCheckBox.Checked = false;
            }


            this.editPanel.Invalidate();
        }

        /// <summary>
        /// Writes only the Face table, and only when the data set has changes. A failed update is
        /// reported in a message box and not rethrown. The settings are saved in every case, so a
        /// font change persists even when there is nothing to update.
        /// </summary>
        public void Save()
        {
            if (this.garletorDataSet.HasChanges())
            {
                try
                {
                    this.faceTableAdapter.Update(this.garletorDataSet.Face);
                }
                catch (Exception exception)
                {
                    // The caption and first line come from the resources, and the exception text
                    // follows a blank line.
                    MessageBox.Show(this, Properties.Resources.msgFail + Environment.NewLine + Environment.NewLine + exception.Message, Properties.Resources.strTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            Config.GARLETORSettingsBase.Save();
        }

        private void FaceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failed save only shows a message; the form still closes.
            this.Save();
        }

        private void FaceForm_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.GARLETOR;
            this.LoadData();
        }

        /// <summary>
        /// Clearing first means a reload after the transfer or data dialogs keeps no old rows, but
        /// it also drops unsaved edits. For that reason the toolbar handlers call Save before they
        /// reach this method.
        /// </summary>
        public void LoadData()
        {
            this.garletorDataSet.Clear();
            this.faceTableAdapter.Fill(this.garletorDataSet.Face);
            this.pluTableAdapter.Fill(this.garletorDataSet.PLU);
            this.pluxTableAdapter.Fill(this.garletorDataSet.PLUX);
            this.salesmanTableAdapter.Fill(this.garletorDataSet.Salesman);

            // Drawing uses the stored font, or 8 pt in the form's font family when none is stored.
            this._font = Config.GARLETORSettingsBase["faceFont"] as Font;
            // Created anew on every call, independent of the stored font.
            this._idFont = new Font(this.Font.FontFamily, 8);

            if (this._font == null)
            {
                this._font = new Font(this.Font.FontFamily, 8);
            }

            // The layout list is rebuilt from the "config" setting: each group of codes shares one
            // family of layouts, and Text picks the first entry of that family. A value that
            // matches no case leaves the list empty.
            this.layoutComboBox.Items.Clear();


            string config = Config.GARLETORSettingsBase["config"].ToString();

            if (config != null)
            {
                switch (config)
                {
                    case "GARLETOR901":
                    case "SDLE01":
                    case "SDLT01":
                    case "SDLP01":
                        this.layoutComboBox.Items.Add("ADS-42A");
                        this.layoutComboBox.Items.Add("AES-99A");
                        this.layoutComboBox.Items.Add("ADS-301");
                        this.layoutComboBox.Items.Add("ADS-48C");
                        this.layoutComboBox.Items.Add("AES-81B");
                        this.layoutComboBox.Items.Add("ADS-45AV");
                        this.layoutComboBox.Items.Add("ADS-54A");
                        this.layoutComboBox.Text = "ADS-42A";
                        break;

                    case "GARLETOR902":
                    case "SDLE02":
                    case "SDLT02":
                    case "SDLP02":
                        this.layoutComboBox.Items.Add("ADS-49B");
                        this.layoutComboBox.Items.Add("ADS-48B");
                        this.layoutComboBox.Text = "ADS-49B";
                        break;

                    case "GARLETOR903":
                    case "SDLE03":
                    case "SDLP03":
                        this.layoutComboBox.Items.Add("MDS-81B");
                        this.layoutComboBox.Items.Add("MDS-108A");
                        this.layoutComboBox.Items.Add("ADS-302");
                        this.layoutComboBox.Items.Add("MDS-88A");
                        this.layoutComboBox.Items.Add("MDS-77H");
                        this.layoutComboBox.Text = "MDS-81B";
                        break;

                    case "SDLT03":
                        this.layoutComboBox.Items.Add("CDS-B");
                        this.layoutComboBox.Items.Add("CDS-A+");
                        this.layoutComboBox.Items.Add("CDS-P");
                        this.layoutComboBox.Items.Add("CDS-88A");
                        this.layoutComboBox.Items.Add("CDS-77H");
                        this.layoutComboBox.Text = "CDS-B";
                        break;

                    case "GARLETOR904":
                    case "SDLE04":
                    case "SDLP04":
                        this.layoutComboBox.Items.Add("ADS-49");
                        this.layoutComboBox.Text = "ADS-49";
                        break;

                    case "SDLT04":
                        this.layoutComboBox.Items.Add("CDS-A++");
                        this.layoutComboBox.Text = "CDS-A++";
                        break;

                    case "GARLETOR905":
                    case "SDLE05":
                    case "SDLT05":
                    case "SDLP05":
                        this.layoutComboBox.Items.Add("NDS-81");
                        this.layoutComboBox.Items.Add("ADS-303");
                        this.layoutComboBox.Text = "NDS-81";
                        break;

                    case "GARLETOR906":
                    case "SDLE06":
                    case "SDLT06":
                    case "SDLP06":
                        this.layoutComboBox.Items.Add("MDS-AI");
                        this.layoutComboBox.Items.Add("ADS-C7+");
                        this.layoutComboBox.Text = "MDS-AI";
                        break;
                }
            }

            // With Config.useExpros set, the list built above is replaced by these display names.
            // ChangeFace maps them back to template keys. The groups from 904 to 906 match the
            // base list.
            if (Config.useExpros)
            {
                this.layoutComboBox.Items.Clear();

                config = Config.GARLETORSettingsBase["config"].ToString();

                if (config != null)
                {
                    switch (config)
                    {
                        case "GARLETOR901":
                        case "SDLE01":
                        case "SDLT01":
                        case "SDLP01":
                            this.layoutComboBox.Items.Add("POSCALE-P");
                            this.layoutComboBox.Items.Add("POSCALE-PLUS");

                            this.layoutComboBox.Text = "POSCALE-P";
                            break;

                        case "GARLETOR902":
                        case "SDLE02":
                        case "SDLT02":
                        case "SDLP02":
                            this.layoutComboBox.Items.Add("POSCALE");
                            this.layoutComboBox.Text = "POSCALE";
                            break;

                        case "GARLETOR903":
                        case "SDLE03":
                        case "SDLT03":
                        case "SDLP03":
                            this.layoutComboBox.Items.Add("CL-3000D");
                            this.layoutComboBox.Items.Add("CL-501");
                            this.layoutComboBox.Items.Add("CL-3000D-88");
                            this.layoutComboBox.Items.Add("CL-3000-77");

                            this.layoutComboBox.Text = "CL-3000D";
                            break;

                        case "GARLETOR904":
                        case "SDLE04":
                        case "SDLT04":
                        case "SDLP04":
                            this.layoutComboBox.Items.Add("ADS-49");
                            this.layoutComboBox.Text = "ADS-49";
                            break;

                        case "GARLETOR905":
                        case "SDLE05":
                        case "SDLT05":
                        case "SDLP05":
                            this.layoutComboBox.Items.Add("NDS-81");
                            this.layoutComboBox.Items.Add("ADS-303");
                            this.layoutComboBox.Text = "NDS-81";
                            break;

                        case "GARLETOR906":
                        case "SDLE06":
                        case "SDLT06":
                        case "SDLP06":
                            this.layoutComboBox.Items.Add("MDS-AI");
                            this.layoutComboBox.Items.Add("ADS-C7+");
                            this.layoutComboBox.Text = "MDS-AI";
                            break;
                    }
                }
            }
        
            // Starts again on page 0, both in the field and in the combo box, and then loads the
            // template and grid for the selected layout.
            this.faceComboBox.SelectedIndex = this._face = 0;
            this.ChangeFace(this.layoutComboBox.Text);

        }

        private void fontButton_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current font. The chosen font is written into the
            // settings, which are saved at the next Save.
            FontDialog dialog = new FontDialog();
            dialog.Font = this._font;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                this._font = dialog.Font;
                Config.GARLETORSettingsBase["faceFont"] = this._font;
                this.editPanel.Invalidate();
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Linear search over the installed encoders. Returns null when no encoder has the MIME
        /// type.
        /// </summary>
        private static System.Drawing.Imaging.ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            System.Drawing.Imaging.ImageCodecInfo[] encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            for (int j = 0; j < encoders.Length; j++)
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            return null;
        } 

        /// <summary>
        /// Looks up the key on the current page. -1 stands for "no row", which every caller treats
        /// as an empty key.
        /// </summary>
        private int GetFacePLU(int row, int col, int block)
        {
            int index = this.MakeIndex(row, col, block);
            GARLETORDataSet.FaceRow faceRow = this.garletorDataSet.Face.FindByFaceIDFace(index, _face);
            if (faceRow == null)
            {
                return -1;
            }
            return faceRow.PLUID;
        }

        /// <summary>
        /// An absent row gives type 0, so empty cells open SelForm in PLU mode.
        /// </summary>
        private int GetFaceType(int row, int col, int block)
        {
            int index = this.MakeIndex(row, col, block);
            GARLETORDataSet.FaceRow faceRow = this.garletorDataSet.Face.FindByFaceIDFace(index, _face);
            if (faceRow == null)
            {
                return 0;
            }
            return faceRow.FaceType;

        }

        /// <summary>
        /// Same lookup for an explicit page. DrawFace2 uses it to read page _face + 1.
        /// </summary>
        private int GetFacePLU(int row, int col, int block,int face)
        {
            int index = this.MakeIndex(row, col, block);
            GARLETORDataSet.FaceRow faceRow = this.garletorDataSet.Face.FindByFaceIDFace(index, face);
            if (faceRow == null)
            {
                return -1;
            }
            return faceRow.PLUID;
        }

        /// <summary>
        /// A PLUID with no PLU row gives an empty name, so such a key is drawn blank rather than
        /// throwing.
        /// </summary>
        private string GetPLUName(int PLUID)
        {
            if (this.garletorDataSet.PLU.FindByPLUID(PLUID) == null)
            {
                return string.Empty;
            }
            return this.garletorDataSet.PLU.FindByPLUID(PLUID).Name;
        }

        /// <summary>
        /// Same rule for salesmen: an unknown ID draws as an empty string.
        /// </summary>
        private string GetSalesmanName(int salesmanID)
        {
            if (this.garletorDataSet.Salesman.FindBySalesmanID(salesmanID) == null)
            {
                return string.Empty;
            }
            return this.garletorDataSet.Salesman.FindBySalesmanID(salesmanID).Name;
        }

        /// <summary>
        /// Only a repaint is needed, because DrawFace2 reads the box on every draw.
        /// </summary>
        private void idCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.editPanel.Invalidate();
        }

        /// <summary>
        /// Switches the paint, save and print paths between DrawFace and DrawFace2 on the next
        /// draw.
        /// </summary>
        private void MagerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.editPanel.Invalidate();
        }

        /// <summary>
        /// Face rows are keyed only by index and page, so after a switch the same indices fall on
        /// different cells. Example: index 8 is row 1, column 1 with col1 = 6, but row 1, column 0
        /// with col1 = 7.
        /// </summary>
        private void layoutComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string layout = this.layoutComboBox.Text;

            if (layout != null)
            {
                this.ChangeFace(layout);
            }
        }

        /// <summary>
        /// One-based, row-major cell number. The second block continues after the first block's
        /// row1 * col1 cells. Example with col1 = 6 and row1 = 7: (2, 3, block 0) gives 16, and (0,
        /// 0, block 1) gives 43.
        /// </summary>
        private int MakeIndex(int row, int col, int block)
        {
            if (block == 0)
            {
                return ((row * this.col1) + col + 1);
            }
            return ((((this.row1 * this.col1) + (row * this.col2)) + col) + 1);
        }

        private void myPanel_Paint(object sender, PaintEventArgs e)
        {
            // Repaints use the same drawing as saving and printing, with the device context of the
            // panel.
            Graphics g = e.Graphics;
            if(this.MagerCheckBox.Checked)
            {
                this.DrawFace2(g, null);
            }
            else
            {
                this.DrawFace(g, null);
            }
            
        }

        private void pictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Merged view is read-only. The message language is picked by testing the config for
            // 'E', 'T' and 'P'; any other config falls through to the last message.
            if(this.MagerCheckBox.Checked)
            {
                if (Config.GARLETORSettingsBase["config"].ToString().IndexOf("E") >= 0)
                {
                    MessageBox.Show("Merge displays cannot be modified. Please cancel and display, then modify!");
                }
                else if (Config.GARLETORSettingsBase["config"].ToString().IndexOf("T") >= 0)
                {
                    MessageBox.Show("Birleştirme görünümleri değiştirilemez. Lütfen iptal edin ve görüntüleyin, ardından değiştirin!");

                }
                else if (Config.GARLETORSettingsBase["config"].ToString().IndexOf("P") >= 0)
                {
                    MessageBox.Show("As exibições de mesclagem não podem ser modificadas. Cancele, exiba e depois modifique!");

                }
                else
                {
                    MessageBox.Show("合并显示时不能修改。请取消合并显示，再行修改！");

                }
            }
            else
            {
                Rectangle rectangle = new Rectangle();
                // The screen point is scaled back into template pixels. Example: with a 72 DPI
                // template on a 96 DPI screen, a click at (300, 150) becomes (225, 112).
                Point point = new Point((int)(e.X * this._dpiB / this._dpiG), (int)(e.Y * this._dpiB / this._dpiG));
                for (int i = 0; i < this.row1; i++)
                {
                    for (int j = 0; j < this.col1; j++)
                    {
                        // Hit rectangles start at left and top, while DrawFace draws the text 10
                        // px further right and down.
                        rectangle = new Rectangle(this.left + (j * (this.marginw + this.rectw)), this.top + (i * (this.marginh + this.recth)), this.rectw, this.recth);
                        if (rectangle.Contains(point))
                        {
                            int facePLU = this.GetFacePLU(i, j, 0);
                            // SelForm gets the cell's current ID (-1 when empty) and its type. OK
                            // stores the returned ID and type on the current page; any other
                            // result deletes the cell's row.
                            using (SelForm form = new SelForm())
                            {
                                form.PLU = facePLU;
                                form.IsSalesman = false;

                                if (this.GetFaceType(i, j, 0) == 1)
                                {
                                    form.IsSalesman = true;
                                }

                                if (form.ShowDialog(this) == DialogResult.OK)
                                {
                                    this.UpdateFacePLU(i, j, 0, form.PLU, this._face, form.IsSalesman ? 1 : 0);
                                }
                                else
                                {
                                    this.ClearFacePLU(i, j, 0);
                                }

                            }
                            // Returning after the first hit means one click edits at most one
                            // cell.
                            this.editPanel.Invalidate();
                            return;
                        }
                    }
                }
                // Second-block cells use the same x origin as drawing, but without the +10 offset.
                // Their rows step by marginh + recth.
                for (int k = 0; k < this.row2; k++)
                {
                    for (int m = 0; m < this.col2; m++)
                    {
                        rectangle = new Rectangle(((this.left + (this.col1 * (this.marginw + this.rectw))) - this.marginw) + this.dist + (m * (this.marginw + this.rectw)), this.top + (k * (this.marginh + this.recth)), this.rectw, this.recth);
                        if (rectangle.Contains(point))
                        {
                            int facePLU = this.GetFacePLU(k, m, 1);
                            using (SelForm form = new SelForm())
                            {
                                form.PLU = facePLU;
                                form.IsSalesman = false;


                                if (this.GetFaceType(k, m, 1) == 1)
                                {
                                    form.IsSalesman = true;
                                }
                                if (form.ShowDialog(this) == DialogResult.OK)
                                {
                                    this.UpdateFacePLU(k, m, 1, form.PLU, this._face,form.IsSalesman?1:0);
                                }
                                else
                                {
                                    this.ClearFacePLU(k, m, 1);
                                }

                            }
                            this.editPanel.Invalidate();
                            return;
                        }
                    }
                }
            }
        }

        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            Rectangle rectangle;
            // Same screen-to-template scaling as the click handler, so the hand cursor shows over
            // exactly the rectangles a click would hit.
            Point point = new Point((int)((e.X * this._dpiB) / this._dpiG), (int)((e.Y * this._dpiB) / this._dpiG));
            for (int i = 0; i < this.row1; i++)
            {
                for (int j = 0; j < this.col1; j++)
                {
                    rectangle = new Rectangle(this.left + (j * (this.marginw + this.rectw)), this.top + (i * (this.marginh + this.recth)), this.rectw, this.recth);
                    if (rectangle.Contains(point))
                    {
                        this.editPanel.Cursor = Cursors.Hand;
                        return;
                    }
                }
            }
            for (int k = 0; k < this.row2; k++)
            {
                for (int m = 0; m < this.col2; m++)
                {
                    rectangle = new Rectangle(((this.left + (this.col1 * (this.marginw + this.rectw))) - this.marginw) + this.dist + (m * (this.marginw + this.rectw)), this.top + (k * (this.marginw + this.recth)), this.rectw, this.recth);
                    if (rectangle.Contains(point))
                    {
                        this.editPanel.Cursor = Cursors.Hand;
                        return;
                    }
                }
            }
            // Reached only when the pointer is over no cell of either block.
            this.editPanel.Cursor = Cursors.Arrow;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // The result is always written with the JPEG encoder, whatever extension the user
            // types or the filter suggests.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = Properties.Resources.strImageFilter;
            dialog.AddExtension = true;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // Saves whichever view is on screen, merged or single page.
                if(this.MagerCheckBox.Checked)
                {
                    this.DrawFace2(null, dialog.FileName);
                }
                else
                {
                    this.DrawFace(null, dialog.FileName);
                }
                
            }
            dialog.Dispose();
        }

        private static void SaveJPGWithCompressionSetting(System.Drawing.Image image, string szFileName, long lCompression)
        {
            System.Drawing.Imaging.EncoderParameters encoderParams = new System.Drawing.Imaging.EncoderParameters(1);
            // lCompression is passed as the JPEG Quality parameter, so 100 means best quality, not
            // strong compression.
            encoderParams.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, lCompression);
            System.Drawing.Imaging.ImageCodecInfo jpegCodec = GetEncoderInfo("image/jpeg");
            image.Save(szFileName, jpegCodec, encoderParams);
        }
        /// <summary>
        /// Upserts like the six-argument overload but always sets type 0, so the key becomes a PLU.
        /// autoButton_Click is the caller shown here.
        /// </summary>
        private void UpdateFacePLU(int row, int col, int block, int PLUID, int face)
        {
           int index = this.MakeIndex(row, col, block);
            GARLETORDataSet.FaceRow faceRow = this.garletorDataSet.Face.FindByFaceIDFace(index, face);
            if (faceRow != null)
            {
                faceRow.PLUID = PLUID;

                faceRow.FaceType = 0;
            }
            else
            {
                this.garletorDataSet.Face.AddFaceRow(index, face, PLUID, 0);
            }
        }

        /// <summary>
        /// Upserts the key on page face: an existing row is changed in place, otherwise a new row
        /// is added. Nothing reaches the database until Save.
        /// </summary>
        private void UpdateFacePLU(int row, int col, int block, int PLUID, int face,int faceType)
        {
            int index = this.MakeIndex(row, col, block);
            GARLETORDataSet.FaceRow faceRow = this.garletorDataSet.Face.FindByFaceIDFace(index, face);
            if (faceRow != null)
            {
                faceRow.PLUID = PLUID;

                faceRow.FaceType = faceType;
            }
            else
            {
                this.garletorDataSet.Face.AddFaceRow(index, face, PLUID, faceType);
            }
        }

        /// <summary>
        /// Prints the current view on portrait A4 through a maximized preview dialog. Printing from
        /// the preview goes through docToPrint_BeginPrint and then docToPrint_PrintPage.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            docToPrint.BeginPrint -= new System.Drawing.Printing.PrintEventHandler(docToPrint_BeginPrint);
            docToPrint.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(docToPrint_PrintPage);
            docToPrint.BeginPrint += new System.Drawing.Printing.PrintEventHandler(docToPrint_BeginPrint);
            docToPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(docToPrint_PrintPage);

            docToPrint.DocumentName = "PLU";
            // PaperSize takes hundredths of an inch, so 827 x 1169 is 8.27 x 11.69 inches, the
            // size of A4.
            System.Drawing.Printing.PaperSize size = new System.Drawing.Printing.PaperSize("A4", 827, 1169);
            size.RawKind = (int)System.Drawing.Printing.PaperKind.A4;
            docToPrint.DefaultPageSettings.PaperSize = size;
            docToPrint.DefaultPageSettings.Landscape = false;

            PrintPreviewDialog preview = new PrintPreviewDialog();
            preview.Document = docToPrint;
            preview.WindowState = FormWindowState.Maximized;//设置预览窗口的最大化
            preview.TopMost = true;//设置只能有这一个窗口
            preview.ShowDialog();
            preview.Dispose();
        }

        /// <summary>
        /// The printer dialog opens only for a real print run, not while the preview is being
        /// drawn. Cancel in it cancels the print run.
        /// </summary>
        private void docToPrint_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (e.PrintAction == System.Drawing.Printing.PrintAction.PrintToPrinter)
            {
                // The dialog is given docToPrint, so the printer it selects applies to this same
                // run.
                lock (printLock)
                {

                    System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
                    dialog.ShowHelp = true;
                    dialog.Document = docToPrint;
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        e.Cancel = true;
                    }
                    dialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Draws the template and names at the page origin using the same routine as the screen.
        /// HasMorePages is never set, so each run prints one page.
        /// </summary>
        private void docToPrint_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (this.MagerCheckBox.Checked)
            {
                this.DrawFace2(e.Graphics, null);
            }
            else
            {
                this.DrawFace(e.Graphics, null);
            }
        }

        /// <summary>
        /// Replaces every key with PLUs in table order. Only the first block of pages 0 to 3 is
        /// filled, and every key gets type 0. Cell (row, col) on page i takes the PLU at position i
        /// * row1 * col1 + row * col1 + col. Example with 6 x 7 = 42 cells: PLU[50] goes to page 1,
        /// row 1, column 2. Cells past the end of the PLU table stay empty.
        /// </summary>
        private void autoButton_Click(object sender, EventArgs e)
        {
            while (this.faceBindingSource.Count > 0)
            {
                this.faceBindingSource.RemoveAt(0);
            }
            this.editPanel.Invalidate();

            // Four pages, matching the four items of faceComboBox.
            for (int i = 0; i < 4; i++)//4个屏幕
            {
                for (int row = 0; row < this.row1; row++)
                {
                    for (int col = 0; col < this.col1; col++)
                    {

                        // This bounds check stops filling once the PLU rows run out, leaving the
                        // remaining cells empty.
                        if (this.garletorDataSet.PLU.Count > i* (this.row1 * this.col1) + ((row * this.col1) + col))
                        {
                            GARLETORDataSet.PLURow pluRow = this.garletorDataSet.PLU[i * (this.row1 * this.col1)+(row * this.col1) + col];
                            this.UpdateFacePLU(row, col, 0, pluRow.PLUID, i);
                        }
                    }
                }
            }
        }

        private void nGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves first so the transfer dialog reads the current keys, then reloads the data,
        /// because the dialog may have changed it.
        /// </summary>
        private void butusb_Click(object sender, EventArgs e)
        {
            Save();
            GARLETOR.App.SaveFormSap dialog=new GARLETOR.App.SaveFormSap("faceCheckBox");
            dialog.ShowDialog();
            dialog.Dispose();
            LoadData();
        }

        /// <summary>
        /// Same order as the USB path: save, run the network dialog, reload.
        /// </summary>
        private void butnet_Click(object sender, EventArgs e)
        {
            Save();
            GARLETOR.App.NetFormSap dialog = new GARLETOR.App.NetFormSap("faceCheckBox");
            dialog.ShowDialog();
            dialog.Dispose();
            LoadData();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The keys are saved first, into the file they were made in. The data is reloaded only
            // when the dialog returns OK.
            Save();
            GARLETOR.App.DataChange dialog = new GARLETOR.App.DataChange();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)//"DialogResult.OK"是当单击对话框的时执行的操作
            { //重画
                this.LoadData();
            }
            dialog.Dispose();
        }
    }
}
