using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using imageHelper;
using Xunit;

namespace Tests.CoreLibs
{
    public class ImageTests
    {
        // A picture read back from bytes, as the program stores them: libgdiplus gives it 0 DPI.
        static Image Photo(int width, int height)
        {
            using (var bmp = new Bitmap(width, height))
                return imageFunctions.byteArrayToImage(imageFunctions.imageToByteArray(bmp));
        }

        [Fact]
        public void ResizeKeepsAspectRatio()
        {
            using (var img = Photo(400, 200))
            {
                Image fit = imageFunctions.FitWH(img, 100, 100);
                Assert.Equal(new Size(100, 50), fit.Size);
            }
        }

        [Fact]
        public void MatchCropsOrStretchesToTheBox()
        {
            using (var img = Photo(400, 200))
            {
                Assert.Equal(new Size(100, 100), imageFunctions.Match(img, 100, 100, maximize: true).Size);
                Assert.Equal(new Size(100, 100), imageFunctions.Match(img, 100, 100, stretch: true).Size);
            }
        }

        [Fact]
        public void ConvertAndSaveRoundTrip()
        {
            using (var img = new Bitmap(30, 20))
            {
                img.SetPixel(1, 1, Color.Red);
                byte[] bytes = imageFunctions.imageToByteArray(img);
                Image back = imageFunctions.byteArrayToImage(bytes);
                Assert.Equal(new Size(30, 20), back.Size);
                Assert.Null(imageFunctions.byteArrayToImage(new byte[0]));

                string png = Path.Combine(Path.GetTempPath(), "imagehelper-test.png");
                imageFunctions.saveAsPng(img, png);
                Image loaded = imageFunctions.loadImage(png);
                using (var saved = Image.FromStream(new MemoryStream(File.ReadAllBytes(png))))
                    Assert.Equal(ImageFormat.Png, imageFunctions.GetImageFormat(saved));
                File.Delete(png);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)loaded).GetPixel(1, 1).ToArgb());
            }
        }
    }
}
