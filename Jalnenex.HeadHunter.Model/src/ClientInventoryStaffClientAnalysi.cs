/*
 * Holds one row of per-staff inventory analysis. Staff, company and position ids and client and
 * position counts are nullable ints. The recommendation, interview, offer, entry and resignation
 * ratios and the offer value are strings that must be parsed before any arithmetic.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientInventoryStaffClientAnalysi
    {
        public int Id { get; set; }
        public Nullable<int> StaffId { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public Nullable<int> PositionId { get; set; }
        public string StaffName { get; set; }
        public string PositionName { get; set; }
        public Nullable<int> ClientCount { get; set; }
        public Nullable<int> PositionCount { get; set; }
        public string RecommendationInterviewRatio { get; set; }
        public string InterviewOfferRatio { get; set; }
        public string RecommendationEntryRatio { get; set; }
        public string ResignationRate { get; set; }
        public string OfferValue { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
    }
}
