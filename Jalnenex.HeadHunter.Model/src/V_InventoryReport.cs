/*
 * Holds one staff member's row for a cycle, with scores, levels, company, position and dates as
 * plain properties.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class V_InventoryReport
    {
        public int StaffId { get; set; }
        public int CycleId { get; set; }
        public string CycleName { get; set; }
        public DateTime? EndDate { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// YeJiScore is an int while TotalScore is a nullable decimal, so combining them needs a
        /// conversion and a null check.
        /// </summary>
        public int YeJiScore { get; set; }
        public int LeaderId { get; set; }
        public string CompanyName { get; set; }
        public int? CompanyId { get; set; }
        public string PositionName { get; set; }
        public int? PositionId { get; set; }
        public decimal? TotalScore { get; set; }
        public int? CurrentLevel { get; set; }
        public string CycleStaffName { get; set; }
        public int CycleStaffId { get; set; }
        /// <summary>
        /// CycleTIme cannot be null, unlike StartDate and EndDate.
        /// </summary>
        public DateTime CycleTIme { get; set; }
        public int? Level { get; set; }
        public string Gender { get; set; }
        public DateTime? StartDate { get; set; }
        public string InvStaffGender { get; set; }
    }
}
