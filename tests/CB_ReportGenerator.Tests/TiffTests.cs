/*
 * Saves a bitmap with unequal horizontal and vertical resolutions as a TIFF and reads it back. The
 * pixel size, both resolutions, the size in cm, one red pixel and the colour mode must all
 * survive. The test then turns the page a quarter and checks that the pixel size and the size in
 * cm swap sides.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GALRANIA.Common;
using Xunit;

namespace CB_ReportGenerator.Tests
{
    public class TiffTests
    {
        [Fact]
        public void SavedPageKeepsItsSizeAndResolution()
        {
            // A4 at 100 x 50 dpi: 827 x 585 pixels.
            Bitmap page = new Bitmap(827, 585, PixelFormat.Format24bppRgb);
            // Different X and Y resolutions check that each axis keeps its own.
            page.SetResolution(100, 50);
            page.SetPixel(1, 0, Color.Red);
            string fileName = Path.GetTempFileName();
            Tiff.FromImage(page).Save(fileName);

            Tiff tiff = new Tiff(fileName);
            Assert.Equal(new Size(827, 585), tiff.SizePx);
            // Resolution holds the horizontal value and YResolution the vertical one.
            Assert.Equal(100, tiff.Resolution);
            Assert.Equal(50f, tiff.YResolution);
            Assert.Equal(21.0, tiff.SizeCm.Width, 1);
            Assert.Equal(29.7, tiff.SizeCm.Height, 1);
            Assert.Equal(Color.Red.ToArgb(), tiff.Bitmap.GetPixel(1, 0).ToArgb());
            Assert.Equal(BitmapExt.ColorMode.Color, tiff.ColorMode);

            // A quarter turn swaps the sides and the resolutions, so the size in cm turns too.
            tiff.Bitmap = BitmapExt.Rotate(tiff.Bitmap, RotateFlipType.Rotate270FlipNone, 1);
            Assert.Equal(new Size(585, 827), tiff.SizePx);
            Assert.Equal(29.7, tiff.SizeCm.Width, 1);
            // The bitmap is disposed before the file is deleted.
            tiff.DisposeBitmap();
            File.Delete(fileName);
        }
    }
}
