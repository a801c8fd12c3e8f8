/*
 * Records one change to a client with the staff member and company by id and name, the date and
 * the reason given.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientHistoryLog
    {
        public int Id { get; set; }
        public System.DateTime HistoryDate { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }
        public string StaffName { get; set; }
        public string CompanyName { get; set; }
        public string UpdateReason { get; set; }
        public int ClientId { get; set; }
    }
}
