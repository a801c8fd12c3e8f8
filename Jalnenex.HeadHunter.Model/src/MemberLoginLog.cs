/*
 * Logs a member's login with an integer Type, whether a policy was agreed, the time and the IP
 * address.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MemberLoginLog
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public int MemberId { get; set; }
        public bool IsAgreePolicy { get; set; }
        public System.DateTime CreateTime { get; set; }
        public string IPAddress { get; set; }
    }
}
