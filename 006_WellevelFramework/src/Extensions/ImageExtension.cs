/*
 * Converts images to and from Base64 data URIs and scales them onto new bitmaps. Encoding runs the
 * image through ImageConverter and labels the bytes with a data:image/...;base64, prefix. Decoding
 * strips that prefix in GetByteArrayFromString before Base64ToImage or Base64ToImageFile read an
 * Image from a memory stream. ReturnNewImage and ResizeImage each draw the source onto a fresh
 * Bitmap. ResizeImageSmallMedium calls ResizeImage twice with scaling up turned off.
 */
namespace Wellevel.Framework.Extensions
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;

    public static class ImageExtension
    {
        private static byte[] GetByteArrayFromString(string base64)
        {
            if (string.IsNullOrEmpty(base64))
                return null;

            // The regex keeps everything after the first comma that follows data:image/, so
            // "data:image/png;base64,AAAA" gives "AAAA". Input without that prefix leaves data as
            // an empty string, and FromBase64String then returns an empty array.
            string data = Regex.Match(base64, @"data:image/(?<type>.+?),(?<data>.+)").Groups["data"].Value;

            return Convert.FromBase64String(data);
        }

        public static Image ReturnNewImage(this Image img, float width = 16)
        {
            // The height is scaled by the same factor as the width. A 64x32 image with the default
            // width of 16 gives 32 * (16 / 64) = 8, so the result is 16x8. The float division
            // keeps any fraction until the casts truncate it.
            float ratio = img.Height * (width / img.Width);

            Image newImageBitmap = new Bitmap((int)width, (int)ratio);

            using (Graphics gg = Graphics.FromImage(newImageBitmap))
            {
                gg.SmoothingMode = SmoothingMode.AntiAlias;
                gg.InterpolationMode = InterpolationMode.HighQualityBicubic;
                gg.PixelOffsetMode = PixelOffsetMode.HighQuality;
                gg.DrawImage(img, new Rectangle(0, 0, (int)width, (int)ratio));
            }

            return newImageBitmap;
        }
        public static string ImageToBase64(this Image img, string ext)
        {
            string data = null;
            ImageConverter ic = new ImageConverter();
            byte[] imagebytes = (byte[])ic.ConvertTo(img, typeof(byte[]));

            if (imagebytes != null)
            {
                StringBuilder sbdata = new StringBuilder();
                // Dots are removed from ext, so ".jpg" becomes "jpg", and a null ext falls back to
                // png. The ext only sets the label; the bytes are whatever ImageConverter
                // produced.
                sbdata.Append("data:image/").Append((ext ?? "png").Replace(".", "")).Append(";base64,").Append(Convert.ToBase64String(imagebytes));
                data = sbdata.ToString();
            }

            return data;
        }

        public static Image Base64ToImage(this Image img, string base64String)
        {
            // Null or empty input returns null before any regex work is done.
            if (string.IsNullOrEmpty(base64String))
                return null;

            byte[] imageBytes = GetByteArrayFromString(base64String);

            // The stream stays open for the image's lifetime, as GDI+ reads from it lazily.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);
            return image;
        }

        public static Image Base64ToImageFile(this Image img, string base64String, string saveLoc)
        {
            byte[] imageBytes = GetByteArrayFromString(base64String);
            // The stream stays open for the image's lifetime, as GDI+ reads from it lazily.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);
            // The decoded image is written to saveLoc and also returned to the caller.
            image.Save(saveLoc);

            return image;
        }

        public static Image ResizeImage(this Image image, Size size, bool preserveAspectRatio = true, bool scaleup = true, InterpolationMode interpolationMode = InterpolationMode.HighQualityBicubic)
        {
            // When scaling up is off and the target is larger in both dimensions, the original
            // instance is returned rather than a copy. If only one dimension is larger, the image
            // is still resized, which can shrink it.
            if (!scaleup && size.Width > image.Width && size.Height > image.Height)
                return image;

            int newWidth;
            int newHeight;

            if (preserveAspectRatio)
            {
                int originalWidth = image.Width;
                int originalHeight = image.Height;
                float percentWidth = size.Width / (float)originalWidth;
                float percentHeight = size.Height / (float)originalHeight;
                // The smaller ratio is used so the result fits inside size. Fitting 400x200 into
                // 100x100 gives ratios 0.25 and 0.5, picks 0.25, and produces 100x50.
                float percent = percentHeight < percentWidth ? percentHeight : percentWidth;
                newWidth = (int)(originalWidth * percent);
                newHeight = (int)(originalHeight * percent);
            }
            else
            {
                newWidth = size.Width;
                newHeight = size.Height;
            }

            Image newImage = new Bitmap(newWidth, newHeight);

            using (Graphics graphicsHandle = Graphics.FromImage(newImage))
            {
                graphicsHandle.InterpolationMode = interpolationMode;
                graphicsHandle.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            return newImage;
        }

        /// <summary>
        /// Resize the image to Small and Medium size.
        /// </summary>
        /// <param name="image">The image to resize.</param>
        /// <param name="maxSize">The max size for the width and height to resize.</param>
        /// <param name="interpolationMode">The interpolation mode.</param>
        public static Tuple<Image,Image> ResizeImageSmallMedium(this Image image, int maxSize, InterpolationMode interpolationMode = InterpolationMode.HighQualityBicubic,int size=300)
        {
            // Return the resized image 
            return new Tuple<Image, Image>(
               ResizeImage(image, new Size(size, size), true, false, interpolationMode), 
               ResizeImage(image, new Size(maxSize, maxSize), true, false, interpolationMode));
        }
    }
}
