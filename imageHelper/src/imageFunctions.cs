/*
 * Static helpers built on System.Drawing that resize, pad or crop images, load them from files or
 * byte arrays, and write them back out. FitW and FitH do the actual scaling. FitWH and Match only
 * compute which of those two to call, and Match can then redraw the result onto a canvas of the
 * exact requested size. Loading and byte conversion copy each decoded picture into a fresh Bitmap
 * so nothing stays tied to its file or stream. imageToByteArray relies on GetImageFormat and falls
 * back to JPEG, while the save methods look up their codec through GetEncoder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;

namespace imageHelper
{
    public class imageFunctions
    {

        ///<summary> Resize the image to the specified width, maintaining aspect ratio.</summary>
        public static Image FitW(Image imgPhoto, int Width)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            double horResolution = imgPhoto.HorizontalResolution;
            double verResolution = imgPhoto.VerticalResolution;

            double aspectRatio = (double)sourceWidth / (double)sourceHeight;
            int destWidth = Width;
            // Truncating cast: an 800x600 source at Width 200 gives aspect 1.333 and height 150. A
            // very wide source can round down to 0, which the Bitmap constructor rejects.
            int destHeight = (int)(destWidth / aspectRatio);

            // Premultiplied 32-bit ARGB keeps an alpha channel, so the transparent clear below
            // survives into the result.
            Bitmap bitmap = new Bitmap(destWidth, destHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            // Copying the DPI keeps the printed size proportional to the source instead of taking
            // the default resolution. libgdiplus reports 0 DPI for pictures read back from bytes;
            // those keep the default.
            if (horResolution > 0 && verResolution > 0)
                bitmap.SetResolution((float)horResolution, (float)verResolution);

            Graphics graph = Graphics.FromImage(bitmap);
            // SourceCopy below writes source pixels, alpha included, straight over the canvas
            // instead of blending. The transparent clear only matters where the drawn image leaves
            // pixels uncovered.
            graph.Clear(Color.Transparent);
            graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graph.PixelOffsetMode = PixelOffsetMode.HighQuality;
            graph.SmoothingMode = SmoothingMode.HighQuality;
            graph.CompositingMode = CompositingMode.SourceCopy;
            graph.DrawImage(imgPhoto, 0, 0, destWidth, destHeight);
            graph.Dispose();
            return bitmap;
        }


        ///<summary>Resize the image to the specified height, maintaining aspect ratio.</summary>
        public static Image FitH(Image imgPhoto, int Height)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            double horResolution = imgPhoto.HorizontalResolution;
            double verResolution = imgPhoto.VerticalResolution;

            double aspectRatio = (double)sourceWidth / (double)sourceHeight;
            int destHeight = Height;
            // Mirrors FitW: an 800x400 source at Height 100 gives aspect 2.0 and width 200, again
            // truncated toward zero.
            int destWidth = (int)(destHeight * aspectRatio);

            Bitmap bitmap = new Bitmap(destWidth, destHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            if (horResolution > 0 && verResolution > 0)
                bitmap.SetResolution((float)horResolution, (float)verResolution);

            Graphics graph = Graphics.FromImage(bitmap);
            graph.Clear(Color.Transparent);
            graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graph.PixelOffsetMode = PixelOffsetMode.HighQuality;
            graph.SmoothingMode = SmoothingMode.HighQuality;
            graph.CompositingMode = CompositingMode.SourceCopy;
            graph.DrawImage(imgPhoto, 0, 0, destWidth, destHeight);
            graph.Dispose();
            return bitmap;
        }

        ///<summary>Resize the image to fit within the specified width and height, maintaining aspect ratio.</summary>
        public static Image FitWH(Image imgPhoto, Int32 Width, Int32 Height)
        {
            Image result;
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            // Each ratio is how many times the source side exceeds the box side. Scaling by the
            // larger one keeps both sides inside the box. Example: 800x400 into 200x200 gives
            // ratios 4 and 2, so FitW(200) yields 200x100.
            double ratio1 = (double)sourceWidth / (double)Width;
            double ratio2 = (double)sourceHeight / (double)Height;
            //bigger ratio, constraint side
            if (ratio1 > ratio2)
                result = FitW(imgPhoto, Width);
            else
                result = FitH(imgPhoto, Height);
            return result;
        }

        ///<summary>Match height and/or width. Pads and/or crops to fit into desired dimensions.</summary>
        public static Image Match(Image imgPhoto, Int32 Width, Int32 Height, bool stretch = false, bool maximize = false)
        {
            // Unlike FitWH, this picks the smaller ratio, so the scaled image covers the box and
            // overflows on one side. Example: 800x400 into 200x200 gives ratios 4 and 2, so
            // FitH(200) yields 400x200.
            Image img;
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            double ratio1 = (double)sourceWidth / (double)Width;
            double ratio2 = (double)sourceHeight / (double)Height;
            //smaller ratio, constraint size
            if (ratio1 < ratio2)
                img = FitW(imgPhoto, Width);
            else
                img = FitH(imgPhoto, Height);

            //in these cases, we want to either stretch or crop
            if (!stretch && !maximize)
                return img;

            //New image
            Bitmap bitmap = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            // Same DPI carry-over as FitW. It is read from the original picture, not the
            // intermediate one.
            if (imgPhoto.HorizontalResolution > 0 && imgPhoto.VerticalResolution > 0)
                bitmap.SetResolution((float)imgPhoto.HorizontalResolution, (float)imgPhoto.VerticalResolution);
            Graphics graph = Graphics.FromImage(bitmap);

            //stretch image to fit bounded dimensions
            if (stretch && !maximize)
            {
                graph.Clear(Color.Transparent);
                graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graph.PixelOffsetMode = PixelOffsetMode.HighQuality;
                graph.SmoothingMode = SmoothingMode.HighQuality;
                graph.CompositingMode = CompositingMode.SourceCopy;
                graph.DrawImage(img, 0, 0, Width, Height);
            }

            //crop image
            if (maximize)
            {
                graph.Clear(Color.Transparent);
                graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graph.PixelOffsetMode = PixelOffsetMode.HighQuality;
                graph.SmoothingMode = SmoothingMode.HighQuality;
                graph.CompositingMode = CompositingMode.SourceCopy;
                // Integer division happens before the float conversion. The 400x200 example gives
                // offsetX (400-200)/2 = 100 and offsetY 0, so a centred 200x200 window is taken.
                float offsetX = (img.Width - Width) / 2;
                float offsetY = (img.Height - Height) / 2;
                ImageAttributes attrs = new ImageAttributes();
                // Source and destination rectangles are the same size, so this copies a centred
                // region 1:1 without further scaling.
                graph.DrawImage(img,
                new Rectangle(0, 0, Width, Height),  // destination rectangle 
                offsetX,
                offsetY,        // upper-left corner of source rectangle 
                Width,       // width of source rectangle
                Height,      // height of source rectangle
                GraphicsUnit.Pixel,
                attrs);
            }

            graph.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Copying into a second Bitmap and disposing the file-backed one releases the file, which
        /// GDI+ keeps locked while a Bitmap opened from it is alive.
        /// </summary>
        public static Image loadImage(String filename)
        {
            Bitmap memimage = null;
            using (Bitmap bmpTemp = new Bitmap(filename))
            {
                memimage = new Bitmap(bmpTemp);
            }
            return memimage;
        }

        public static void saveAsJpeg(Image img, string name)
        {
            // Quality 100 is the top of the 0–100 scale the JPEG encoder accepts.
            var qualityEncoder = System.Drawing.Imaging.Encoder.Quality;
            var quality = 100L;
            var qualityEncoderParameter = new EncoderParameter(qualityEncoder, quality);
            var encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityEncoderParameter;

            // GetEncoder returns null when no codec matches the format, and that null is passed on
            // to Save.
            ImageCodecInfo codecInfo = GetEncoder(ImageFormat.Jpeg);
            using (FileStream stream = new FileStream(name, FileMode.Create, FileAccess.Write))
            {
                // FileMode.Create overwrites an existing file of the same name.
                img.Save(stream, codecInfo, encoderParams);
            }
        }

        public static void saveAsPng(Image img, string name)
        {
            var qualityEncoder = System.Drawing.Imaging.Encoder.Quality;
            var quality = 100L;
            var qualityEncoderParameter = new EncoderParameter(qualityEncoder, quality);
            var encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityEncoderParameter;

            ImageCodecInfo codecInfo = GetEncoder(ImageFormat.Png);
            using (FileStream stream = new FileStream(name, FileMode.Create, FileAccess.Write))
            {
                img.Save(stream, codecInfo, encoderParams);
            }
        }

        /// <summary>
        /// Null or empty input returns null instead of throwing. Bytes that are not a recognisable
        /// image make Image.FromStream throw.
        /// </summary>
        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn != null && byteArrayIn.Length > 0)
            {
                Image img = null;
                using (MemoryStream ms = new MemoryStream(byteArrayIn))
                {
                    using (Image returnImage = Image.FromStream(ms))
                    {
                        // Image.FromStream needs its stream to stay open for the image's lifetime.
                        // Copying into a new Bitmap lets the stream be disposed here while the
                        // returned image stays usable.
                        img = new Bitmap(returnImage);
                    }
                    ms.Flush();
                    ms.Close();
                    ms.Dispose();
                }
                return img;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// A null image returns null whatever the format. Without an explicit format, the picture's
        /// own raw format is used.
        /// </summary>
        public static byte[] imageToByteArray(Image imageIn, System.Drawing.Imaging.ImageFormat imgFormat = null)
        {
            // The detected format is stored in imgFormat; a format with no encoder is written as
            // JPEG.
            if (imgFormat == null && imageIn != null)
                imgFormat = GetImageFormat(imageIn); 

            if (imageIn != null)
            {
                byte[] return_byte = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    // Example: an image from byteArrayToImage or loadImage is a copied Bitmap
                    // whose raw format is MemoryBmp. No encoder matches it, so it is written as
                    // JPEG. The same check applies to an explicitly passed format.
                    if (imgFormat == null || Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == imgFormat.Guid) == null)
                        imgFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                    imageIn.Save(ms, imgFormat);
                    return_byte = ms.ToArray();
                    ms.Flush();
                    ms.Close();
                    ms.Dispose();
                }
                return return_byte;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Return the raw format of the image
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static System.Drawing.Imaging.ImageFormat GetImageFormat(System.Drawing.Image img)
        {
            // Formats are tested one after another. Any raw format not listed, including unknown
            // ones, falls through to Wmf at the end.
            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                return System.Drawing.Imaging.ImageFormat.Jpeg;
            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp))
                return System.Drawing.Imaging.ImageFormat.Bmp;
            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png))
                return System.Drawing.Imaging.ImageFormat.Png;
            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Emf))
                return System.Drawing.Imaging.ImageFormat.Emf;
            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Exif))
                return System.Drawing.Imaging.ImageFormat.Exif;
            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Gif))
                return System.Drawing.Imaging.ImageFormat.Gif;
            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Icon))
                return System.Drawing.Imaging.ImageFormat.Icon;
            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.MemoryBmp))
                return System.Drawing.Imaging.ImageFormat.MemoryBmp;
            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Tiff))
                return System.Drawing.Imaging.ImageFormat.Tiff;
            return System.Drawing.Imaging.ImageFormat.Wmf;
        }

        /// <summary>
        /// Return Imagecodec info 
        /// </summary>
        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            // Returns the first codec whose FormatID equals the format's Guid, or null when none
            // does. The list is fetched again on every call.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

    }
}
