/*
 * Adds decimal helpers for truncation, N-format rounding and percent strings.
 */
using Jalnenex.HeadHunter.FrameWork;

namespace System
{
    public static class NumberFormatterExtend
    {
        /// <summary>
        /// 小数截断为小数点后有几位有效数字
        /// </summary>
        public static decimal DecimalTruncate(this decimal value,int num)
        {
            // A num of 0 returns the value unchanged, not its integer part.
            if (value == decimal.Zero || num == 0)
            {
                return value;
            }

            decimal mul = (decimal)Math.Pow(10, num);

            // For 3.14159 and num 2, 314.159 truncates to 314, giving 3.14; -3.147 gives -3.14.
            return decimal.Truncate(value * mul) / mul;
        }

        public static decimal DecimalN(this decimal value)
        {
            return string.Format("{0:N}", value).ParseToDecimal();
        }

        public static string ToPercentNum(this decimal value)
        {
            return string.Format("{0:P}", value);
        }
    }
}
