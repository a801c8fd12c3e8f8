/// <summary>
/// 星盘数据统计小组表
/// </summary>		
using System;



namespace Jalnenex.HeadHunter.Model
{
    public partial class AstrolabeDataStatistic
    {
        /// <summary>
        /// Keyed by a Guid, unlike the int keys of most other classes in this model.
        /// </summary>
        public   System.Guid Id { get; set; }
        /// <summary>
        /// A DateTime, so the time part takes part in any comparison; two rows for the same day
        /// only match on Date if their times match too.
        /// </summary>
        public   System.DateTime Date { get; set; }
        /// <summary>
        /// Region, company, manager and group names sit next to their ids as plain strings with no
        /// navigation property, so a row keeps whatever name was stored with it.
        /// </summary>
        public   int RegionId { get; set; }
        public   string RegionName { get; set; }
        public   int CompanyId { get; set; }
        public   string CompanyName { get; set; }
        public   int ManagerStaffId { get; set; }
        public   string ManagerStaffName { get; set; }
        /// <summary>
        /// Gender id is held as a string, not an int like the other ids.
        /// </summary>
        public   string ManagerStaffGenderId { get; set; }
        public   decimal PerformanceAmountTarget { get; set; }
        public   int TuijianTotal { get; set; }
        public   int MianshiTotal { get; set; }
        public   int OfferTotal { get; set; }
        public   int RuzhiTotal { get; set; }
        public   int QianyueTotal { get; set; }
        public   int BusinessStaffNum { get; set; }
        public   int EntryTotal { get; set; }
        public   int LevelTotal { get; set; }
        public   decimal IncomeAmount { get; set; }
        public   decimal OfferCoverCharge { get; set; }
        public   int GroupId { get; set; }
        public   string GroupName { get; set; }
        public   decimal OfferSalary { get; set; }
        public   decimal RuzhiAmount { get; set; }
        public   decimal TotalActualFee { get; set; }

        /// <summary>
        /// 银联已入职金额收入（已计算折算率）
        /// </summary>
        public decimal CUPActualFee { get; set; }

        /// <summary>
        /// 银联人数
        /// </summary>
        public int CUPNumber { get; set; }

                  
    }	
}
