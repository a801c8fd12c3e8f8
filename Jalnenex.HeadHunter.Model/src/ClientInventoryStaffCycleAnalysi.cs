/*
 * Holds one row of per-staff cycle figures: nullable links to a staff member, company and
 * position, their display names, and count and cycle values kept as strings rather than numbers,
 * with an optional creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientInventoryStaffCycleAnalysi
    {
        public int Id { get; set; }
        public Nullable<int> StaffId { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public Nullable<int> PositionId { get; set; }
        public string StaffName { get; set; }
        public string PositionName { get; set; }
        /// <summary>
        /// The counts and the four cycle values are strings, so any sum, comparison or sort on them
        /// needs parsing first, and a non-numeric value will make int.Parse throw.
        /// </summary>
        public string ClientCount { get; set; }
        public string PositionCount { get; set; }
        public string FirstSignCycle { get; set; }
        public string InterviewCycle { get; set; }
        public string OfferCycle { get; set; }
        public string PaymentCycle { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
    }
}
