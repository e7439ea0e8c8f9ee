/*
 * Tests ImageAdsForm, which lists the picture slots of an edition and imports a picture into a
 * slot. Slots checks that the slot rows in the form's dataset depend on the edition. Import picks
 * a slot through the binding source and answers the form's two dialogs: an OK, then a file picked
 * in the open dialog. It then looks in the edition's folder for the copied picture, its thumbnail
 * and crop with the T and C prefixes, and the XML that records the file name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class ImageAdsFormTests
    {
        [Fact]
        public void Load_GivesTheSlotsOfTheEdition()
        {
            ProgramFolder.Run(typeof(ImageAdsFormTests), nameof(Slots));
        }

        static void Slots()
        {
            FormData.Use("SDLE02", Config.Right.Admin);
            using (ImageAdsForm form = new ImageAdsForm())
            {
                form.Show();
                GARLETORDataSet ds = FormData.Field<GARLETORDataSet>(form, "garletorDataSet");
                // SDLE02 has 25 slots, IMGID 2001 to 2025; SDLT03 below has 4.
                Assert.Equal(Enumerable.Range(2001, 25), ds.ADImage.Select().Select(r => (int)r["IMGID"]));
                Assert.True(FormData.Field<RadioButton>(form, "radioButton1").Visible);
            }
            FormData.Use("SDLT03", Config.Right.Admin);
            using (ImageAdsForm form = new ImageAdsForm())
            {
                form.Show();
                GARLETORDataSet ds = FormData.Field<GARLETORDataSet>(form, "garletorDataSet");
                Assert.Equal(Enumerable.Range(2001, 4), ds.ADImage.Select().Select(r => (int)r["IMGID"]));
            }
        }

        [Fact]
        public void Import_CopiesThePictureAndWritesThumbnailCropAndXml()
        {
            ProgramFolder.Run(typeof(ImageAdsFormTests), nameof(Import));
        }

        static void Import()
        {
            FormData.Use("SDLE02", Config.Right.Admin);
            string picture = Path.Combine(Application.StartupPath, "picture.bmp");
            using (Bitmap bitmap = new Bitmap(400, 240))
            {
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            using (ImageAdsForm form = new ImageAdsForm())
            {
                form.Show();
                // Position 1 is the second slot, IMGID 2002, which the XML check at the end reads.
                FormData.Field<BindingSource>(form, "AdimageBindingSource").Position = 1;
                // The first answer confirms the form's question. The second fills the open
                // dialog's editable file name box and presses its Open button.
                ProgramFolder.Answer(f => DialogResult.OK, f =>
                {
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = picture;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    return DialogResult.OK;
                });
                FormData.Click(form, "bindingNavigatorAddNewItem");

                // A double-click on the panel of a slot with no picture does nothing.
                FormData.Field<BindingSource>(form, "AdimageBindingSource").Position = 0;
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(FormData.Field<Control>(form, "subPanel"), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });
            }
            string folder = Path.Combine(Application.StartupPath, "SDLE02");
            // The imported file's name is 36 characters, so its path is the folder plus a
            // separator plus 36. The T and C copies are one character longer, which leaves Single
            // exactly one match.
            string name = Path.GetFileName(Directory.GetFiles(folder, "*.bmp").Single(f => f.Length == folder.Length + 37));
            using (Image thumbnail = Image.FromFile(Path.Combine(folder, "T" + name)))
            {
                // The thumbnail is 90 x 90 although the source is 400 x 240.
                Assert.Equal(new Size(90, 90), thumbnail.Size);
            }
            using (Image cut = Image.FromFile(Path.Combine(folder, "C" + name)))
            {
                // The crop comes out at 800 x 480 from the 400 x 240 picture.
                Assert.Equal(new Size(800, 480), cut.Size);
            }
            GARLETORDataSet saved = new GARLETORDataSet();
            // The form saves the slot table as SDLE02.xml in the edition folder; reading it back
            // shows the file name stored for slot 2002.
            saved.ADImage.ReadXml(Path.Combine(folder, "SDLE02.xml"));
            Assert.Equal(name, saved.ADImage.FindByIMGID(2002)["FileName"]);
        }
    }
}
