/*
 * Tracks a staff member's logins from one IP address. It keeps creation and update times, a Source
 * code, a UDIDCode, a LoginNum counter, a Country string and an IsValid flag.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class LoginIpAddressLog
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public string IpAddress { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public System.DateTime UpdatedTime { get; set; }
        public int Source { get; set; }
        public string UDIDCode { get; set; }
        public int LoginNum { get; set; }
        public string Country { get; set; }
        public bool IsValid { get; set; }
    }
}
