/*
 * Stores a staff member's free-text note on a lead, with the lead id and a creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientLeadsMemo
    {
        public int Id { get; set; }
        public int LeadId { get; set; }
        public int StaffId { get; set; }
        public string Content { get; set; }
        public System.DateTime CreatedTime { get; set; }
    }
}
