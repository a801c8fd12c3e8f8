/*
 * Holds one row of company-level inventory analysis with staff, client and position figures. It
 * also has recommendation, interview, entry and resignation ratios and an offer value. Apart from
 * Id and CreateTime every field is a string, ids and counts included, so numbers must be parsed
 * before any arithmetic.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientInventoryCompanyAnalysi
    {
        public int Id { get; set; }
        public string CompanyName { get; set; }
        public string CompanyId { get; set; }
        public string VPStaffName { get; set; }
        public string VPStaffId { get; set; }
        public string ClientCount { get; set; }
        public string PositionCount { get; set; }
        public string RecommendationInterviewRatio { get; set; }
        public string InterviewOfferRatio { get; set; }
        public string RecommendationEntryRatio { get; set; }
        public string ResignationRate { get; set; }
        public string OfferValue { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
        public string RegionId { get; set; }
        public string StrategicAreaId { get; set; }
    }
}
