/// <summary>
/// 星盘数据统计个人表
/// </summary>		
using System;



namespace Jalnenex.HeadHunter.Model
{
    public partial class AstrolabeDataStatisticStaff
    {
        /// <summary>
        /// Keyed by a Guid; a row holds one staff member's figures together with their region,
        /// company, group, position and manager as id and name pairs, so it can be read without
        /// joining other tables.
        /// </summary>
        public   System.Guid Id { get; set; }
        public   System.DateTime Date { get; set; }
        public   int RegionId { get; set; }
        public   string RegionName { get; set; }
        public   int CompanyId { get; set; }
        public   string CompanyName { get; set; }
        public   int GroupId { get; set; }
        public   string GroupName { get; set; }
        public   int PositionId { get; set; }
        public   string PositionName { get; set; }
        public   int ManagerStaffId { get; set; }
        public   string ManagerStaffName { get; set; }
        /// <summary>
        /// Both gender ids are strings, while every other id here is an int.
        /// </summary>
        public   string ManagerStaffGenderId { get; set; }
        public   int StaffId { get; set; }
        public   string StaffName { get; set; }
        public   string StaffGenderId { get; set; }
        /// <summary>
        /// Counts are plain ints and amounts are decimals, with no range checks here, so nothing in
        /// this class keeps them from going negative.
        /// </summary>
        public   int TuijianTotal { get; set; }
        public   int MianshiTotal { get; set; }
        public   int OfferTotal { get; set; }
        public   int RuzhiTotal { get; set; }
        public   int QianyueTotal { get; set; }
        public   decimal PerformanceAmount { get; set; }
        public   decimal OfferSalary { get; set; }
        public   decimal RuzhiAmount { get; set; }
        public   int ZhuShouTotal { get; set; }
        public   int ShouDongTotal { get; set; }
        public   int StarTargetTotal { get; set; }
        public   int LeiBuTotal { get; set; }
        public   int UpdateTotal { get; set; }
        public   int LookMobileTotal { get; set; }
        public   int JoinProject { get; set; }
        public   int YuYueMianshiTotal { get; set; }
        public   int KeHuQueRenTotal { get; set; }
        public   int RenGongQueRenTotal { get; set; }
        /// <summary>
        /// Stored as a single string; this class does not parse or build it.
        /// </summary>
        public   string ExternalResumeStatistic { get; set; }
              
    }	
}
