/*
 * Tracks one staff member's relationship to a lead through three flags: subscribed, interested and
 * collected. Each flag has its own nullable date.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientLeadsRelation
    {
        public int ID { get; set; }
        public int LeadsId { get; set; }
        public int StaffId { get; set; }
        /// <summary>
        /// Each flag and its date are separate fields, so setting or clearing a flag should also
        /// set or clear its date. The class does not do this itself.
        /// </summary>
        public bool IsSubscribeTo { get; set; }
        public Nullable<System.DateTime> SubscribeToDate { get; set; }
        public bool IsBeInterested { get; set; }
        public Nullable<System.DateTime> BeInterestedDate { get; set; }
        public System.DateTime CreatDate { get; set; }
        public System.DateTime EditDate { get; set; }
        public bool LeadCollection { get; set; }
        public Nullable<System.DateTime> LeadCollectionDate { get; set; }
    
        public virtual ClientLeadsInfo ClientLeadsInfo { get; set; }
    }
}
