/*
 * Holds one row of company-level cycle analysis with the first-sign, interview, offer and payment
 * cycles. As with the ids and counts, every value apart from Id and CreateTime is a string and
 * must be parsed before use as a number.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientInventoryCycleAnalysi
    {
        public int Id { get; set; }
        public string CompanyName { get; set; }
        public string CompanyId { get; set; }
        public string VPStaffName { get; set; }
        public string VPStaffId { get; set; }
        public string ClientCount { get; set; }
        public string PositionCount { get; set; }
        public string FirstSignCycle { get; set; }
        public string InterviewCycle { get; set; }
        public string OfferCycle { get; set; }
        public string PaymentCycle { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
        public string RegionId { get; set; }
        public string StrategicAreaId { get; set; }
    }
}
