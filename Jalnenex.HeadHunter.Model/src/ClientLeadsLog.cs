/*
 * Logs a staff member's action on a lead: LeadId, an integer Type code, a SearchNum count and the
 * creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientLeadsLog
    {
        public int Id { get; set; }
        public int LeadId { get; set; }
        public int StaffId { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public int Type { get; set; }
        public int SearchNum { get; set; }
    }
}
