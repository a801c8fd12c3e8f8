/*
 * Holds an evaluation summary for one client: identifying and location fields plus an option id
 * and five star-share percentages. SaveClientPortraitEvaluate sets the identity and location
 * fields, and SaveClientPortraitEvaluateOptions sets the rating fields. The two touch separate
 * properties, except that only the second one resets ClientLetterNum.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
   public  class ClientPortraitEvaluate:EntityBase
    {
        public int Id { get; set; }

        public int CompanyId { get; set; }

        public int IndustryId { get; set; }

        public int StatusId { get; set; }

        public DateTime ClientCreateTime { get; set; }

        public int ClientId { get; set; }
        /// <summary>
        /// 推荐人次
        /// </summary>
        public int ClientLetterNum { get; set; }
        /// <summary>
        /// 评价选项
        /// </summary>
        public int OptionId { get; set; }
         /// <summary>
        /// 评价星级占比
        /// </summary>
        public decimal StarPercentA { get; set; }
        /// <summary>
        /// 评价星级占比
        /// </summary>
        public decimal StarPercentB { get; set; }
        /// <summary>
        /// 评价星级占比
        /// </summary>
        public decimal StarPercentC { get; set; }
        /// <summary>
        /// 评价星级占比
        /// </summary>
        public decimal StarPercentD { get; set; }
        /// <summary>
        /// 评价星级占比
        /// </summary>
        public decimal StarPercentE { get; set; }
        /// <summary>
        /// 省份Code
        /// </summary>
        public string ProvinceId { get; set; }
        /// <summary>
        /// 城市Code
        /// </summary>
        public string CityId { get; set; }

       /// <summary>
       /// Unlike ClientPortrait, the status arrives as an int, and the province and city codes are
       /// stored exactly as given, without any splitting.
       /// </summary>
       public void SaveClientPortraitEvaluate(int companyId, int industryId, int statusId, DateTime clientCreateTime, int clientId,string provinceId,string cityId)
        {
            this.CompanyId = companyId;
            this.IndustryId = industryId;
            this.StatusId = statusId;
            this.ClientCreateTime = clientCreateTime;
            this.ClientId = clientId;
            this.CityId = cityId;
            this.ProvinceId= provinceId;
        }

        /// <summary>
        /// Stores the option and its five star shares as given. Nothing here checks that they add
        /// up to any total.
        /// </summary>
        public void SaveClientPortraitEvaluateOptions(int optionId, decimal starPercentA, decimal starPercentB, decimal starPercentC, decimal starPercentD, decimal starPercentE)
       {
           this.OptionId = optionId;
           this.StarPercentA = starPercentA;
           this.StarPercentB = starPercentB;
           this.StarPercentC = starPercentC;
           this.StarPercentD = starPercentD;
           this.StarPercentE = starPercentE;
           // Every call resets the referral count to 0 and overwrites any earlier value.
           this.ClientLetterNum = 0;
       }
    }
}
