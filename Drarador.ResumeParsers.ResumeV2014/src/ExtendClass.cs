/*
 * Extracts the first run of digits in a string as an int, so 约3年 gives 3, and returns 0 for null,
 * whitespace-only or digit-free input.
 */
using System.Text.RegularExpressions;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public static class ExtendClass
    {
        public static int FetchFirstIntOrZero(this string input)
        {
            if(string.IsNullOrWhiteSpace(input))
            {
                return 0;
            }
            var digital = Regex.Match(input, @"\d{1,}", RegexOptions.Compiled);
            if(digital.Success)
            {
                // A digit run too large for Int32 makes Convert.ToInt32 throw an
                // OverflowException.
                return System.Convert.ToInt32(digital.Value);
            }
            return 0;
        }
    }
}
