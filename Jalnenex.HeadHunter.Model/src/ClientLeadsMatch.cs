/*
 * Scores how well a lead fits a staff member, optionally tied to a client, and keeps creation and
 * edit times. It refers to its lead both by LeadsId and by the ClientLeadsInfo navigation.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientLeadsMatch
    {
        public int Id { get; set; }
        public int LeadsId { get; set; }
        /// <summary>
        /// ClientId is nullable, so a match can exist before any client is linked. Readers must
        /// handle null.
        /// </summary>
        public Nullable<int> ClientId { get; set; }
        public int StaffId { get; set; }
        /// <summary>
        /// MatchScore is decimal with no enforced range.
        /// </summary>
        public decimal MatchScore { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public int LeadsType { get; set; }
        public System.DateTime EditTime { get; set; }
    
        public virtual ClientLeadsInfo ClientLeadsInfo { get; set; }
    }
}
