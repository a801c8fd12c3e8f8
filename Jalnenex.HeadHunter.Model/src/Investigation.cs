/*
 * One entry by a staff member with a Star count, a Satisfied value, Contents text, a CommentName
 * and Phone, and CreatedTime.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Investigation
    {
        public int InvestigationId { get; set; }
        public int StaffId { get; set; }
        public int Star { get; set; }
        public string Contents { get; set; }
        public DateTime CreatedTime { get; set; }
        public int Satisfied { get; set; }
        public string CommentName { get; set; }
        public string Phone { get; set; }
    }
}
