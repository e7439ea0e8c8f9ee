/*
 * Tests the key layout editor FaceForm, where each key of a page holds a PLU or a salesman. Each
 * fact hands a scenario to ProgramFolder.Run. A scenario picks an edition and a role with
 * FormData.Use, seeds rows, opens the form and drives its private handlers by reflection, with
 * ProgramFolder.Answer supplying the dialogs. It then saves and reads the Face table back with
 * FormData.Stored. A stored row is keyed by key number and page, and FaceType is 0 for a PLU and 1
 * for a salesman.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using GARLETOR.App;
using GARLETOR.App.GARLETORDataSetTableAdapters;
using Xunit;

namespace GARLETOR.Tests
{
    public class FaceFormTests
    {
        // SDLE02 opens with layout ADS-49B: 7 x 7 keys of 189 x 171 template pixels, 4 from the top;
        // the blank template has the screen's resolution, so panel and template pixels are the same.
        static void ClickKey(FaceForm form, int row, int col)
        {
            // Hits the middle of the key, 90 and 80 pixels into it. For example, row 1, column 0
            // is clicked at x 90, y 4 + 171 + 80 = 255.
            MethodInfo click = typeof(FaceForm).GetMethod("pictureBox_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
            click.Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, col * 189 + 90, 4 + row * 171 + 80, 0) });
        }

        /// <summary>
        /// Builds the answer for the chooser that a key click opens: it sets salesman or PLU,
        /// selects the id and presses OK inside the dialog.
        /// </summary>
        static Func<Form, DialogResult> Choose(bool salesman, int id)
        {
            return f =>
            {
                FormData.Field<CheckBox>(f, "salesmanCheckBox").Checked = salesman;
                FormData.Field<ListBox>(f, "listBox").SelectedValue = id;
                FormData.Field<Button>(f, "okButton").PerformClick();
                return DialogResult.OK;
            };
        }

        // Dark pixels in the lower half of a key in the merged view, where the next page's text goes.
        static int NextPageInk(FaceForm form, int row, int col)
        {
            // Big enough for the whole 7 x 7 grid: 7 x 189 = 1323 wide and 4 + 7 x 171 = 1201
            // high.
            using (Bitmap page = new Bitmap(1400, 1300))
            {
                using (Graphics g = Graphics.FromImage(page))
                {
                    // DrawFace2 paints the merged view straight onto the bitmap; the second
                    // argument is passed as null.
                    typeof(FaceForm).GetMethod("DrawFace2", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { g, null });
                }
                int ink = 0;
                for (int x = col * 189; x < col * 189 + 189; x++)
                {
                    // Scans from 95 pixels into the key down to its bottom edge.
                    for (int y = 4 + row * 171 + 95; y < 4 + row * 171 + 171; y++)
                    {
                        // A pixel counts as ink when its red component is below half.
                        ink += page.GetPixel(x, y).R < 128 ? 1 : 0;
                    }
                }
                return ink;
            }
        }

        [Fact]
        public void KeyClick_AssignsPLUOrSalesman_ClearKeyEmptiesIt_SaveStoresFaceRows()
        {
            ProgramFolder.Run(typeof(FaceFormTests), nameof(AssignKeys));
        }

        static void AssignKeys()
        {
            FormData.Use("SDLE02", Config.Right.Admin);
            // PLUs 1 and 2 and salesman 7 are the only rows the chooser can select.
            FormData.AddPLUs(1, 2);
            GARLETORDataSet seed = new GARLETORDataSet();
            seed.Salesman.Rows.Add(7, "Anna");
            new SalesmanTableAdapter().Update(seed.Salesman);
            using (FaceForm form = new FaceForm())
            {
                form.Show();
                ProgramFolder.Answer(Choose(false, 2));
                ClickKey(form, 0, 1);
                ProgramFolder.Answer(Choose(true, 7));
                ClickKey(form, 1, 0);
                ProgramFolder.Answer(Choose(false, 1));
                // Key 0, 0 first gets PLU 1. The Cancel answer on the next click leaves it empty,
                // so only two keys are stored.
                ClickKey(form, 0, 0);
                ProgramFolder.Answer(f => DialogResult.Cancel);
                ClickKey(form, 0, 0);
                // The Data file button keeps the keys assigned so far.
                ProgramFolder.Answer(f => DialogResult.OK);
                FormData.Click(form, "toolStripButton2");
                form.Save();
            }
            GARLETORDataSet stored = FormData.Stored();
            // Key numbers are row times 7 plus column plus 1, so row 0, column 1 is key 2 and row
            // 1, column 0 is key 8, both on page 0.
            Assert.Equal(2, stored.Face.Rows.Count);
            Assert.Equal(2, stored.Face.FindByFaceIDFace(2, 0).PLUID);
            Assert.Equal(0, stored.Face.FindByFaceIDFace(2, 0).FaceType);
            Assert.Equal(7, stored.Face.FindByFaceIDFace(8, 0).PLUID);
            Assert.Equal(1, stored.Face.FindByFaceIDFace(8, 0).FaceType);

            // Merged view: page 2 holds the other kind on both keys, and each is named by its own type.
            using (FaceForm form = new FaceForm())
            {
                form.Show();
                // On page 1 the salesman goes where page 0 has a PLU, and the PLU where page 0 has
                // the salesman.
                FormData.Field<ComboBox>(form, "faceComboBox").SelectedIndex = 1;
                ProgramFolder.Answer(Choose(true, 7));
                ClickKey(form, 0, 1);
                ProgramFolder.Answer(Choose(false, 1));
                ClickKey(form, 1, 0);
                FormData.Field<ComboBox>(form, "faceComboBox").SelectedIndex = 0;
                // Back on page 0 with the merged view on, the lower half of each key shows page
                // 1's text.
                FormData.Field<CheckBox>(form, "MagerCheckBox").Checked = true;
                Assert.True(NextPageInk(form, 0, 1) > 0);
                Assert.True(NextPageInk(form, 1, 0) > 0);
            }
        }

        [Fact]
        public void PrintDialogCancel_CancelsThePrintRun()
        {
            ProgramFolder.Run(typeof(FaceFormTests), nameof(PrintCancel));
        }

        static void PrintCancel()
        {
            FormData.Use("SDLE02", Config.Right.Admin);
            using (FaceForm form = new FaceForm())
            {
                form.Show();
                // PrintEventArgs has no public constructor, so it is made by reflection with
                // PrintToPrinter.
                PrintEventArgs print = (PrintEventArgs)Activator.CreateInstance(typeof(PrintEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { PrintAction.PrintToPrinter }, null);
                ProgramFolder.Answer(f => DialogResult.Cancel);
                // Cancel on the print dialog has to set Cancel on the event so that nothing is
                // printed.
                typeof(FaceForm).GetMethod("docToPrint_BeginPrint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, print });
                Assert.True(print.Cancel);
            }
        }

        [Fact]
        public void Auto_FillsThePagesInPLUOrder()
        {
            ProgramFolder.Run(typeof(FaceFormTests), nameof(Auto));
        }

        static void Auto()
        {
            FormData.Use("SDLE02", Config.Right.Admin);
            // 60 PLUs overflow one 49-key page of the SDLE02 layout.
            int[] ids = new int[60];
            for (int i = 0; i < ids.Length; i++)
            {
                ids[i] = i + 1;
            }
            FormData.AddPLUs(ids);
            using (FaceForm form = new FaceForm())
            {
                form.Show();
                ProgramFolder.Click(form, "autoButton");
                form.Save();
            }
            GARLETORDataSet stored = FormData.Stored();
            Assert.Equal(60, stored.Face.Rows.Count);
            // Auto fills the keys in PLU order: PLUs 1 to 49 take page 0, PLU 50 becomes key 1 of
            // page 1 and PLU 60 becomes key 11.
            Assert.Equal(49, stored.Face.FindByFaceIDFace(49, 0).PLUID);
            Assert.Equal(50, stored.Face.FindByFaceIDFace(1, 1).PLUID);
            Assert.Equal(60, stored.Face.FindByFaceIDFace(11, 1).PLUID);

            // SDLP04's only layout, ADS-49, has 11 x 9 keys: all 60 items go on page 0.
            FormData.Use("SDLP04", Config.Right.Admin);
            using (FaceForm form = new FaceForm())
            {
                form.Show();
                ProgramFolder.Click(form, "autoButton");
                form.Save();
            }
            stored = FormData.Stored();
            Assert.Equal(60, stored.Face.Rows.Count);
            // Key numbers keep following PLU order on the larger page.
            Assert.Equal(60, stored.Face.FindByFaceIDFace(60, 0).PLUID);
        }
    }
}
