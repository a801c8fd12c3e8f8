/*
 * Preprocesses a bitmap with TessHelper, runs Tesseract OCR on it, and returns a TessData holding
 * the text with whitespace removed, the mean confidence as a 0–100 percentage, the requested type,
 * and a success flag set when confidence reaches that type's threshold. Nested usings dispose of
 * the engine, processed bitmap, Pix and page before the method returns.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using TesseractHelper;
using Tesseract;

namespace HeadHunter.OCR
{
    /// <summary>
    /// 集成优化后的OCR组件识别流程
    /// </summary>
    public class OCRHelper
    {
        /// <summary>
        /// Stored in TessData.Type as its byte value.
        /// </summary>
        public enum OCRType : byte
        {
            phone = 1,
            email = 2
        }
        /// <summary>
        /// 优化处理后识别
        /// </summary>
        public static TessData GetText(string fontPath, Bitmap bmp, OCRType type)
        {
            TessData res = new TessData();
            using (var engine = new TesseractEngine(fontPath,
                "jalnenex", EngineMode.Default))
            {
                using (Bitmap img = TessHelper.Process(bmp))
                {
                    using (var pix = PixConverter.ToPix(img))
                    {
                        using (var tpage = engine.Process(pix))
                        {
                            // Mean confidence is scaled to a percentage; for example, 0.734
                            // becomes 73.4.
                            float pro = tpage.GetMeanConfidence() * 100;
                            string text = tpage.GetText();
                            text = text.Replace(" ", "");
                            text = text.Replace("\n", "");
                            text = text.Replace("\t", "");
                            text = text.Replace("\r\n", "");
                            // Success starts false and becomes true only when the percentage meets
                            // the type's threshold, 70 for phone and 60 for email; for example, 65
                            // passes for email but not for phone.
                            res.Success = false;
                            if (type == OCRType.phone)
                            {
                                if (pro >= 70)
                                {
                                    res.Success = true;
                                }
                            }
                            if (type == OCRType.email)
                            {
                                if (pro >= 60)
                                {
                                    res.Success = true;
                                }
                            }
                            res.Text = text;
                            // The cast truncates, so 73.4 is stored as 73.
                            res.Rate = (byte)pro;
                            res.Type = (byte)type;
                        }
                    }
                }
            }
            return res;
        }
    }
}
