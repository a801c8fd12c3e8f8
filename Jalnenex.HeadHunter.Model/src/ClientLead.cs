/*
 * Links a staff member to a client as a lead, with the client's name copied onto the row and a
 * creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientLead
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int ClientId { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public string ClientName { get; set; }
    }
}
