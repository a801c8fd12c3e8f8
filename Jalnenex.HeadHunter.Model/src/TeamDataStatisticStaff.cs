/*
 * Stores one dated row of team activity counts and amounts for a staff member, with team, company,
 * position and status given as ids and names, under a Guid key.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class TeamDataStatisticStaff
    {
        /// <summary>
        /// The key is a Guid, so a new row's key can be made without a database counter, unlike the
        /// int keys used by most other rows here.
        /// </summary>
        public System.Guid Id { get; set; }
        /// <summary>
        /// CloseTimme is not nullable, so even a row with IsClose false holds a DateTime,
        /// DateTime.MinValue unless set.
        /// </summary>
        public System.DateTime CloseTimme { get; set; }
        public System.DateTime CreateTime { get; set; }
        public bool IsClose { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int TeamId { get; set; }
        public string TeamName { get; set; }
        public bool IsLeader { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int StatusId { get; set; }
        public int PositionId { get; set; }
        public string PositionName { get; set; }
        public int TuiJianTotal { get; set; }
        public int MianShiTotal { get; set; }
        public int OfferTotal { get; set; }
        /// <summary>
        /// OfferSalary, RuZhialary and PerformanceAmount are decimals, while the Total fields are
        /// ints.
        /// </summary>
        public decimal OfferSalary { get; set; }
        public int QianYueTotal { get; set; }
        public int RuZhiTotal { get; set; }
        public decimal RuZhialary { get; set; }
        public decimal PerformanceAmount { get; set; }
        public int ZhuShouTotal { get; set; }
        public int ShouDongTotal { get; set; }
        public int StartTargetTotal { get; set; }
        public int InSideLookTotal { get; set; }
        public int InSideUpdateTotal { get; set; }
        public int LookMobileTotal { get; set; }
        public int JoinProjectTotal { get; set; }
        public int YuYueMianshiTotal { get; set; }
        public int KeHuQueRenTotal { get; set; }
        public int RenGongQueRenTotal { get; set; }
        public string ExternalResumeStatistic { get; set; }
        public System.DateTime Date { get; set; }
    }
}
