/*
 * Runs OCRHelper.GetText on text drawn into a small white bitmap, using the tessdata folder beside
 * the test binaries. A phone number and an email address must be read back exactly. The rate must
 * fall between 1 and 100, and Success must match the type's threshold: 70 for phone, 60 for email.
 * Text in a strong blue must come back empty and unsuccessful.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using HeadHunter.OCR;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>OCRHelper with Tesseract on Debian's libraries; tessdata/ beside the tests gives "jalnenex" Debian's English data.</summary>
    public class OcrTests
    {
        static readonly string Tessdata = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tessdata");

        /// <summary>
        /// Single-bit grid-fit rendering draws pure colour pixels with no anti-aliased grey edges.
        /// The 320×44 canvas and the origin at (4, 8) fit one line of 18-point text.
        /// </summary>
        static Bitmap Draw(string text, Color color)
        {
            var bmp = new Bitmap(320, 44);
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font(FontFamily.GenericSansSerif, 18))
            using (var brush = new SolidBrush(color))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                g.DrawString(text, font, brush, 4, 8);
            }
            return bmp;
        }

        [Fact]
        public void ReadsAPhoneNumber()
        {
            var res = OCRHelper.GetText(Tessdata, Draw("13812345678", Color.Black), OCRHelper.OCRType.phone);
            Assert.Equal("13812345678", res.Text);
            Assert.Equal((byte)OCRHelper.OCRType.phone, res.Type);
            Assert.InRange(res.Rate, 1, 100);
            // For a phone number, Success is true exactly when the rate is 70 or more.
            Assert.Equal(res.Rate >= 70, res.Success);
        }

        [Fact]
        public void ReadsAnEmailAddress()
        {
            var res = OCRHelper.GetText(Tessdata, Draw("hr.zhang@example.com", Color.Black), OCRHelper.OCRType.email);
            Assert.Equal("hr.zhang@example.com", res.Text);
            Assert.Equal((byte)OCRHelper.OCRType.email, res.Type);
            Assert.InRange(res.Rate, 1, 100);
            // An email address needs only a rate of 60.
            Assert.Equal(res.Rate >= 60, res.Success);
        }

        [Fact]
        public void TextWhoseBlueIsFiftyOrMoreTurnsWhiteAndIsNotRead()
        {
            // Colour (0, 0, 160) has no red or green, and its blue is well over fifty.
            var res = OCRHelper.GetText(Tessdata, Draw("13812345678", Color.FromArgb(0, 0, 160)), OCRHelper.OCRType.phone);
            Assert.Equal("", res.Text);
            Assert.False(res.Success);
        }
    }
}
