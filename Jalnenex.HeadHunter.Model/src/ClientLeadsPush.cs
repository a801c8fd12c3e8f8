/*
 * Records a lead pushed to a staff member: push count, descriptive text, type labels, bid details
 * and an IsPush flag. It may carry an optional client and an optional company.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientLeadsPush
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int PushCount { get; set; }
        public string Introduction { get; set; }
        public string PushType { get; set; }
        public string LeadsName { get; set; }
        public bool IsPush { get; set; }
        public System.DateTime CreateDate { get; set; }
        /// <summary>
        /// ClientId and CompanyId are nullable, so a push may point at neither one.
        /// </summary>
        public Nullable<int> ClientId { get; set; }
        public string BidUrl { get; set; }
        /// <summary>
        /// PublishTime is a string, not a DateTime. Sorting or comparing by it is textual unless it
        /// is parsed first.
        /// </summary>
        public string PublishTime { get; set; }
        public string BidType { get; set; }
        public int PushCategory { get; set; }
        public Nullable<int> CompanyId { get; set; }
    }
}
