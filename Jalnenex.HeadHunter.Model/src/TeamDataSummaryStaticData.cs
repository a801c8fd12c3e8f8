/*
 * Stores one dated summary row for a staff id and company, with int totals, decimal salary and
 * performance values, an ExternalResumeStatistic string and a virtual Company reference.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class TeamDataSummaryStaticData
    {
        public int CompanyId { get; set; }
        /// <summary>
        /// Uses an int Id, while TeamDataStatisticStaff, with nearly the same counters, uses a
        /// Guid.
        /// </summary>
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int TuijianTotal { get; set; }
        public int MianshiTotal { get; set; }
        public int OfferTotal { get; set; }
        /// <summary>
        /// The Value fields are decimal, the Total fields int.
        /// </summary>
        public decimal PerformanceAmountValue { get; set; }
        public int RuzhiTotal { get; set; }
        public int QianyueTotal { get; set; }
        public decimal OfferSalaryValue { get; set; }
        public decimal RuZhiSalaryValue { get; set; }
        public int ZhuShouTotal { get; set; }
        public int ShouDongTotal { get; set; }
        public int StarTargetTotal { get; set; }
        public int LeiBuTotal { get; set; }
        public int UpdateTotal { get; set; }
        public int LookMobileTotal { get; set; }
        public int JoinProject { get; set; }
        public int YuYueMianshiTotal { get; set; }
        public int KeHuQueRenTotal { get; set; }
        public int RenGongQueRenTotal { get; set; }
        public string ExternalResumeStatistic { get; set; }
        public DateTime Date { get; set; }
        public DateTime CreateTime { get; set; }

        public virtual Company Company { get; set; }
    }
}
