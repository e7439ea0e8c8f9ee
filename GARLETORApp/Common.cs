using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace GARLETOR.App
{
    /// <summary>
    /// Picture helpers for ImageAdsForm.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Loads a picture from a copy of the file in memory, so the file is not kept locked and
        /// can be deleted or replaced while the picture is shown.
        /// </summary>
        public Image getImage(string path)
        {
            MemoryStream stream = new MemoryStream(File.ReadAllBytes(path));
            return Image.FromStream(stream);
        }

        /// <summary>
        /// Cuts the rectangle x, y, w, h out of src and saves it to dst at outW x outH. The
        /// rectangle is given on a panel of outW x outH that shows the whole picture, so it is
        /// scaled by picture size over panel size first.
        /// </summary>
        public void GetCutImage(string src, string dst, int x, int y, int w, int h, int outW, int outH)
        {
            using (Image image = getImage(src))
            using (Bitmap bitmap = new Bitmap(outW, outH))
            {
                Rectangle shape = new Rectangle((int)(image.Width * 1.0 / outW * x), (int)(image.Height * 1.0 / outH * y),
                    (int)(image.Width * 1.0 / outW * w), (int)(image.Height * 1.0 / outH * h));
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphics.Clear(Color.White);
                    graphics.DrawImage(image, new Rectangle(0, 0, outW, outH), shape, GraphicsUnit.Pixel);
                }
                Save(bitmap, dst, SaveFormat(image));
            }
        }

        /// <summary>
        /// Saves src scaled to w x h as dst.
        /// </summary>
        public void GetThumbnail(string src, string dst, int w, int h)
        {
            using (Image image = getImage(src))
            using (Bitmap bitmap = new Bitmap(w, h))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(image, new Rectangle(0, 0, w, h));
                }
                Save(bitmap, dst, SaveFormat(image));
            }
        }

        /// <summary>
        /// Writes through a file stream, so the program's backslash paths work under Mono as well.
        /// </summary>
        private static void Save(Image image, string dst, ImageFormat format)
        {
            using (FileStream stream = File.Create(dst))
            {
                image.Save(stream, format);
            }
        }

        private static ImageFormat SaveFormat(Image image)
        {
            return image.RawFormat.Equals(ImageFormat.Bmp) ? ImageFormat.Bmp : ImageFormat.Jpeg;
        }
    }
}
