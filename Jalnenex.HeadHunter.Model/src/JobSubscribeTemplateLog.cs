/*
 * The same fields as JobFollowTemplateLog: an Html body, the Email, a Type and an IsSend flag that
 * starts false, for one job and staff member.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobSubscribeTemplateLog
    {
        public int Id { get; set; }
        public string Html { get; set; }
        public DateTime CreatedTime { get; set; }
        public int StaffId { get; set; }
        public int JobId { get; set; }
        public int Type { get; set; }
        public bool IsSend { get; set; }
        public string Email { get; set; }
    }
}
