/*
 * Prepares a bitmap for text recognition. Process turns each pixel pure black or white by its blue
 * channel, then enlarges the result twice by pixel duplication. The thresholding writes into the
 * caller's bitmap in place. Magnifier copies raw 32bpp ARGB memory through locked bits and unsafe
 * pointers.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace TesseractHelper
{
    public sealed class TessHelper
    {
        /// <summary>
        /// 扩大放大倍数、变为黑白 传入得到图片
        /// </summary>
        /// <param name="map">传入的图片</param>
        public static Bitmap Process(Bitmap map)
        {
            Bitmap data = new Bitmap(map.Width, map.Height);
            // ConvertToBpp changes map itself and returns it, so data ends up referring to the
            // input bitmap.
            data = ConvertToBpp(map);
            return Magnifier(data,2);
        }
        /// <summary>
        /// 扩大放大倍数
        /// </summary>
        /// <param name="srcbitmap">原图片</param>
        /// <param name="multiple">放大倍数</param>
        public unsafe static Bitmap Magnifier(Bitmap srcbitmap,int multiple)
        {
            // A non-positive factor returns the source unchanged instead of allocating an empty
            // bitmap.
            if (multiple <= 0)
            {
                multiple = 0;
                return srcbitmap;
            }
            Bitmap bitmap = new Bitmap(srcbitmap.Size.Width * multiple, srcbitmap.Size.Height * multiple);
            // Both bitmaps are locked as 32bpp ARGB, so each pixel is four bytes whatever the
            // stored format.
            BitmapData srcdata = srcbitmap.LockBits(new Rectangle(new Point(0, 0), srcbitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData Dstdata = bitmap.LockBits(new Rectangle(new Point(0, 0), bitmap.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            byte* srcptr = (byte*)(srcdata.Scan0.ToPointer());
            // The destination pointer only ever advances, because a 32bpp row is exactly width
            // times four bytes.
            byte* Dstptr = (byte*)(Dstdata.Scan0.ToPointer());
            for (int i = 0; i < Dstdata.Height; i++)
                for (int j = 0; j < Dstdata.Width; j++)
                {
                    // Each destination pixel reads source pixel (j/multiple, i/multiple); with
                    // multiple 2, destination (5,3) reads source (2,1), at offset 2*4 + 1*stride.
                    long offset = j / multiple * 4 + i /multiple * srcdata.Stride;
                    Dstptr[0] = *(srcptr + offset);
                    Dstptr[1] = *(srcptr + (offset + 1));
                    Dstptr[2] = *(srcptr + (offset + 2));
                    Dstptr[3] = *(srcptr + (offset + 3));
                    Dstptr += 4;
                }
            srcbitmap.UnlockBits(srcdata);

            bitmap.UnlockBits(Dstdata);


            return bitmap;
        }

        private static Bitmap ConvertToBpp(Bitmap bmp)
        {
            for (int i = 0; i < bmp.Width; i++)
            {
                for (int j = 0; j < bmp.Height; j++)
                {
                    Color color = bmp.GetPixel(i, j);
                    int colors = color.B;

                    // Blue below 50 becomes opaque black and anything else opaque white; red and
                    // green are ignored.
                    bmp.SetPixel(i, j, 50 > colors ?  Color.FromArgb(0, 0, 0): Color.FromArgb(255,255,255));

                }
            }

            return bmp;

        }
    }
}
