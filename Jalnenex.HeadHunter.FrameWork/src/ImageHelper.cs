/*
 * Shrinks an image to fit a box while keeping its aspect ratio, and writes it as JPEG at a chosen
 * quality. It draws onto a new bitmap with bicubic interpolation and saves it through the system
 * JPEG encoder.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Jalnenex.HeadHunter.FrameWork
{
    public static class ImageHelper
    {
        /// <summary>
        /// 按比例缩放到 width x height 以内（不放大），以 quality（0-100）写成 JPEG
        /// </summary>
        public static void DoConvert(Image img, Stream output, int width, int height, int quality)
        {
            // The scale is capped at 1, so small images are never enlarged. For example, 1000x500
            // into 200x200 gives min(1, 0.2, 0.4) = 0.2, so the output is 200x100.
            double scale = Math.Min(1.0, Math.Min((double)width / img.Width, (double)height / img.Height));
            // Truncation could reach 0 for very thin images, and the Bitmap constructor rejects
            // zero sizes, so each side is kept at least 1.
            int w = Math.Max(1, (int)(img.Width * scale));
            int h = Math.Max(1, (int)(img.Height * scale));
            using (var bmp = new Bitmap(w, h))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(img, 0, 0, w, h);
                }
                // First throws InvalidOperationException if no JPEG encoder is installed.
                var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                using (var ps = new EncoderParameters(1))
                {
                    ps.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                    bmp.Save(output, codec, ps);
                }
            }
        }
    }
}
