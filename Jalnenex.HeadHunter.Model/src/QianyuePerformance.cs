/*
 * Extends Performance with the client's name, source and status, which UpdateQianyuePerformance
 * copies from a Client together with staff details.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class QianyuePerformance : Performance
    {
        public void UpdateQianyuePerformance(Staff staff, Client client)
        {
            this.Staff = staff;
            // CompanyId.Value throws when the staff has no company id, so the staff must have one.
            this.CompanyId = staff.CompanyId.Value;// 所属公司
            this.LeaderStaffId = staff.LeaderId;
            this.ClientStatus = client.StatusId;
            this.ClientSource = client.SourceId;
            this.ClientName = client.Name;
            
            // Every update resets CheckStatus to 0 and Date to now; ClientId and Client are not
            // set here.
            this.CheckStatus = 0;
            this.Date = DateTime.Now;
            this.Position = staff.Position;
            this.StaffName = staff.Name;
        }

        public string ClientSource { get; set; }
        public string ClientName { get; set; }
        public int? ClientId { get; set; }
        public string ClientStatus { get; set; }

        public virtual Client Client { get; set; }
    }
}
