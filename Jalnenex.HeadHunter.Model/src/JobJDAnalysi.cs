/*
 * Keeps one JsonContent string tied to a job, a JobJDSearchId and a staff member, with CreateDate.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobJDAnalysi
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int JobJDSearchId { get; set; }
        public int JobId { get; set; }
        public string JsonContent { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
