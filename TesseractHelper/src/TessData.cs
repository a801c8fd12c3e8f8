/*
 * Plain data holder with a success flag, text, two byte values and a code string.
 */
namespace TesseractHelper
{
    public class TessData
    {
        public bool Success { get; set; }
        public string Text { get; set; }
        public byte Rate { get; set; }
        public byte Type { get; set; }
        public string Code { get; set; }
    }
}
