/*
 * Produces the next contract serial number for a fixed prefix and month from a previous number,
 * the seed. The constructor pins the month and compiles the pattern once. GenerateNext parses the
 * last dash-separated part of the seed and either restarts the count at 0001 or adds one to it.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    /// <summary>
    /// 客户端合同序列号生成器（前端用户规则定制）
    /// 格式  YF-2015040001      YF:代表前缀     2015年04月是日期，当月生成流水
    /// </summary>
    public class ClientContractSerialNumberBuilder
    {
        private DateTime baseDay;
        private string prefix;
        private string regex;
        private Regex serialNumberRegex;

        /// <summary>
        /// 客户端合同序列号生成器
        /// </summary>
        /// <param name="prefix">前缀</param>
        /// <param name="dateTime">时间</param>
        public ClientContractSerialNumberBuilder(string prefix,DateTime dateTime)
        {
            // Only the year and month are kept: any day in April 2015 becomes 1 April 2015, the
            // base month used in every result.
            this.baseDay = new DateTime(dateTime.Year, dateTime.Month, 1);
            this.prefix = prefix;
            this.regex = @"^(\d{4})(\d{2})(\d{4})$";

            serialNumberRegex = new Regex(this.regex, RegexOptions.Compiled | RegexOptions.Singleline);
        }

        /// <summary>
        /// 自动创建下一个流水号
        /// </summary>
        /// <returns></returns>
        public string GenerateNext()
        {
            return GenerateNext(string.Empty);
        }

        /// <summary>
        /// 根据提供的种子号自动生成下一个流水号
        /// </summary>
        /// <param name="seed">种子号</param>
        /// <returns></returns>
        public string GenerateNext(string seed)
        {
            if (string.IsNullOrWhiteSpace(seed))
            {
                return GetStringCode(this.baseDay, 1);
            }

            // Taking the last part lets prefixes contain dashes. A seed with no dash restarts the
            // count at 0001.
            var splits = seed.Split('-');
            if (splits == null || splits.Count()<=1)
            {
                return GetStringCode(this.baseDay, 1);
            }

            var serialNumber = splits[splits.Length - 1];

            var match = this.serialNumberRegex.Match(serialNumber);

            if (!match.Success)
            {
                return GetStringCode(this.baseDay, 1);
            }

            // The regex accepts any two digits as a month, so a seed month of 13 passes the match
            // but makes DateTime.Parse throw FormatException.
            var seedDateTime = DateTime.Parse(string.Format("{0}-{1}-{2}", match.Groups[1].Value, match.Groups[2].Value,1));

            var fixedNumber = match.Groups[3].Value;

            // A seed from an earlier month, such as 2015030045 while building for April 2015,
            // restarts the count at 0001.
            if (seedDateTime < this.baseDay)
            {
                return GetStringCode(this.baseDay, 1);
            }

            var number = GetFixNumber(fixedNumber);

            // A count of 9999 rolls into the next month: seed YF-2015049999 gives YF-2015050001,
            // while seed YF-2015040012 gives YF-2015040013.
            if (number == 9999)
            {
                return GetStringCode(this.baseDay.AddMonths(1), 1);
            }

            return GetStringCode(this.baseDay, 1+number);
        }

        private int GetFixNumber(string strNumber)
        {
            return Convert.ToInt32(strNumber);
        }

        /// <summary>
        /// 获取流水号
        /// </summary>
        /// <param name="baseDay"></param>
        /// <param name="number">流水编号</param>
        /// <returns></returns>
        private string GetStringCode(DateTime baseDay,int number)
        {
            // Year.ToString("00") still prints all four digits of a year such as 2015, and the
            // count is zero-padded to four digits.
            return string.Format("{0}-{1}{2}{3}",this.prefix,baseDay.Year.ToString("00"),baseDay.Month.ToString("00"), number.ToString("0000"));
        }
    }
}
