/*
 * Records a staff member's manual authentication of a client, with an integer Status and its
 * creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ManualAuthentication
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public int StaffId { get; set; }
        public int Status { get; set; }
        public System.DateTime CreatTime { get; set; }
    }
}
