using System;
using System.Drawing;
using System.IO;
using HeadHunter.OCR;

namespace Examples
{
    /// <summary>Ocr &lt;phone|email&gt; &lt;image file&gt;...: the text read from each image, its rate and whether it passed.</summary>
    public static class OcrExample
    {
        public static void Run(string[] args)
        {
            var type = (OCRHelper.OCRType)Enum.Parse(typeof(OCRHelper.OCRType), args[0]);
            var tessdata = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tessdata");
            for (int i = 1; i < args.Length; i++)
                using (var bmp = new Bitmap(args[i]))
                {
                    var res = OCRHelper.GetText(tessdata, bmp, type);
                    Console.WriteLine("{0}\t{1}\t{2}\t{3}", args[i], res.Text, res.Rate, res.Success);
                }
        }
    }
}
