/*
 * Builds a client profile that stores raw figures (registered capital, open positions, collection
 * amount, interview timings) next to integer band codes, so that profiles can be grouped by range.
 * SaveClientPortrait fills the company, status, capital, job, location and collection fields and
 * derives each band through the Scope* methods. SaveInterviewOffer fills the two interview-timing
 * pairs on its own. Every Scope* method takes the first range whose start is inclusive and whose
 * end is exclusive. The capital, job and collection tables come from ClientPortraitHelper, while
 * the interview table is built inline. Location code strings are split into a two-character
 * province prefix and a city code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HeadHunter.FrameWork;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.Model
{
   public class ClientPortrait:EntityBase
    {
        public int Id { get; set; }

        public int CompanyId { get; set; }

        public int IndustryId { get; set; }

        public int StatusId { get; set; }

        public DateTime ClientCreateTime { get; set; }

        public int ClientId { get; set; }
        /// <summary>
        /// 注册金额类型
        /// </summary>
        public int RegCapitalType { get; set; }
        /// <summary>
        /// 注册金额
        /// </summary>
        public decimal RegCapital { get; set; }
        /// <summary>
        /// 在招职位数类型
        /// </summary>
        public int JobNumType { get; set; }
        /// <summary>
        ///缺编人数
        /// </summary>
        public int JobNum { get; set; }
        /// <summary>
        /// 公司规模
        /// </summary>
        public decimal CompanyScale { get; set; }
        /// <summary>
        /// 公司规模类型
        /// </summary>
        public int CompanyScaleType { get; set; }
        /// <summary>
        /// 公司性质
        /// </summary>
        public int CompanyNatureType { get; set; }
        /// <summary>
        /// 公司省份code
        /// </summary>
        public int ProvinceCode { get; set; }
        /// <summary>
        /// 回款额类型
        /// </summary>
        public int CollectionAmountType { get; set; }
        /// <summary>
        /// 公司回款额
        /// </summary>
        public decimal CollectionAmount { get; set; }
       /// <summary>
        /// 面试通知平均时间类型
        /// </summary>
        public int OffDayNumType { get; set; }
       /// <summary>
        /// 面试通知平均时间
       /// </summary>
        public decimal OffDayNum { get; set; }
        /// <summary>
        /// 面试等待平均时间类型
        /// </summary>
        public int InterviewDayNumType { get; set; }
         /// <summary>
        /// 面试等待平均时间
        /// </summary>
        public decimal InterviewDayNum { get; set; }
        /// <summary>
        /// 省份Code
        /// </summary>
        public string ProvinceId { get; set; }
        /// <summary>
        /// 城市Code
        /// </summary>
        public string CityId { get; set; }
         /// <summary>
        /// 在招职位数
        /// </summary>
        public int JobContinuingNum { get; set; }

        /// <summary>
        /// Fills the profile from raw inputs, converting status and capital text as it goes.
        /// provinceCode must not be null, because its Length is read directly below, whereas
        /// GetCompanyCode and GetCompanyStrCode tolerate null.
        /// </summary>
        public void SaveClientPortrait(int companyId, int industryId, string statusId, DateTime clientCreateTime, int clientId, string regCapital, int jobNum, int jobContinuingNum, int companyScaleType, string provinceCode, decimal collectionAmount, int companyNatureId)
        {
            this.CompanyId = companyId;
            this.IndustryId = industryId;
            // Status text is parsed by StatusToInt: null or empty gives 1, and text that does not
            // parse gives 0.
            this.StatusId = this.StatusToInt(statusId);
            this.ClientCreateTime = clientCreateTime;
            this.ClientId = clientId;
            // The capital band and the stored amount come from the same digit-stripping rule, so
            // they always describe the same number.
            this.RegCapitalType = this.ScopeRegCapital(regCapital);
            this.RegCapital = this.RegCapitalTrim(regCapital);
            // The job band is taken from jobContinuingNum (open positions), not from jobNum. The
            // int is widened to double for the range check.
            this.JobNumType = this.ScopeJobNum(jobContinuingNum);
            this.JobNum = jobNum;
            this.JobContinuingNum = jobContinuingNum;
            this.CompanyScaleType = companyScaleType;
            // Example: "110100" gives ProvinceCode 11, ProvinceId "11" and CityId "110100". "11"
            // gives ProvinceCode 11, ProvinceId "11" and CityId "0", so a code of two characters
            // or fewer is treated as province only.
            this.ProvinceCode =this.GetCompanyCode(provinceCode);
            this.ProvinceId =provinceCode.Length>2? this.GetCompanyStrCode(provinceCode):provinceCode;
            this.CityId =provinceCode.Length>2?provinceCode:"0";
            // The band is computed from the same collectionAmount that is stored on the next line.
            this.CollectionAmountType = this.ScopeCollectionAmount(collectionAmount);
            this.CollectionAmount = collectionAmount;
            this.CompanyNatureType = companyNatureId;
        }	


         /// <summary>
         /// Sets the notice-time and waiting-time pairs independently of SaveClientPortrait. Each
         /// band is computed from the double before it is converted to decimal.
         /// </summary>
         public void SaveInterviewOffer(double offDayNum, double interviewDayNum)
        {
            this.OffDayNumType = this.ScopeInterviewOffer(offDayNum);
            // Convert.ToDecimal throws OverflowException for NaN, infinities or values outside the
            // decimal range.
            this.OffDayNum = Convert.ToDecimal(offDayNum);
            this.InterviewDayNumType = this.ScopeInterviewOffer(interviewDayNum);
            this.InterviewDayNum = Convert.ToDecimal(interviewDayNum);

        }
         /// <summary>
        /// 得到天数范围
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        public int ScopeInterviewOffer(double days)
        {
            // The table is rebuilt on every call. Ranges are contiguous from 1 up to 100000.
            var ScopeInterviewOfferRule = new List<(int start, int end, int value)>();
            ScopeInterviewOfferRule.Add((1, 5, 1));
            ScopeInterviewOfferRule.Add((5, 10, 2));
            ScopeInterviewOfferRule.Add((10, 15, 3));
            ScopeInterviewOfferRule.Add((15, 20, 4));
            ScopeInterviewOfferRule.Add((20, 30, 5));
            ScopeInterviewOfferRule.Add((30, 100000, 6));

            // Example: 5 falls in (5,10) and gives 2, 4.9 gives 1, 29.99 gives 5. Anything below
            // 1, including 0 and negatives, or 100000 and above matches no range and returns 0.
            if (ScopeInterviewOfferRule.Any(s => days >= s.start && days < s.end))
            {
                return ScopeInterviewOfferRule.Where(s => days >= s.start && days < s.end).FirstOrDefault().value;
            }
            return 0;
        }
       
        /// <summary>
        /// 得到注册资金等级
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public int ScopeRegCapital(string values)
        {
            decimal regCapital = 0;
            if (!string.IsNullOrEmpty(values))
            {
                
                // Every non-digit is removed, decimal points included, so "500.5" becomes "5005"
                // and "abc" becomes empty.
                string val = Regex.Replace(values, "[^0-9]", "");
                if (!string.IsNullOrEmpty(val))
                {
                    // If parsing fails (for example a digit string too long for decimal), TryParse
                    // leaves regCapital at 0.
                    decimal.TryParse(val.Trim(), out regCapital);
                   
                }
            }
            // A value outside every helper range gets band 0.
            if ((ClientPortraitHelper.ScopeRegCapitalRule.Any(s => regCapital >= s.start && regCapital < s.end)))

            {
                return ClientPortraitHelper.ScopeRegCapitalRule.Where(s => regCapital >= s.start && regCapital < s.end).FirstOrDefault().value;
            }
            return 0;
        }
        /// <summary>
        /// 得到在招职位数等级
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public int ScopeJobNum(double values)
        {
            // Unlike the other Scope methods, an unmatched value falls back to band 1, not 0.
            if ((ClientPortraitHelper.ScopeJobNumRule.Any(s => values >= s.start && values < s.end)))

            {
                return ClientPortraitHelper.ScopeJobNumRule.Where(s => values >= s.start && values < s.end).FirstOrDefault().value;
            }
            return 1;
        }
         /// <summary>
        /// 得到回款额等级
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public int ScopeCollectionAmount(decimal values)
        {
            // Band lookup for the collection amount against
            // ClientPortraitHelper.ScopeCollectionAmountRule. A value outside every range gives 0.
            if ((ClientPortraitHelper.ScopeCollectionAmountRule.Any(s => values >= s.start && values < s.end)))

            {
                return ClientPortraitHelper.ScopeCollectionAmountRule.Where(s => values >= s.start && values < s.end).FirstOrDefault().value;
            }
            return 0;
        }
       
         /// <summary>
        /// 跟进状态转换int
        /// </summary>
        /// <param name="StatusId"></param>
        /// <returns></returns>
        public int StatusToInt(string StatusId)
        {
           // The default is 1 for null or empty input. When TryParse runs and fails, it overwrites
           // this with 0.
           int Status = int.Parse("1");
            if (!string.IsNullOrEmpty(StatusId))
            {
                int.TryParse(StatusId, out Status);
            }
            return Status;
        }
        /// <summary>
        /// Returns the numeric province prefix. Codes longer than two characters keep their first
        /// two, shorter ones are parsed whole, and null, empty or non-numeric input gives 0.
        /// </summary>
        public int GetCompanyCode(string code)
        {
            int com = 0;
            if (!string.IsNullOrEmpty(code))
            {
                if (code.Length > 2)
                {
                    // Example: "440300" parses "44" to 44, while "a40300" fails and leaves 0.
                    int.TryParse(code.Substring(0, 2), out com);
                }
                else
                { int.TryParse(code, out com); }
            }
             return com;
        }
        /// <summary>
        /// String twin of GetCompanyCode. It keeps the prefix text without parsing it and returns
        /// "0" for null or empty input.
        /// </summary>
        public string GetCompanyStrCode(string code)
        {
            string com = "0";
            if (!string.IsNullOrEmpty(code))
            {
                if (code.Length > 2)
                {
                    com = code.Substring(0, 2);
                }
                else
                {com= code;
                }
            }
            return com;
        }
         /// <summary>
         /// Same digit-only extraction as ScopeRegCapital, returning the parsed number itself.
         /// Example: "1,000" becomes 1000, and empty or unparsable input gives 0.
         /// </summary>
         public decimal RegCapitalTrim(string values)
        {
            decimal regCapital=0;
            if (!string.IsNullOrEmpty(values))
            {
                string val = Regex.Replace(values, "[^0-9]", "");
                if (!string.IsNullOrEmpty(val))
                {
                    decimal.TryParse(val.Trim(), out regCapital);
                }
            }
            return regCapital;
        }
    }
}
