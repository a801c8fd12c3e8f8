/*
 * Stores one Html body for a job and staff member, with the Email, a Type, and IsSend, which
 * starts false.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobFollowTemplateLog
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
